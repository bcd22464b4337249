using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Data access for SubPrograma; lookups read through EntityContextReport.
    /// </summary>
    public  class SubProgramaDao : CodeDaoLogicEf<SubPrograma>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="SubPrograma"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsSubProgramaExists(long pk)
        {
            // Returns false when no SubPrograma has this Id.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="SubPrograma"/>' relacionada con la llave pk:''IdSubPrograma''.
        /// </summary>
        /// <param name="pk">Valor: ''IdSubPrograma''.</param>
        /// <returns>El objeto '<see cref="SubPrograma"/>'</returns>
        public SubPrograma SelectBy(long pk)
        {
            // Returns null when there is no match for this Id.
            return EntityContextReport.Set<SubPrograma>().FirstOrDefault(t => t.IdSubPrograma == pk);
        }
    }
}
