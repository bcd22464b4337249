/*
 * Plain data holder for one stock movement that has no purchase yet, carrying its identifiers,
 * branch, article name, quantity, date and cancelled flag so other code can link it to a purchase.
 * It has no logic, so each property starts at its type's default.
 */
using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Movimiento de existencias sin compra asociada, para asociarlo a una compra.
    /// </summary>
    public class ObjAsociarStockCompra
    {
        public long IdStock { get; set; }
        public long IdStocks { get; set; }
        public long IdComprobante { get; set; }
        public long IdAlmacen { get; set; }
        public long IdCompra { get; set; }
        public long IdProductoVendido { get; set; }
        public long IdSucursal { get; set; }
        public string Sucursal { get; set; }
        public string NombreArticulo { get; set; }
        public decimal Cantidad { get; set; }
        public decimal ExistenciaCompra { get; set; }
        public DateTime Fecha { get; set; }
        public bool IsCancelada { get; set; }
    }
}
