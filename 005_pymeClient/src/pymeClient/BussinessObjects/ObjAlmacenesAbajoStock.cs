using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Artículo con existencia por debajo de su mínimo y la cantidad que falta.
    /// </summary>
    public class ObjAlmacenesAbajoStock
    {
        public string Nombre { get; set; }
        public string Proveedor { get; set; }
        public decimal Existencia { get; set; }
        public int StockMinimo { get; set; }
        public decimal CantidadNecesaria { get; set; }
    }
}
