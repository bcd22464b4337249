using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad: <see cref="ProvisionIngreso"/>
    /// </summary>
    public class ProvisionIngresoDao : CodeDaoLogicEf<ProvisionIngreso>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="ProvisionIngreso"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsProvisionIngresoExists(long pk)
        {
            // Loads the full row to test existence; returns false when the Id is absent.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="ProvisionIngreso"/>' relacionada con la llave pk:''IdProvision''.
        /// </summary>
        /// <param name="pk">Valor: ''IdProvision''.</param>
        /// <returns>El objeto '<see cref="ProvisionIngreso"/>'</returns>
        public ProvisionIngreso SelectBy(long pk)
        {
            // The key property is IdProvision, not IdProvisionIngreso; returns null when nothing
            // matches.
            return EntityContextReport.Set<ProvisionIngreso>().FirstOrDefault(t => t.IdProvision == pk);
        }
    }
}
