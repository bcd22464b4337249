using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad: <see cref="Sector"/>
    /// </summary>
    public class SectorDao : CodeDaoLogicEf<Sector>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="Sector"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsSectorExists(long pk)
        {
            // Loads the full row to test existence; returns false when no Sector has this Id.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="Sector"/>' relacionada con la llave pk:''IdSector''.
        /// </summary>
        /// <param name="pk">Valor: ''IdSector''.</param>
        /// <returns>El objeto '<see cref="Sector"/>'</returns>
        public Sector SelectBy(long pk)
        {
            // Reads through EntityContextReport and returns null when nothing matches.
            return EntityContextReport.Set<Sector>().FirstOrDefault(t => t.IdSector == pk);
        }
    }
}
