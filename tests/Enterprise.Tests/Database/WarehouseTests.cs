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
                Almacen creado = dao.ToSelectCreateProductoAlmacen(db.ConnectionString, "CUADERNO", "CUADERNO PROFESIONAL", "CUA-100", 35.5m,
                    "PZA", "PAPELERIA", "IVA", 16m, 1);
                Assert.True(creado.IdAlmacen > 0);

                var leidos = new List<Almacen>();
                dao.ToSelectAll(db.ConnectionString, (porcentaje, pagina) => leidos.AddRange(pagina));
                Almacen leido = Assert.Single(leidos);
                Assert.Equal("CUA-100", leido.Producto.Codigo);
                Assert.Equal(16m, leido.Impuesto.Porcentaje);
                Assert.Equal("PZA", leido.Articulo.UnidadMedida.Signo);
                Assert.Equal(25, leido.StockMax);

                leido.StockMax = 40;
                Assert.True(dao.ToUpdate(db.ConnectionString, leido));
                Assert.Equal(40, dao.ToSelectDesconectadoByIdAlmacen(db.ConnectionString, creado.IdAlmacen).StockMax);

                // The same code again: the DAO reports it and hands back an empty entry.
                Assert.Equal(0L, dao.ToSelectCreateProductoAlmacen(db.ConnectionString, "OTRO", "OTRO", "CUA-100", 1m, "PZA", "PAPELERIA",
                    "IVA", 16m, 1).IdAlmacen);
                Assert.Equal(1L, System.Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM almacen")));
            }
        }
    }
}
