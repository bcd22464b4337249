/*
 * Lists stock per product and sucursal, optionally with purchase cost. The constructor's verCostos
 * decides which columns exist and, through the stored flag, whether Llenar adds the cost total, so
 * columns and footer always agree. Rows come from ListaAlm in the order Ordena gives, and Ordena
 * can be overridden. The rows are anonymous objects whose property names match the column
 * bindings.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Reporte de inventario: las existencias de cada producto en cada sucursal con su precio de venta; con
    /// costos, también el precio de compra, el costo de la existencia y al pie el costo del inventario.
    /// </summary>
    public class xrInventario : ReporteLista
    {
        private readonly bool _verCostos;

        public List<AlmacenXpo> ListaAlm { get; set; }

        public xrInventario(UnitOfWork session, string titulo, bool verCostos) : base(titulo, session)
        {
            _verCostos = verCostos;
            Columna("Código", "Codigo", 0.9);
            Columna("Producto", "Nombre", 2.2);
            Columna("UDM", "Unidad", 0.5, null, TextAlignment.MiddleCenter);
            Columna("Sucursal", "Sucursal", 1);
            Columna("Existencia", "Cantidad", 0.8, "{0:n3}", TextAlignment.MiddleRight);
            if (verCostos)
            {
                Columna("Precio compra", "PrecioCompra", 0.8, "{0:c2}", TextAlignment.MiddleRight);
                Columna("Costo", "Costo", 0.8, "{0:c2}", TextAlignment.MiddleRight);
            }
            Columna("Precio venta", "PrecioVenta", 0.8, "{0:c2}", TextAlignment.MiddleRight);
        }

        /// <summary>El orden de las filas: por producto.</summary>
        protected virtual IEnumerable<AlmacenXpo> Ordena(IEnumerable<AlmacenXpo> existencias)
        {
            // Rows with no product sort under an empty name, so they come first.
            return existencias.OrderBy(a => a.Producto != null ? a.Producto.Nombre : string.Empty);
        }

        protected override void Llenar()
        {
            // A missing product gives an empty code, name and unit, a zero purchase price and a
            // zero cost. A missing sucursal prints as Bodega. Costo is the stock quantity times
            // the purchase price, so 4 units at 25.00 give 100.00.
            var filas = Ordena(ListaAlm ?? new List<AlmacenXpo>()).Select(a => new
            {
                Departamento = a.Producto != null && a.Producto.Categoria != null ? a.Producto.Categoria.Nombre : "Sin departamento",
                Codigo = a.Producto != null ? a.Producto.Codigo : string.Empty,
                Nombre = a.Producto != null ? a.Producto.Nombre : string.Empty,
                Unidad = a.Producto != null && a.Producto.UnidadMedida != null ? a.Producto.UnidadMedida.ToString() : string.Empty,
                Sucursal = a.Sucursal != null ? a.Sucursal.Nombre : "Bodega",
                a.Cantidad,
                PrecioCompra = a.Producto != null ? a.Producto.PrecioDeCompra : 0,
                Costo = a.Producto != null ? a.Cantidad * a.Producto.PrecioDeCompra : 0,
                PrecioVenta = a.GetPrecioPublicoActivo
            }).ToList();
            Secciones[0].Banda.DataSource = filas;
            // The footer adds up each row's Costo. With the row above plus a second row of 2 units
            // at 10.00, it shows 120.00.
            if (_verCostos) Total(Secciones[0], "Costo total del inventario:", filas.Sum(f => f.Costo));
        }
    }
}
