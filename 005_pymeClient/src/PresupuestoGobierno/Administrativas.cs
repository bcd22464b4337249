using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Catalogue entry for an administrative unit. A dependency points to it, and its
    /// ClaveAdministrativa is one of the segments of the finance budget code built in
    /// CodigoPresupuestal.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class Administrativas: IInterceptores
    {
        /// <summary>
        /// Id administrativa
        /// </summary>
        public long IdAdministrativa { get; set; }
        /// <summary>
        /// Clave administrativa
        /// </summary>
        public string ClaveAdministrativa { get; set; }
        /// <summary>
        /// Nombre administrativa
        /// </summary>
        public string NombreAdministrativa { get; set; }
        /// <summary>
        /// Fecha de registro
        /// </summary>
        public System.DateTime FechaRegistro { get; set; }
        /// <summary>
        /// Fecha de modificación
        /// </summary>
        public System.DateTime FechaModifico { get; set; }
        /// <summary>
        /// Eliminado
        /// </summary>
        public bool IsEliminado { get; set; }
    }
}
