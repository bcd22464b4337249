using System;

namespace pymeClient.utils
{
    /// <summary>
    /// Producto vendido de un comprobante, para los conceptos del CFDI y su representación impresa.
    /// </summary>
    public class PvAux
    {
        public long IdProducto { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public string UDM { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Importe { get; set; }
        public long TipoItem { get; set; }
    }
}
