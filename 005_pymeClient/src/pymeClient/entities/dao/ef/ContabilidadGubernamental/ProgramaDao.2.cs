using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Data access for Programa; lookups read through EntityContextReport.
    /// </summary>
    public  class ProgramaDao : CodeDaoLogicEf<Programa>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="Programa"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsProgramaExists(long pk)
        {
            // Returns false when no Programa has this Id.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="Programa"/>' relacionada con la llave pk:''IdPrograma''.
        /// </summary>
        /// <param name="pk">Valor: ''IdPrograma''.</param>
        /// <returns>El objeto '<see cref="Programa"/>'</returns>
        public Programa SelectBy(long pk)
        {
            // Returns null when there is no match for this Id.
            return EntityContextReport.Set<Programa>().FirstOrDefault(t => t.IdPrograma == pk);
        }
    }
}
