/*
 * Pairs account digits with budget-item digits as text, with an IsEliminada flag.
 */
using System.Reflection;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class CuentasPartidas
    {

        public long IdCuentapartida { get; set; }
        public string Digitoscuenta { get; set; }
        public string Digitospartida { get; set; }
        public bool IsEliminada { get; set; }
    }
}
