/*
 * Conversion-matrix row pairing an expense account with a liability account as text, with
 * registration, modification and deleted fields.
 */
using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class MatrizConversion: IInterceptores
    {
        public long IdMatrizConversion { get; set; }
        public string CuentaGasto { get; set; }
        public string CuentaPasivo { get; set; }
        public System.DateTime FechaRegistro { get; set; }
        public System.DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
    }
}
