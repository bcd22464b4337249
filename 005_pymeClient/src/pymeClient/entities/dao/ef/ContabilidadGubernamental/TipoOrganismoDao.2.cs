using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad: <see cref="TipoOrganismo"/>
    /// </summary>
    public class TipoOrganismoDao : CodeDaoLogicEf<TipoOrganismo>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="TipoOrganismo"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsTipoOrganismoExists(long pk)
        {
            // Loads the full row to test existence; returns false when the Id is absent.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="TipoOrganismo"/>' relacionada con la llave pk:''IdTipoOrganismo''.
        /// </summary>
        /// <param name="pk">Valor: ''IdTipoOrganismo''.</param>
        /// <returns>El objeto '<see cref="TipoOrganismo"/>'</returns>
        public TipoOrganismo SelectBy(long pk)
        {
            // Reads through EntityContextReport and returns null when no TipoOrganismo has this
            // Id.
            return EntityContextReport.Set<TipoOrganismo>().FirstOrDefault(t => t.IdTipoOrganismo == pk);
        }
    }
}
