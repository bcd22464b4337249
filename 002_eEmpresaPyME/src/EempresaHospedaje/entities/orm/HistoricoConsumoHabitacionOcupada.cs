namespace EempresaHospedaje.entities.orm
{
    /// <summary>
    /// Renglón de lo consumido en una habitación ocupada, con sus importes por unidad.
    /// </summary>
    public class HistoricoConsumoHabitacionOcupada
    {
        public long IdHistoricoConsumoHabitacionOcupada { get; set; }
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
        /// Recalcula el descuento, el IVA y el importe del renglón con su cantidad: sobre el precio unitario
        /// menos el descuento, o, si el precio ya trae los impuestos, quitándolos de él.
        /// </summary>
        public void Calcula()
        {
            TotalDescuentoUnitario = PrecioUnitario * TasaDescuento;
            double baseUnitaria = PrecioUnitario - TotalDescuentoUnitario;
            TotalIvaUnitario = IsCalculadoSobrePu ? baseUnitaria - baseUnitaria / (1 + TasaIva) : baseUnitaria * TasaIva;
            Importe = CantidadArticulo * (IsCalculadoSobrePu ? baseUnitaria : baseUnitaria + TotalIvaUnitario);
        }
    }
}
