using System.Linq;
using System.Linq.Expressions;
using pymeClient.@base.Model;
using PresupuestoGobierno;
namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad: <see cref="Beneficiario"/>
    /// </summary>
    public class BeneficiarioDao : CodeDaoLogicEf<Beneficiario>
    {
        /// <summary>
        /// Realiza una búsqueda del objeto '<see cref="Beneficiario"/>' y retorna true si existe.
        /// </summary>
        /// <param name="pk">Key Id</param>
        /// <returns>True o False si existe el registro.</returns>
        public bool IsBeneficiarioExists(long pk)
        {
            // Loads the full row to test existence; returns false when the Id is absent.
            var obj = SelectBy(pk);
            return obj != null;
        }

        /// <summary>
        /// Selecciona por la clase entity '<see cref="Beneficiario"/>' relacionada con la llave pk:''IdBeneficiario''.
        /// </summary>
        /// <param name="pk">Valor: ''IdBeneficiario''.</param>
        /// <returns>El objeto '<see cref="Beneficiario"/>'</returns>
        public Beneficiario SelectBy(long pk)
        {
            // Reads through EntityContextReport and returns null when no Beneficiario has this Id.
            return EntityContextReport.Set<Beneficiario>().FirstOrDefault(t => t.IdBeneficiario == pk);
        }
    }
}
