/*
 * Drives the shop's after-sale forms and one report end to end, each test against its own company
 * database. A test seeds rows through the company's session and commits them, shows a form, and
 * waits on the form's background workers with Ventanas.Espera. It then sets private controls and
 * runs private handlers by reflection. Finally it checks the form's fields, the message box texts
 * that Ventanas recorded and answered, or the stored rows read back through a new session. Because
 * the usings are nested, each Ventanas is disposed before its EmpresaBodega, so windows left open
 * are closed while the company still exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.empresarial.cortecaja;
using eEmpresaPyME.forms.empresarial.devoluciones;
using eEmpresaPyME.reportes.Clientes;
using Enterprise.Tests.PuntoDeVenta;
using Xunit;

namespace Enterprise.Tests.Bodega
{
    /// <summary>The jobs of a shop after its sales: returns, the break-even point, the cash cut and a client's debt.</summary>
    public class VentasTests
    {
        /// <summary>
        /// A return of one coffee in branch NORTE (FDevolucion) puts it back in stock, and the returns report lists it
        /// when NORTE is chosen (its branch and user filters reach the search in their own places).
        /// </summary>
        [Fact]
        public void DevolucionRegresaLaExistenciaYSeListaPorSucursal()
        {
            using (var empresa = new EmpresaBodega("devolucion", "REPORTES-04-16-04"))
            using (var ventanas = new Ventanas())
            {
                // Stock tracking is switched on for the company, since the test expects the return
                // to change a stock row.
                empresa.Configuracion.UsaIventarios = true;
                var norte = new SucursalXpo(empresa.Sesion) { Nombre = "NORTE", Descripcion = "Sucursal norte" };
                new ClienteXpo(empresa.Sesion) { Nombre = "ANA", NombreCompleto = "ANA LOPEZ", RFC = "LOAA800101AB1", FechaReg = DateTime.Now };
                empresa.Sesion.CommitChanges();
                // The coffee starts with 5 in stock; returning one makes the 6 that is checked
                // after the return.
                var almacen = VentaTpvTests.Existencia(empresa, "CAF-1", 80m, 5m);
                // The stock row is moved to NORTE, the branch where the return is made, and
                // committed again.
                almacen.Sucursal = norte;
                empresa.Sesion.CommitChanges();
                using (var forma = new FDevolucion())
                {
                    forma.Show();
                    // The branch combo is only filled once this worker is done; selecting earlier
                    // would make the Single below find no NORTE.
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "WorkerSucursales").IsBusy);
                    var sucursales = Ventanas.Campo<ComboBoxEdit>(forma, "cbeSucursal");
                    // The branch is picked by name among the combo's SucursalXpo items; Single
                    // fails if NORTE is missing or listed twice.
                    sucursales.SelectedItem = sucursales.Properties.Items.Cast<object>().OfType<SucursalXpo>().Single(s => s.Nombre == "NORTE");
                    Ventanas.Campo<TextEdit>(forma, "teProducto").Text = "CAF-1";
                    // Runs the product box's Enter handler, as the user does after typing the
                    // code.
                    Ventanas.Invoca(forma, "TeProductoKeyDown", forma, new KeyEventArgs(Keys.Return));
                    Ventanas.Invoca(forma, "SbAceptarClick", forma, EventArgs.Empty);
                    // Accepting raises boxes in turn; the wait ends once the print question is
                    // recorded, and Ventanas answers it with Yes, the default, since no answers
                    // were queued.
                    Ventanas.Espera(() => ventanas.Mensajes.Contains("¿DESEA IMPRIMIR EL COMPROBANTE?"));
                }
                // Mensajes[0] is the first box answered: the confirmation comes before the print
                // question.
                Assert.Equal("Se ha registrado la devolución correctamente.", ventanas.Mensajes[0]);
                // A new session reads the row as stored, not the object held by the session that
                // created it: 5 + 1 = 6.
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(6m, sesion.GetObjectByKey<AlmacenXpo>(almacen.IdAlmacen).Cantidad);

                using (var reporte = new FRepDevolucion())
                {
                    reporte.Show();
                    // The branch combo is filled by the initial worker, so the branch is chosen
                    // only after that worker ends.
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(reporte, "workerInicial").IsBusy);
                    var sucursales = Ventanas.Campo<ComboBoxEdit>(reporte, "cbeSucursal");
                    sucursales.SelectedItem = sucursales.Properties.Items.Cast<object>().OfType<SucursalXpo>().Single(s => s.Nombre == "NORTE");
                    Ventanas.Invoca(reporte, "SbBuscarClick", reporte, EventArgs.Empty);
                    // The search result list is read only once its worker has finished filling it.
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(reporte, "workerDevoluciones").IsBusy);
                    var devoluciones = Ventanas.Campo<List<DevolucionXpo>>(reporte, "_listaDevoluciones");
                    // Both Single calls make the check strict: exactly one return listed, with
                    // exactly one product.
                    Assert.Equal("CAF-1", devoluciones.Single().Productodevuelto.Single().Codigo);
                }
            }
        }

        /// <summary>A return of one coffee in branch NORTE, where the coffee has no stock row yet: the new row holds the one coffee, once.</summary>
        [Fact]
        public void DevolucionSinAlmacenEnLaSucursalCreaLaExistenciaDeLoDevuelto()
        {
            using (var empresa = new EmpresaBodega("devolucion_nueva", "REPORTES-04-16-04"))
            using (var ventanas = new Ventanas())
            {
                empresa.Configuracion.UsaIventarios = true;
                var norte = new SucursalXpo(empresa.Sesion) { Nombre = "NORTE", Descripcion = "Sucursal norte" };
                new ClienteXpo(empresa.Sesion) { Nombre = "ANA", NombreCompleto = "ANA LOPEZ", RFC = "LOAA800101AB1", FechaReg = DateTime.Now };
                empresa.Sesion.CommitChanges();
                // This time the stock row is not moved, so NORTE has no row for the coffee when
                // the return is made.
                VentaTpvTests.Existencia(empresa, "CAF-1", 80m, 5m);
                using (var forma = new FDevolucion())
                {
                    forma.Show();
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "WorkerSucursales").IsBusy);
                    var sucursales = Ventanas.Campo<ComboBoxEdit>(forma, "cbeSucursal");
                    sucursales.SelectedItem = sucursales.Properties.Items.Cast<object>().OfType<SucursalXpo>().Single(s => s.Nombre == "NORTE");
                    Ventanas.Campo<TextEdit>(forma, "teProducto").Text = "CAF-1";
                    Ventanas.Invoca(forma, "TeProductoKeyDown", forma, new KeyEventArgs(Keys.Return));
                    Ventanas.Invoca(forma, "SbAceptarClick", forma, EventArgs.Empty);
                    Ventanas.Espera(() => ventanas.Mensajes.Contains("¿DESEA IMPRIMIR EL COMPROBANTE?"));
                }
                Assert.Equal("Se ha registrado la devolución correctamente.", ventanas.Mensajes[0]);
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(1m, sesion.Query<AlmacenXpo>().Single(a => a.Sucursal.IdSucursal == norte.IdSucursal).Cantidad);
            }
        }

        /// <summary>The month's rent and maintenance of the branch give the break-even point: both costs listed and charted.</summary>
        [Fact]
        public void PuntoDeEquilibrioSumaLosCostosDelMes()
        {
            using (var empresa = new EmpresaBodega("equilibrio"))
            using (var ventanas = new Ventanas())
            {
                var hoy = DateTime.Now;
                // One fixed cost (5000) and one variable cost (1200), both for the current year
                // and month, so the month's computation picks them up.
                foreach (var costo in new[] { Tuple.Create("Renta", "Fijo", 5000m), Tuple.Create("Mantenimiento", "Variable", 1200m) })
                    new CostoXpo(empresa.Sesion)
                    {
                        // Each cost gets its own catalog entry, whose Tipo text decides which of
                        // the form's two grids lists it.
                        Tipo = new CatCostosXpo(empresa.Sesion) { Descripcion = costo.Item1, Tipo = costo.Item2 }, IdSuc = empresa.Sucursal.IdSucursal,
                        Anio = hoy.Year, Mes = hoy.Month, Monto = costo.Item3
                    };
                empresa.Sesion.CommitChanges();
                using (var forma = new FPuntoEquilibrio())
                {
                    forma.Show();
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerSucursales").IsBusy);
                    // The update runs only after the branches worker ends; its result comes from
                    // the monthly worker waited on next.
                    Ventanas.Invoca(forma, "SbActualizarClick", forma, EventArgs.Empty);
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerPDEmensual").IsBusy);
                    // No box was raised: neither an error nor a warning appeared during the
                    // computation.
                    Assert.Empty(ventanas.Mensajes);
                    // Each grid's DataSource must be a list holding exactly one cost, with the
                    // amount seeded for its kind.
                    Assert.Equal(5000m, ((List<CostoXpo>)Ventanas.Campo<GridControl>(forma, "gridCostosFijos").DataSource).Single().Monto);
                    Assert.Equal(1200m, ((List<CostoXpo>)Ventanas.Campo<GridControl>(forma, "gridCostosVariables").DataSource).Single().Monto);
                    Assert.NotEmpty(Ventanas.Campo<ChartControl>(forma, "ccPuntoEquilibrio").Series);
                }
            }
        }

        /// <summary>
        /// The first cash cut after the install shows the sale made since the login, can be printed as a cash count and
        /// is made.
        /// </summary>
        [Fact]
        public void PrimerCorteDeCajaMuestraLaVentaYSeRealiza()
        {
            using (var empresa = new EmpresaBodega("primer_corte"))
            using (var ventanas = new Ventanas(DialogResult.Yes))
            {
                // A login entry five minutes back opens the period, so the sale made just after it
                // falls inside this cut.
                new RLoginXpo(empresa.Sesion)
                {
                    Fecha = DateTime.Now.AddMinutes(-5), IdUsuario = empresa.Usuario.IdPersona, NombreUsuario = "admin",
                    IdSucursal = empresa.Sucursal.IdSucursal, IsEntrada = true
                };
                var cliente = new ClienteXpo(empresa.Sesion) { Nombre = "ANA", NombreCompleto = "ANA LOPEZ", RFC = "LOAA800101AB1", FechaReg = DateTime.Now };
                empresa.Sesion.CommitChanges();
                new pymeClient.Bc.Cfd33.FormaPagoSatBc().CheckCatalogo();
                // 185.60 matches two coffees at 80 plus 16 % IVA: 160 + 25.60, paid in full.
                var cobro = VentaTpvTests.Cobra(185.60m, false, 185.60m);
                FacturarRemisionesTests.Nota(empresa, cliente, VentaTpvTests.Existencia(empresa, "CAF-1", 80m, 5m), 2m, cobro.ListaPagosTemp);
                using (var forma = new FCorteCaja(1))
                {
                    forma.Show();
                    // Both workers fill the cut's figures; the checks below read the spin editors
                    // only after both have finished.
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerInicial").IsBusy
                        && !Ventanas.Campo<BackgroundWorker>(forma, "workerActualiza").IsBusy);
                    Assert.Equal(185.60m, Ventanas.Campo<SpinEdit>(forma, "spinVTPTotal").Value);
                    Assert.True(Ventanas.Campo<SimpleButton>(forma, "sbRealizarCorte").Enabled);
                    // Printing runs first, then the cut is made; the boxes these raise are
                    // answered by Ventanas on its timer.
                    Ventanas.Invoca(forma, "SbImprimirClick", forma, EventArgs.Empty);
                    Ventanas.Invoca(forma, "SbRealizarCorteClick", forma, EventArgs.Empty);
                    // Making the cut closes the form, so the wait ends once the form is disposed.
                    Ventanas.Espera(() => forma.IsDisposed);
                }
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(185.60m, sesion.Query<CorteCajaXpo>().Single(c => !c.IsInicial).TotalVentas);
            }
        }

        /// <summary>
        /// An account payment of 100.00 marked cash (type 1) but paid by transfer (SAT key 03) counts once in the cash cut:
        /// as a transfer, not in cash too.
        /// </summary>
        [Fact]
        public void CorteDeCajaCuentaUnaVezElAbonoPorTransferencia()
        {
            using (var empresa = new EmpresaBodega("corte_abono"))
            using (new Ventanas())
            {
                new RLoginXpo(empresa.Sesion)
                {
                    Fecha = DateTime.Now.AddMinutes(-5), IdUsuario = empresa.Usuario.IdPersona, NombreUsuario = "admin",
                    IdSucursal = empresa.Sucursal.IdSucursal, IsEntrada = true
                };
                // One payment whose two fields disagree: type 1 (cash) but SAT key 03 (transfer).
                new PagoXpo(empresa.Sesion)
                {
                    Fecha = DateTime.Now.AddMinutes(-1), Monto = 100m, TTipoPago = 1, ClaveSatMetodoPago = "03", PagoA = (int)TipoPagoA.ABONO,
                    IdUsuario = empresa.Usuario.IdPersona, IdSucursal = empresa.Sucursal.IdSucursal
                };
                empresa.Sesion.CommitChanges();
                using (var forma = new FCorteCaja(1))
                {
                    forma.Show();
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerInicial").IsBusy
                        && !Ventanas.Campo<BackgroundWorker>(forma, "workerActualiza").IsBusy);
                    // Nothing in cash: the transfer key wins over the cash type.
                    Assert.Equal(0m, Ventanas.Campo<SpinEdit>(forma, "spinEditATPEfectivo").Value);
                    // The account payments total holds the 100 once, not 200.
                    Assert.Equal(100m, Ventanas.Campo<SpinEdit>(forma, "spinEditATPTotal").Value);
                }
            }
        }

        /// <summary>The debt printout of a client sums what his orders still owe: 92.80 with 50 paid leaves 42.80.</summary>
        [Fact]
        public void DeudaDelClienteSumaLoQueDebenSusPedidos()
        {
            // No Ventanas: the report is built and printed directly, with no form or box involved.
            using (var empresa = new EmpresaBodega("deuda_pedidos"))
            {
                var cliente = new ClienteXpo(empresa.Sesion) { Nombre = "JUAN", NombreCompleto = "JUAN PEREZ", RFC = "PELJ800101AB1", FechaReg = DateTime.Now };
                new PedidoXpo(empresa.Sesion)
                {
                    Cliente = cliente, Sucursal = empresa.Sucursal, Usuario = empresa.Usuario, FechaExpedicion = DateTime.Now, Subtotal = 80m, Iva = 12.80m,
                    Total = 92.80m, Adelanto = 50m
                };
                empresa.Sesion.CommitChanges();
                using (var sesion = empresa.NuevaSesion())
                {
                    // The client and orders come from the new session, and the list of remissions
                    // is empty, so only the order's balance counts.
                    var reporte = new xrClienteDeuda(sesion, "Deuda", sesion.GetObjectByKey<ClienteXpo>(cliente.IdPersona), sesion.Query<PedidoXpo>().ToList(),
                        new List<RemisionXpo>());
                    var textos = Reportes.ReportesTests.Imprime(reporte, "deuda_pedidos");
                    // The label shows Total minus Adelanto: 92.80 − 50 = 42.80.
                    Assert.Equal("$42.80", Ventanas.Campo<DevExpress.XtraReports.UI.XRLabel>(reporte, "lbTotalPed").Text);
                    // The same amount must also appear in the printed texts, not only in the
                    // label.
                    Assert.Contains("$42.80", textos);
                }
            }
        }

        /// <summary>
        /// Orders checked for invoicing in the orders report (FRepPedido) must share their rates: with an order at 5 al
        /// millar 0.5 % checked, one at 0.2 % (same IVA and lodging rates) is refused for its 5 al millar rate, and one
        /// at 0.5 % is added.
        /// </summary>
        [Fact]
        public void PedidosAFacturarRechazanOtraTasaCincoAlMillar()
        {
            using (var empresa = new EmpresaBodega("pedidos_cinco_millar", "REPORTES-04-04-05"))
            using (var ventanas = new Ventanas())
            {
                var cliente = new ClienteXpo(empresa.Sesion) { Nombre = "JUAN", NombreCompleto = "JUAN PEREZ", RFC = "PELJ800101AB1", FechaReg = DateTime.Now };
                // Three orders that differ only in the 5 al millar rate; each is dated i minutes
                // earlier, so they carry distinct times.
                var pedidos = new[] { 0.005m, 0.002m, 0.005m }.Select((tasa, i) => new PedidoXpo(empresa.Sesion)
                {
                    Cliente = cliente, Sucursal = empresa.Sucursal, Usuario = empresa.Usuario, FechaExpedicion = DateTime.Now.AddMinutes(-i), Subtotal = 80m,
                    Iva = 12.80m, Total = 92.80m, Tasaiva = 0.16m, TasaHospedaje = 0.03m, TasaCincoMillar = tasa
                }).ToList();
                empresa.Sesion.CommitChanges();
                using (var forma = new eEmpresaPyME.forms.empresarial.facturacion.PedidoForms.FRepPedido())
                {
                    forma.Show();
                    var grid = Ventanas.Campo<GridControl>(forma, "gridControlPedido");
                    // The grid must be enabled, both workers done and the DataSource set before
                    // rows can be read by handle.
                    Ventanas.Espera(() => grid.Enabled && !Ventanas.Campo<BackgroundWorker>(forma, "workerPedido").IsBusy
                        && !Ventanas.Campo<BackgroundWorker>(forma, "workerSucursales").IsBusy && grid.DataSource != null);
                    var vista = Ventanas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(forma, "gridViewPedido");
                    foreach (var pedido in pedidos)
                    {
                        // The grid's row order is not assumed: the handle of this order is found
                        // among the first three rows, and Single fails if none or several match.
                        vista.FocusedRowHandle = Enumerable.Range(0, pedidos.Count).Single(h => ((PedidoXpo)vista.GetRow(h)).IdPedido == pedido.IdPedido);
                        // The handler is run with a checked CheckEdit as sender, as ticking the
                        // row's invoice box would.
                        Ventanas.Invoca(forma, "RibeFacturarCheckedChanged", new CheckEdit { Checked = true }, EventArgs.Empty);
                    }
                    // The first and third orders (0.5 %) are kept; the second (0.2 %) is left out.
                    Assert.Equal(new[] { pedidos[0].IdPedido, pedidos[2].IdPedido },
                        Ventanas.Campo<List<PedidoXpo>>(forma, "_listaPedidosSeleccionados").Select(p => p.IdPedido));
                }
                // Exactly one box was raised, the refusal of the second order.
                Assert.StartsWith("No se puede agregar este pedido ya que la tasa de Impuesto 5 al Millar es diferente.", ventanas.Mensajes.Single());
            }
        }
    }
}
