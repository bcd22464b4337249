using LandaNia.Cfdi.v33;
using pymeClient.utils;

namespace LandaNia.Utils
{
    /// <summary>
    /// Claves del SAT de los catálogos de CFDI 3.3.
    /// </summary>
    public static class Cfdi33Util
    {
        /// <summary>
        /// Tasa o cuota cuya clave del XML es la dada ("0.160000"), o null si el catálogo no la tiene.
        /// </summary>
        public static c_TasaOCuota? GetTasaOCuotaFromClave(string clave)
        {
            return EnumUtils<c_TasaOCuota>.FromXmlNameAttributte(clave);
        }
    }
}
