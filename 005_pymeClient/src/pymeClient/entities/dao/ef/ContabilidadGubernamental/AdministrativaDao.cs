using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Data access for Administrativa, which is a different type from the Administrativas entity
    /// handled by AdministrativaBc.
    /// </summary>
    public  class AdministrativaDao : CodeDaoLogicEf<Administrativa>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="Administrativa"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsAdministrativaExists(long pk)
        {
            // Returns false when no Administrativa has this Id.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="Administrativa"/>' relacionada con la llave pk:''IdAdministrativa''.
        /// </summary>
        /// <param name="pk">Valor: ''IdAdministrativa''.</param>
        /// <returns>El objeto '<see cref="Administrativa"/>'</returns>
        public Administrativa SelectBy(long pk)
        {
            // Reads through EntityContextReport and returns null when nothing matches.
            return EntityContextReport.Set<Administrativa>().FirstOrDefault(t => t.IdAdministrativa == pk);
        }
    }
}
