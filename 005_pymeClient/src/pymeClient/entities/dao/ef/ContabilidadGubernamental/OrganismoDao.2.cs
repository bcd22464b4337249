using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Data access for Organismo; lookups go through EntityContextReport rather than the context
    /// that Bc classes write to.
    /// </summary>
    public  class OrganismoDao : CodeDaoLogicEf<Organismo>
    {
        
	    /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="Organismo"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsOrganismoExists(long pk)
        {
            // Loads the whole row just to test existence; returns false when no row has this Id.
            var obj = SelectBy(pk);
            return obj != null;
        }
        /// <summary>
        /// Selecciona por la clase entity '<see cref="Organismo"/>' relacionada con la llave pk:''IdOrganismo''.
        /// </summary>
        /// <param name="pk">Valor: ''IdOrganismo''.</param>
        /// <returns>El objeto '<see cref="Organismo"/>'</returns>
        public Organismo SelectBy(long pk)
        {
            // Returns null when no Organismo has this Id.
            return EntityContextReport.Set<Organismo>().FirstOrDefault(t => t.IdOrganismo == pk);
        }
    }
}
