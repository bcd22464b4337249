using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad
{
    /// <summary>
    /// Types of poliza
    /// </summary>
    [System.Serializable]
    [Obfuscation(Exclude = true)]
    public enum TypeAsiento
    {
        /// <summary>
        /// Values start at 1, so default(TypeAsiento), which is 0, matches no member.
        /// </summary>
        ingreso = 1, 
        egreso = 2,  
        diario = 3,
        /// <summary>
        /// Comprobantes taken for the company's own use, not for a poliza (a supplier quotation's invoices).
        /// </summary>
        PROPIO = 4
    }
}
