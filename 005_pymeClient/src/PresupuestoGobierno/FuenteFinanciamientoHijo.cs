/*
 * Child financing-source record whose key is cut into prefixes by two read-only properties, next
 * to its name and audit fields.
 */
using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class FuenteFinanciamientoHijo: IInterceptores
    {
        public long IdFuenteFinanciamientoHijo { get; set; }
        public string ClaveFuenteFinanciamietoHijo { get; set; }
        public string NombreFuenteFinanciamiento { get; set; }
        /// <summary>
        /// Returns the first character of the key, or an empty string when the key is null or
        /// empty; for example "ABCDE" gives "A".
        /// </summary>
        public string GetOrigenRecurso
        {
            get
            {
                if (string.IsNullOrEmpty(ClaveFuenteFinanciamietoHijo))
                    return "";
                else return ClaveFuenteFinanciamietoHijo.Substring(0, 1);
            }
        }
        /// <summary>
        /// Returns the first four characters, so a non-empty key needs at least four; "ABCDE" gives
        /// "ABCD", and null or empty gives an empty string.
        /// </summary>
        public string GetClaveFuenteFinanciamientoHijo
        {
            get
            {
                if (string.IsNullOrEmpty(ClaveFuenteFinanciamietoHijo))
                    return "";
                else return ClaveFuenteFinanciamietoHijo.Substring(0, 4);
            }
        }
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
