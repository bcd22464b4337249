/*
 * Saves a Beneficiario together with a SubPrograma in one database write and lists beneficiaries
 * ordered by IdBeneficiario. Save failures are never thrown to the caller. They come back inside
 * the returned CodeBussinessResponse, and property-validation errors are joined into one message.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using static brateVex.utils.CustomizeTool;
using PresupuestoGobierno;
using pymeClient.entities.Context;
using System.Data.Entity.Validation;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad "Beneficiario".
    /// </summary>
    public class BeneficiarioBc : CodeBussinessLogicEf<Beneficiario, BeneficiarioDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.BeneficiarioDao"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public BeneficiarioBc(EntityContext entityContext) : base(entityContext)
        {
        }

        public BeneficiarioBc()
        {
        }

        /// <summary>
        /// Both entities are added to the same context and written by a single SaveChanges, so they
        /// are stored together or not at all. IsDone is set only after SaveChanges returns.
        /// </summary>
        public CodeBussinessResponse ToSaveBeneficiario(Beneficiario beneficiario, SubPrograma subprograma)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                // A null beneficiario is accepted; in that case only the SubPrograma is added and
                // saved.
                if(beneficiario != null)
                    EntityContext.Set<Beneficiario>().Add(beneficiario);
                EntityContext.Set<SubPrograma>().Add(subprograma);
                EntityContext.SaveChanges();
                codeBussinessResponse.IsDone = true;
            }
            catch (DbEntityValidationException exv)
            {
                // Append adds no line break after the header, so the first validation message
                // shares its line and each later message gets its own line.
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
                // Any other failure leaves IsDone false and returns the exception's own message
                // along with the exception.
                codeBussinessResponse.Message = ex.Message;
                codeBussinessResponse.ExceptionReport = ex;
            }
            return codeBussinessResponse;
        }
        /// <summary>
        /// Fixes the sort key to IdBeneficiario. The binding target, optional filter, page size
        /// (200 unless given), single include expression and lazy-load flag are passed unchanged to
        /// the base ToSelectAll.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<Beneficiario> bindDataSourceProgress, Expression<Func<Beneficiario, bool>> predicate = null, int pageSize = 200,Expression<Func<Beneficiario, object>> includeExpression = null,bool loadLazy= false)
        {
            ToSelectAll(order=> order.IdBeneficiario, bindDataSourceProgress, predicate,pageSize:pageSize, includeExpressions: includeExpression, loadLazy:loadLazy);
        }
    }
}
