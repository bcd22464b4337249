using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Catalogue function. ClaveFuncion is one of the segments of the finance budget code.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class Funcion: IInterceptores
    {
        /// <summary>
        /// Id de funcion
        /// </summary>
        public long IdFuncion { get; set; }

        /// <summary>
        /// Clave de funcion
        /// </summary>
        public string ClaveFuncion { get; set; }

        /// <summary>
        /// Nombre de funcion
        /// </summary>
        public string NombreFuncion { get; set; }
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
