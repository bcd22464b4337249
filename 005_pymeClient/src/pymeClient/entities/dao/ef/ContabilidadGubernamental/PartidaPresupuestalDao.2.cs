using System.Linq;
using pymeClient.@base.Model;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad: <see cref="PartidaPresupuestal"/>
    /// </summary>
    public class PartidaPresupuestalDao : CodeDaoLogicEf<PartidaPresupuestal>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="PartidaPresupuestal"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsPartidaPresupuestalExists(long pk)
        {
            // Loads the full row to test existence; returns false when the Id is not found.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="PartidaPresupuestal"/>' relacionada con la llave pk:''IdPartidaPresupuestal''.
        /// </summary>
        /// <param name="pk">Valor: ''IdPartidaPresupuestal''.</param>
        /// <returns>El objeto '<see cref="PartidaPresupuestal"/>'</returns>
        public PartidaPresupuestal SelectBy(long pk)
        {
            // Reads through EntityContextReport and returns null when no PartidaPresupuestal has
            // this Id.
            return EntityContextReport.Set<PartidaPresupuestal>().FirstOrDefault(t => t.IdPartidaPresupuestal == pk);
        }
    }
}
