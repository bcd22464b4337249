/*
 * Writes FuenteFinanciamientoHijo data to the database. One method inserts a child source together
 * with a FuenteFinanciamiento. The other renames the FuenteFinanciamiento whose key matches the
 * child's key. Both return a CodeBussinessResponse instead of throwing, carrying the message and
 * the exception on failure.
 */
using System;
using System.Linq;
using System.Text;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using PresupuestoGobierno;
using pymeClient.entities.Context;
using System.Data.Entity.Validation;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class FuenteFinanciamientoHijoBc : CodeBussinessLogicEf<FuenteFinanciamientoHijo, FuenteFinanciamientoHijoDao>
    {
        /// <summary>
        /// Both entities are added to the context and written by one SaveChanges. Either both rows
        /// are stored, or on failure neither is and IsDone stays false.
        /// </summary>
        public CodeBussinessResponse ToSaveFuenteHijo(FuenteFinanciamientoHijo fuenteHijo, FuenteFinanciamiento fuenteFinancieamiento)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                EntityContext.Set<FuenteFinanciamientoHijo>().Add(fuenteHijo);
                EntityContext.Set<FuenteFinanciamiento>().Add(fuenteFinancieamiento);
                EntityContext.SaveChanges();
                codeBussinessResponse.IsDone = true;
            }
            catch (DbEntityValidationException exv)
            {
                // Validation errors from every failing entity are joined under one header. Append
                // adds no line break, so the first message shares the header's line.
                var sb = new StringBuilder();
                sb.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (DbEntityValidationResult validationErrors in exv.EntityValidationErrors)
                {
                    foreach (DbValidationError validationError in validationErrors.ValidationErrors)
                        sb.AppendLine(validationError.ErrorMessage);
                }
                codeBussinessResponse.Message = sb.ToString();
                codeBussinessResponse.ExceptionReport = exv;
            }
            catch (Exception ex)
            {
                codeBussinessResponse.Message = ex.Message;
                codeBussinessResponse.ExceptionReport = ex;
            }
            return codeBussinessResponse;
        }

        /// <summary>
        /// Only the parent FuenteFinanciamiento row is changed. The child object passed in is read
        /// for its key and name and is not added to the context here.
        /// </summary>
        public CodeBussinessResponse ToUpdateFuenteHijo(FuenteFinanciamientoHijo fuenteHijo)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                // The flag is set on the context itself and stays enabled after this method
                // returns, for every later query on the same context.
                EntityContext.Configuration.LazyLoadingEnabled = true;
                var fuente = EntityContext.Set<FuenteFinanciamiento>()
                    .FirstOrDefault(x => x.ClaveFuenteFinanciamiento.Equals(fuenteHijo.ClaveFuenteFinanciamietoHijo));
                // A missing key is raised here so the general catch below turns it into the
                // response message, for example "El fuente de financiamiento con clave[X] no
                // existe." for key X.
                if(fuente == null) throw new Exception($"El fuente de financiamiento con clave[{fuenteHijo.ClaveFuenteFinanciamietoHijo}] no existe.");
                fuente.NombreFuenteFinanciamiento = fuenteHijo.NombreFuenteFinanciamiento;
                EntityContext.SaveChanges();
                codeBussinessResponse.IsDone = true;
            }
            catch (DbEntityValidationException exv)
            {
                var sb = new StringBuilder();
                sb.Append("Sucedio un error en la validacion de las propiedades.");
                foreach (DbEntityValidationResult validationErrors in exv.EntityValidationErrors)
                {
                    foreach (DbValidationError validationError in validationErrors.ValidationErrors)
                        sb.AppendLine(validationError.ErrorMessage);
                }
                codeBussinessResponse.Message = sb.ToString();
                codeBussinessResponse.ExceptionReport = exv;
            }
            catch (Exception ex)
            {
                codeBussinessResponse.Message = ex.Message;
                codeBussinessResponse.ExceptionReport = ex;
            }
            return codeBussinessResponse;
        }
    }
}
