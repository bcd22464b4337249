using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    /// <summary>
    /// A work centre. It belongs to an organism through OrganismoRefId, and the Organismo
    /// navigation property is loaded lazily because it is virtual.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class CentroTrabajo: IInterceptores
    {
        /// <summary>
        /// Id centro trabajo
        /// </summary>
        public long IdCentroTrabajo { get; set; }
        /// <summary>
        /// Clave centro trabajo/unidad trabajo
        /// </summary>
        public string ClaveCentroTrabajo { get; set; }
        /// <summary>
        /// Nombre centro trabajo/unidad trabajo
        /// </summary>
        public string NombreCentroTrabajo { get; set; }
        /// <summary>
        /// Ref id del organismo
        /// </summary>
        public long OrganismoRefId { get; set; }
        /// <summary>
        /// Organismo
        /// </summary>
        public virtual Organismo Organismo { get; set; }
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
