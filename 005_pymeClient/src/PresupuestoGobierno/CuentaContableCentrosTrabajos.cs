/*
 * Ties an accounting account to a work center for one year, holding a balance, twelve monthly
 * amounts from Ene to Dic, a document type id and two related ids.
 */
using System.Reflection;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class CuentaContableCentrosTrabajos 
    {
        public long IdCuentacontableCentroTrabajo { get; set; }
        public long IdCentroTrabajo { get; set; }
        public long IdCuentacontable { get; set; }
        /// <summary>
        /// Saldo is a double while the monthly amounts are decimal, so arithmetic mixing them needs
        /// an explicit conversion.
        /// </summary>
        public double Saldo { get; set; }
        public decimal Ene { get; set; }
        public decimal Feb { get; set; }
        public decimal Mar { get; set; }
        public decimal Abr { get; set; }
        public decimal May { get; set; }
        public decimal Jun { get; set; }
        public decimal Jul { get; set; }
        public decimal Ago { get; set; }
        public decimal Sep { get; set; }
        public decimal Oct { get; set; }
        public decimal Nov { get; set; }
        public decimal Dic { get; set; }
        public int Anio { get; set; }
        public long IdTipodocumento { get; set; }
        public long IdOdp { get; set; }
        public long IdOdpd { get; set; }
    }
}
