/*
 * Runs the hotel screen: a grid of rooms, the stay of the focused room with its consumptions and
 * amount due, and actions for check-in, adding and repricing consumptions, and check-out. Loading
 * and check-out run on BackgroundWorkers. The window is disabled while they run. Their completed
 * handlers re-enable it, and the load handler also rebinds the data; check-out ends by starting a
 * reload. The stay shown for the focused room is kept in _estancia and its number in
 * _numeroSeleccionado. The consumption and check-out handlers act on that stay, so MuestraEstancia
 * must run after any focus change or write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EempresaHospedaje.entities.dao;
using EempresaHospedaje.entities.orm;
using pymeClientPerformance.utilsStandalone;

namespace EEmpresaHospedajeApp.forms
{
    /// <summary>
    /// Módulo de hotel: las habitaciones y su estado; la entrada de un huésped (un cliente) con sus fechas y la tarifa
    /// por noche; los consumos de su estancia; y la salida, que vende el hospedaje y los consumos en una nota de
    /// venta pagada en efectivo y deja libre la habitación. Lo que toca a eEmpresa (la venta, los servicios de las
    /// habitaciones, el precio, el ingreso de efectivo y las devoluciones) lo hace por los delegados de bd_conexion
    /// que la ventana principal asigna antes de abrirlo.
    /// </summary>
    public partial class MenuHabitaciones : XtraForm
    {
        /// <summary>
        /// Passed to every management call; the shown ones open and close their own connection per
        /// call.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Recorded as the user on each new stay.
        /// </summary>
        private readonly long _idUsuario;
        /// <summary>
        /// Only decides, in Habilitar, whether the room-creation controls are enabled.
        /// </summary>
        private readonly bool _isAdmin;
        private readonly HabitacionManagement _habitacionManagement = new HabitacionManagement();
        private readonly HistoricoHabitacionOcupadaManagement _estanciaManagement = new HistoricoHabitacionOcupadaManagement();
        /// <summary>
        /// Filled by the load worker on its background thread, and bound to the grid and lookups
        /// only in its completed handler on the UI thread.
        /// </summary>
        private List<Habitacion> _habitaciones = new List<Habitacion>();
        /// <summary>
        /// Client id to name; the name of the chosen id is copied into a new stay as Huesped.
        /// </summary>
        private List<KeyValuePair<long, string>> _clientes = new List<KeyValuePair<long, string>>();
        /// <summary>
        /// Catalog items shaped as consumption rows. They feed the item lookup and give a new
        /// consumption its price and VAT rate. In PorCobrar they also give the lodging line its VAT
        /// rate.
        /// </summary>
        private List<HistoricoConsumoHabitacionOcupada> _articulos = new List<HistoricoConsumoHabitacionOcupada>();

        /// <summary>
        /// Estancia que se muestra: la de la habitación seleccionada, en curso o la última.
        /// </summary>
        private HistoricoHabitacionOcupada _estancia;
        /// <summary>
        /// Number of the focused room, kept so a reload can focus the same row again; set to a new
        /// room's number after it is created so the reload focuses that room.
        /// </summary>
        private string _numeroSeleccionado;

        /// <summary>
        /// The login is used only in the window title.
        /// </summary>
        public MenuHabitaciones(string connectionString, long idUsuario, string login, bool isAdmin)
        {
            InitializeComponent();
            _connectionString = connectionString;
            _idUsuario = idUsuario;
            _isAdmin = isAdmin;
            Text = "Habitaciones - " + login;
        }

        /// <summary>
        /// Defaults give a one-night stay starting today and a quantity of one, then the catalog
        /// load starts.
        /// </summary>
        private void MenuHabitacionesLoad(object sender, EventArgs e)
        {
            deEntrada.DateTime = DateTime.Today;
            deSalida.DateTime = DateTime.Today.AddDays(1);
            seCantidad.Value = 1;
            IniciaWorkerCarga();
        }

        /// <summary>
        /// Deshabilita la ventana mientras trabaja un worker.
        /// </summary>
        private void Deshabilitar()
        {
            gcHabitaciones.Enabled = gcEntrada.Enabled = gcConsumos.Enabled = false;
            UseWaitCursor = true;
        }

        private void Habilitar()
        {
            // Called first in each worker's completed handler, whether the work failed or not.
            gcHabitaciones.Enabled = gcEntrada.Enabled = gcConsumos.Enabled = true;
            // Dar de alta una habitación crea su servicio en el catálogo de eEmpresa: sólo el administrador.
            teNumero.Enabled = teDescripcion.Enabled = sbAgregarHabitacion.Enabled = _isAdmin;
            UseWaitCursor = false;
        }

        private static void Aviso(string texto)
        {
            XtraMessageBox.Show(texto, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region Carga

        private void IniciaWorkerCarga()
        {
            // A request while a load is running is dropped, not queued; the running load's
            // completion still rebinds everything.
            if (workerCarga.IsBusy)
                return;
            Deshabilitar();
            workerCarga.RunWorkerAsync();
        }

        /// <summary>
        /// Crea las tablas del módulo si faltan y lee las habitaciones, los clientes y los artículos.
        /// </summary>
        private void WorkerCargaDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it only fills fields and touches no controls; an
            // exception here reaches the completed handler as e.Error. Tables are created before
            // anything is read from them.
            _habitacionManagement.CreaTablas(_connectionString);
            _habitaciones = _habitacionManagement.ToSelectAll(_connectionString);
            _clientes = _habitacionManagement.ToSelectClientes(_connectionString);
            _articulos = _habitacionManagement.ToSelectArticulos(_connectionString);
        }

        private void WorkerCargaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            // On failure nothing below runs, so the grid and lookups keep the data sources they
            // already had.
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, false);
                Aviso("Ocurrió un problema al cargar las habitaciones. Detalles:" + Environment.NewLine + e.Error.Message);
                return;
            }
            gridHabitaciones.DataSource = _habitaciones;
            gvHabitaciones.RefreshData();
            slueCliente.Properties.DataSource = _clientes;
            slueArticulo.Properties.DataSource = _articulos;
            // Sigue seleccionada la habitación con que se trabajaba.
            var indice = _habitaciones.FindIndex(h => h.NumeroHabitacion == _numeroSeleccionado);
            // FindIndex gives -1 when the number is null or no longer listed, and Math.Max turns
            // that into 0, the first row.
            gvHabitaciones.FocusedRowHandle = Math.Max(indice, 0);
            MuestraEstancia();
        }

        private void GvHabitacionesRowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            MuestraEstancia();
        }

        /// <summary>
        /// Muestra la estancia de la habitación seleccionada (en curso o la última), sus consumos y lo que falta por
        /// cobrar.
        /// </summary>
        private void MuestraEstancia()
        {
            // The focus is read from the grid, so this also works right after a reload; the
            // selected number and the shown stay are reset together before the read.
            var habitacion = gvHabitaciones.GetFocusedRow() as Habitacion;
            _numeroSeleccionado = habitacion == null ? null : habitacion.NumeroHabitacion;
            _estancia = null;
            // A failed read is reported and leaves _estancia null, so the panel falls back to the
            // no-stay text and clears the consumption grid.
            try
            {
                if (habitacion != null)
                    _estancia = _estanciaManagement.ToSelectUltima(_connectionString, habitacion.NumeroHabitacion);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            gcConsumos.Text = habitacion == null ? "Estancia y consumos" : "Estancia y consumos de la habitación " + habitacion.NumeroHabitacion;
            gridConsumos.DataSource = _estancia == null ? null : _estancia.ListaHistoricoConsumoHabitacion;
            gvConsumos.RefreshData();
            // Stays at zero for a free room; only a stay with no actual exit date has anything to
            // charge.
            var porCobrar = 0d;
            if (_estancia == null)
                lbEstancia.Text = habitacion == null ? "Seleccione una habitación." : "La habitación no ha tenido huéspedes.";
            else
            {
                // A null FechaSalidaReal marks the stay as open, the same test the check-in query
                // makes in the database.
                lbEstancia.Text = (_estancia.FechaSalidaReal == null ? "Ocupada por " : "Libre; la última estancia fue de ") + _estancia.Huesped + ", del " +
                                  _estancia.FechaEntrada.ToString("d") + " al " + _estancia.FechaSalida.ToString("d") + ", " + Noches(_estancia) + " a " +
                                  _estancia.Tarifa.ToString("c2") + ".";
                if (_estancia.FechaSalidaReal == null)
                {
                    HistoricoConsumoHabitacionOcupada hospedaje;
                    // Built with the same PorCobrar call that check-out uses, so this figure
                    // matches the one asked for in SbSalidaClick while the stay is unchanged.
                    porCobrar = Total(PorCobrar(habitacion, _estancia, out hospedaje));
                }
            }
            lbTotal.Text = "Por cobrar: " + porCobrar.ToString("c2");
        }

        private static string Noches(HistoricoHabitacionOcupada estancia)
        {
            return estancia.Noches == 1 ? "1 noche" : estancia.Noches + " noches";
        }

        /// <summary>
        /// Lo que se vende al registrar la salida: los consumos sin pagar y el hospedaje (las noches de la estancia a
        /// su tarifa, con el servicio de la habitación y el IVA de ese servicio).
        /// </summary>
        private List<HistoricoConsumoHabitacionOcupada> PorCobrar(Habitacion habitacion, HistoricoHabitacionOcupada estancia,
            out HistoricoConsumoHabitacionOcupada hospedaje)
        {
            // The room's service item supplies only the VAT rate; if it is not in the catalog the
            // lodging line carries a rate of 0. The price is the stay's nightly rate, not the
            // catalog price.
            var servicio = _articulos.Find(a => a.IdItem == habitacion.Id_Item);
            // Built in memory and not stored here; ToSaveSalida inserts it only after the sale.
            // Example: 3 nights at 500 give CantidadArticulo 3 and PrecioUnitario 500.
            hospedaje = new HistoricoConsumoHabitacionOcupada
            {
                IdHistoricoHabitacionOcupada = estancia.IdHistoricoHabitacionOcupada, IdItem = habitacion.Id_Item,
                Descripcion = "Hospedaje habitación " + habitacion.NumeroHabitacion + " (" + Noches(estancia) + ")", CantidadArticulo = estancia.Noches,
                PrecioUnitario = estancia.Tarifa, TasaIva = servicio == null ? 0 : servicio.TasaIva
            };
            hospedaje.Calcula();
            // FindAll returns a new list, so adding the lodging line leaves the stay's own list
            // untouched; paid and deleted consumptions are left out.
            var lista = estancia.ListaHistoricoConsumoHabitacion.FindAll(c => !c.IsPagado && !c.IsEliminado);
            lista.Add(hospedaje);
            return lista;
        }

        private static double Total(IEnumerable<HistoricoConsumoHabitacionOcupada> consumos)
        {
            // Per line: Importe plus (VAT per unit minus discount per unit) times quantity. For
            // example, Importe 200, TotalIvaUnitario 16, TotalDescuentoUnitario 0 and quantity 2
            // add 200 + 16 × 2 = 232.
            return consumos.Sum(c => c.Importe + (c.TotalIvaUnitario - c.TotalDescuentoUnitario) * c.CantidadArticulo);
        }

        #endregion

        #region Habitaciones

        /// <summary>
        /// Da de alta la habitación con su servicio en el catálogo de eEmpresa, con que se vende.
        /// </summary>
        private void SbAgregarHabitacionClick(object sender, EventArgs e)
        {
            var numero = teNumero.Text.Trim();
            var descripcion = teDescripcion.Text.Trim();
            // Both values are trimmed first, so whitespace alone counts as empty.
            if (numero.Length == 0)
            {
                Aviso("Escriba el número de la habitación.");
                teNumero.Focus();
                return;
            }
            if (descripcion.Length == 0)
            {
                Aviso("Escriba la descripción de la habitación.");
                teDescripcion.Focus();
                return;
            }
            try
            {
                // The service is created in eEmpresa only when the number is free, and before the
                // room row is stored; if the delegate reports failure, no room is saved.
                if (_habitacionManagement.Existe(_connectionString, numero))
                {
                    Aviso("Ya existe la habitación " + numero + ".");
                    return;
                }
                var habitacion = new Habitacion { NumeroHabitacion = numero, Descripcion = descripcion };
                if (!bd_conexion.delegadoGeneraServiciosFromHabitaciones(new List<Habitacion> { habitacion }))
                {
                    Aviso("No se pudo dar de alta el servicio de la habitación, intente más tarde.");
                    return;
                }
                // Stored after the delegate has received this same object.
                _habitacionManagement.ToSave(_connectionString, habitacion);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                return;
            }
            // Fields are cleared only on success; after a failure the typed values remain for
            // another try.
            teNumero.Text = teDescripcion.Text = string.Empty;
            _numeroSeleccionado = numero;
            IniciaWorkerCarga();
        }

        #endregion

        #region Entrada y consumos

        /// <summary>
        /// Registra la entrada del huésped en la habitación seleccionada; una habitación ocupada no se ocupa otra vez.
        /// </summary>
        private void SbEntradaClick(object sender, EventArgs e)
        {
            var habitacion = gvHabitaciones.GetFocusedRow() as Habitacion;
            if (habitacion == null)
            {
                Aviso("Seleccione la habitación.");
                return;
            }
            if (slueCliente.EditValue == null)
            {
                Aviso("Seleccione el cliente que se hospeda.");
                return;
            }
            // Only the dates are compared, so entry and exit on the same day pass.
            if (deSalida.DateTime.Date < deEntrada.DateTime.Date)
            {
                Aviso("La fecha de salida no puede ser anterior a la de entrada.");
                return;
            }
            if (seTarifa.Value <= 0)
            {
                Aviso("Escriba la tarifa por noche.");
                return;
            }
            // The lookup value is cast to long, so it must hold the client id as a long; the guest
            // name is taken from _clientes by that id.
            var idCliente = (long)slueCliente.EditValue;
            var estancia = new HistoricoHabitacionOcupada
            {
                NumeroHabitacion = habitacion.NumeroHabitacion, IdCliente = idCliente, Huesped = _clientes.Find(c => c.Key == idCliente).Value,
                FechaEntrada = deEntrada.DateTime, FechaSalida = deSalida.DateTime, Tarifa = (double)seTarifa.Value, IdUsuario = _idUsuario
            };
            try
            {
                // False means the conditional insert found an open stay in that room, possibly one
                // added after this list was loaded, so the list is reloaded to show it.
                if (!_estanciaManagement.ToSaveEntrada(_connectionString, estancia))
                {
                    Aviso("La habitación " + habitacion.NumeroHabitacion + " está ocupada: registre su salida antes de otra entrada.");
                    IniciaWorkerCarga();
                    return;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                return;
            }
            XtraMessageBox.Show("Entrada registrada en la habitación " + habitacion.NumeroHabitacion + ".", "Notificación", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            // The reload refreshes the rooms and, through the kept number, shows the new stay.
            IniciaWorkerCarga();
        }

        /// <summary>
        /// Agrega a la estancia en curso lo consumido, a su precio sin impuestos y con su IVA.
        /// </summary>
        private void SbAgregarConsumoClick(object sender, EventArgs e)
        {
            // _estancia is the stay shown for the focused room, so a consumption can only go to a
            // stay that is still open.
            if (_estancia == null || _estancia.FechaSalidaReal != null)
            {
                Aviso("Seleccione una habitación ocupada.");
                return;
            }
            // Object.Equals compares the item id with the lookup's object value by value and type,
            // so a null value or one of another type finds nothing.
            var articulo = _articulos.Find(a => Equals(a.IdItem, slueArticulo.EditValue));
            if (articulo == null)
            {
                Aviso("Seleccione el artículo o servicio consumido.");
                return;
            }
            if (seCantidad.Value <= 0)
            {
                Aviso("La cantidad debe ser mayor a cero.");
                return;
            }
            var consumo = new HistoricoConsumoHabitacionOcupada
            {
                IdHistoricoHabitacionOcupada = _estancia.IdHistoricoHabitacionOcupada, IdItem = articulo.IdItem, Descripcion = articulo.Descripcion,
                CantidadArticulo = (double)seCantidad.Value, PrecioUnitario = articulo.PrecioUnitario, TasaIva = articulo.TasaIva
            };
            // Calcula runs on the row before the insert, which stores the amounts as they then
            // stand.
            consumo.Calcula();
            try
            {
                // Stored at once on the UI thread, then shown by rereading the stay in
                // MuestraEstancia.
                HistoricoConsumoHabitacionOcupadaManagement.ToSave(_connectionString, consumo);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                return;
            }
            seCantidad.Value = 1;
            MuestraEstancia();
        }

        /// <summary>
        /// Cambia el precio del consumo seleccionado con el cálculo de precio de eEmpresa.
        /// </summary>
        private void SbCambiarPrecioClick(object sender, EventArgs e)
        {
            // Paid consumptions keep the price they were sold at.
            var consumo = gvConsumos.GetFocusedRow() as HistoricoConsumoHabitacionOcupada;
            if (consumo == null || consumo.IsPagado)
            {
                Aviso("Seleccione un consumo sin pagar.");
                return;
            }
            // The delegate gets the row by reference and may change or replace it; false stores
            // nothing and skips the refresh.
            if (!bd_conexion.delegadoCalculaPrecio(ref consumo))
                return;
            try
            {
                // Errors are reported, and the stay is shown again either way, reflecting what the
                // database holds.
                HistoricoConsumoHabitacionOcupadaManagement.ToUpdatePrecio(_connectionString, consumo);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
            MuestraEstancia();
        }

        private void SbVerDevolucionClick(object sender, EventArgs e)
        {
            var consumo = gvConsumos.GetFocusedRow() as HistoricoConsumoHabitacionOcupada;
            // An IdDevolucion of zero or less means no return is linked to the consumption.
            if (consumo == null || consumo.IdDevolucion <= 0)
            {
                Aviso("El consumo seleccionado no tiene devolución.");
                return;
            }
            bd_conexion.delegadoAbrirDevolucion(consumo.IdDevolucion);
        }

        private void SbIngresoEfectivoClick(object sender, EventArgs e)
        {
            bd_conexion.delegadoAbreIngresoEfectivo();
        }

        #endregion

        #region Salida

        /// <summary>
        /// Set on the UI thread in SbSalidaClick and read by the check-out worker. They hold
        /// exactly the lines behind the confirmed total, so the sale matches what was asked.
        /// </summary>
        private HistoricoConsumoHabitacionOcupada _hospedaje;
        private List<HistoricoConsumoHabitacionOcupada> _porCobrar;

        /// <summary>
        /// Registra la salida de la habitación seleccionada: vende el hospedaje y los consumos sin pagar.
        /// </summary>
        private void SbSalidaClick(object sender, EventArgs e)
        {
            var habitacion = gvHabitaciones.GetFocusedRow() as Habitacion;
            // Only a stay shown as open can be checked out, and it must be the stay loaded for the
            // focused room.
            if (habitacion == null || _estancia == null || _estancia.FechaSalidaReal != null)
            {
                Aviso("La habitación seleccionada no está ocupada.");
                return;
            }
            _porCobrar = PorCobrar(habitacion, _estancia, out _hospedaje);
            if (XtraMessageBox.Show("¿Registrar la salida de la habitación " + habitacion.NumeroHabitacion + " y cobrar " + Total(_porCobrar).ToString("c2") +
                                    " en efectivo a " + _estancia.Huesped + "?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Checked after the question, so if a check-out is already running this one is
            // dropped.
            if (workerSalida.IsBusy)
                return;
            Deshabilitar();
            // The stay goes as the worker argument; the lines to sell travel through the fields
            // set above.
            workerSalida.RunWorkerAsync(_estancia);
        }

        /// <summary>
        /// Hace la nota de venta y, si se guardó, deja libre la habitación con sus consumos pagados.
        /// </summary>
        private void WorkerSalidaDoWork(object sender, DoWorkEventArgs e)
        {
            var estancia = (HistoricoHabitacionOcupada)e.Argument;
            // The sale comes first. The room is freed and its lines marked paid only when a
            // positive sale id comes back, so a failed sale leaves the stay open and its lines
            // unpaid.
            var idRemision = bd_conexion.delegadoRealizaVenta(_porCobrar, estancia.IdCliente);
            if (idRemision > 0)
                _estanciaManagement.ToSaveSalida(_connectionString, estancia, _hospedaje, _porCobrar.FindAll(c => c != _hospedaje));
            // The sale id goes back as the result; the completed handler treats 0 as a failed
            // sale.
            e.Result = idRemision;
        }

        private void WorkerSalidaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, false);
                Aviso("Ocurrió un problema al registrar la salida. Detalles:" + Environment.NewLine + e.Error.Message);
            }
            else if ((long)e.Result == 0)
                Aviso("No se pudo realizar la venta de la estancia; la habitación sigue ocupada.");
            else
                XtraMessageBox.Show("Salida registrada con la nota de venta " + e.Result + "; la habitación queda libre.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloads in every case, so the panel shows what was actually stored.
            IniciaWorkerCarga();
        }

        #endregion
    }
}
