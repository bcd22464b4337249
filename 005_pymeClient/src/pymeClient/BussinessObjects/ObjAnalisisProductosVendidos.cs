using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Análisis de ventas por producto: piezas vendidas, importes y precios máximo, mínimo y promedio.
    /// </summary>
    public class ObjAnalisisProductosVendidos
    {
        public long IdAlmacen { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal TotalProductosVendidos { get; set; }
        public decimal TotalPrecio { get; set; }
        public decimal TotalIva { get; set; }
        public decimal TotalDescuento { get; set; }
        public decimal TotalGeneral { get; set; }
        public decimal PrecioMax { get; set; }
        public decimal PrecioMin { get; set; }
        public decimal PrecioPro { get; set; }
    }
}
