/*
 * Accounting-account record with id, key, name, type and a CcNueva text value, plus five string
 * key segments and five integer levels.
 */
using System.Reflection;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class CuentaContable
    {
        public long IdCuentacontable { get; set; }
        public string ClaveCuentacontable { get; set; }
        public string NombreCuentacontable { get; set; }
        public string Tipo { get; set; }
        public string CcNueva { get; set; }
        public string ClaveN1 { get; set; }
        public string ClaveN2 { get; set; }
        public string ClaveN3 { get; set; }
        public string ClaveN4 { get; set; }
        public string ClaveN5 { get; set; }
        /// <summary>
        /// The integer levels N1 to N5 are separate fields from ClaveN1 to ClaveN5; nothing in this
        /// class keeps the two sets in step.
        /// </summary>
        public int N1 { get; set; }
        public int N2 { get; set; }
        public int N3 { get; set; }
        public int N4 { get; set; }
        public int N5 { get; set; }
    }
}
