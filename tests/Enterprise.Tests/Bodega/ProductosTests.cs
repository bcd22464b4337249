/*
 * Drives the product, service, purchase and global price change forms as a user would, then checks
 * what they wrote to the database. Each test opens an EmpresaBodega and a Ventanas in using
 * blocks. Ventanas.Campo reaches a form's named private controls, Invoca runs its event handlers,
 * Asigna sets its private fields, Espera polls until a condition holds, and Mensajes gathers the
 * messages the forms show. The order is fixed: show the form, wait for its background loading,
 * fill the fields, save, dispose the form, and only then query a separate session.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.empresarial.compras;
using Enterprise.Tests.PuntoDeVenta;
using NominaKernel.formas.PuntoVenta;
using pymeClient.entities.orm.ef.Cfd33;
using Xunit;

namespace Enterprise.Tests.Bodega
{
    /// <summary>
    /// Catálogos > Productos (FRegistroProductos) and Servicios (RegistrarServicio), driven as a user does.
    /// </summary>
    public class ProductosTests
    {
        private static readonly ClaveProdServSat Refrescos = new ClaveProdServSat { IdClaveProdServSat = 3, Clave = "50202306", Descripcion = "Refrescos" };

        /// <summary>
        /// Opens the product registration form and returns it only once it can be used, so Captura
        /// never writes into controls the loader may still be filling.
        /// </summary>
        private static FRegistroProductos AbreRegistroProductos(EmpresaBodega empresa, Ventanas ventanas)
        {
            var forma = new FRegistroProductos(empresa.Sesion);
            forma.Show();
            var layout = Ventanas.Campo<DevExpress.XtraLayout.LayoutControl>(forma, "layoutControl1");
            // Loading has ended only when the combo worker has stopped and the layout is enabled
            // again; filling fields earlier would race the worker.
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerCargaCombos").IsBusy && layout.Enabled);
            // No message may appear while the form loads, so a load error fails here rather than
            // later at save.
            Assert.Empty(ventanas.Mensajes);
            return forma;
        }

        /// <summary>
        /// Fills the form for a product with a fixed name, the first unit of measure and the
        /// Refrescos key, so each test only varies code, prices and quantity.
        /// </summary>
        private static void Captura(FRegistroProductos forma, EmpresaBodega empresa, string codigo, decimal precioCompra, decimal precioUnitario, decimal cantidad)
        {
            Ventanas.Campo<TextEdit>(forma, "teCodigo").Text = codigo;
            Ventanas.Campo<TextEdit>(forma, "teNombre").Text = "REFRESCO DE COLA 600 ML";
            Ventanas.Campo<ComboBoxEdit>(forma, "cbeUdm").SelectedIndex = 0;
            Ventanas.Campo<SpinEdit>(forma, "sePrecioCompra").Value = precioCompra;
            // Setting Value from code raises no focus events, so the Leave handler is called by
            // hand, as when the user tabs out of the purchase price.
            Ventanas.Invoca(forma, "SePrecioCompraLeave", forma, EventArgs.Empty);
            Ventanas.Campo<SpinEdit>(forma, "sePrecioUnitario").Value = precioUnitario;
            Ventanas.Campo<SpinEdit>(forma, "seCantidad").Value = cantidad;
            // Sets the SAT key field directly and skips the key search, which the test does not
            // drive.
            Ventanas.Asigna(forma, "_claveProdServSat", Refrescos);
        }

        /// <summary>
        /// A new product bought for cash: the product with its prices and taxes, its stock in the branch, the purchase
        /// and the cash withdrawal that pays it.
        /// </summary>
        [Fact]
        public void GuardarRegistraElProductoConSuCompraDeContado()
        {
            using (var empresa = new EmpresaBodega("producto", "CATALOGOS-02-06-01"))
            using (var ventanas = new Ventanas())
            {
                using (var forma = AbreRegistroProductos(empresa, ventanas))
                {
                    Captura(forma, empresa, "REF-600", 10m, 15m, 24m);
                    // The public price is derived from the unit price: 15 plus 2.40 of tax gives
                    // 17.40, which matches 16 % IVA.
                    Assert.Equal(17.40m, Ventanas.Campo<SpinEdit>(forma, "sePrecioAlPublico").Value);
                    Ventanas.Campo<BarButtonItem>(forma, "barButtonItemGuardar").PerformClick();
                    // Saving runs in the background, so the test waits until the form shows its
                    // message.
                    Ventanas.Espera(() => ventanas.Mensajes.Count > 0);
                }
                // Exactly one message is allowed, and it must be the success message.
                Assert.Equal("El producto se guardó correctamente.", ventanas.Mensajes.Single());
                // A separate session reads what was committed, not objects still held by
                // empresa.Sesion.
                using (var sesion = empresa.NuevaSesion())
                {
                    var item = sesion.Query<ItemXpo>().Single(i => i.Codigo == "REF-600");
                    Assert.Equal(new object[] { 1, 10m, 11.60m, 15m, 17.40m, 2.40m, 24m, "50202306" },
                        new object[] { item.TipoItem, item.PrecioDeCompra, item.PrecioDeCompraIva, item.PrecioUnitario, item.PrecioPublico, item.TotalIvaUnitario, item.CantidadDisp, item.ClaveProdServSat });
                    // The branch's stock row holds the 24 captured units.
                    Assert.Equal(24m, sesion.Query<AlmacenXpo>().Single(a => a.Producto.IdItem == item.IdItem && a.Sucursal.IdSucursal == empresa.Sucursal.IdSucursal).Cantidad);
                    var compra = sesion.Query<CompraXpoV2>().Single();
                    // The cash purchase is 24 units at 11.60 with tax, which gives 278.40, and the
                    // cash withdrawal that pays it has the same amount.
                    Assert.Equal(278.40m, compra.Total);
                    Assert.Equal(278.40m, compra.RetiroEfectivoCaja.Monto);
                }
            }
        }

        /// <summary>A code that another product already has is refused, and nothing is saved.</summary>
        [Fact]
        public void GuardarRechazaUnCodigoRepetido()
        {
            using (var empresa = new EmpresaBodega("codigo", "CATALOGOS-02-06-01"))
            using (var ventanas = new Ventanas())
            {
                // The existing product is committed before the form opens, so the duplicate code
                // check at save finds it.
                new ItemXpo(empresa.Sesion) { Codigo = "REF-600", Nombre = "OTRO", TipoItem = 1, Impuesto = empresa.Iva, FechaRegistro = DateTime.Now, FechaCompra = DateTime.Now };
                empresa.Sesion.CommitChanges();
                using (var forma = AbreRegistroProductos(empresa, ventanas))
                {
                    // Quantity 0, so the refusal can only come from the repeated code.
                    Captura(forma, empresa, "REF-600", 10m, 15m, 0m);
                    Ventanas.Campo<BarButtonItem>(forma, "barButtonItemGuardar").PerformClick();
                    var errores = Ventanas.Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(forma, "epValidacion");
                    // The refusal shows as a validation error on the code field, not as a message
                    // box.
                    Assert.StartsWith("* Ya existe un producto registrado con este mismo Código", errores.GetError(Ventanas.Campo<TextEdit>(forma, "teCodigo")));
                    Assert.False(Ventanas.Campo<BackgroundWorker>(forma, "workerGuardar").IsBusy);
                }
                Assert.Empty(ventanas.Mensajes);
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(1, sesion.Query<ItemXpo>().Count());
            }
        }

        /// <summary>
        /// The price from the public price: the unit price that, less the discount and plus IVA and IEPS on the
        /// discounted price, gives it back (public price, IVA %, IEPS %, discount %, unit price, discount, IVA, IEPS).
        /// </summary>
        [Theory]
        [InlineData(116, 16, 0, 0, 100, 0, 16, 0)]
        [InlineData(104.40, 16, 0, 10, 100, 10, 14.40, 0)]
        [InlineData(111.60, 16, 8, 10, 100, 10, 14.40, 7.20)]
        [InlineData(50, 0, 0, 0, 50, 0, 0, 0)]
        [InlineData(10, 16, 0, 100, 0, 0, 0, 0)]
        public void CalculaPrecioUnitarioDesdeElPrecioAlPublico(decimal publico, decimal iva, decimal ieps, decimal descuento,
            decimal unitario, decimal totalDescuento, decimal totalIva, decimal totalIeps)
        {
            // Each row is traced in the InlineData. For 111.60 at 16 % IVA, 8 % IEPS and 10 %
            // discount, the unit price of 100 less a discount of 10 gives 90. IVA is 14.40 and
            // IEPS is 7.20, both on the 90, and 90 + 14.40 + 7.20 = 111.60.
            var precio = FCalculaPrecioVenta.CalculaPrecioUnitario(publico, iva, ieps, descuento);
            // Only the unit price is rounded to two places before comparing; discount, IVA and
            // IEPS must match exactly.
            Assert.Equal(new[] { unitario, totalDescuento, totalIva, totalIeps },
                new[] { decimal.Round(precio.PrecioDeseadoSinImpuestos, 2), precio.Descuento, precio.Iva, precio.Ieps });
            // At a 100 % discount the unit price is 0, so the public price of 10 cannot be rebuilt
            // from it and the round trip is skipped.
            if (descuento < 100) Assert.Equal(publico, precio.GetPrecioAlPublico);
        }

        /// <summary>A new service, saved by the services catalog with its SAT key.</summary>
        [Fact]
        public void RegistrarServicioGuardaElServicio()
        {
            using (var empresa = new EmpresaBodega("servicio", "CATALOGOS-02-07-01"))
            using (var ventanas = new Ventanas())
            {
                using (var forma = new RegistrarServicio(empresa.Sesion))
                {
                    forma.Show();
                    // The services form waits both for its grid worker and for Guardar to be
                    // enabled before any field is typed.
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerRecargaGrid").IsBusy
                        && Ventanas.Campo<SimpleButton>(forma, "btnGuardar").Enabled);
                    Ventanas.Campo<TextEdit>(forma, "txtCodigo").Text = "SRV-INST";
                    Ventanas.Campo<TextEdit>(forma, "txtNombre").Text = "INSTALACION";
                    Ventanas.Campo<SearchLookUpEdit>(forma, "searchUnidadMedida").EditValue = empresa.Unidad;
                    Ventanas.Campo<ComboBoxEdit>(forma, "cbeIva").SelectedIndex = 0;
                    Ventanas.Campo<SpinEdit>(forma, "sePrecioUnitario").Value = 250m;
                    // As in Captura, the SAT key is put straight into the private field.
                    Ventanas.Asigna(forma, "_claveProdServSat", new ClaveProdServSat { IdClaveProdServSat = 4, Clave = "84111506", Descripcion = "Servicios de facturación" });
                    Ventanas.Campo<SimpleButton>(forma, "btnGuardar").PerformClick();
                }
                Assert.Equal("El Servicio se ha registrado satisfactoriamente.", ventanas.Mensajes.Single());
                using (var sesion = empresa.NuevaSesion())
                {
                    var servicio = sesion.Query<ItemXpo>().Single(i => i.Codigo == "SRV-INST");
                    // TipoItem 2 marks a service. 250 gives 290 public, which again matches 16 %
                    // IVA.
                    Assert.Equal(new object[] { 2, 250m, 290m, "84111506" }, new object[] { servicio.TipoItem, servicio.PrecioUnitario, servicio.PrecioPublico, servicio.ClaveProdServSat });
                }
            }
        }

        /// <summary>
        /// Compras > Nueva compra: 12 TE-100 at 30 + IVA from the supplier picked in its list, paid: the purchase of 417.60
        /// is saved and the branch's stock goes from 0 to 12.
        /// </summary>
        [Fact]
        public void NuevaCompraGuardaLaCompraYSumaLaExistencia()
        {
            using (var empresa = new EmpresaBodega("compra", "REPORTES-04-14-05", "REPORTES-04-14-06", "REPORTES-04-14-07", "REPORTES-04-14-12"))
            using (var ventanas = new Ventanas())
            {
                // The SAT's payment forms and methods, as the program loads its catalogs at the start (SatLoader).
                new pymeClient.Bc.Cfd33.FormaPagoSatBc().CheckCatalogo();
                new pymeClient.Bc.Cfd33.MetodoPagoSatBc().CheckCatalogo();
                var proveedor = new ProveedorXpo(empresa.Sesion) { Rfc = "PRO010101AA1", NombreCompleto = "DISTRIBUIDORA DEL NORTE", FechaReg = DateTime.Now };
                var almacen = VentaTpvTests.Existencia(empresa, "TE-100", 45m, 0m);
                almacen.Producto.PrecioDeCompra = 30m;
                almacen.Producto.IvaCompra = 16m;
                empresa.Sesion.CommitChanges();
                using (var forma = new FCompraV2(empresa.Sesion, Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums.TypeCompraAccion.NUEVA, null, null))
                {
                    forma.Show();
                    // The branches are put in the combo when the worker has completed, a little after it stops being busy.
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerInicial").IsBusy
                        && Ventanas.Campo<ComboBoxEdit>(forma, "comboSucursal").Properties.Items.Count > 1);
                    Ventanas.Campo<SearchLookUpEdit>(forma, "comboProveedor").EditValue = proveedor.IdPersona;
                    // The supplier code and description typed here are the supplier's own, not the
                    // item's.
                    Ventanas.Campo<TextEdit>(forma, "txtCodigoProv").Text = "TE100";
                    Ventanas.Campo<SearchLookUpEdit>(forma, "comboItems").EditValue = almacen.Producto.IdItem;
                    Ventanas.Campo<TextEdit>(forma, "txtDescripcionItemProv").Text = "TE VERDE 100 G";
                    Ventanas.Campo<SpinEdit>(forma, "spinCantidadItemProv").Value = 12m;
                    Ventanas.Campo<SpinEdit>(forma, "spinPUnitarioItemProv").Value = 30m;
                    // Adds the line of 12 at 30, which gives a subtotal of 360 and a total of
                    // 417.60 with 16 % IVA.
                    Ventanas.Invoca(forma, "btnAgregar_Click", forma, EventArgs.Empty);
                    Ventanas.Campo<ComboBoxEdit>(forma, "comboSucursal").SelectedIndex = 1;
                    Ventanas.Campo<CheckEdit>(forma, "checkEditActualizarExistencia").Checked = true;
                    // Paying the whole shown total makes the purchase fully paid.
                    Ventanas.Campo<SpinEdit>(forma, "spinTotalPagado").Value = Ventanas.Campo<SpinEdit>(forma, "spinTotal").Value;
                    Ventanas.Invoca(forma, "btnGuardar_Click", forma, EventArgs.Empty);
                }
                // Other messages may appear, so only the presence of the success message is
                // checked, and the list is printed if it is missing.
                Assert.True(ventanas.Mensajes.Contains("La compra fue almacenada correctamente."), string.Join(" | ", ventanas.Mensajes));
                using (var sesion = empresa.NuevaSesion())
                {
                    // 12 × 30 = 360, plus 57.60 of IVA, gives 417.60.
                    Assert.Equal(417.60m, sesion.Query<CompraXpoV2>().Single().Total);
                    Assert.Equal(12m, sesion.GetObjectByKey<AlmacenXpo>(almacen.IdAlmacen).Cantidad);
                }
            }
        }

        /// <summary>
        /// Productos > Mod. globales: 1,000.00 more on every product raises item and branch prices by it; then 10 % more for
        /// department BEBIDAS raises its product's branch price and leaves the other department's alone.
        /// </summary>
        [Fact]
        public void ModificacionGlobalSubeElMontoYRespetaElDepartamento()
        {
            using (var empresa = new EmpresaBodega("mod_globales"))
            using (var ventanas = new Ventanas())
            {
                var agua = VentaTpvTests.Existencia(empresa, "AGU-1L", 10m, 5m);
                var galletas = VentaTpvTests.Existencia(empresa, "GAL-500", 20m, 5m);
                agua.Producto.Categoria = new CategoriaXpo(empresa.Sesion) { Codigo = "BEB", Nombre = "BEBIDAS", FechaRegistro = DateTime.Now };
                galletas.Producto.Categoria = new CategoriaXpo(empresa.Sesion) { Codigo = "ABA", Nombre = "ABARROTES", FechaRegistro = DateTime.Now };
                empresa.Sesion.CommitChanges();
                // Two passes, each in a new form. The first adds 1000 to every product with no
                // department chosen. The second adds 10 % for BEBIDAS only and builds on the first
                // pass's prices.
                foreach (var cambio in new[] { Tuple.Create(0m, 1000m, ""), Tuple.Create(10m, 0m, "BEBIDAS") })
                    using (var forma = new FModificacionesGlobales(empresa.Sesion))
                    {
                        forma.Show();
                        Ventanas.Campo<SpinEdit>(forma, "sePorcentaje").Value = cambio.Item1;
                        Ventanas.Campo<SpinEdit>(forma, "seMonto").Value = cambio.Item2;
                        var departamentos = Ventanas.Campo<ComboBoxEdit>(forma, "cbeDepartamento");
                        // An empty department name leaves the combo unchanged, which applies the
                        // change to every product.
                        if (cambio.Item3.Length > 0)
                            departamentos.SelectedItem = departamentos.Properties.Items.Cast<object>().OfType<CategoriaXpo>().Single(c => c.Nombre == cambio.Item3);
                        Ventanas.Invoca(forma, "SbAplicarClick", forma, EventArgs.Empty);
                    }
                // Each pass must report success once.
                Assert.Equal(2, ventanas.Mensajes.Count(m => m == "Los precios se modificaron correctamente."));
                using (var sesion = empresa.NuevaSesion())
                {
                    // Agua becomes 10 + 1000 = 1010, then 10 % more, 1111. Galletas gets only the
                    // 1000 and ends at 1020, so the department filter held.
                    Assert.Equal(new[] { 1111m, 1020m }, new[] { agua, galletas }.Select(a => sesion.GetObjectByKey<ItemXpo>(a.Producto.IdItem).PrecioUnitario));
                    // The branch price must follow the item price in both passes.
                    Assert.Equal(new[] { 1111m, 1020m }, new[] { agua, galletas }.Select(a => sesion.GetObjectByKey<AlmacenXpo>(a.IdAlmacen).PrecioUnitario));
                }
            }
        }

        /// <summary>
        /// Productos > Mod. globales: 12.5 % more on every product raises a price of 200.00 to 225.00, on the item and in
        /// the branch.
        /// </summary>
        [Fact]
        public void ModificacionGlobalSubeUnPorcentajeConDecimales()
        {
            using (var empresa = new EmpresaBodega("mod_globales_decimales"))
            using (var ventanas = new Ventanas())
            {
                var agua = VentaTpvTests.Existencia(empresa, "AGU-1L", 200m, 5m);
                using (var forma = new FModificacionesGlobales(empresa.Sesion))
                {
                    forma.Show();
                    // Only a percentage is set, so the amount keeps the form's starting value.
                    Ventanas.Campo<SpinEdit>(forma, "sePorcentaje").Value = 12.5m;
                    Ventanas.Invoca(forma, "SbAplicarClick", forma, EventArgs.Empty);
                }
                Assert.Contains("Los precios se modificaron correctamente.", ventanas.Mensajes);
                using (var sesion = empresa.NuevaSesion())
                {
                    // 200 × 1.125 = 225, so the half percent is not lost to rounding.
                    Assert.Equal(225m, sesion.GetObjectByKey<ItemXpo>(agua.Producto.IdItem).PrecioUnitario);
                    Assert.Equal(225m, sesion.GetObjectByKey<AlmacenXpo>(agua.IdAlmacen).PrecioUnitario);
                }
            }
        }
    }
}
