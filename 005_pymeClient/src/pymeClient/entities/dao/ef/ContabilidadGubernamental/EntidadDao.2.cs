using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad: <see cref="Entidad"/>
    /// </summary>
    public class EntidadDao : CodeDaoLogicEf<Entidad>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="Entidad"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsEntidadExists(long pk)
        {
            // Loads the full row to test existence; returns false when the Id is absent.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="Entidad"/>' relacionada con la llave pk:''IdEntidad''.
        /// </summary>
        /// <param name="pk">Valor: ''IdEntidad''.</param>
        /// <returns>El objeto '<see cref="Entidad"/>'</returns>
        public Entidad SelectBy(long pk)
        {
            // Reads through EntityContextReport and returns null when no Entidad has this Id.
            return EntityContextReport.Set<Entidad>().FirstOrDefault(t => t.IdEntidad == pk);
        }
    }
}
