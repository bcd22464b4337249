using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Data access for Funcion; lookups read through EntityContextReport.
    /// </summary>
    public  class FuncionDao : CodeDaoLogicEf<Funcion>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="Funcion"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsFuncionExists(long pk)
        {
            // Returns false when no Funcion has this Id.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="Funcion"/>' relacionada con la llave pk:''IdFuncion''.
        /// </summary>
        /// <param name="pk">Valor: ''IdFuncion''.</param>
        /// <returns>El objeto '<see cref="Funcion"/>'</returns>
        public Funcion SelectBy(long pk)
        {
            // Returns null when there is no match for this Id.
            return EntityContextReport.Set<Funcion>().FirstOrDefault(t => t.IdFuncion == pk);
        }
    }
}
