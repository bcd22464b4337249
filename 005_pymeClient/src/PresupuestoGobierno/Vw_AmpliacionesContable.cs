/*
 * Accounting view row for an ampliacion: poliza, centro de trabajo name, cuenta contable clave,
 * and separate Cargo and Abono decimals.
 */
namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Vw_AmpliacionesContable
    {
        
        public long IdAmpliacion { get; set; }        
        public string Poliza { get; set; }        
        public string NombreCentroTrabajo { get; set; }        
        public string ClaveCuentaContable { get; set; }        
        public decimal Cargo { get; set; }        
        public decimal Abono { get; set; }
    }
}
