using System.Linq.Expressions;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using static brateVex.utils.CustomizeTool;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad "Administrativa".
    /// </summary>
    public class AdministrativaBc : CodeBussinessLogicEf<Administrativas, AdministrativasDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="AdministrativaBc"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public AdministrativaBc(EntityContext entityContext) : base(entityContext)
        {
        }
        /// <summary>
        /// Parameterless constructor; the base class supplies the context.
        /// </summary>
        public AdministrativaBc()
        {
        }
    }
}
