using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.bodega.Almacenes;
using eEmpresaPyME.forms.bodega.Merma;
using eEmpresaPyME.forms.essentials;
using pymeClient.Bc.Cfd33;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using Xunit;

namespace Enterprise.Tests.Bodega
{
    /// <summary>
    /// The inventory jobs of the products catalog's toolbar: losses (mermas), warehouses in "0" for every branch, and
    /// the catalog import of products and of warehouse stock.
    /// </summary>
    public class InventarioTests
    {
        private static ItemXpo Producto(EmpresaBodega empresa, string codigo, decimal existencia)
        {
            var item = new ItemXpo(empresa.Sesion)
            {
                Codigo = codigo, Nombre = "CAFE 250 G", TipoItem = 1, Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad, PrecioDeCompra = 50m,
                PrecioDeCompraIva = 58m, PrecioUnitario = 80m, PrecioPublico = 92.80m, FechaRegistro = DateTime.Now, FechaCompra = DateTime.Now
            };
            new AlmacenXpo(empresa.Sesion) { Producto = item, Sucursal = empresa.Sucursal, Cantidad = existencia, PrecioUnitario = 80m, PrecioVentaPublico = 92.80m };
            empresa.Sesion.CommitChanges();
            return item;
        }

        /// <summary>A loss of 3 of 10 in stock: the stock goes down and the loss keeps the product at its cost.</summary>
        [Fact]
        public void NuevaMermaRestaLaExistenciaYGuardaLaMerma()
        {
            using (var empresa = new EmpresaBodega("merma"))
            using (var ventanas = new Ventanas())
            {
                var item = Producto(empresa, "CAF-250", 10m);
                using (var forma = new FNuevaMerma(empresa.Sesion, empresa.Usuario))
                {
                    forma.Show();
                    Ventanas.Campo<TextEdit>(forma, "teCodigo").Text = "CAF-250";
                    Ventanas.Campo<SpinEdit>(forma, "seCantidad").Value = 3m;
                    Ventanas.Campo<SimpleButton>(forma, "sbAgregar").PerformClick();
                    Ventanas.Campo<MemoEdit>(forma, "meDescripcion").Text = "Bolsas rotas";
                    Ventanas.Campo<SimpleButton>(forma, "sbGuardar").PerformClick();
                    Assert.NotNull(forma.MermaGuardada);
                }
                Assert.StartsWith("Merma No. ", ventanas.Mensajes.Single());
                using (var sesion = empresa.NuevaSesion())
                {
                    Assert.Equal(7m, sesion.Query<AlmacenXpo>().Single(a => a.Producto.IdItem == item.IdItem).Cantidad);
                    var merma = sesion.Query<MermaXpo>().Single();
                    Assert.Equal(new object[] { "Bolsas rotas", 174m, "CAF-250", 3m }, new object[] { merma.Descripcion, merma.Total,
                        merma.ProductosMerma.Single().Codigo, merma.ProductosMerma.Single().TotalProductos });
                }
            }
        }

        /// <summary>
        /// A loss of 20 with 15 in stock is refused and the stock stays; a quantity of 0 is refused as such; a loss of 2
        /// prints each line at its cost, and the lines add up to the total.
        /// </summary>
        [Fact]
        public void NuevaMermaRechazaMasDeLaExistenciaEImprimeSuCosto()
        {
            using (var empresa = new EmpresaBodega("merma_existencia"))
            using (var ventanas = new Ventanas())
            {
                var item = Producto(empresa, "GAL-500", 15m);
                using (var forma = new FNuevaMerma(empresa.Sesion, empresa.Usuario))
                {
                    forma.Show();
                    foreach (var cantidad in new[] { 0m, 20m })
                    {
                        Ventanas.Campo<TextEdit>(forma, "teCodigo").Text = "GAL-500";
                        Ventanas.Campo<SpinEdit>(forma, "seCantidad").Value = cantidad;
                        Ventanas.Campo<SimpleButton>(forma, "sbAgregar").PerformClick();
                    }
                    Ventanas.Campo<MemoEdit>(forma, "meDescripcion").Text = "Caducadas";
                    Assert.False(forma.Guardar());
                    Ventanas.Campo<SimpleButton>(forma, "sbQuitar").PerformClick();
                    Ventanas.Campo<TextEdit>(forma, "teCodigo").Text = "GAL-500";
                    Ventanas.Campo<SpinEdit>(forma, "seCantidad").Value = 2m;
                    Ventanas.Campo<SimpleButton>(forma, "sbAgregar").PerformClick();
                    Assert.True(forma.Guardar());
                }
                Assert.Equal(new[] { "La cantidad debe ser mayor a cero.", "No se pudo registrar la merma, verifique las existencias de los productos." },
                    ventanas.Mensajes.Take(2));
                using (var sesion = empresa.NuevaSesion())
                {
                    Assert.Equal(13m, sesion.Query<AlmacenXpo>().Single(a => a.Producto.IdItem == item.IdItem).Cantidad);
                    var textos = Reportes.ReportesTests.Imprime(new ReporteMermas(sesion.Query<MermaXpo>().Single(), sesion), "merma_existencia");
                    Assert.Equal(new[] { "$58.00", "$116.00", "$116.00" }, textos.Where(t => t.StartsWith("$")));
                }
            }
        }

        /// <summary>
        /// Productos > Reportes > Inventario, opened by a user who may see every branch (no branch chosen for him, the box
        /// shows its "=Todas=" text): the stock of every branch is listed, with no error.
        /// </summary>
        [Fact]
        public void InventarioDeTodasLasSucursalesSeAbreConSusProductos()
        {
            using (var empresa = new EmpresaBodega("inventario_todas", "CATALOGOS-02-06-05-01-01"))
            using (var ventanas = new Ventanas())
            {
                Producto(empresa, "CAF-250", 10m);
                using (var forma = new FVerProductos(empresa.Sesion))
                {
                    forma.Show();
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerSucursales").IsBusy
                        && !Ventanas.Campo<BackgroundWorker>(forma, "workerInventario").IsBusy);
                    Assert.Empty(ventanas.Mensajes);
                    Assert.Equal(10m, Ventanas.Campo<System.Collections.Generic.List<AlmacenXpo>>(forma, "_listaProductosPer").Single().Cantidad);
                }
            }
        }

        /// <summary>A product with no warehouse in a second branch gets one there in "0"; the one it has stays.</summary>
        [Fact]
        public void CrearAlmacenesEnCerosCreaLosQueFaltan()
        {
            using (var empresa = new EmpresaBodega("ceros"))
            {
                var item = Producto(empresa, "CAF-250", 10m);
                var norte = new SucursalXpo(empresa.Sesion) { Nombre = "NORTE" };
                empresa.Sesion.CommitChanges();
                using (var forma = new FCrearAlamcenesEnCeros(empresa.Sesion, 0))
                {
                    Assert.Equal(1, forma.CrearAlmacenes());
                    Assert.Equal(0, forma.CrearAlmacenes());
                }
                using (var sesion = empresa.NuevaSesion())
                {
                    var almacenes = sesion.Query<AlmacenXpo>().Where(a => a.Producto.IdItem == item.IdItem).ToList();
                    Assert.Equal(new[] { "MATRIZ:10", "NORTE:0" }, almacenes.Select(a => a.Sucursal.Nombre + ":" + a.Cantidad.ToString("0")).OrderBy(s => s).ToArray());
                    Assert.Equal(80m, almacenes.Single(a => a.Sucursal.IdSucursal == norte.IdSucursal).PrecioUnitario);
                }
            }
        }

        /// <summary>
        /// Productos > Distribuir (DistribucionAlm) on the product's stock still to distribute, with the branches loaded
        /// and the given one chosen.
        /// </summary>
        private static DistribucionAlm AbreDistribucion(EmpresaBodega empresa, ItemXpo item, string sucursal)
        {
            var forma = new DistribucionAlm(empresa.Sesion) { ItemSel = item, CantDist = item.CantidadDisp };
            forma.Show();
            var sucursales = Ventanas.Campo<ComboBoxEdit>(forma, "cbeSucursales");
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerSucursales").IsBusy && sucursales.Enabled);
            sucursales.SelectedItem = sucursales.Properties.Items.Cast<object>().OfType<SucursalXpo>().Single(s => s.Nombre == sucursal);
            return forma;
        }

        /// <summary>
        /// Distributing to a branch that has no warehouse for the product yet, by a user who may not change prices: a
        /// new price asks for an authorization, and refused, no warehouse is saved there.
        /// </summary>
        [Fact]
        public void DistribuirAUnaSucursalNuevaPideAutorizacionParaCambiarElPrecio()
        {
            using (var empresa = new EmpresaBodega("distribuye_precio"))
            using (var ventanas = new Ventanas())
            {
                var item = Producto(empresa, "CAF-250", 10m);
                item.CantidadDisp = 4m;
                new SucursalXpo(empresa.Sesion) { Nombre = "NORTE" };
                empresa.Sesion.CommitChanges();
                using (var forma = AbreDistribucion(empresa, item, "NORTE"))
                {
                    Ventanas.Campo<SpinEdit>(forma, "sePrecioUnitario").Value = 90m;
                    Ventanas.Campo<SimpleButton>(forma, "sbGuardar").PerformClick();
                }
                Assert.Equal(new[] { "Ventana: FAutoriza Autorizar cambio de precio" }, ventanas.Mensajes);
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(new[] { "MATRIZ" }, sesion.Query<AlmacenXpo>().Select(a => a.Sucursal.Nombre).ToArray());
            }
        }

        /// <summary>
        /// A user who may change prices but not discounts changes the discount of the branch's warehouse, first alone and
        /// then with its price: each time the discount's authorization is asked for, and refused, the warehouse stays.
        /// </summary>
        [Fact]
        public void DistribuirPideAutorizacionParaCambiarElDescuentoAunqueSePuedaCambiarElPrecio()
        {
            using (var empresa = new EmpresaBodega("distribuye_descuento"))
            using (var ventanas = new Ventanas())
            {
                var item = Producto(empresa, "CAF-250", 10m);
                item.CantidadDisp = 4m;
                empresa.Usuario.Perfil.Menus.CambioPre = true;
                empresa.Sesion.CommitChanges();
                using (var forma = AbreDistribucion(empresa, item, "MATRIZ"))
                    foreach (var precio in new[] { 80m, 90m })
                    {
                        Ventanas.Campo<SpinEdit>(forma, "sePrecioUnitario").Value = precio;
                        Ventanas.Campo<SpinEdit>(forma, "seDescuento").Value = 0.10m;
                        Ventanas.Campo<SimpleButton>(forma, "sbGuardar").PerformClick();
                    }
                Assert.Equal(Enumerable.Repeat("Ventana: FAutoriza Autorizar cambio en porcentaje de descuento", 2), ventanas.Mensajes);
                using (var sesion = empresa.NuevaSesion())
                {
                    var almacen = sesion.Query<AlmacenXpo>().Single(a => a.Producto.IdItem == item.IdItem);
                    Assert.Equal(new[] { 0m, 80m, 10m }, new[] { almacen.Descuento, almacen.PrecioUnitario, almacen.Cantidad });
                }
            }
        }

        /// <summary>
        /// The products file (one row a product, comma separated): each new product is saved with its taxes and its
        /// stock in the chosen branch; a row whose code exists is left out.
        /// </summary>
        [Fact]
        public void ImportarProductosGuardaLosProductosDelArchivo()
        {
            using (var empresa = new EmpresaBodega("importa"))
            using (var ventanas = new Ventanas())
            {
                new ClaveProdServSatBc().CheckCatalogo();
                Producto(empresa, "CAF-250", 10m);
                new NominaKernel.entities.orm.Ciudad(empresa.Sesion) { Nombre = "MONTERREY", Estado = new NominaKernel.entities.orm.Estado(empresa.Sesion) { Nombre = "NUEVO LEON" } };
                empresa.Sesion.CommitChanges();
                var archivo = Path.GetTempFileName();
                File.WriteAllLines(archivo, new[]
                {
                    "CODIGO,NOMBRE,UNIDAD,DEPARTAMENTO,PRECIO COMPRA,PRECIO SIN IVA,IVA,IEPS,DESCUENTO,CANTIDAD,CLAVE SAT",
                    "REF-600,REFRESCO 600 ML,PZA,BEBIDAS,10,15,16,0,0,24,50202306",
                    "CAF-250,CAFE 250 G,PZA,ABARROTES,50,80,16,0,0,5,50202306"
                });
                using (var forma = new FImportaCat(Enums.TypeImport.PRODUCTOS))
                {
                    forma.Show();
                    var pestanas = Ventanas.Campo<DevExpress.XtraTab.XtraTabControl>(forma, "xtcGeneral");
                    Ventanas.Espera(() => pestanas.Enabled);
                    // The cities that the clients' import offers as their default.
                    Assert.Equal("MONTERREY", Ventanas.Campo<ComboBoxEdit>(forma, "cbeCiudadDefecto").Properties.Items.Cast<object>().Single().ToString());
                    // The file as the file dialog hands it over; the form then lets the import start.
                    Ventanas.Invoca(forma, "CargaProducto", true, ',', archivo);
                    Ventanas.Campo<SimpleButton>(forma, "sbImporPro").Enabled = true;
                    var sucursales = Ventanas.Campo<ComboBoxEdit>(forma, "cbSucursales");
                    sucursales.SelectedItem = sucursales.Properties.Items.Cast<object>().OfType<SucursalXpo>().Single();
                    Ventanas.Campo<SimpleButton>(forma, "sbImporPro").PerformClick();
                    Ventanas.Espera(() => pestanas.Enabled);
                    Assert.Contains("ya esta registrado", Ventanas.Campo<MemoEdit>(forma, "meLogProductos").Text);
                }
                File.Delete(archivo);
                using (var sesion = empresa.NuevaSesion())
                {
                    var item = sesion.Query<ItemXpo>().Single(i => i.Codigo == "REF-600");
                    Assert.Equal(new object[] { 15m, 17.40m, "BEBIDAS", "50202306" }, new object[] { item.PrecioUnitario, item.PrecioPublico, item.Categoria.Nombre, item.ClaveProdServSat });
                    Assert.Equal(24m, sesion.Query<AlmacenXpo>().Single(a => a.Producto.IdItem == item.IdItem).Cantidad);
                    Assert.Equal(10m, sesion.Query<AlmacenXpo>().Single(a => a.Producto.Codigo == "CAF-250").Cantidad);
                }
            }
        }

        /// <summary>
        /// The price list back from the spreadsheet, which quotes a name with a comma: the row keeps its columns and the
        /// product's base price becomes the new one.
        /// </summary>
        [Fact]
        public void ImportarListaDePreciosLeeElNombreEntreComillas()
        {
            using (var empresa = new EmpresaBodega("listaprecios"))
            using (var ventanas = new Ventanas())
            {
                var item = Producto(empresa, "CAF-250", 10m);
                var archivo = Path.GetTempFileName();
                File.WriteAllLines(archivo, new[] { "CODIGO,NOMBRE,P.UNITARIO,IVA(%),IEPS(%),DESCUENTO(%),P.PUBLICO", "CAF-250,\"CAFE, 250 G\",85,16,0,0,98.6" });
                using (var forma = new FImportarListaPrecios())
                {
                    forma.Show();
                    var importar = Ventanas.Campo<SimpleButton>(forma, "btnImportar");
                    Ventanas.Espera(() => importar.Enabled);
                    // The file as the file dialog hands it over.
                    Ventanas.Asigna(forma, "_pathImportar", archivo);
                    Ventanas.Invoca(forma, "IniciarWorkerImportarListaPrecios");
                    Ventanas.Espera(() => importar.Enabled);
                    Ventanas.Campo<SimpleButton>(forma, "btnGuardar").PerformClick();
                    Ventanas.Espera(() => importar.Enabled);
                }
                File.Delete(archivo);
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(85m, sesion.GetObjectByKey<ItemXpo>(item.IdItem).PrecioUnitario);
            }
        }

        /// <summary>A template row with the quantity, the purchase's IVA rate and whether it is a purchase filled in.</summary>
        private static string Captura(string fila, string cantidad, string tasaIva, string registrarCompra)
        {
            var campos = fila.Split(',');
            campos[5] = cantidad;
            campos[7] = tasaIva;
            campos[8] = registrarCompra;
            return string.Join(",", campos);
        }

        /// <summary>
        /// The warehouse template goes out with every warehouse of the branch and nothing to add; filled in, its
        /// quantities are added to each warehouse, as a purchase where the row says so.
        /// </summary>
        [Fact]
        public void PlantillaDeAlmacenesSumaLasCantidadesCapturadas()
        {
            using (var empresa = new EmpresaBodega("plantilla"))
            using (var ventanas = new Ventanas())
            {
                Producto(empresa, "CAF-250", 10m);
                Producto(empresa, "TE-100", 4m);
                var archivo = Path.GetTempFileName();
                FImportaCat.EscribePlantillaAlmacenes(archivo, eEmpresaPyME.entities.dao.empresarial.Bodega.AlmacenManagementXpo.GetExistenciasForPlantilla(empresa.Sucursal.IdSucursal));
                var lineas = File.ReadAllLines(archivo);
                Assert.Equal(3, lineas.Length);
                // The user fills the quantities in: 6 of coffee bought at 16 % IVA, 2 of tea as a plain entry.
                File.WriteAllLines(archivo, lineas.Select(l => l.Contains(",CAF-250,") ? Captura(l, "6", "16", "1") : l.Contains(",TE-100,") ? Captura(l, "2", "0", "0") : l));
                using (var forma = new FImportaCat(Enums.TypeImport.ALMACENES))
                {
                    forma.Show();
                    var pestanas = Ventanas.Campo<DevExpress.XtraTab.XtraTabControl>(forma, "xtcGeneral");
                    Ventanas.Espera(() => pestanas.Enabled);
                    forma.CargaAlmacenes(archivo);
                    Ventanas.Campo<SimpleButton>(forma, "sbImportarAlmacenes").PerformClick();
                    Ventanas.Espera(() => pestanas.Enabled);
                }
                File.Delete(archivo);
                using (var sesion = empresa.NuevaSesion())
                {
                    Assert.Equal(16m, sesion.Query<AlmacenXpo>().Single(a => a.Producto.Codigo == "CAF-250").Cantidad);
                    Assert.Equal(6m, sesion.Query<AlmacenXpo>().Single(a => a.Producto.Codigo == "TE-100").Cantidad);
                    var compra = sesion.Query<CompraXpoV2>().Single();
                    Assert.Equal(348m, compra.Total);
                }
            }
        }
    }
}
