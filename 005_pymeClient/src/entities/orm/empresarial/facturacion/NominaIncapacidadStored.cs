using System;

namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Incapacidad de un recibo de nómina: días, tipo del catálogo del SAT y descuento.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class NominaIncapacidadStored
    {
        public long ReciboNomina { get; set; }
        public decimal DiasIncapacidad { get; set; }
        public int TipoIncapacidadSAT { get; set; }
        public string DescripcionIncapacidad { get; set; }
        public decimal Descuento { get; set; }
    }
}
