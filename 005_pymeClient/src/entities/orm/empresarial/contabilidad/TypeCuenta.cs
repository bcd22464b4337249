using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad
{
    /// <summary>
    /// Tipo de Cuenta para poder clasificar las cuentas aNivel Estructura
    /// </summary>
    [Obfuscation(Exclude = true)]    
    public enum TypeCuenta
    {   
        //undefined
        NO_DEFINIDO = -1,
        /// <summary>
        /// Default 0 is TITULO, not NO_DEFINIDO, which is -1. The members run from TITULO (0) to
        /// AFECTABLE (3).
        /// </summary>
        TITULO = 0,
        SUBTITULO = 1, 
        MAYOR = 2, 
        AFECTABLE = 3
    }
}
