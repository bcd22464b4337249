namespace EempresaHospedaje.entities.orm
{
    /// <summary>
    /// Renglón de lo consumido en una habitación ocupada, con sus importes por unidad.
    /// </summary>
    public class HistoricoConsumoHabitacionOcupada
    {
        public int IdHistoricoConsumoHabitacionOcupada { get; set; }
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
    }
}
