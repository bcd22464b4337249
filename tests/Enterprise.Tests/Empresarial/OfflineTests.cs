using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.offline;
using eEmpresaPyME.utils;
using Enterprise.Tests.Bodega;
using MySql.Data.MySqlClient;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDbLite;
using Xunit;

namespace Enterprise.Tests.Empresarial
{
    /// <summary>Offline mode: a sale made without the server, then brought into it (FImportarMovimientos).</summary>
    public class OfflineTests
    {
        /// <summary>
        /// A credit sale of 2 coffees (116.00) kept in the local copy, plus a cash-in there: the import puts the sale
        /// on the server with its line and payment, raises the client's debt, records the cash-in, marks the local
        /// records as sent and keeps a log.
        /// </summary>
        [Fact]
        public void VentaSinConexionSeSubeAlServidor()
        {
            using (var empresa = new EmpresaBodega("empresarial_offline"))
            using (new Ventanas())
            {
                var cliente = new ClienteXpo(empresa.Sesion) { NombreCompleto = "ANA LOPEZ", RFC = "LOAA800101AB1", DeudaAct = 0m, FechaReg = DateTime.Now };
                empresa.Sesion.CommitChanges();
                // The local copy's file (its Windows path, as the SQLite store opens it here).
                var archivo = ConfigLite.GetPathDatabase(empresa.Configuracion.RfcEmpresa).Replace('\\', '/');
                // Earlier jobs of this run (a sale, a loss, a transfer) opened the same local copy: their pooled
                // connections would keep the deleted file open under the new one.
                Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                if (File.Exists(archivo)) File.Delete(archivo);
                try
                {
                    var sesionLite = ConfigLite.Init(empresa.Configuracion);
                    var sucursal = new SucursalLiteXpo(sesionLite) { IdSucursal = empresa.Sucursal.IdSucursal, Nombre = empresa.Sucursal.Nombre };
                    var usuario = new UsuarioLiteXpo(sesionLite) { IdUsuario = empresa.Usuario.IdPersona, Login = "admin", NombreCompleto = "ADMINISTRADOR", Sucursal = sucursal, IsActivo = true };
                    var clienteLite = new ClienteLiteXpo(sesionLite) { IdClienteLite = cliente.IdPersona, RFC = cliente.RFC, NombreCompleto = cliente.NombreCompleto };
                    var venta = new RemisionLiteXpo(sesionLite)
                    {
                        Sucursal = sucursal.IdSucursal, Usuario = usuario.IdUsuario, Cliente = clienteLite, FechaExpedicion = DateTime.Now, IsCredito = true,
                        SubTotal = 100m, Iva = 16m, TasaIva = 16m, Total = 116m, Saldo = 116m, Utilidad = 40m
                    };
                    venta.ProductosVendidos.Add(new ProductovendidoLiteXpo(sesionLite) { Codigo = "CAF-1", Nombre = "CAFE", Descripcion = "CAFE", TipoItem = 1, TotalProductos = 2m, PrecioUnitario = 50m, Importe = 100m, IVA = 16m, TasaIva = 16m, UnidadMedida = "PZA" });
                    sesionLite.CommitChanges();
                    new FIngresoEfectivoOffLineTest(usuario).Guarda(300m, "Fondo de caja");

                    // What the local copy holds and has not sent yet, as the opener of the import gathers it.
                    var ventas = new XPCollection<RemisionLiteXpo>(sesionLite).Where(v => !v.IsEliminado).ToList();
                    var ingresos = new XPCollection<IngresoEfectivoLiteXpo>(sesionLite).Where(i => !i.IsEliminado).ToList();
                    Assert.Single(ingresos);
                    using (var forma = new FImportarMovimientos(ventas, new XPCollection<AbonoLiteXpo>(sesionLite).ToList(), ingresos,
                        new XPCollection<RetiroEfectivoLiteXpo>(sesionLite).ToList(), sesionLite))
                    {
                        forma.Show();
                        Ventanas.Espera(() => forma.IsDisposed || !forma.Visible);
                        Assert.Equal(0, forma.NoErrores);
                    }
                }
                finally
                {
                    if (File.Exists(archivo)) File.Delete(archivo);
                }

                using (var sesion = empresa.NuevaSesion())
                {
                    var venta = new DevExpress.Xpo.XPCollection<RemisionXpo>(sesion).Single();
                    Assert.Equal(116m, venta.Total);
                    Assert.Equal("CAF-1", venta.ProductosVendidos.Cast<ProductovendidoXpo>().Single().Codigo);
                    Assert.Equal(116m, sesion.GetObjectByKey<ClienteXpo>(cliente.IdPersona).DeudaAct);
                    Assert.Equal(300m, new DevExpress.Xpo.XPCollection<IngresoEfectivoXpo>(sesion).Single().Monto);
                    Assert.Single(new DevExpress.Xpo.XPCollection<TransBdOfflineLogXpo>(sesion));
                }
            }
        }

        /// <summary>
        /// A cash sale of a bread (30.00) kept in the local copy with no customer and an empty payment list: the import
        /// puts it on the server with one automatic cash payment of its total.
        /// </summary>
        [Fact]
        public void VentaDeContadoSinClienteNiPagosSeSubeConSuPago()
        {
            using (var empresa = new EmpresaBodega("empresarial_offline_contado"))
            using (new Ventanas())
            {
                var archivo = ConfigLite.GetPathDatabase(empresa.Configuracion.RfcEmpresa).Replace('\\', '/');
                Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                if (File.Exists(archivo)) File.Delete(archivo);
                try
                {
                    var sesionLite = ConfigLite.Init(empresa.Configuracion);
                    var sucursal = new SucursalLiteXpo(sesionLite) { IdSucursal = empresa.Sucursal.IdSucursal, Nombre = empresa.Sucursal.Nombre };
                    var usuario = new UsuarioLiteXpo(sesionLite) { IdUsuario = empresa.Usuario.IdPersona, Login = "admin", NombreCompleto = "ADMINISTRADOR", Sucursal = sucursal, IsActivo = true };
                    var venta = new RemisionLiteXpo(sesionLite)
                    {
                        Sucursal = sucursal.IdSucursal, Usuario = usuario.IdUsuario, FechaExpedicion = DateTime.Now, IsCredito = false,
                        SubTotal = 30m, Total = 30m, Pago = 30m, Utilidad = 15m
                    };
                    venta.ProductosVendidos.Add(new ProductovendidoLiteXpo(sesionLite) { Codigo = "PAN-1", Nombre = "PAN", Descripcion = "PAN", TipoItem = 1, TotalProductos = 1m, PrecioUnitario = 30m, Importe = 30m, UnidadMedida = "PZA" });
                    sesionLite.CommitChanges();
                    var ventas = new XPCollection<RemisionLiteXpo>(sesionLite).Where(v => !v.IsEliminado).ToList();
                    using (var forma = new FImportarMovimientos(ventas, new List<AbonoLiteXpo>(), new List<IngresoEfectivoLiteXpo>(), new List<RetiroEfectivoLiteXpo>(), sesionLite))
                    {
                        forma.Show();
                        Ventanas.Espera(() => forma.IsDisposed || !forma.Visible);
                        Assert.Equal(0, forma.NoErrores);
                    }
                }
                finally
                {
                    if (File.Exists(archivo)) File.Delete(archivo);
                }

                using (var sesion = empresa.NuevaSesion())
                {
                    var venta = new XPCollection<RemisionXpo>(sesion).Single();
                    Assert.Null(venta.Cliente);
                    Assert.Equal(30m, venta.Pagos.Cast<PagoXpo>().Single().Monto);
                }
            }
        }

        /// <summary>
        /// With the server out of reach, the start's options (OpcionesInicio) lead to the offline access and its point of
        /// sale (FTpvOffLine), where two coffees and a bread (2 x 50.00 + 30.00 + 16 % IVA = 150.80) are sold for 200.00
        /// in cash into the local copy; back on line, the main window's start imports the note to the server with its lines
        /// and payment, counted in the cash cut, once, and makes the local copy anew without an error box.
        /// </summary>
        [Fact]
        public void VentaDeContadoEnElPuntoDeVentaSinConexionSeSubeAlServidor()
        {
            using (var empresa = new EmpresaBodega("empresarial_tpvoffline"))
            using (var ventanas = new Ventanas())
            {
                foreach (var producto in new[] { Tuple.Create("OFF-CAFE", "CAFE", 50m), Tuple.Create("OFF-PAN", "PAN DULCE", 30m) })
                    new ItemXpo(empresa.Sesion)
                    {
                        Codigo = producto.Item1, Nombre = producto.Item2, TipoItem = 1, Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad,
                        PrecioDeCompra = producto.Item3 / 2, PrecioUnitario = producto.Item3, PrecioPublico = producto.Item3 * 1.16m,
                        ClaveProdServSat = "50201708", FechaRegistro = DateTime.Now, FechaCompra = DateTime.Now
                    };
                new ClienteXpo(empresa.Sesion) { NombreCompleto = "Venta al público en general.", RFC = "XAXX010101000", FechaReg = DateTime.Now };
                // The admin's login, where the cash cut starts.
                new RLoginXpo(empresa.Sesion)
                {
                    Fecha = DateTime.Now.AddMinutes(-5), IdUsuario = empresa.Usuario.IdPersona, NombreUsuario = "admin", IdSucursal = empresa.Sucursal.IdSucursal, IsEntrada = true
                };
                empresa.Sesion.CommitChanges();
                // The SAT's payment forms and methods, as the program loads its catalogs at the start (MySQLI).
                new pymeClient.Bc.Cfd33.FormaPagoSatBc().CheckCatalogo();
                new pymeClient.Bc.Cfd33.MetodoPagoSatBc().CheckCatalogo();
                // A local copy of its own (named by the RFC), made as the main window's start makes it.
                empresa.Configuracion.RfcEmpresa = "OFV010101AAA";
                var archivo = ConfigLite.GetPathDatabase(empresa.Configuracion.RfcEmpresa).Replace('\\', '/');
                Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                if (File.Exists(archivo)) File.Delete(archivo);
                var puerto = empresa.Configuracion.PuertoBD;
                try
                {
                    OfflineSync.GenerarCopiaOffline(empresa.Configuracion);
                    empresa.Configuracion.PuertoBD = 1;
                    MySqlConnection.ClearAllPools();
                    var trabajadas = new HashSet<object>();
                    ventanas.Dialogo = f => TrabajaSinConexion(f, trabajadas);
                    // What Bienvenida2 opens when the database can't be reached.
                    using (var opciones = new OpcionesInicio())
                    {
                        Dialogo(opciones);
                        Assert.Equal(2, opciones.Opc);
                    }
                    using (var acceso = new AccesoOffline(null))
                        Dialogo(acceso);
                    Assert.True(trabajadas.OfType<FPagoVentaOffLine>().Any(), "no se cobró la venta; mensajes: " + string.Join(" | ", ventanas.Mensajes));

                    // Back on line, two starts of the main window, which makes the local copy anew: the first sends the
                    // sale, the next has nothing to send.
                    empresa.Configuracion.PuertoBD = puerto;
                    empresa.Configuracion.ActualizarOffline = true;
                    // The start's catalog check, before the import, reads the file that the build ships beside the
                    // program (Customize); here the program is the runner, beside which only InicioTests put it.
                    var customize = Path.Combine(Application.StartupPath, "Customize");
                    Directory.CreateDirectory(customize);
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Customize", "EstadosCivil.csv"), Path.Combine(customize, "EstadosCivil.csv"), true);
                    Inicia();
                    Inicia();
                    Assert.DoesNotContain(ventanas.Mensajes, m => m.Contains("SQLite"));
                }
                finally
                {
                    empresa.Configuracion.PuertoBD = puerto;
                    Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                    if (File.Exists(archivo)) File.Delete(archivo);
                }

                using (var sesion = empresa.NuevaSesion())
                {
                    var venta = new XPCollection<RemisionXpo>(sesion).Single();
                    Assert.Equal(150.80m, venta.Total);
                    Assert.False(venta.IsCredito);
                    Assert.Equal(new[] { "OFF-CAFE:2", "OFF-PAN:1" }, venta.ProductosVendidos.Cast<ProductovendidoXpo>()
                        .Select(p => p.Codigo + ":" + p.TotalProductos.ToString("0")).OrderBy(c => c));
                    Assert.Equal(200m, venta.Pagos.Cast<PagoXpo>().Single().Monto);
                    // One import: the second start had nothing to send.
                    Assert.Single(new XPCollection<TransBdOfflineLogXpo>(sesion));
                }
                using (var corte = new eEmpresaPyME.forms.empresarial.cortecaja.FCorteCaja(1))
                {
                    corte.Show();
                    Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(corte, "workerInicial").IsBusy && !Ventanas.Campo<BackgroundWorker>(corte, "workerActualiza").IsBusy);
                    Assert.Equal(150.80m, Ventanas.Campo<SpinEdit>(corte, "spinVTPTotal").Value);
                }
            }
        }

        /// <summary>
        /// On the offline point of sale, once the cashier cancels the sale on screen (which puts the generic customer
        /// back), a bread sold on credit asks for a customer instead of going on to its payment.
        /// </summary>
        [Fact]
        public void VentaACreditoSinConexionPideElClienteTrasCancelarLaVenta()
        {
            using (var empresa = new EmpresaBodega("empresarial_tpvoffline_credito"))
            using (var ventanas = new Ventanas())
            {
                new ItemXpo(empresa.Sesion)
                {
                    Codigo = "OFF-PAN", Nombre = "PAN DULCE", TipoItem = 1, Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad, PrecioDeCompra = 15m,
                    PrecioUnitario = 30m, PrecioPublico = 34.80m, ClaveProdServSat = "50201708", FechaRegistro = DateTime.Now, FechaCompra = DateTime.Now
                };
                new ClienteXpo(empresa.Sesion) { NombreCompleto = "Venta al público en general.", RFC = "XAXX010101000", FechaReg = DateTime.Now };
                empresa.Sesion.CommitChanges();
                empresa.Configuracion.RfcEmpresa = "OFC010101AAA";
                var archivo = ConfigLite.GetPathDatabase(empresa.Configuracion.RfcEmpresa).Replace('\\', '/');
                Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                if (File.Exists(archivo)) File.Delete(archivo);
                try
                {
                    OfflineSync.GenerarCopiaOffline(empresa.Configuracion);
                    var sesionLite = ConfigLite.ConectarNuevo(empresa.Configuracion);
                    // The cashier entered as the offline access leaves him.
                    eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.UsuarioLogueadoLite = new XPCollection<UsuarioLiteXpo>(sesionLite).Single(u => u.Login == "admin");
                    using (var tpv = new FTpvOffLine(null, sesionLite))
                    {
                        tpv.Show();
                        Ventanas.Espera(() => Ventanas.Campo<object>(tpv, "_sucSel") != null && Ventanas.Campo<SimpleButton>(tpv, "sbTerminaVenta").Enabled);
                        Ventanas.Invoca(tpv, "SbCancelarClick", tpv, EventArgs.Empty);
                        var producto = Ventanas.Campo<TextEdit>(tpv, "teProductoSer");
                        producto.Text = "OFF-PAN";
                        Ventanas.Invoca(tpv, "TeProductoSerKeyDown", producto, new KeyEventArgs(Keys.Return));
                        Ventanas.Campo<ComboBoxEdit>(tpv, "cbeTipoVenta").SelectedIndex = 1;
                        Ventanas.Invoca(tpv, "SbTerminaVentaClick", tpv, EventArgs.Empty);
                        Assert.Equal(new[] { "Desea cancelar la venta actual.", "Debe seleccionar un cliente para poder finalizar esta venta." }, ventanas.Mensajes);
                        tpv.Close();
                    }
                }
                finally
                {
                    Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                    if (File.Exists(archivo)) File.Delete(archivo);
                }
            }
        }

        /// <summary>
        /// The main window's start, as the login opens it, until its start workers have ended; an error of its offline
        /// work (which the window drops) fails the test.
        /// </summary>
        private static void Inicia()
        {
            using (var principal = new MdpPrincipal(null))
            {
                var terminado = false;
                Exception error = null;
                Ventanas.Campo<BackgroundWorker>(principal, "WorkerOffLine").RunWorkerCompleted += (s, e) => { error = e.Error; terminado = true; };
                principal.Show();
                Ventanas.Espera(() => terminado && !Ventanas.Campo<BackgroundWorker>(principal, "workerRegistraTerminal").IsBusy, 240);
                if (error != null) throw new Exception(error.Message, error);
            }
        }

        /// <summary>Shows the window as a dialog, as the start does, and waits until it is closed.</summary>
        private static void Dialogo(Form forma)
        {
            var cerrada = false;
            // Its handle, so that it opens from its own message queue while the test waits.
            var ventana = forma.Handle;
            forma.BeginInvoke((Action)(() => { forma.ShowDialog(); cerrada = true; }));
            Ventanas.Espera(() => cerrada, 240);
        }

        /// <summary>
        /// The cashier's part in each window of the offline start (true while it is one of them): "Trabajar sin conexión",
        /// the offline login as admin, the sale (codes typed, Enter each) and its payment in cash; then the point of sale
        /// is closed.
        /// </summary>
        private static bool TrabajaSinConexion(Form forma, HashSet<object> trabajadas)
        {
            if (forma is OpcionesInicio)
            {
                if (trabajadas.Add(forma)) forma.BeginInvoke((Action)(() => Ventanas.Invoca(forma, "btnOffline_Click", forma, EventArgs.Empty)));
            }
            else if (forma is AccesoOffline)
            {
                if (!trabajadas.Add(forma)) return true;
                Ventanas.Campo<TextEdit>(forma, "txtLogin").Text = "admin";
                Ventanas.Campo<TextEdit>(forma, "txtPwd").Text = "123456";
                forma.BeginInvoke((Action)(() => Ventanas.Invoca(forma, "SbEntrarClick", forma, EventArgs.Empty)));
            }
            else if (forma is FTpvOffLine)
            {
                var venta = Ventanas.Campo<System.ComponentModel.BackgroundWorker>(forma, "_workerVenta");
                if (!trabajadas.Contains(forma))
                {
                    // Once its load lets the cashier sell.
                    if (Ventanas.Campo<object>(forma, "_sucSel") == null || !Ventanas.Campo<SimpleButton>(forma, "sbTerminaVenta").Enabled) return true;
                    trabajadas.Add(forma);
                    var producto = Ventanas.Campo<TextEdit>(forma, "teProductoSer");
                    foreach (var codigo in new[] { "OFF-CAFE", "OFF-CAFE", "OFF-PAN" })
                    {
                        producto.Text = codigo;
                        Ventanas.Invoca(forma, "TeProductoSerKeyDown", producto, new KeyEventArgs(Keys.Return));
                    }
                    forma.BeginInvoke((Action)(() => Ventanas.Invoca(forma, "SbTerminaVentaClick", forma, EventArgs.Empty)));
                }
                else if (Ventanas.Campo<bool>(forma, "_concretoVenta") && !venta.IsBusy && trabajadas.Add(venta))
                    forma.BeginInvoke((Action)forma.Close);
            }
            else if (forma is FPagoVentaOffLine)
            {
                var formaPago = Ventanas.Campo<SearchLookUpEdit>(forma, "searchFormaDePago");
                if (formaPago.Items.Count == 0 || !trabajadas.Add(forma)) return true;
                formaPago.SelectedIndex = formaPago.Items.Cast<FormaPagoSatLiteXpo>().ToList().FindIndex(f => f.Clave == "01");
                Ventanas.Campo<CheckEdit>(forma, "cheImpTicket").Checked = false;
                Ventanas.Campo<CheckEdit>(forma, "cheCambio").Checked = false;
                Ventanas.Campo<SpinEdit>(forma, "seMontoPago").Value = 200m;
                Ventanas.Invoca(forma, "SeMontoPagoKeyDown", forma, new KeyEventArgs(Keys.Return));
                Ventanas.Invoca(forma, "SbAceptarClick", forma, EventArgs.Empty);
            }
            else return false;
            return true;
        }

        /// <summary>The cash-in window's save, as its Guardar button runs it.</summary>
        private sealed class FIngresoEfectivoOffLineTest : FIngresoEfectivoOffLine
        {
            public FIngresoEfectivoOffLineTest(UsuarioLiteXpo usuario) : base(usuario) { }
            public void Guarda(decimal monto, string descripcion) { Assert.True(Guardar(monto, descripcion)); }
        }
    }
}
