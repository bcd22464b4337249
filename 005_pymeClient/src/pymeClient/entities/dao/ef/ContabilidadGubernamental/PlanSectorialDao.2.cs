using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad: <see cref="PlanSectorial"/>
    /// </summary>
    public class PlanSectorialDao : CodeDaoLogicEf<PlanSectorial>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="PlanSectorial"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsPlanSectorialExists(long pk)
        {
            // Loads the full row to test existence; returns false when the Id is not found.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="PlanSectorial"/>' relacionada con la llave pk:''IdPlansectorial''.
        /// </summary>
        /// <param name="pk">Valor: ''IdPlansectorial''.</param>
        /// <returns>El objeto '<see cref="PlanSectorial"/>'</returns>
        public PlanSectorial SelectBy(long pk)
        {
            // Reads through EntityContextReport and returns null when no PlanSectorial has this
            // Id.
            return EntityContextReport.Set<PlanSectorial>().FirstOrDefault(t => t.IdPlansectorial == pk);
        }
    }
}
