using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad
{
    /// <summary>
    /// Naturaleza acreedora o deudora
    /// </summary>
    [Obfuscation(Exclude = true)]
    public enum TypeNaturaleza
    {
        /// <summary>
        /// Default 0 reads as Acredora.
        /// </summary>
        Acredora = 0, 
        Deudora = 1         
    }
}
