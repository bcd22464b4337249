using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Renglón de la lista de artículos de una sucursal: existencia, impuesto y descuento.
    /// </summary>
    public class ObjAlmacen
    {
        public long IdAlmacen { get; set; }
        public string Nombre { get; set; }
        public string Categoria { get; set; }
        public string Iva { get; set; }
        public decimal Descuento { get; set; }
        public decimal Existencia { get; set; }
        public int StockMin { get; set; }
        public int TipoItem { get; set; }
    }
}
