using System;

namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Percepción o deducción aplicada en un recibo de nómina (tabla nom_empleadoPercepcionDeduccionAplicada), con su clave del patrón y sus importes
    /// gravado y exento por ley (ISR, IMSS, LFT).
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class EmpleadoPercepcionDeduccionAplicada
    {
        public long ReciboNomina { get; set; }
        public bool IsPercepcion { get; set; }
        /// <summary>
        /// Clave del catálogo del SAT (tipo de percepción o de deducción).
        /// </summary>
        public int TipoPercepcionDeduccion { get; set; }
        public string ClavePatron { get; set; }
        public string DescripcionPatron { get; set; }
        public string DescripcionSAT { get; set; }
        public bool IsFijo { get; set; }
        public bool IsEliminado { get; set; }
        public decimal TasaBase { get; set; }
        public decimal CantidadBase { get; set; }
        public decimal Importe { get; set; }
        public decimal ImporteGravadoIsr { get; set; }
        public decimal ImporteExcentoIsr { get; set; }
        public decimal ImporteGravadoImss { get; set; }
        public decimal ImporteExcentoImss { get; set; }
        public decimal ImporteGravadoLft { get; set; }
        public decimal ImporteExcentoLft { get; set; }
    }
}
