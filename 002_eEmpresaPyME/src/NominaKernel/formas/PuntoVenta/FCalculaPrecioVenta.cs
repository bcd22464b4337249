using DevExpress.XtraEditors;

namespace NominaKernel.formas.PuntoVenta
{
    /// <summary>
    /// Cálculo de un precio de venta a partir del precio deseado. Ninguna ventana del proyecto la trae: por ahora
    /// abre vacía y no acepta cambios.
    /// </summary>
    public class FCalculaPrecioVenta : XtraForm
    {
        public bool AceptaCambios { get; private set; }
        public PrecioCalculado PrecioCalculadoResult { get; private set; }

        public FCalculaPrecioVenta(decimal precioUnitario, decimal totalDescuentoUnitario, decimal descuento, decimal totalIvaUnitario,
            decimal tasaIva, decimal totalIepsUnitario, decimal tasaIeps, bool isVentaGranel)
        {
            Text = "Calcular precio de venta";
            PrecioCalculadoResult = new PrecioCalculado { PrecioDeseadoSinImpuestos = precioUnitario, Descuento = totalDescuentoUnitario, Iva = totalIvaUnitario };
        }

        public class PrecioCalculado
        {
            public decimal PrecioDeseadoSinImpuestos { get; set; }
            public decimal Descuento { get; set; }
            public decimal Iva { get; set; }
        }
    }
}
