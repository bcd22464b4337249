/*
 * Chart-of-accounts catalog kinds with explicit values 0 to 7, so reordering keeps stored numbers;
 * PERSONALIZADO is 0 and thus the default.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad
{
    /// <summary>
    /// TIpo catalogo de cuentas
    /// </summary>
    [Obfuscation(Exclude = true)]
    public enum TypeCatalogo
    {        
        PERSONALIZADO = 0,           
        EMPRESARIAL = 1,           
        SERVICIOS = 2,
        FISICAS = 3,
        LGCG = 4,
        LGCG_MENOR_VEINTICINCOMIL_HABITANTES = 5,
        COMERCIALES = 6,
        GOBIERNO = 7
    }
}
