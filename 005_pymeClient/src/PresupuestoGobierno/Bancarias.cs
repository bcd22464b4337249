/*
 * Holds a bank record id paired with an accounting-account id.
 */
using System.Reflection;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class Bancarias
    {
        public long IdBancaria { get; set; }
        public long IdCuentaContable { get; set; }
    }
}
