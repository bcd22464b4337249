namespace EempresaHospedaje.entities.orm
{
    /// <summary>
    /// Renglón de lo consumido en una habitación ocupada, con sus importes por unidad.
    /// </summary>
    public class HistoricoConsumoHabitacionOcupada
    {
        public long IdHistoricoConsumoHabitacionOcupada { get; set; }
        public long IdHistoricoHabitacionOcupada { get; set; }
        public long IdItem { get; set; }
        public string Descripcion { get; set; }
        public double CantidadArticulo { get; set; }
        public double PrecioUnitario { get; set; }
        public double TotalDescuentoUnitario { get; set; }
        public double TasaDescuento { get; set; }
        public double TotalIvaUnitario { get; set; }
        public double TasaIva { get; set; }
        public double Importe { get; set; }

        /// <summary>
        /// Verdadero cuando el precio unitario ya incluye los impuestos.
        /// </summary>
        public bool IsCalculadoSobrePu { get; set; }

        public bool IsPagado { get; set; }
        public bool IsEliminado { get; set; }

        /// <summary>
        /// Devolución de eEmpresa que redujo la cantidad consumida.
        /// </summary>
        public long IdDevolucion { get; set; }

        /// <summary>
        /// Recalcula el descuento, el IVA y el importe del renglón con su cantidad. Las tasas van en por ciento, como
        /// las pide el cálculo de precio de eEmpresa (16 = 16 %); el importe, como allí, es la cantidad por el precio
        /// sin IVA y antes del descuento (la venta resta el descuento y suma el IVA aparte).
        /// </summary>
        public void Calcula()
        {
            TotalDescuentoUnitario = PrecioUnitario * TasaDescuento / 100;
            double baseUnitaria = PrecioUnitario - TotalDescuentoUnitario;
            TotalIvaUnitario = IsCalculadoSobrePu ? baseUnitaria - baseUnitaria / (1 + TasaIva / 100) : baseUnitaria * TasaIva / 100;
            Importe = CantidadArticulo * (IsCalculadoSobrePu ? PrecioUnitario - TotalIvaUnitario : PrecioUnitario);
        }
    }
}
