using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Catalogue entry for a plan axis, with a soft-delete flag.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class Eje: IInterceptores
    {
        /// <summary>
        /// Id eje
        /// </summary>
        public long IdEje { get; set; }
        /// <summary>
        /// Clave eje
        /// </summary>
        public string ClaveEje { get; set; }
        /// <summary>
        /// Nombre eje
        /// </summary>
        public string NombreEje { get; set; }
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
