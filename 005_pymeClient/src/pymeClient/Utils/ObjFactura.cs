using System;

namespace pymeClient.utils
{
    /// <summary>
    /// Factura del mes con su cliente, IVA y total.
    /// </summary>
    public class ObjFactura
    {
        public long IdFactura { get; set; }
        public long IdCliente { get; set; }
        public string CodigoCliente { get; set; }
        public string NombreCliente { get; set; }
        public string RFC { get; set; }
        public DateTime FechaExpedicion { get; set; }
        public string DescripcionFactura { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }
    }
}
