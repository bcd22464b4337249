/*
 * Accounting view row tied to an orden de pago and a tipo de documento, with poliza, centro de
 * trabajo, cuenta contable, and Cargo and Abono amounts.
 */
namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Vw_CuentaContableCentrostrabajosHistoricocp
    {
        public long IdTipoDocumento { get; set; }

        public long IdOrdenDePago { get; set; }

        public string Poliza { get; set; }

        public string NombreCentroTrabajo { get; set; }

        public string ClaveCuentaContable { get; set; }

        public decimal Cargo { get; set; }

        public decimal Abono { get; set; }


    }
}
