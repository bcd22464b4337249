/*
 * Internal history row for a movement on an account per work center: movement, charge and credit
 * amounts, a timestamp, document, user and code ids, five level ids, the period and the policy.
 */
using System.Reflection;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    internal class CuentaContableHistorico
    {
        public long IdCuentacontableCentroTrabajohist { get; set; }
        public string ClaveCuenta { get; set; }
        public long IdCuentacontableCentroTrabajo { get; set; }
        public long IdCentroTrabajo { get; set; }
        public long IdCuentacontable { get; set; }
        public decimal Movimiento { get; set; }
        public decimal Cargo { get; set; }
        public decimal Abono { get; set; }
        public System.DateTime FechaHist { get; set; }
        public long IdTipodocumento { get; set; }
        public long IdOdp { get; set; }
        public long IdOdpd { get; set; }
        public string Cidusuario { get; set; }
        public long IdCp { get; set; }
        public int IdN1 { get; set; }
        public int IdN2 { get; set; }
        public int IdN3 { get; set; }
        public int IdN4 { get; set; }
        public int IdN5 { get; set; }
        /// <summary>
        /// PeriodoMes and Poliza are held as strings, while the year PeriodoAño is an int, so
        /// comparisons on month or policy are text comparisons.
        /// </summary>
        public string PeriodoMes { get; set; }
        public int PeriodoAño { get; set; }
        public string Poliza { get; set; }
    }
}
