/*
 * Accounting view row for a recalendarizacion by oficio number, with centro de trabajo, cuenta
 * contable clave, and Cargo and Abono.
 */
namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Vw_RecalendarizacionesContable
    {
        public long IdRecalendarizacion { get; set; }

        public string NumeroOficio { get; set; }

        public string NombreCentrotrabajo { get; set; }

        public string ClavecuentaContable { get; set; }

        public decimal Cargo { get; set; }

        public decimal Abono { get; set; }

    }
}
