using System;

namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Corte de caja de una terminal (tabla cortedeldia): ventas, canceladas, retiros y abonos del
    /// periodo, primer y último comprobante y movimiento de caja que abarca, y si ya se cerró.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class CorteDelDia
    {
        public long IdCorteDia { get; set; }
        public DateTime FechaCorte { get; set; }
        public decimal ImporteVentas { get; set; }
        public decimal ImporteCanceladas { get; set; }
        public decimal ImporteRetiros { get; set; }
        public decimal ImporteAbonos { get; set; }
        public decimal ImporteTotal { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal ImporteContabilizado { get; set; }
        public long IdUsuarioGenero { get; set; }
        public long IdUsuarioAprobo { get; set; }
        public long IdTerminal { get; set; }
        public string UiddTerminal { get; set; }
        public long IdComprobantePrimero { get; set; }
        public long IdComprobanteUltimo { get; set; }
        public long IdAbonoRetiroPrimero { get; set; }
        public long IdAbonoRetiroUltimo { get; set; }
        public bool IsCerrado { get; set; }
        public string Descripcion { get; set; }
        public int Tipo { get; set; }
    }
}
