/*
 * Stores and updates PlanSectorial records together with a Programa, and lists plans ordered by
 * IdPlansectorial. Saving inserts both in one write. Updating looks up the existing plan and
 * programa by their keys and renames both. Failures come back inside a CodeBussinessResponse, with
 * validation errors joined into one message.
 */
using System;
using System.Linq;
using System.Text;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using static brateVex.utils.CustomizeTool;
using PresupuestoGobierno;
using pymeClient.entities.Context;
using System.Data.Entity.Validation;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad "PlanSectorial".
    /// </summary>
    public class PlanSectorialBc : CodeBussinessLogicEf<PlanSectorial, PlanSectorialDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="PlanSectorialBc"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public PlanSectorialBc(EntityContext entityContext) : base(entityContext)
        {
        }

        public PlanSectorialBc()
        {
        }

        /// <summary>
        /// planSectorial may be null, in which case only the Programa is inserted. Otherwise both
        /// go in under a single SaveChanges, so neither row is stored if the save fails.
        /// </summary>
        public CodeBussinessResponse ToSavePlanSectorial(PlanSectorial planSectorial, Programa programa)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                if(planSectorial != null)
                    EntityContext.Set<PlanSectorial>().Add(planSectorial);
                EntityContext.Set<Programa>().Add(programa);
                EntityContext.SaveChanges();
                codeBussinessResponse.IsDone = true;
            }
            catch (DbEntityValidationException exv)
            {
                // The header is appended without a line break, so the first validation message
                // sits on its line and each further message gets its own line.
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
        /// The passed objects supply only their keys and new names. The rows loaded from the
        /// context are the ones that get changed and saved.
        /// </summary>
        public CodeBussinessResponse ToUpdatePlanSectorial(PlanSectorial planSectorial, Programa programa)
        {
            var codeBussinessResponse = new CodeBussinessResponse();
            try
            {
                // The flag set here remains on the context after the call returns.
                EntityContext.Configuration.LazyLoadingEnabled = true;
                var plan = EntityContext.Set<PlanSectorial>()
                    .FirstOrDefault(x => x.ClavePlansectorial.Equals(planSectorial.ClavePlansectorial));
                if(plan == null) throw new Exception($"El plan sectorial con clave[{planSectorial.ClavePlansectorial}] no existe.");
                var objPrograma = EntityContext.Set<Programa>()
                    .FirstOrDefault(x => x.ClavePrograma.Equals(programa.ClavePrograma));
                // Both rows are checked before either is renamed, so a missing Programa leaves the
                // plan's name untouched and nothing is saved.
                if(objPrograma == null) throw new Exception($"El programa con clave[{programa.ClavePrograma}] no existe.");
                objPrograma.NombrePrograma = programa.NombrePrograma;
                plan.NombrePlansectorial = planSectorial.NombrePlansectorial;
                // One SaveChanges writes both renames, so they succeed or fail together.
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

        /// <summary>
        /// Fixes the sort key to IdPlansectorial. The binding target, optional filter, page size
        /// (200 unless given), single include expression and lazy-load flag are forwarded unchanged
        /// to the base ToSelectAll.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<PlanSectorial> bindDataSourceProgress, Expression<Func<PlanSectorial, bool>> predicate = null, int pageSize = 200,Expression<Func<PlanSectorial, object>> includeExpression = null,bool loadLazy= false)
        {
            ToSelectAll(order=> order.IdPlansectorial, bindDataSourceProgress, predicate,pageSize:pageSize, includeExpressions: includeExpression, loadLazy:loadLazy);
        }
    }
}
