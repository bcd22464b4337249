using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Data access for Eje; lookups read through EntityContextReport.
    /// </summary>
    public  class EjeDao : CodeDaoLogicEf<Eje>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="Eje"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsEjeExists(long pk)
        {
            // Returns false when no Eje has this Id.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="Eje"/>' relacionada con la llave pk:''IdEje''.
        /// </summary>
        /// <param name="pk">Valor: ''IdEje''.</param>
        /// <returns>El objeto '<see cref="Eje"/>'</returns>
        public Eje SelectBy(long pk)
        {
            // Returns null when there is no match for this Id.
            return EntityContextReport.Set<Eje>().FirstOrDefault(t => t.IdEje == pk);
        }
    }
}
