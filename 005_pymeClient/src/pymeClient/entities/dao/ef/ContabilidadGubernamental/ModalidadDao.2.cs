using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad: <see cref="Modalidad"/>
    /// </summary>
    public class ModalidadDao : CodeDaoLogicEf<Modalidad>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="Modalidad"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsModalidadExists(long pk)
        {
            // Loads the full row to test existence; returns false when the Id is not found.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="Modalidad"/>' relacionada con la llave pk:''IdModalidad''.
        /// </summary>
        /// <param name="pk">Valor: ''IdModalidad''.</param>
        /// <returns>El objeto '<see cref="Modalidad"/>'</returns>
        public Modalidad SelectBy(long pk)
        {
            // Reads through EntityContextReport and returns null when no Modalidad has this Id.
            return EntityContextReport.Set<Modalidad>().FirstOrDefault(t => t.IdModalidad == pk);
        }
    }
}
