using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    /// <summary>
    /// The client entity. IdEntidad is the value the report queries filter on.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class Entidad : IInterceptores
    {
        /// <summary>
        /// Id Entidad
        /// </summary>
        public long IdEntidad { get; set; }
        /// <summary>
        /// Clave de Entidad
        /// </summary>
        public string ClaveEntidad { get; set; }
        /// <summary>
        /// Nombre de Entidad
        /// </summary>
        public string NombreEntidad { get; set; }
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
