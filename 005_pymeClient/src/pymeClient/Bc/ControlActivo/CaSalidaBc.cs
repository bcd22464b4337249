/*
 * Saves one asset exit (CaSalida) together with its detail rows in a single SaveChanges on this
 * instance's EntityContext. It reports the outcome in a CodeBussinessResponse instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using pymeClient.entities.dao.ef.ControlActivo;
using pymeClient.entities.orm.empresarial.ControlActivo;

namespace pymeClient.Bc.ControlActivo
{
    public class CaSalidaBc : CodeBussinessLogicEf<CaSalida, CaSalidaDao>
    {
        public CaSalidaBc()
        {
        }

        public CaSalidaBc(entities.Context.EntityContext context)
            : base(context)
        {
        }

        public CodeBussinessResponse ToSaveSalida(List<CaSalida> caSalida, List<CaDetalleSalida> listacaDetalleSalida)
        {
            CodeBussinessResponse result = new CodeBussinessResponse();
            try
            {
             
                // Only the first CaSalida in the list is added; any further entries are ignored.
                CaSalida salidaSave = EntityContext.Set<CaSalida>().Add(caSalida.FirstOrDefault());
               
                foreach (CaDetalleSalida sla in listacaDetalleSalida)
                {
                    // Points each detail's Salida navigation at the added header, so one
                    // SaveChanges inserts the header and the details together.
                    sla.Salida = salidaSave;
                }

                EntityContext.Set<CaDetalleSalida>().AddRange(listacaDetalleSalida);
                EntityContext.SaveChanges();
                result.IsDone = true;
            }
            catch (DbEntityValidationException ex)
            {
                // Builds a heading followed by each validation message. Append then AppendLine
                // puts the first message on the heading's line.
                StringBuilder message = new StringBuilder();
                message.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (DbEntityValidationResult items in ex.EntityValidationErrors)
                {
                    foreach (DbValidationError err in items.ValidationErrors)
                        message.AppendLine(err.ErrorMessage);
                }
                result.Message = message.ToString();
                result.ExceptionReport = ex;
            }
            catch (Exception ex)
            {
                // Any other exception is caught and returned as a message. IsDone stays unset
                // because SaveChanges did not complete.
                result.Message = ex.Message;
                result.ExceptionReport = ex;
            }
            return result;
        }
    }
}
