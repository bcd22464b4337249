/*
 * Moves sales, customer payments, cash deposits and cash withdrawals recorded in a local lite
 * database into the server database, showing progress on a small wait window. The caller passes
 * the four lists and their lite session to the constructor, and the form's Load event starts a
 * BackgroundWorker. DoWork opens a server session and imports the four kinds in a fixed order:
 * sales, payments, deposits, withdrawals. Each record that imports is flagged as deleted and
 * committed in the lite session at once. Each record that fails is skipped and logged, and
 * NoErrores is incremented. When the worker completes, the accumulated Log is stored on the server
 * as one log row, and then the form closes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using DevExpress.Xpo;
using pymeClient.entities.orm.essentials;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.offline
{
    public partial class FImportarMovimientos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These initial empty lists are replaced by the constructor's arguments. After that, the
        /// lists are only read and their items flagged.
        /// </summary>
        private List<RemisionLiteXpo> _listaVentas = new List<RemisionLiteXpo>();
        private List<AbonoLiteXpo> _listaAbonos = new List<AbonoLiteXpo>();
        private List<IngresoEfectivoLiteXpo> _listaIngresos = new List<IngresoEfectivoLiteXpo>();
        private List<RetiroEfectivoLiteXpo> _listaRetiros = new List<RetiroEfectivoLiteXpo>();
        /// <summary>
        /// Lite session that owns the records in the four lists. Flagging an item and calling
        /// CommitChanges on this session marks that record as imported.
        /// </summary>
        private UnitOfWork _sesionLite;
        /// <summary>
        /// Server session opened in DoWork and shared by all four import methods. It is reopened in
        /// the completion handler if it was never set or is no longer connected.
        /// </summary>
        private UnitOfWork _sesionServ;
        /// <summary>
        /// Text report built up during the import, with one entry per record and a line of
        /// asterisks after each. It is stored as UTF-8 bytes in the server log row when the worker
        /// completes.
        /// </summary>
        public string Log { get; set; }
        /// <summary>
        /// Count of records that were skipped because a lookup or a save failed. It is never reset
        /// inside this form.
        /// </summary>
        public int NoErrores { get; set; }

        /// <summary>
        /// InitializeComponent must run first, because it creates workerOffLine and wires the Load
        /// handler that starts the import. The lists are kept by reference, so the import flags the
        /// caller's own objects.
        /// </summary>
        public FImportarMovimientos(List<RemisionLiteXpo> lv, List<AbonoLiteXpo> la, List<IngresoEfectivoLiteXpo> li, List<RetiroEfectivoLiteXpo> lr, UnitOfWork sesionLite)
        {
            InitializeComponent();

            _listaVentas = lv;
            _listaAbonos = la;
            _listaIngresos = li;
            _listaRetiros = lr;
            _sesionLite = sesionLite;
        }

        /// <summary>
        /// Cancels any close attempt, including the window's close button, while the worker is
        /// running. The user is told to wait, so the import cannot be cut off midway through a
        /// record.
        /// </summary>
        private void FImportarMovimientosFormClosing(object sender, FormClosingEventArgs e)
        {
            if (workerOffLine != null)
                if (workerOffLine.IsBusy)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("NO SE PUEDE CERRAR ESTA VENTANA, YA QUE SE ESTAN REALIZANDO MOVIMIENTOS IMPORTANTES EN LA BASE DE DATOS... SEA PACIENTE Y ESPERE.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// The import starts as soon as the window loads. The form takes no user input.
        /// </summary>
        private void FImportarMovimientosLoad(object sender, EventArgs e)
        {
            IniciaWorkerOffLine();
        }

        /// <summary>
        /// BackgroundWorker.RunWorkerAsync throws if the worker is already running, so a second
        /// start request is ignored instead.
        /// </summary>
        private void IniciaWorkerOffLine()
        {
            if (workerOffLine.IsBusy) return;
            workerOffLine.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, so every change to the label goes through Invoke on the UI
        /// thread. Exceptions are caught here, so a failure ends in a message and an application
        /// exit rather than in the completion handler's Error.
        /// </summary>
        private void WorkerOffLineDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DatosConfiguracion configServer = EmpresaSingleton.Configuracion;

                // When all four lists are empty, nothing is imported and no server session is
                // opened. The completion handler still runs and opens its own session to write an
                // empty log.
                if (_listaVentas.Count <= 0 && _listaAbonos.Count <= 0 && _listaIngresos.Count <= 0 && _listaRetiros.Count <= 0) return;

                // Invoke is synchronous, so the label text is updated before the connection
                // attempt begins.
                ppProgreso.Invoke(new Action(() => { lbTexto.Text = "Conectando con base de datos del servidor ..."; }));
                // Uses the company configuration read above; the same configuration object
                // supplies the tax id for the backup path later.
                _sesionServ = Config.ConectarNuevo(configServer);
                // If the server cannot be reached, nothing is imported and the lite records stay
                // unflagged. The user is warned and the application is shut down.
                if (_sesionServ == null || !_sesionServ.IsConnected)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("NO SE LOGRO CONECTAR CON EL SERVIDOR, LA SINCRONIZACION FALLO.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The designer enables WorkerSupportsCancellation, so this call does not
                    // throw.
                    FinalizarWorkers();
                    Application.ExitThread();
                    Application.Exit();
                    return;
                }

                // The four kinds are imported one after another on the same server session. Each
                // method commits lite changes per record, so a crash in a later kind keeps the
                // earlier kinds' flags.
                CargarVentas(_listaVentas, _sesionServ);
                CargarAbonos(_listaAbonos, _sesionServ);
                CargarIngresos(_listaIngresos, _sesionServ);
                CargarRetiros(_listaRetiros, _sesionServ);

                // The lite session is closed only after all four import methods have finished
                // committing their flags through it.
                _sesionLite.Disconnect();
                _sesionLite.Dispose();

                // Se respalda la base de datos exitosa.
                try
                {
                    // The copy goes to the database path plus "_" and a new GUID, so each run
                    // creates a new file and never overwrites an earlier backup. Any failure here
                    // is reported but does not stop the rest of DoWork.
                    string fileInicial = ConfigLite.GetPathDatabase(configServer.RfcEmpresa);
                    string fileFinal = ConfigLite.GetPathDatabase(configServer.RfcEmpresa) + "_" + Guid.NewGuid();
                    System.IO.File.Copy(fileInicial, fileFinal);
                }catch(Exception excep)
                {
                    // Only the backup is covered by this inner catch, so the maintenance call
                    // below still runs if the copy fails.
                    ExceptionUtilKernel.HandleKernelException(excep, true, true);
                }

                OfflineSync.Mantenimiento12022018();
            }
            catch (Exception excep)
            {
                // Reports the error and then shuts the application down, even if some records were
                // already imported and flagged.
                ExceptionUtilKernel.HandleKernelException(excep, true, true);
                DevExpress.XtraEditors.XtraMessageBox.Show("Ocurrio un error al realizar la sincronizacion. Detalles: " + Environment.NewLine +
                    excep.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                FinalizarWorkers();
                Application.ExitThread();
                Application.Exit();
            }
        }

        /// <summary>
        /// Each sale passes through these checks in order: branch, user, customer for credit sales,
        /// and cancelling and authorising users for cancelled sales. The first missing item logs
        /// the sale, counts an error and moves on. A sale that passes is rebuilt as a server
        /// RemisionXpo with its payments and sold items, and then saved.
        /// </summary>
        private void CargarVentas(List<RemisionLiteXpo> listaVentas, UnitOfWork sesionServ)
        {
            int totalVentas = listaVentas.Count;
            // The progress lambda captures this variable itself, not a copy. Because Invoke is
            // synchronous, the value shown is the one current at the call. The counter only
            // advances on success: with 3 sales where the first fails, the second also shows "1 de
            // 3".
            long contador = 1;

            foreach (RemisionLiteXpo ventaLite in listaVentas)
            {
                // The branch lookup runs before the progress update, so a lookup that throws ends
                // the whole import in DoWork's catch.
                SucursalXpo suc = new global::entities.dao.empresarial.SucursalManagementXpo(sesionServ).ToSelecOptimizadoXpo(ventaLite.Sucursal, sesionServ);

                ppProgreso.Invoke(new Action(() => { lbTexto.Text = "Agregando Venta (" + contador + " de " + totalVentas + ") ..."; }));

                if (suc == null)
                {
                    Log += "La venta No. " + ventaLite.IdComprobante + " Fecha: " + ventaLite.FechaExpedicion.ToLongDateString() +
                           " No fue agregada por que no contenia ninguna sucursal." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                UsuarioXpo usu = new eEmpresaPyME.entities.dao.essentials.UsuarioManagementXpo(sesionServ).ToSelectXpo(ventaLite.Usuario, sesionServ);
                if (usu == null)
                {
                    Log += "La venta No. " + ventaLite.IdComprobante + " Fecha: " + ventaLite.FechaExpedicion.ToLongDateString() +
                           " No fue agregada por que no contenia ningun usuario." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // A missing customer reference gives null without a lookup. That is acceptable
                // only for cash sales, as the check below shows.
                ClienteXpo cliente = ventaLite.Cliente == null ? null : new global::entities.dao.empresarial.ClienteManagementXpo(sesionServ).ToSelectXpo(ventaLite.Cliente.IdClienteLite, sesionServ);
                // Cash sales may import without a customer. A credit sale without one is rejected,
                // which guarantees that cliente is non-null in the credit success message further
                // down.
                if (cliente == null && ventaLite.IsCredito)
                {
                    Log += "La venta a crédito No. " + ventaLite.IdComprobante + " Fecha: " + ventaLite.FechaExpedicion.ToLongDateString() +
                           " No fue agregada por que no contenia ningun cliente." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // The cancelling user is looked up only for cancelled sales; otherwise it stays
                // null on the server sale.
                UsuarioXpo usuCancelo = null;
                if (ventaLite.IsCancelado)
                {
                    usuCancelo = new eEmpresaPyME.entities.dao.essentials.UsuarioManagementXpo(sesionServ).ToSelectXpo(ventaLite.UsuCancelo, sesionServ);
                    if (usuCancelo == null)
                    {
                        Log += "La venta a crédito No. " + ventaLite.IdComprobante + " Fecha: " +
                               ventaLite.FechaExpedicion.ToLongDateString() +
                               " No fue agregada por que no contenia ningun usuario cancelador." + Environment.NewLine;
                        Log += "***************************************************************" + Environment.NewLine;
                        NoErrores++;
                        continue;
                    }
                }

                // The authorising user is also needed only for cancelled sales. A cancelled sale
                // must resolve both users, or it is skipped.
                UsuarioXpo usuAutoriza = null;
                if (ventaLite.IsCancelado)
                {
                    usuAutoriza = new eEmpresaPyME.entities.dao.essentials.UsuarioManagementXpo(sesionServ).ToSelectXpo(ventaLite.UsuAutorizo, sesionServ);
                    if (usuAutoriza == null)
                    {
                        Log += "La venta a crédito No. " + ventaLite.IdComprobante + " Fecha: " +
                               ventaLite.FechaExpedicion.ToLongDateString() +
                               " No fue agregada por que no contenia ningun usuario autorizador." + Environment.NewLine;
                        Log += "***************************************************************" + Environment.NewLine;
                        NoErrores++;
                        continue;
                    }
                }

                // Most fields copy over from the lite sale. TipoCambio instead takes the current
                // Config.TipoCambioDolar, and CuentaCorte is true only for cash sales. Branch,
                // users and customer are the server objects resolved above.
                RemisionXpo venta = new RemisionXpo(sesionServ)
                {
                    IsEliminado = false,
                    Sucursal = suc,
                    Usuario = usu,
                    Descuento = ventaLite.Descuento,
                    Pago = ventaLite.Pago,
                    Cambio = ventaLite.Cambio,
                    Total = ventaLite.Total,
                    IsCancelado = ventaLite.IsCancelado,
                    IsCredito = ventaLite.IsCredito,
                    Cliente = cliente,
                    DescGral = ventaLite.DescGral,
                    UsuAutorizo = usuAutoriza,
                    FechaCancelacion = ventaLite.FechaCancelacion,
                    FechaExpedicion = ventaLite.FechaExpedicion,
                    FechaCredito = ventaLite.FechaCredito,
                    IsPagado = ventaLite.IsPagado,
                    IsUtilizada = ventaLite.IsUtilizada,
                    Iva = ventaLite.Iva,
                    Saldo = ventaLite.Saldo,
                    SubTotal = ventaLite.SubTotal, 
                    TasaIva = ventaLite.TasaIva,
                    UsuCancelo = usuCancelo,
                    Utilidad = ventaLite.Utilidad,
                    FPago = ventaLite.FPago,
                    DescPago = ventaLite.DescPago,
                    TipoCambio = Config.TipoCambioDolar,
                    MetodoDePago = ventaLite.MetodoDePago,
                    CuentaCorte = !ventaLite.IsCredito,
                    Ieps = ventaLite.Ieps,
                    ClaveFormaPagoSat = ventaLite.ClaveFormaPagoSat,
                    ClaveMetodoPagoSat = ventaLite.ClaveMetodoPagoSat,
                    IdFormaPagoSat = ventaLite.IdFormaPagoSat,
                    IdMetodoPagoSat = ventaLite.IdMetodoPagoSat
                };

                // Pagos
                if (ventaLite.Pagos != null && ventaLite.Pagos.Count > 0)
                {
                    // Payments recorded offline are copied one for one. User and branch are stored
                    // as names and ids taken from the resolved server objects, not from the lite
                    // payment.
                    foreach (PagoLiteXpo pagoLite in ventaLite.Pagos.Cast<PagoLiteXpo>())
                    {
                        PagoXpo pagoServ = new PagoXpo(sesionServ)
                        {
                            Usuario = usu.NombreCompleto,
                            Cambio = pagoLite.Cambio,
                            Monto = pagoLite.Monto,
                            Sucursal = suc.Nombre,
                            IdSucursal = suc.IdSucursal,
                            Fecha = pagoLite.Fecha,
                            PagoA = pagoLite.PagoA,
                            Referencia = pagoLite.Referencia,
                            IsCancelado = false,
                            TTipoPago = pagoLite.TTipoPago,
                            TipoPago = pagoLite.TipoPago,
                            TipoCambio = pagoLite.TipoCambio,
                            Descripcion = pagoLite.Descripcion,
                            IdUsuario = usu.IdPersona,
                            ClaveSatMetodoPago = pagoLite.ClaveSatMetodoPago
                        };
                        venta.Pagos.Add(pagoServ);
                    }
                }
                else if ((ventaLite.Pagos == null || ventaLite.Pagos.Count <= 0) && !ventaLite.IsCredito)
                {
                    // A cash sale with no recorded payments gets one generated cash payment for
                    // the full Total. Its Saldo is then set to 0 so the sale counts as paid. A
                    // credit sale without payments gets none and keeps its lite Saldo.
                    PagoXpo pagoServ = new PagoXpo(sesionServ)
                    {
                        Usuario = usu.NombreCompleto,
                        IdUsuario = usu.IdPersona,
                        Cambio = ventaLite.Cambio,
                        Monto = ventaLite.Total,
                        Sucursal = suc.Nombre,
                        IdSucursal = suc.IdSucursal,
                        Fecha = ventaLite.FechaExpedicion,
                        PagoA = (int)TipoPagoA.VENTA,
                        Referencia = "Efectivo",
                        IsCancelado = false,
                        TTipoPago = ventaLite.IsCredito ? 2 : 1,
                        TipoPago = "Efectivo",
                        TipoCambio = ventaLite.TipoCambio,
                        Descripcion = "Pago generado automatico, ya que no se registraron"
                    };

                    venta.Saldo = 0;
                    venta.Pagos.Add(pagoServ);
                }
                
                // Productos vendidos
                foreach (ProductovendidoLiteXpo productoVendidoLite in ventaLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList())
                {
                    // Each lite sold item becomes a server item attached to the sale. Nothing is
                    // saved until the whole sale is saved below.
                    ProductovendidoXpo prodVendido = new ProductovendidoXpo(sesionServ)
                    {
                        IsEliminado = false,
                        Descuento = productoVendidoLite.Descuento,
                        Codigo = productoVendidoLite.Codigo,
                        PrecioUnitario = productoVendidoLite.PrecioUnitario,
                        UnidadMedida = productoVendidoLite.UnidadMedida,
                        PrecioCompraIva = productoVendidoLite.PrecioCompraIva,
                        Descripcion = productoVendidoLite.Descripcion,
                        IVA = productoVendidoLite.IVA,
                        TasaIva = productoVendidoLite.TasaIva,
                        Utilidad = productoVendidoLite.Utilidad,
                        TipoItem = productoVendidoLite.TipoItem,
                        IdProducto = productoVendidoLite.IdProducto,
                        TotalProductos = productoVendidoLite.TotalProductos,
                        Importe = productoVendidoLite.Importe,
                        PrecioCompra = productoVendidoLite.PrecioCompra,
                        AplicaIsh = productoVendidoLite.IsIsh,
                        TipoImpuesto = productoVendidoLite.TipoImpuesto,
                        TasaIEPS = productoVendidoLite.TasaIEPS,
                        Nombre = productoVendidoLite.Nombre,
                        TasaDescuentoGral = productoVendidoLite.TasaDescuentoGral,
                        TotalDescuento = productoVendidoLite.DescuentoTotal,
                        TotalIeps = productoVendidoLite.IEPS,
                        ClaveUnidadcSat = productoVendidoLite.ClaveUnidadcSat,
                        IdClaveUnidadSat = productoVendidoLite.IdClaveUnidadSat,
                        ClaveProdServSat = productoVendidoLite.ClaveProdServSat,
                        IdClaveProdServSat = productoVendidoLite.IdClaveProdServSat,
                        RetieneIsr = productoVendidoLite.RetieneIsr,
                        RetieneIva = productoVendidoLite.RetieneIva,
                        TotalIsrRetUnitario = productoVendidoLite.TotalIsrRetUnitario,
                        TasaRetIva = productoVendidoLite.TasaIvaRet,
                        TotalIvaRetUnitario = productoVendidoLite.TotalIvaRetUnitario,
                        TasaIsh = productoVendidoLite.TasaIsh
                    };
                    venta.ProductosVendidos.Add(prodVendido);
                }

                // Se verifica que se actualice la contingencia si es que existe una
                new Torrivia.eEmpresaPyMEKernel.entities.daoLite.ControlContingenciaManagement(null).VerificaContingenciaLocales(Torrivia.eEmpresaPyMEKernel.entities.orm.TypeModulo.TPV);

                // The contingency check just above runs once for every sale that reaches this
                // point, before the save. If the save reports failure, the lite sale is left
                // unflagged and the counter does not advance.
                if (!new global::entities.dao.empresarial.facturacion.RemisionManagementXpo(sesionServ).ToSaveXpoFromOffLine(venta, sesionServ))
                {
                    Log += "La venta No. " + ventaLite.IdComprobante + " Fecha: " + ventaLite.FechaExpedicion.ToLongDateString() + Environment.NewLine +
                           " No fue agregada consulte con el administrador del sistema." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // Credit sales also name the customer in their success line. This is safe because
                // credit sales without a customer were skipped earlier.
                if (!ventaLite.IsCredito)
                    Log += "- La venta No. " + ventaLite.IdComprobante + " Subtotal: " + ventaLite.SubTotal.ToString("c2") + " IVA.: " + ventaLite.Iva.ToString("c2")
                        + " Descuento: " + ventaLite.DescGral.ToString("c2") + " Total: " + ventaLite.Total + " Fecha: " + ventaLite.FechaExpedicion.ToLongDateString() + Environment.NewLine
                        + " Fue agregado correctamente a su Sistema." + Environment.NewLine;
                else
                    Log += "- La venta a credito No. " + ventaLite.IdComprobante + " Para el cliente: " + cliente.NombreCompleto + " Subtotal: " + ventaLite.SubTotal.ToString("c2") + " IVA.: " + ventaLite.Iva.ToString("c2")
                           + " Descuento: " + ventaLite.DescGral.ToString("c2") + " Total: " + ventaLite.Total + " Fecha: " + ventaLite.FechaExpedicion.ToLongDateString() + Environment.NewLine
                           + " Fue agregado correctamente a su Sistema." + Environment.NewLine;
                Log += "***************************************************************" + Environment.NewLine;
                // Flagging and committing right after each successful save means a later failure
                // cannot cause this sale to be sent again from the lite data.
                ventaLite.IsEliminado = true;
                _sesionLite.CommitChanges();
                // The counter moves only here, after a success, so skipped sales do not advance
                // the progress text.
                contador++;
            }
        }

        /// <summary>
        /// Every payment needs a branch, a user and a customer. The amount, date and those resolved
        /// objects are handed to the server manager, which builds and saves the record.
        /// </summary>
        private void CargarAbonos(List<AbonoLiteXpo> listaAbonos, UnitOfWork sesionServ)
        {
            int totalAbonos = listaAbonos.Count;
            int contador = 1;

            foreach (AbonoLiteXpo abonoLite in listaAbonos)
            {
                // Copies the counter so the lambda reads a fixed value. The count still only
                // advances on success.
                int contador1 = contador;
                ppProgreso.Invoke(new Action(() => { lbTexto.Text = "Agregando Abono (" + contador1 + " de " + totalAbonos + ") ..."; }));
                SucursalXpo suc = new global::entities.dao.empresarial.SucursalManagementXpo(sesionServ).ToSelecOptimizadoXpo(abonoLite.Sucursal, sesionServ);
                if (suc == null)
                {
                    Log += "El Abono No. " + abonoLite.IdAbono + " Fecha: " + abonoLite.Fecha.ToString("dd/MM/yyyy HH:mm:ss") +
                           " No fue agregado por que no contenia ninguna sucursal." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                UsuarioXpo usu = new eEmpresaPyME.entities.dao.essentials.UsuarioManagementXpo(sesionServ).ToSelectXpo(abonoLite.Usuario, sesionServ);
                if (usu == null)
                {
                    Log += "La Abono No. " + abonoLite.IdAbono + " Fecha: " + abonoLite.Fecha.ToString("dd/MM/yyyy HH:mm:ss") +
                           " No fue agregado por que no contenia ningun usuario." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                ClienteXpo cli = null;
                // Unlike sales, a payment is always rejected when its customer cannot be found on
                // the server.
                cli = new global::entities.dao.empresarial.ClienteManagementXpo(sesionServ).ToSelectXpo(abonoLite.Clientee, sesionServ);
                if (cli == null)
                {
                    Log += "El Abono No. " + abonoLite.IdAbono + " Fecha: " + abonoLite.Fecha.ToString("dd/MM/yyyy HH:mm:ss") +
                           " No fue agregado por que no contiene ningun cliente." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // If the save reports failure, the lite payment is left unflagged and no success
                // line is logged.
                if (!new eEmpresaPyME.entities.dao.essentials.AbonoManagementXpo(sesionServ).ToSaveFromOffLine(abonoLite.Monto,
                         abonoLite.Fecha, suc, cli, sesionServ, usu))
                {
                    Log += "El Abono No. " + abonoLite.IdAbono + " Fecha: " + abonoLite.Fecha.ToString("dd/MM/yyyy HH:mm:ss") +
                           " No fue agregado consulte con el administrador del sistema." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // The flag is committed before the success line is written, so every logged
                // success has already been marked in the lite database.
                abonoLite.IsEliminado = true;
                _sesionLite.CommitChanges();
                contador++;
                Log += "- El Abono No. " + abonoLite.IdAbono + " Para el cliente: " + cli.NombreCompleto + " Monto:" + abonoLite.Monto.ToString("c2") + " Fecha: " + abonoLite.Fecha.ToString("dd/MM/yyyy HH:mm:ss")
                       + " Fue agregado correctamente a su Sistema." + Environment.NewLine;
                Log += "***************************************************************" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Imports cash deposits into the server. The depositing user is also recorded as the
        /// authorising user, and the deposit is stored as not cancelled and not deleted.
        /// </summary>
        private void CargarIngresos(List<IngresoEfectivoLiteXpo> listaIngresosLite, UnitOfWork sesionServ)
        {
            int totalAbonos = listaIngresosLite.Count;
            int contador = 1;

            foreach (IngresoEfectivoLiteXpo ingresoLite in listaIngresosLite)
            {
                int contador1 = contador;
                ppProgreso.Invoke(new Action(() => { lbTexto.Text = "Agregando Ingreso de Efectivo (" + contador1 + " de " + totalAbonos + ") ..."; }));
                SucursalXpo suc = new global::entities.dao.empresarial.SucursalManagementXpo(sesionServ).ToSelecOptimizadoXpo(ingresoLite.Sucursal, sesionServ);
                if (suc == null)
                {
                    Log += "El Ingreso No. " + ingresoLite.IdIngresoEfectivo + " Fecha: " + ingresoLite.FechaIngreso.ToLongDateString() +
                           " No fue agregado por que no contenia ninguna sucursal." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // Reads IdUsuario through the lite Usuario reference. A null reference throws
                // here, and DoWork's catch then ends the import.
                UsuarioXpo usuario = new eEmpresaPyME.entities.dao.essentials.UsuarioManagementXpo(sesionServ).ToSelectXpo(ingresoLite.Usuario.IdUsuario, sesionServ);
                if (usuario == null)
                {
                    Log += "La Ingreso No. " + ingresoLite.IdIngresoEfectivo + " Fecha: " + ingresoLite.FechaIngreso.ToLongDateString() +
                           " No fue agregado por que no contenia ningun usuario." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // The success line is added before the save is attempted. If the save then fails,
                // the log holds both this line and the failure line below for the same deposit.
                Log += "- El Ingreso No. " + ingresoLite.IdIngresoEfectivo + " Monto: " +
                       ingresoLite.Monto.ToString("c2") + " Fecha: " +
                       ingresoLite.FechaIngreso.ToLongDateString() + " Fue agregado correctamente a su Sistema." + Environment.NewLine;
                Log += "***************************************************************" + Environment.NewLine;
                IngresoEfectivoXpo ingresoServer = new IngresoEfectivoXpo(sesionServ)
                {
                    Sucursal = suc,
                    FechaIngreso = ingresoLite.FechaIngreso,
                    Usuario = usuario,
                    UsuAutorizo = usuario,
                    IsCancelado = false,
                    Monto = ingresoLite.Monto,
                    IsEliminado = false,
                    Descripcion = ingresoLite.Descripcion
                };

                // The manager is built on the _sesionServ field rather than the sesionServ
                // parameter. In this form DoWork passes that same field, so both refer to the same
                // session.
                bool resp = new eEmpresaPyME.entities.dao.essentials.IngresoEfectivoManagementXpo(_sesionServ).ToSaveXpo(ingresoServer);
                if (!resp)
                {
                    Log += "La Ingreso No. " + ingresoLite.IdIngresoEfectivo + " Fecha: " + ingresoLite.FechaIngreso.ToLongDateString() +
                           " No fue agregada consulte con el administrador del sistema." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // Flags and commits the lite deposit only after the server save succeeds. The
                // counter advances only on this path.
                ingresoLite.IsEliminado = true;
                contador++;
                _sesionLite.CommitChanges();
            }
        }

        /// <summary>
        /// Handles cash withdrawals the same way deposits are handled: branch, then user, then a
        /// server record in which the same user is also the authoriser. The success line is
        /// likewise added before the save.
        /// </summary>
        private void CargarRetiros(List<RetiroEfectivoLiteXpo> listaRetirosLite, UnitOfWork sesionServ)
        {
            int totalAbonos = listaRetirosLite.Count;
            int contador = 1;

            foreach (RetiroEfectivoLiteXpo retiroLite in listaRetirosLite)
            {
                int contador1 = contador;
                ppProgreso.Invoke(new Action(() => { lbTexto.Text = "Agregando Retiros de Efectivo (" + contador1 + " de " + totalAbonos + ") ..."; }));
                SucursalXpo suc = new global::entities.dao.empresarial.SucursalManagementXpo(sesionServ).ToSelecOptimizadoXpo(retiroLite.Sucursal, sesionServ);
                if (suc == null)
                {
                    Log += "El Ingreso No. " + retiroLite.IdRetiroEfectivo + " Fecha: " + retiroLite.FechaRetiro.ToLongDateString() +
                           " No fue agregado por que no contenia ninguna sucursal." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // As with deposits, the user id is read through the lite Usuario reference, which
                // must not be null.
                UsuarioXpo usuario = new eEmpresaPyME.entities.dao.essentials.UsuarioManagementXpo(sesionServ).ToSelectXpo(retiroLite.Usuario.IdUsuario, sesionServ);
                if (usuario == null)
                {
                    Log += "El Retiro No. " + retiroLite.IdRetiroEfectivo + " Fecha: " + retiroLite.FechaRetiro.ToLongDateString() +
                           " No fue agregado por que no contenia ningun usuario." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                Log += "- El Retiro No. " + retiroLite.IdRetiroEfectivo + " Monto: " +
                       retiroLite.Monto.ToString("c2") + " Fecha: " +
                       retiroLite.FechaRetiro.ToLongDateString() + " Fue agregado correctamente a su Sistema." + Environment.NewLine;
                Log += "***************************************************************" + Environment.NewLine;

                RetiroEfectivoXpo retiroServer = new RetiroEfectivoXpo(sesionServ)
                {
                    Sucursal = suc,
                    FechaRetiro = retiroLite.FechaRetiro,
                    Usuario = usuario,
                    UsuAutorizo = usuario,
                    IsCancelado = false,
                    Monto = retiroLite.Monto,
                    IsEliminado = false,
                    Descripcion = retiroLite.Descripcion
                };

                // A failed save leaves the withdrawal unflagged, and the success line already
                // written above stays in the log.
                bool resp = new eEmpresaPyME.entities.dao.essentials.RetiroEfectivoManagementXpo(sesionServ).ToSaveXpo(retiroServer, sesionServ);
                if (!resp)
                {
                    Log += "El Retiro No. " + retiroLite.IdRetiroEfectivo + " Fecha: " + retiroLite.FechaRetiro.ToLongDateString() +
                           " No fue agregado consulte con el administrador del sistema." + Environment.NewLine;
                    Log += "***************************************************************" + Environment.NewLine;
                    NoErrores++;
                    continue;
                }

                // Only successfully saved withdrawals are flagged and committed in the lite
                // session.
                retiroLite.IsEliminado = true;
                contador++;
                _sesionLite.CommitChanges();
            }
        }

        /// <summary>
        /// Raised on the UI thread after DoWork returns, including the early return for empty
        /// lists. It writes one server log row with the whole Log text, then closes the form.
        /// </summary>
        private void WorkerOffLineRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reconnects when DoWork never opened a session (all lists empty) or when the session
            // has dropped, so that the log row can still be written.
            if (_sesionServ == null || !_sesionServ.IsConnected) _sesionServ = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            // The log row is linked to the user currently logged in, loaded by key into this
            // session.
            UsuarioXpo usu = _sesionServ.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

            // Creación de log
            TransBdOfflineLogXpo transOfflineLog = new TransBdOfflineLogXpo(_sesionServ)
            {
                Usuario = usu,
                Fecha = eEmpresaPyME.entities.dao.especial.MysqlFun.GetFechaFromMySql(_sesionServ),
                Log = Encoding.UTF8.GetBytes(Log ?? string.Empty),
                Status = 1
            };

            // The log row takes its date from the server through MysqlFun rather than from the
            // local clock. A null Log is stored as empty bytes with Status 1.
            transOfflineLog.Save();
            _sesionServ.CommitChanges();

            // By the time Close is called, the worker is no longer busy, so the FormClosing guard
            // lets the form close.
            if (_sesionLite != null && !_sesionLite.IsConnected) _sesionLite.Disconnect();
            if (_sesionServ != null && !_sesionServ.IsConnected) _sesionServ.Disconnect();
            Close();
        }

        /// <summary>
        /// Only requests cancellation; the call is made when the worker is busy, and it is allowed
        /// because the designer sets WorkerSupportsCancellation.
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerOffLine != null)
                if (workerOffLine.IsBusy) workerOffLine.CancelAsync();
        }
    }
}
