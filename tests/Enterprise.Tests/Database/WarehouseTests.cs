/*
 * Creates warehouse entries with AlmacenManagement.ToSelectCreateProductoAlmacen. That one call
 * takes the code, price, unit, category and tax, and returns the new entry. The first test reads
 * the entry back through the paged ToSelectAll, updates it, and shows that a second entry with the
 * same code is refused. The second test writes purchase, sold-product and stock rows with raw SQL,
 * then checks the existence column of the branch inventory grid.
 */
using System.Collections.Generic;
using entities.dao.empresarial.Bodega;
using entities.orm.empresarial.bodega;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>Warehouse: a product with its unit, tax and category put in stock at the main branch, read back and updated.</summary>
    public class WarehouseTests
    {
        [Fact]
        public void AProductPutInStockIsReadBackWithItsTaxAndUnit()
        {
            using (var db = TestDatabase.Empresa("warehouse"))
            {
                var dao = new AlmacenManagement();
                // Besides the names and code, this passes the price 35.5, the unit PZA, the
                // category PAPELERIA, and IVA at 16.
                Almacen creado = dao.ToSelectCreateProductoAlmacen(db.ConnectionString, "CUADERNO", "CUADERNO PROFESIONAL", "CUA-100", 35.5m,
                    "PZA", "PAPELERIA", "IVA", 16m, 1);
                Assert.True(creado.IdAlmacen > 0);

                var leidos = new List<Almacen>();
                dao.ToSelectAll(db.ConnectionString, (porcentaje, pagina) => leidos.AddRange(pagina));
                Almacen leido = Assert.Single(leidos);
                Assert.Equal("CUA-100", leido.Producto.Codigo);
                Assert.Equal(16m, leido.Impuesto.Porcentaje);
                Assert.Equal("PZA", leido.Articulo.UnidadMedida.Signo);
                // 25 is not among the arguments; the creation call sets this limit by itself.
                Assert.Equal(25, leido.StockMax);

                leido.StockMax = 40;
                Assert.True(dao.ToUpdate(db.ConnectionString, leido));
                // Read again by id from the database, so 40 shows the update was stored and not
                // just kept on the object.
                Assert.Equal(40, dao.ToSelectDesconectadoByIdAlmacen(db.ConnectionString, creado.IdAlmacen).StockMax);

                // The same code again: the DAO reports it and hands back an empty entry.
                Assert.Equal(0L, dao.ToSelectCreateProductoAlmacen(db.ConnectionString, "OTRO", "OTRO", "CUA-100", 1m, "PZA", "PAPELERIA",
                    "IVA", 16m, 1).IdAlmacen);
                // One row only: the refused duplicate added no warehouse row.
                Assert.Equal(1L, System.Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM almacen")));
            }
        }

        /// <summary>
        /// The branch inventory grid with sales on two entries: each entry's existence is its purchases less its own sales.
        /// </summary>
        [Fact]
        public void TheInventoryGridSubtractsEachEntrysOwnSales()
        {
            using (var db = TestDatabase.Empresa("warehouse_grid"))
            {
                var dao = new AlmacenManagement();
                // Maps each entry's id to the units sold from it, the value the grid is expected
                // to subtract.
                var vendidos = new Dictionary<long, int>();
                foreach (var producto in new[] { new { Codigo = "CUA-100", Vendido = 3 }, new { Codigo = "LAP-200", Vendido = 4 } })
                {
                    Almacen almacen = dao.ToSelectCreateProductoAlmacen(db.ConnectionString, producto.Codigo, producto.Codigo, producto.Codigo, 10m,
                        "PZA", "PAPELERIA", "IVA", 16m, 1);
                    // A purchase of 10 units of the entry at branch 1. LAST_INSERT_ID in the same
                    // batch makes Scalar return the new purchase id.
                    object idCompra = db.Scalar(string.Format("INSERT INTO compra (CodigoArticulo, Producto, IdAlmacen, Sucursal, FechaCompra, CantidadComprada, CantidadActual) " +
                        "VALUES ('{0}', {1}, {2}, 1, '2018-03-01', 10, 10); SELECT LAST_INSERT_ID()", producto.Codigo, almacen.Producto.IdItem, almacen.IdAlmacen));
                    object idVendido = db.Scalar(string.Format("INSERT INTO productovendido (Codigo, IdAlmacen, TipoItem) VALUES ('{0}', {1}, 1); SELECT LAST_INSERT_ID()",
                        producto.Codigo, almacen.IdAlmacen));
                    // The stock row ties the entry, the purchase and the sold product together
                    // with the quantity sold. IsCancelada 0 marks the sale as still standing.
                    db.Scalar(string.Format("INSERT INTO stocks (IdAlmacen, IdCompra, Cantidad, IdSucursal, IsCancelada, IdProductoVendido) VALUES ({0}, {1}, {2}, 1, 0, {3})",
                        almacen.IdAlmacen, idCompra, producto.Vendido, idVendido));
                    vendidos[almacen.IdAlmacen] = producto.Vendido;
                }

                var grid = dao.ToSelectAllObjGridAlmacenesDesconectadoByIdSucursal(db.ConnectionString, 1, 1, 100);
                Assert.Equal(2, grid.Count);
                foreach (var fila in grid)
                    Assert.Equal(10m - vendidos[fila.IdAlmacen], fila.Existencia);
            }
        }
    }
}
