/*
 * Accounting view row for transferencias with centro de trabajo, cuenta contable, poliza, and
 * Cargo and Abono. It carries no id of the transferencia itself.
 */
using System.ComponentModel.DataAnnotations;


namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Vw_TransferenciasContable
    {
        public string NombreCentrotrabajo { get; set; }

        public string ClavecuentaContable { get; set; }

        public string Poliza { get; set; }

        public decimal Cargo { get; set; }
        public decimal Abono { get; set; }

    }
}
