/*
 * Saves a ProgramaPresupuestal with a Proyecto, and renames the Proyecto that shares the
 * programme's key. Each method catches its own failures and returns them in a
 * CodeBussinessResponse. IsDone is set only after SaveChanges completes.
 */
using System;
using System.Linq;
using System.Text;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using PresupuestoGobierno;
using pymeClient.entities.Context;
using System.Data.Entity.Validation;
using System.Linq.Expressions;
using static brateVex.utils.CustomizeTool;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class ProgramaPresupuestalBc : CodeBussinessLogicEf<ProgramaPresupuestal, ProgramaPresupuestalDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.ProgramaPresupuestalDao"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public ProgramaPresupuestalBc(EntityContext entityContext) : base(entityContext)
        {
        }
        public ProgramaPresupuestalBc()
        {
        }

        /// <summary>
        /// The ProgramaPresupuestal is added only when both arguments are non-null, while the
        /// Proyecto is always added. Whatever was added is written by one SaveChanges.
        /// </summary>
        public CodeBussinessResponse ToSaveProgramaPresupuestal(ProgramaPresupuestal programaPresupuestal, Proyecto proyecto)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                if(programaPresupuestal != null && proyecto != null)
                    EntityContext.Set<ProgramaPresupuestal>().Add(programaPresupuestal);
                EntityContext.Set<Proyecto>().Add(proyecto);
                EntityContext.SaveChanges();
                codeBussinessResponse.IsDone = true;
            }
            catch (DbEntityValidationException exv)
            {
                // Gathers the messages of every validation failure under one header. Because the
                // header uses Append, the first message follows it on the same line.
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
        /// The change lands on the Proyecto whose ClaveProyecto equals ClaveProgramaPresupuestal,
        /// which receives the programme's name. The ProgramaPresupuestal passed in is read only for
        /// its key and name.
        /// </summary>
        public CodeBussinessResponse ToUpdateProgramaPresupuestal(ProgramaPresupuestal programaPresupuestal)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                // Enabling the flag here leaves it on for any later use of the same context.
                EntityContext.Configuration.LazyLoadingEnabled = true;
                var proyecto = EntityContext.Set<Proyecto>()
                    .FirstOrDefault(x => x.ClaveProyecto.Equals(programaPresupuestal.ClaveProgramaPresupuestal));
                // A missing Proyecto ends the method before any change. The general catch returns
                // the message, e.g. "El proyecto con clave[...] no existe."
                if(proyecto == null) throw new Exception($"El proyecto con clave[{programaPresupuestal.ClaveProgramaPresupuestal}] no existe.");
                proyecto.NombreProyecto = programaPresupuestal.NombreProgramaPresupuestal;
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
                // Any other error, such as one raised by SaveChanges, leaves IsDone false and
                // returns the exception's message together with the exception.
                codeBussinessResponse.Message = ex.Message;
                codeBussinessResponse.ExceptionReport = ex;
            }
            return codeBussinessResponse;
        }
    }
}
