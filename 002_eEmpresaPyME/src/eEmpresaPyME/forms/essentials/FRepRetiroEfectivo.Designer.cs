using System.Linq;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.essentials
{
    public class FRepRetiroEfectivo : DevExpress.XtraEditors.XtraForm
    {
        private System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.RetiroEfectivoXpo> _listaPersistente = new System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.RetiroEfectivoXpo>();//lista de retiro de efectivos buscada
        private System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.PagoXpo> _listaPagos = new System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.PagoXpo>();//lista de pagos buscada
        private System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.SucursalXpo> _listaSucursales = new System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.SucursalXpo>();//lista de sucursales
        private eEmpresaPyME.entities.XpoDB.UsuarioXpo _usuarioXpoSel;//usuario seleccionado
        private DevExpress.Xpo.UnitOfWork _session;//coneccion persistente
        private eEmpresaPyME.entities.XpoDB.UsuarioXpo _usuLogeado;//usuariologeado
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ctor
        /// </summary>
        public FRepRetiroEfectivo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carga de ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FRepRetiroEfectivoLoad(object sender, System.EventArgs e)
        {
            System.DateTime dtAhora = System.DateTime.Now;
            var hoy = new System.DateTime(dtAhora.Year, dtAhora.Month, 1, 0, 0, 0);
            dateDesdeRetiroEfectivo.DateTime = hoy;
            dateHastaRetiroEfectivo.DateTime = dtAhora.Date;

            lcgcPagos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            IniciarWorkerSucursales();
        }

        private void Habilitar()
        {
            gridControlRetiroEfectivo.Enabled = true;
            gridControlPagos.Enabled = true;
            xtcGeneral.Enabled = true;
            sbImprimirRep.Enabled = true;
            sbGraficar.Enabled = true;
            btnSalir.Enabled = true;
            KeyPreview = true;
            lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            UseWaitCursor = false;
        }

        private void Deshabilitar()
        {
            lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            gridControlRetiroEfectivo.Enabled = false;
            gridControlPagos.Enabled = false;
            KeyPreview = false;
            UseWaitCursor = true;
            sbImprimirRep.Enabled = false;
            xtcGeneral.Enabled = false;
            sbGraficar.Enabled = false;
            btnSalir.Enabled = false;
        }

        /// <summary>
        /// Imprime el reporte con lo que se ve en el Grid
        /// </summary>
        private void ImprimirRep()
        {
            if (!_usuLogeado.TienePermiso("REPORTES-04-09-03"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No cuenta con permisos para imprimir, verifiquelo con el administrador","Notificación",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            if (_listaPersistente.Count <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No hay retiros de efectivo para imprimir,realice una nueva busqueda.", "Notificacion", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            var usuarioSel = _usuLogeado.Perfil.Menus.RepGlobales ? _usuarioXpoSel : _usuLogeado;
            var sucSel = cbeSucursal.SelectedItem as eEmpresaPyME.entities.XpoDB.SucursalXpo;
            if (cbeSucursal.SelectedIndex == 0)
                sucSel = null;

            if (sucSel == null && usuarioSel == null)//toda la busqueda
            {
                string encabezado = "Reporte de retiros realizados entre las fechas del dia " + dateDesdeRetiroEfectivo.DateTime.ToLongDateString()
                                        + " a " + dateHastaRetiroEfectivo.DateTime.ToLongDateString();
                eEmpresaPyME.utils.ReportesProc.MuestraRepRetiroEfectivo(_listaPersistente, 1, encabezado, _session);
            }

            if (sucSel != null && usuarioSel == null)
            {
                string encabezado = "Reporte de retiros realizados en la Sucursal: " + sucSel + " del dia " + dateDesdeRetiroEfectivo.DateTime.ToLongDateString()
                                     + " al " + dateHastaRetiroEfectivo.DateTime.ToLongDateString();
                eEmpresaPyME.utils.ReportesProc.MuestraRepRetiroEfectivo(_listaPersistente, 2, encabezado, _session);
            }

            if (sucSel == null && usuarioSel != null)
            {
                string encabezado = "Reporte de retiros realizados por el Usuario: " + usuarioSel + " del dia " + dateDesdeRetiroEfectivo.DateTime.ToLongDateString()
                                   + " al " + dateHastaRetiroEfectivo.DateTime.ToLongDateString();
                eEmpresaPyME.utils.ReportesProc.MuestraRepRetiroEfectivo(_listaPersistente, 3, encabezado, _session);
            }

            if (sucSel != null && usuarioSel != null)
            {
                string encabezado = "Reporte de retiros realizados en la Sucursal: " + sucSel + " por el Usuario: "
                    + usuarioSel + " del dia " + dateDesdeRetiroEfectivo.DateTime.ToLongDateString()
                                    + " al " + dateHastaRetiroEfectivo.DateTime.ToLongDateString();
                eEmpresaPyME.utils.ReportesProc.MuestraRepRetiroEfectivo(_listaPersistente, 4, encabezado, _session);
            }
        }

        /// <summary>
        /// Realiza la busqueda y la llena en el grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SbBuscarClick(object sender, System.EventArgs e)
        {
            IniciarWorkerRetiros();
        }

        /// <summary>
        /// Checa o desChcka para ver los cancelados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChbCanceladoCheckedChanged(object sender, System.EventArgs e)
        {
            if (chbCancelado.Checked)
            {
                gridControlRetiroEfectivo.DataSource = _listaPersistente;
                gridViewRetiroEfectivo.RefreshData();
            }
            else
            {
                var listaFiltro = new System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.RetiroEfectivoXpo>();
                foreach (var retiro in _listaPersistente)
                {
                    if (!retiro.IsCancelado)
                        listaFiltro.Add(retiro);
                }
                gridControlRetiroEfectivo.DataSource = listaFiltro;
                gridViewRetiroEfectivo.RefreshData();
            }
        }

        /// <summary>
        /// Evento que se realiza cuando se le da clic en la celda del grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvRetiroEfectivoRowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (!e.Column.Name.Equals("gvcCancelado"))
                return;

            var rf = gridViewRetiroEfectivo.GetFocusedRow() as eEmpresaPyME.entities.XpoDB.RetiroEfectivoXpo;
            if (rf == null)
                return;
        }

        /// <summary>
        /// Muestra el menú de opciones del retiro seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RibeDetallesButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var rf = gridViewRetiroEfectivo.GetFocusedRow() as eEmpresaPyME.entities.XpoDB.RetiroEfectivoXpo;
            if (rf == null)
                return;

            rf.Reload();

            barButtonItemCancelarRetiroEfectivo.Enabled = !rf.IsCancelado;
            popupMenuRetiroEfectivo.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// evento que se ejecuta cuando se presiona una tecla en la ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FRepRetiroEfectivoKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
                ImprimirRep();

            if (e.KeyCode == System.Windows.Forms.Keys.F10)
                SbBuscarClick(null, null);
        }

        /// <summary>
        /// Abre la ventana para buscar usuario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeUsuarioClick(object sender, System.EventArgs e)
        {
            if (!_usuLogeado.TienePermiso("REPORTES-04-09-02"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No cuenta con permisos para ver información de otros usuarios, verifiquelo con el administrador",
                    "Notificación",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            var bUsuraio = new BuscarUsuario(_session);
            bUsuraio.ShowDialog();
            if (bUsuraio.UsuarioXpo == null)
            {
                dateDesdeRetiroEfectivo.Focus();
                return;
            }
            _usuarioXpoSel = bUsuraio.UsuarioXpo;
            teUsuario.Text = _usuarioXpoSel.ToString();

            //Realiza la carga con el usuario seleccionado
            IniciarWorkerRetiros();
        }

        /// <summary>
        /// Recarga los retiros al cambiar la sucursal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeSucursalSelectedIndexChanged(object sender, System.EventArgs e)
        {
            IniciarWorkerRetiros();
        }

        /// <summary>
        /// Envento que se ejecuta al cerrar la ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FRepRetiroEfectivoFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            gridControlRetiroEfectivo.DataSource = null;
            gridControlPagos.DataSource = null;
            gridViewPagos.RefreshData();
            gridViewRetiroEfectivo.RefreshData();

            if (workerRetiros != null && workerRetiros.IsBusy)
            {
                workerRetiros.CancelAsync();
                workerRetiros.Dispose();
            }

            if (_session != null)
                _session.Disconnect();
        }

        /// <summary>
        /// Inicia el worker para cargar los retiros de efectivo
        /// </summary>
        private void IniciarWorkerRetiros()
        {
            if (workerRetiros == null)
                workerRetiros = new System.ComponentModel.BackgroundWorker();

            if (workerRetiros.IsBusy)
                return;

            Deshabilitar();
            workerRetiros.RunWorkerAsync();
        }

        private void WorkerRetirosDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                pbCargar.Invoke(new System.Action(() => { pbCargar.Text = "Conectando..."; }));
                if (_session == null)
                    _session = eEmpresaPyME.utils.Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
                if (_usuLogeado == null)
                {
                    pbCargar.Invoke(new System.Action(() => { pbCargar.Text = "Obteniendo datos de usuario..."; }));
                    _usuLogeado = new eEmpresaPyME.entities.dao.essentials.UsuarioManagementXpo(_session).ToSelectXpo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.UsuarioXpoLogueado.IdPersona,_session);
                }
                long idUsuario = _usuarioXpoSel == null ? 0 : _usuarioXpoSel.IdPersona;
                var sucSel = cbeSucursal.SelectedItem as eEmpresaPyME.entities.XpoDB.SucursalXpo;
                long idSucursal = sucSel == null ? 0 : sucSel.IdSucursal;

                if (workerRetiros.CancellationPending)
                    return;
                pbCargar.Invoke(new System.Action(() => { pbCargar.Text = "Cargando retiros de efectivo..."; }));
                _listaPersistente = new eEmpresaPyME.entities.dao.essentials.RetiroEfectivoManagementXpo(_session).
                    ToSelectAllByRangoFechaSucUsuario(dateDesdeRetiroEfectivo.DateTime, dateHastaRetiroEfectivo.DateTime, idSucursal, idUsuario);
            }
            catch (System.Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                Invoke(new System.Action(() =>
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Ocurrio un problema al cargar los registros. Detalles:"
                        + System.Environment.NewLine, "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    FinalizarWorkers();
                }));
            }
        }

        private void WorkerRetirosRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;
            gridControlRetiroEfectivo.DataSource = _listaPersistente;
            gridViewRetiroEfectivo.RefreshData();
            dateDesdeRetiroEfectivo.Focus();
        }

        /// <summary>
        /// Inicia el worker para cargar datos generales del repote
        /// </summary>
        private void IniciarWorkerSucursales()
        {
            if (workerSucursales == null)
                workerSucursales = new System.ComponentModel.BackgroundWorker();

            if (workerSucursales.IsBusy)
                return;

            Deshabilitar();
            workerSucursales.RunWorkerAsync();
        }

        private void WorkerSucursalesDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                pbCargar.Invoke(new System.Action(() => { pbCargar.Text = "Conectando..."; }));
                if (_session == null || !_session.IsConnected)
                    _session = eEmpresaPyME.utils.Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);

                pbCargar.Invoke(new System.Action(() => { pbCargar.Text = "Cargando sucursales..."; }));
                _usuLogeado =  _session.GetObjectByKey<eEmpresaPyME.entities.XpoDB.UsuarioXpo>(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
                _usuLogeado.ReloadF();
                _listaSucursales = new global::entities.dao.empresarial.SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session);
            }
            catch (System.Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                Invoke(new System.Action(() =>
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Ocurrio un problema al cargar los registros. Detalles:"
                        + System.Environment.NewLine, "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    FinalizarWorkers();
                }));
                throw;
            }
        }

        private void WorkerSucursalesRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;

            cbeSucursal.Properties.Items.Clear();
            cbeSucursal.Properties.Items.Add("=Todas=");
            cbeSucursal.Properties.Items.AddRange(_listaSucursales);

            cbSucursalPagos.Properties.Items.Clear();
            cbSucursalPagos.Properties.Items.Add("=Todas=");
            cbSucursalPagos.Properties.Items.AddRange(_listaSucursales);

            if (!_usuLogeado.TienePermiso("REPORTES-04-09-02"))
            {
                cbeSucursal.SelectedItem = _listaSucursales.FirstOrDefault(x => x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);
                cbeSucursal.Properties.ReadOnly = true;
                _usuarioXpoSel = _usuLogeado;
                teUsuario.Text = _usuLogeado.ToString();

                cbSucursalPagos.SelectedItem = _listaSucursales.FirstOrDefault(x => x.IdSucursal == _usuLogeado.Sucursal.IdSucursal);
                cbSucursalPagos.Properties.ReadOnly = true;
                teUsuarioPagos.Text = _usuLogeado.ToString();
            }
        }

        /// <summary>
        /// Termina el BackgroundWorkers
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerRetiros != null && workerRetiros.IsBusy)
                workerRetiros.CancelAsync();

            if (workerSucursales != null && workerSucursales.IsBusy)
                workerSucursales.CancelAsync();

            if (WorkerCargaPagos != null && WorkerCargaPagos.IsBusy)
                WorkerCargaPagos.CancelAsync();

            gridControlRetiroEfectivo.DataSource = null;
            gridViewRetiroEfectivo.RefreshData();
            gridControlPagos.DataSource = null;
            gridViewPagos.RefreshData();
        }

        /// <summary>
        /// Evento que se ejecuta al dar clic en Sbimprimir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SbImprimirRepClick(object sender, System.EventArgs e)
        {
            ImprimirRep();
        }

        /// <summary>
        /// Grafica el reporte
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SbGraficarClick(object sender, System.EventArgs e)
        {
            if (!_usuLogeado.TienePermiso("REPORTES-04-09-03"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No cuenta con permisos para imprimir, verifiquelo con el administrador","Notificación",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            var retiroEfectivos = gridControlRetiroEfectivo.DataSource as System.Collections.Generic.List<eEmpresaPyME.entities.XpoDB.RetiroEfectivoXpo>;

            if (retiroEfectivos == null || (retiroEfectivos.Count <= 0))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No hay Ingresos de Efectivo para graficar. Realice una nueva búsqueda.","Notificación",
                    System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
                sbBuscar.Focus();
                return;
            }

            string dtTituloGraf;
            if (_usuarioXpoSel == null)
                dtTituloGraf = "Reporte de Retiros de Efectivo realizados entre las fechas \ndel \"" +
                               dateDesdeRetiroEfectivo.DateTime.ToLongDateString() + "\" al \"" +
                               dateHastaRetiroEfectivo.DateTime.ToLongDateString() + "\"";
            else
                dtTituloGraf = "Reporte de Retiros de Efectivo realizados por el usuario: " + _usuarioXpoSel.NombreCompleto +
                               " \nentre las fechas del \"" + dateDesdeRetiroEfectivo.DateTime.ToLongDateString() + "\" al \"" +
                               dateHastaRetiroEfectivo.DateTime.ToLongDateString() + "\"";

            var fGrafica = new FGraficarDatos(dtTituloGraf);
            fGrafica.ListaRetirosEfectivo = retiroEfectivos;
            fGrafica.FInicial = dateDesdeRetiroEfectivo.DateTime;
            fGrafica.FFinal = dateHastaRetiroEfectivo.DateTime;
            fGrafica.ShowDialog();
        }

        /// <summary>
        /// Cambiar el tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtcGeneralSelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (xtcGeneral.SelectedTabPage != xtpPagos)
            {
                lcgcRetiro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcsbImprimir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcsbVerGrafica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcgcPagos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                var ahora = System.DateTime.Now;
                var hoy = new System.DateTime(ahora.Year, ahora.Month, 1, 0, 0, 0);
                dateDesdePagos.DateTime = hoy;
                DatePagos.DateTime = ahora;
            }
            else
            {
                lcgcRetiro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcsbImprimir.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcsbVerGrafica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcgcPagos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Carga el reporte de pagos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SbBuscarPagosClick(object sender, System.EventArgs e)
        {
            IniciaWorkerCargaPagos();
        }

        /// <summary>
        /// Inicia el background para cargar los pagos del reporte
        /// </summary>
        private void IniciaWorkerCargaPagos()
        {
            if (WorkerCargaPagos.IsBusy)
                return;

            Deshabilitar();
            WorkerCargaPagos.RunWorkerAsync();
        }

        private void WorkerCargaPagosDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                pbCargar.Invoke(new System.Action(() => { pbCargar.Text = "Conectando..."; }));
                if (_session == null)
                    _session = eEmpresaPyME.utils.Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
                if(_usuLogeado == null)
                {
                    pbCargar.Invoke(new System.Action(() => { pbCargar.Text = "Obteniendo datos de usuario..."; }));
                    _usuLogeado = new eEmpresaPyME.entities.dao.essentials.UsuarioManagementXpo(_session).ToSelectXpo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.UsuarioXpoLogueado.IdPersona,_session);
                }
                long idUsuario = _usuLogeado.Perfil.Menus.RepGlobales ? 0 : _usuLogeado.IdPersona;
                pbCargar.Invoke(new System.Action(() => { pbCargar.Text = "Cargando reporte de pagos..."; }));
                var sucSel = cbSucursalPagos.SelectedItem as eEmpresaPyME.entities.XpoDB.SucursalXpo;
                var pManagement = new eEmpresaPyME.entities.dao.essentials.PagoManagementXpo(_session);
                if (cbSucursalPagos.SelectedIndex == 0)
                    sucSel = null;
                _listaPagos = pManagement.ToSelectAllByFechaUsuarioSuc(dateDesdePagos.DateTime, DatePagos.DateTime, _usuarioXpoSel, sucSel);
            }
            catch (System.Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                Invoke(new System.Action(() =>
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Ocurrio un problema al cargar los registros. Detalles:"
                        + System.Environment.NewLine, "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    FinalizarWorkers();
                }));
            }
        }

        private void WorkerCargaPagosRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Cancelled || e.Error != null)
                return;
            gridControlPagos.DataSource = _listaPagos;
            gridViewPagos.RefreshData();
        }

        private void TeUsuarioPagosClick(object sender, System.EventArgs e)
        {
            if (!_usuLogeado.TienePermiso("REPORTES-04-09-02"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No cuenta con permisos para ver la información de otros usuario, verifiquelo con el administrador","Notificación",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            if (!_usuLogeado.Perfil.Menus.RepGlobales)
                return;
            var bUsuraio = new BuscarUsuario(_session);
            bUsuraio.ShowDialog();
            if (bUsuraio.UsuarioXpo == null)
            {
                dateDesdePagos.Focus();
                return;
            }
            _usuarioXpoSel = bUsuraio.UsuarioXpo;
            teUsuarioPagos.Text = _usuarioXpoSel.ToString();

            //Realiza la carga con el usuario seleccionado
            IniciaWorkerCargaPagos();
        }

        private void sbLimpiar_Click(object sender, System.EventArgs e)
        {
            System.DateTime dtAhora = System.DateTime.Now;
            var hoy = new System.DateTime(dtAhora.Year, dtAhora.Month, 1, 0, 0, 0);
            dateDesdeRetiroEfectivo.DateTime = hoy;
            dateHastaRetiroEfectivo.DateTime = System.DateTime.Parse(dtAhora.ToString("dd/MM/yyyy 00:00:00"));

            if (_usuLogeado.TienePermiso("REPORTES-04-09-02"))
            {
                cbeSucursal.SelectedIndex = 0;
                _usuarioXpoSel = null;
                teUsuario.Text = "=Clic aquí para seleccionar usuario=";
            }
            gridControlPagos.DataSource = null;
            gridViewPagos.RefreshData();
            dateDesdeRetiroEfectivo.Focus();
        }

        private void sbBuscar_Click(object sender, System.EventArgs e)
        {
            IniciarWorkerRetiros();
        }

        private void btnSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void barButtonItemDetallesRetiroEfectivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rf = gridViewRetiroEfectivo.GetFocusedRow() as eEmpresaPyME.entities.XpoDB.RetiroEfectivoXpo;
            if (rf == null)
                return;

            var fEditar = new FVerRetiroEfectivo(_session, _usuLogeado);
            fEditar.Rf = rf;
            fEditar.ShowDialog();
        }

        private void barButtonItemImprimirRetiroEfectivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rf = gridViewRetiroEfectivo.GetFocusedRow() as eEmpresaPyME.entities.XpoDB.RetiroEfectivoXpo;
            if (rf == null)
                return;

            if (!eEmpresaPyME.utils.ReportesProc.ValidaImpresora())//si no selecciono impresora la ventana terminara sin hacer nada.
                return;

            if (!_usuLogeado.TienePermiso("REPORTES-04-09-03"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No cuenta con el permiso de impresión. Verifiquelo con el administrador.","Notificación",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            new eEmpresaPyME.entities.dao.essentials.RetiroEfectivoManagementXpo(_session).ImprimirRetiro(rf, eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
        }

        private void barButtonItemCancelarRetiroEfectivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rf = gridViewRetiroEfectivo.GetFocusedRow() as eEmpresaPyME.entities.XpoDB.RetiroEfectivoXpo;
            if (rf == null)
                return;

            if (rf.IsCancelado)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Este retiro de efectivo, ya se encuentra cancelado.", "Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Desea cancelar el retiro?\nFecha: " + rf.FechaRetiro.ToLongDateString()
                + "\n" + rf.Descripcion, "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            var usuario = _usuLogeado;

            if (!_usuLogeado.TienePermiso("REPORTES-04-09-01"))
            {
                var fAutoriza = new FAutoriza(_session, "REPORTES-04-09-01");
                fAutoriza.TituloVentana = "Autorizar cancelación de retiro de efectivo";
                fAutoriza.ShowDialog();
                if (!fAutoriza.Autorizo)
                    return;
                usuario = fAutoriza.UsuAutorizo;
            }

            var sessionActualizar = eEmpresaPyME.utils.Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
            if (sessionActualizar == null || !sessionActualizar.IsConnected)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Ocurrio un problema al conectarse con su origen de datos, intentelo mas tarde.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (new eEmpresaPyME.entities.dao.essentials.RetiroEfectivoManagementXpo(_session).CancelarRetiroEfectivo(rf, _usuLogeado, usuario))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Retiro cancelado correctamente.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                gridViewRetiroEfectivo.RefreshData();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("No se logro realizar la cancelación intente más tarde.", "Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribeMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rbeCancelado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribeOpcionesRetiroEfectivo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.sbGraficar = new DevExpress.XtraEditors.SimpleButton();
            this.sbImprimirRep = new DevExpress.XtraEditors.SimpleButton();
            this.pbCargar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.xtcGeneral = new DevExpress.XtraTab.XtraTabControl();
            this.xtpRetiros = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.sbLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.chbCancelado = new DevExpress.XtraEditors.CheckEdit();
            this.teUsuario = new DevExpress.XtraEditors.TextEdit();
            this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateHastaRetiroEfectivo = new DevExpress.XtraEditors.DateEdit();
            this.dateDesdeRetiroEfectivo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUsuario = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtpPagos = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.sbLimpiarPagos = new DevExpress.XtraEditors.SimpleButton();
            this.sbBuscarPagos = new DevExpress.XtraEditors.SimpleButton();
            this.teUsuarioPagos = new DevExpress.XtraEditors.TextEdit();
            this.cbSucursalPagos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DatePagos = new DevExpress.XtraEditors.DateEdit();
            this.dateDesdePagos = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlRetiroEfectivo = new DevExpress.XtraGrid.GridControl();
            this.gridViewRetiroEfectivo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcFechaRetiro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcDetalles = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPagos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcvFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcTipoPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcMontoPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCanceladoPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceCancelado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgcRetiro = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCargar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcsbImprimir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcsbVerGrafica = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgcPagos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerRetiros = new System.ComponentModel.BackgroundWorker();
            this.workerSucursales = new System.ComponentModel.BackgroundWorker();
            this.WorkerCargaPagos = new System.ComponentModel.BackgroundWorker();
            this.popupMenuRetiroEfectivo = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemDetallesRetiroEfectivo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirRetiroEfectivo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCancelarRetiroEfectivo = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerGeneral = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();

            ((System.ComponentModel.ISupportInitialize)(this.ribeMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbeCancelado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpcionesRetiroEfectivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).BeginInit();
            this.xtcGeneral.SuspendLayout();
            this.xtpRetiros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbCancelado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHastaRetiroEfectivo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHastaRetiroEfectivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesdeRetiroEfectivo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesdeRetiroEfectivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.xtpPagos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuarioPagos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSucursalPagos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePagos.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePagos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesdePagos.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesdePagos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRetiroEfectivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRetiroEfectivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceCancelado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcRetiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbVerGrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRetiroEfectivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // ribeMemo
            // 
            this.ribeMemo.Name = "ribeMemo";
            // 
            // rbeCancelado
            // 
            this.rbeCancelado.AutoHeight = false;
            this.rbeCancelado.Caption = "Check";
            this.rbeCancelado.Name = "rbeCancelado";
            this.rbeCancelado.ReadOnly = true;
            // 
            // ribeOpcionesRetiroEfectivo
            // 
            this.ribeOpcionesRetiroEfectivo.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.ribeOpcionesRetiroEfectivo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.settings, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "OPCIONES", null, null, true)});
            this.ribeOpcionesRetiroEfectivo.Name = "ribeOpcionesRetiroEfectivo";
            this.ribeOpcionesRetiroEfectivo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RibeDetallesButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSalir);
            this.layoutControl1.Controls.Add(this.sbGraficar);
            this.layoutControl1.Controls.Add(this.sbImprimirRep);
            this.layoutControl1.Controls.Add(this.pbCargar);
            this.layoutControl1.Controls.Add(this.xtcGeneral);
            this.layoutControl1.Controls.Add(this.gridControlRetiroEfectivo);
            this.layoutControl1.Controls.Add(this.gridControlPagos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.btnSalir.Location = new System.Drawing.Point(883, 592);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(96, 38);
            this.btnSalir.StyleController = this.layoutControl1;
            this.btnSalir.TabIndex = 8;
            this.btnSalir.Text = "SALIR";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // sbGraficar
            // 
            this.sbGraficar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbGraficar.Appearance.Options.UseFont = true;
            this.sbGraficar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grafica;
            this.sbGraficar.Location = new System.Drawing.Point(523, 592);
            this.sbGraficar.Name = "sbGraficar";
            this.sbGraficar.Size = new System.Drawing.Size(176, 39);
            this.sbGraficar.StyleController = this.layoutControl1;
            this.sbGraficar.TabIndex = 8;
            this.sbGraficar.Text = "Ver Gráfica";
            this.sbGraficar.Click += new System.EventHandler(this.SbGraficarClick);
            // 
            // sbImprimirRep
            // 
            this.sbImprimirRep.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbImprimirRep.Appearance.Options.UseFont = true;
            this.sbImprimirRep.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
            this.sbImprimirRep.Location = new System.Drawing.Point(703, 592);
            this.sbImprimirRep.Name = "sbImprimirRep";
            this.sbImprimirRep.Size = new System.Drawing.Size(176, 39);
            this.sbImprimirRep.StyleController = this.layoutControl1;
            this.sbImprimirRep.TabIndex = 7;
            this.sbImprimirRep.Text = "F12 Imprimir Reporte";
            this.sbImprimirRep.Click += new System.EventHandler(this.SbImprimirRepClick);
            // 
            // pbCargar
            // 
            this.pbCargar.EditValue = "Cargando retiros de efectivo...";
            this.pbCargar.Location = new System.Drawing.Point(5, 635);
            this.pbCargar.Name = "pbCargar";
            this.pbCargar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.pbCargar.Properties.ShowTitle = true;
            this.pbCargar.Size = new System.Drawing.Size(974, 21);
            this.pbCargar.StyleController = this.layoutControl1;
            this.pbCargar.TabIndex = 6;
            // 
            // xtcGeneral
            // 
            this.xtcGeneral.AppearancePage.Header.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.xtcGeneral.AppearancePage.Header.Options.UseFont = true;
            this.xtcGeneral.Location = new System.Drawing.Point(5, 5);
            this.xtcGeneral.Name = "xtcGeneral";
            this.xtcGeneral.SelectedTabPage = this.xtpRetiros;
            this.xtcGeneral.Size = new System.Drawing.Size(974, 150);
            this.xtcGeneral.TabIndex = 4;
            this.xtcGeneral.TabPages.Insert(0, this.xtpRetiros);
            this.xtcGeneral.TabPages.Insert(1, this.xtpPagos);
            this.xtcGeneral.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.XtcGeneralSelectedPageChanging);
            // 
            // xtpRetiros
            // 
            this.xtpRetiros.Controls.Add(this.layoutControl2);
            this.xtpRetiros.Name = "xtpRetiros";
            this.xtpRetiros.Size = new System.Drawing.Size(968, 117);
            this.xtpRetiros.Text = "Detalles de la búsqueda";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.sbBuscar);
            this.layoutControl2.Controls.Add(this.sbLimpiar);
            this.layoutControl2.Controls.Add(this.chbCancelado);
            this.layoutControl2.Controls.Add(this.teUsuario);
            this.layoutControl2.Controls.Add(this.cbeSucursal);
            this.layoutControl2.Controls.Add(this.dateHastaRetiroEfectivo);
            this.layoutControl2.Controls.Add(this.dateDesdeRetiroEfectivo);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(968, 117);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscar.Location = new System.Drawing.Point(791, 5);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(126, 39);
            this.sbBuscar.StyleController = this.layoutControl2;
            this.sbBuscar.TabIndex = 12;
            this.sbBuscar.Text = "F10 Buscar";
            this.sbBuscar.Click += new System.EventHandler(this.sbBuscar_Click);
            // 
            // sbLimpiar
            // 
            this.sbLimpiar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbLimpiar.Appearance.Options.UseFont = true;
            this.sbLimpiar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.sbLimpiar.Location = new System.Drawing.Point(921, 5);
            this.sbLimpiar.Name = "sbLimpiar";
            this.sbLimpiar.Size = new System.Drawing.Size(42, 39);
            this.sbLimpiar.StyleController = this.layoutControl2;
            this.sbLimpiar.TabIndex = 8;
            this.sbLimpiar.Click += new System.EventHandler(this.sbLimpiar_Click);
            // 
            // chbCancelado
            // 
            this.chbCancelado.EditValue = true;
            this.chbCancelado.Location = new System.Drawing.Point(791, 48);
            this.chbCancelado.Name = "chbCancelado";
            this.chbCancelado.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.chbCancelado.Properties.Appearance.Options.UseFont = true;
            this.chbCancelado.Properties.Caption = "¿Ver Cancelados?";
            this.chbCancelado.Size = new System.Drawing.Size(172, 22);
            this.chbCancelado.StyleController = this.layoutControl2;
            this.chbCancelado.TabIndex = 7;
            this.chbCancelado.CheckedChanged += new System.EventHandler(this.ChbCanceladoCheckedChanged);
            // 
            // teUsuario
            // 
            this.teUsuario.EditValue = "=Clic aquí para seleccionar usuario=";
            this.teUsuario.Location = new System.Drawing.Point(416, 35);
            this.teUsuario.Name = "teUsuario";
            this.teUsuario.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.teUsuario.Properties.Appearance.Options.UseFont = true;
            this.teUsuario.Size = new System.Drawing.Size(371, 24);
            this.teUsuario.StyleController = this.layoutControl2;
            this.teUsuario.TabIndex = 10;
            this.teUsuario.Click += new System.EventHandler(this.TeUsuarioClick);
            // 
            // cbeSucursal
            // 
            this.cbeSucursal.EditValue = "=Todas=";
            this.cbeSucursal.Location = new System.Drawing.Point(61, 35);
            this.cbeSucursal.Name = "cbeSucursal";
            this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursal.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.cbeSucursal.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursal.Properties.Items.AddRange(new object[] {
            "=Todos="});
            this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSucursal.Size = new System.Drawing.Size(295, 24);
            this.cbeSucursal.StyleController = this.layoutControl2;
            this.cbeSucursal.TabIndex = 9;
            this.cbeSucursal.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalSelectedIndexChanged);
            // 
            // dateHastaRetiroEfectivo
            // 
            this.dateHastaRetiroEfectivo.EditValue = new System.DateTime(2012, 9, 11, 12, 30, 19, 335);
            this.dateHastaRetiroEfectivo.Location = new System.Drawing.Point(416, 5);
            this.dateHastaRetiroEfectivo.Name = "dateHastaRetiroEfectivo";
            this.dateHastaRetiroEfectivo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.dateHastaRetiroEfectivo.Properties.Appearance.Options.UseFont = true;
            this.dateHastaRetiroEfectivo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.dateHastaRetiroEfectivo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateHastaRetiroEfectivo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateHastaRetiroEfectivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateHastaRetiroEfectivo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateHastaRetiroEfectivo.Properties.DisplayFormat.FormatString = "D";
            this.dateHastaRetiroEfectivo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateHastaRetiroEfectivo.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateHastaRetiroEfectivo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateHastaRetiroEfectivo.Size = new System.Drawing.Size(371, 26);
            this.dateHastaRetiroEfectivo.StyleController = this.layoutControl2;
            this.dateHastaRetiroEfectivo.TabIndex = 5;
            // 
            // dateDesdeRetiroEfectivo
            // 
            this.dateDesdeRetiroEfectivo.EditValue = new System.DateTime(2012, 9, 11, 12, 28, 9, 747);
            this.dateDesdeRetiroEfectivo.Location = new System.Drawing.Point(61, 5);
            this.dateDesdeRetiroEfectivo.Name = "dateDesdeRetiroEfectivo";
            this.dateDesdeRetiroEfectivo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.dateDesdeRetiroEfectivo.Properties.Appearance.Options.UseFont = true;
            this.dateDesdeRetiroEfectivo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.dateDesdeRetiroEfectivo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateDesdeRetiroEfectivo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateDesdeRetiroEfectivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDesdeRetiroEfectivo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDesdeRetiroEfectivo.Properties.DisplayFormat.FormatString = "D";
            this.dateDesdeRetiroEfectivo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateDesdeRetiroEfectivo.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateDesdeRetiroEfectivo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateDesdeRetiroEfectivo.Size = new System.Drawing.Size(295, 26);
            this.dateDesdeRetiroEfectivo.StyleController = this.layoutControl2;
            this.dateDesdeRetiroEfectivo.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.lciUsuario,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(968, 117);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.dateDesdeRetiroEfectivo;
            this.layoutControlItem2.CustomizationFormText = "De:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsToolTip.ToolTip = "Indique la fecha de inicio para la busqueda.";
            this.layoutControlItem2.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem2.Size = new System.Drawing.Size(355, 30);
            this.layoutControlItem2.Text = "Desde:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.dateHastaRetiroEfectivo;
            this.layoutControlItem3.CustomizationFormText = "A:";
            this.layoutControlItem3.Location = new System.Drawing.Point(355, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsToolTip.ToolTip = "Indique la fecha final de la busqueda.";
            this.layoutControlItem3.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.layoutControlItem3.Size = new System.Drawing.Size(431, 30);
            this.layoutControlItem3.Text = "Hasta:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.cbeSucursal;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(355, 81);
            this.layoutControlItem7.Text = "Sucursal:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(53, 18);
            // 
            // lciUsuario
            // 
            this.lciUsuario.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.lciUsuario.AppearanceItemCaption.Options.UseFont = true;
            this.lciUsuario.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciUsuario.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciUsuario.Control = this.teUsuario;
            this.lciUsuario.CustomizationFormText = "layoutControlItem8";
            this.lciUsuario.Location = new System.Drawing.Point(355, 30);
            this.lciUsuario.Name = "lciUsuario";
            this.lciUsuario.Size = new System.Drawing.Size(431, 81);
            this.lciUsuario.Text = "Usuario:";
            this.lciUsuario.TextSize = new System.Drawing.Size(53, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbLimpiar;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(916, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(46, 43);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(46, 43);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(46, 43);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbBuscar;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(786, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 43);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem6.Control = this.chbCancelado;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.ImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem6.Location = new System.Drawing.Point(786, 43);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(176, 68);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // xtpPagos
            // 
            this.xtpPagos.Controls.Add(this.layoutControl3);
            this.xtpPagos.Name = "xtpPagos";
            this.xtpPagos.Size = new System.Drawing.Size(968, 117);
            this.xtpPagos.Text = "Pagos";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.sbLimpiarPagos);
            this.layoutControl3.Controls.Add(this.sbBuscarPagos);
            this.layoutControl3.Controls.Add(this.teUsuarioPagos);
            this.layoutControl3.Controls.Add(this.cbSucursalPagos);
            this.layoutControl3.Controls.Add(this.DatePagos);
            this.layoutControl3.Controls.Add(this.dateDesdePagos);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(968, 117);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // sbLimpiarPagos
            // 
            this.sbLimpiarPagos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.sbLimpiarPagos.Appearance.Options.UseFont = true;
            this.sbLimpiarPagos.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.limpiar;
            this.sbLimpiarPagos.Location = new System.Drawing.Point(921, 5);
            this.sbLimpiarPagos.Name = "sbLimpiarPagos";
            this.sbLimpiarPagos.Size = new System.Drawing.Size(42, 39);
            this.sbLimpiarPagos.StyleController = this.layoutControl3;
            this.sbLimpiarPagos.TabIndex = 10;
            // 
            // sbBuscarPagos
            // 
            this.sbBuscarPagos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.sbBuscarPagos.Appearance.Options.UseFont = true;
            this.sbBuscarPagos.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            this.sbBuscarPagos.Location = new System.Drawing.Point(791, 5);
            this.sbBuscarPagos.Name = "sbBuscarPagos";
            this.sbBuscarPagos.Size = new System.Drawing.Size(126, 39);
            this.sbBuscarPagos.StyleController = this.layoutControl3;
            this.sbBuscarPagos.TabIndex = 8;
            this.sbBuscarPagos.Text = "F10 Buscar";
            this.sbBuscarPagos.Click += new System.EventHandler(this.SbBuscarPagosClick);
            // 
            // teUsuarioPagos
            // 
            this.teUsuarioPagos.EditValue = "=Clic aquí para seleccionar usuario=";
            this.teUsuarioPagos.Location = new System.Drawing.Point(436, 33);
            this.teUsuarioPagos.Name = "teUsuarioPagos";
            this.teUsuarioPagos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.teUsuarioPagos.Properties.Appearance.Options.UseFont = true;
            this.teUsuarioPagos.Size = new System.Drawing.Size(351, 24);
            this.teUsuarioPagos.StyleController = this.layoutControl3;
            this.teUsuarioPagos.TabIndex = 7;
            this.teUsuarioPagos.Click += new System.EventHandler(this.TeUsuarioPagosClick);
            // 
            // cbSucursalPagos
            // 
            this.cbSucursalPagos.EditValue = "=Todas=";
            this.cbSucursalPagos.Location = new System.Drawing.Point(63, 33);
            this.cbSucursalPagos.Name = "cbSucursalPagos";
            this.cbSucursalPagos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cbSucursalPagos.Properties.Appearance.Options.UseFont = true;
            this.cbSucursalPagos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSucursalPagos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSucursalPagos.Size = new System.Drawing.Size(315, 24);
            this.cbSucursalPagos.StyleController = this.layoutControl3;
            this.cbSucursalPagos.TabIndex = 6;
            // 
            // DatePagos
            // 
            this.DatePagos.EditValue = new System.DateTime(2013, 7, 18, 12, 13, 29, 183);
            this.DatePagos.Location = new System.Drawing.Point(462, 5);
            this.DatePagos.Name = "DatePagos";
            this.DatePagos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.DatePagos.Properties.Appearance.Options.UseFont = true;
            this.DatePagos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DatePagos.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DatePagos.Properties.DisplayFormat.FormatString = "D";
            this.DatePagos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DatePagos.Properties.EditFormat.FormatString = "D";
            this.DatePagos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DatePagos.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.DatePagos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DatePagos.Size = new System.Drawing.Size(325, 24);
            this.DatePagos.StyleController = this.layoutControl3;
            this.DatePagos.TabIndex = 5;
            // 
            // dateDesdePagos
            // 
            this.dateDesdePagos.EditValue = new System.DateTime(2013, 7, 18, 12, 12, 20, 450);
            this.dateDesdePagos.Location = new System.Drawing.Point(83, 5);
            this.dateDesdePagos.Name = "dateDesdePagos";
            this.dateDesdePagos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.dateDesdePagos.Properties.Appearance.Options.UseFont = true;
            this.dateDesdePagos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDesdePagos.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDesdePagos.Properties.DisplayFormat.FormatString = "D";
            this.dateDesdePagos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateDesdePagos.Properties.EditFormat.FormatString = "D";
            this.dateDesdePagos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateDesdePagos.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateDesdePagos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateDesdePagos.Size = new System.Drawing.Size(295, 24);
            this.dateDesdePagos.StyleController = this.layoutControl3;
            this.dateDesdePagos.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup3.Size = new System.Drawing.Size(968, 117);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.dateDesdePagos;
            this.layoutControlItem12.CustomizationFormText = "De:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(377, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(33, 0, 0, 0);
            this.layoutControlItem12.Text = "Desde:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(40, 18);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.DatePagos;
            this.layoutControlItem13.CustomizationFormText = "A:";
            this.layoutControlItem13.Location = new System.Drawing.Point(377, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(409, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(36, 0, 0, 0);
            this.layoutControlItem13.Text = "Hasta:";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(39, 18);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.cbSucursalPagos;
            this.layoutControlItem14.CustomizationFormText = "Sucursal:";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(377, 83);
            this.layoutControlItem14.Text = "Sucursal:";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(53, 18);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.teUsuarioPagos;
            this.layoutControlItem15.CustomizationFormText = "Usuario:";
            this.layoutControlItem15.Location = new System.Drawing.Point(377, 28);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(409, 83);
            this.layoutControlItem15.Text = "Usuario:";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(49, 18);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.sbBuscarPagos;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(786, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(130, 43);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(130, 111);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbLimpiarPagos;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(916, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(46, 43);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(46, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(46, 111);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // gridControlRetiroEfectivo
            // 
            this.gridControlRetiroEfectivo.Location = new System.Drawing.Point(5, 159);
            this.gridControlRetiroEfectivo.MainView = this.gridViewRetiroEfectivo;
            this.gridControlRetiroEfectivo.Name = "gridControlRetiroEfectivo";
            this.gridControlRetiroEfectivo.Size = new System.Drawing.Size(506, 429);
            this.gridControlRetiroEfectivo.TabIndex = 5;
            this.gridControlRetiroEfectivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRetiroEfectivo});
            // 
            // gridViewRetiroEfectivo
            // 
            this.gridViewRetiroEfectivo.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewRetiroEfectivo.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewRetiroEfectivo.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gridViewRetiroEfectivo.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewRetiroEfectivo.ColumnPanelRowHeight = 25;
            this.gridViewRetiroEfectivo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcFechaRetiro,
            this.gvcDescripcion,
            this.gvcMonto,
            this.gvcCancelado,
            this.gvcDetalles});
            this.gridViewRetiroEfectivo.GridControl = this.gridControlRetiroEfectivo;
            this.gridViewRetiroEfectivo.Name = "gridViewRetiroEfectivo";
            this.gridViewRetiroEfectivo.OptionsFind.AlwaysVisible = true;
            this.gridViewRetiroEfectivo.OptionsView.RowAutoHeight = true;
            this.gridViewRetiroEfectivo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRetiroEfectivo.OptionsView.ShowGroupPanel = false;
            this.gridViewRetiroEfectivo.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvRetiroEfectivoRowCellClick);
            // 
            // gvcFechaRetiro
            // 
            this.gvcFechaRetiro.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcFechaRetiro.AppearanceCell.Options.UseFont = true;
            this.gvcFechaRetiro.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcFechaRetiro.AppearanceHeader.Options.UseFont = true;
            this.gvcFechaRetiro.Caption = "Fecha";
            this.gvcFechaRetiro.DisplayFormat.FormatString = "yyyy/MMM/dd HH:mm:ss";
            this.gvcFechaRetiro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcFechaRetiro.FieldName = "FechaRetiro";
            this.gvcFechaRetiro.Name = "gvcFechaRetiro";
            this.gvcFechaRetiro.OptionsColumn.AllowEdit = false;
            this.gvcFechaRetiro.Visible = true;
            this.gvcFechaRetiro.VisibleIndex = 0;
            this.gvcFechaRetiro.Width = 71;
            // 
            // gvcDescripcion
            // 
            this.gvcDescripcion.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcDescripcion.AppearanceCell.Options.UseFont = true;
            this.gvcDescripcion.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcDescripcion.AppearanceHeader.Options.UseFont = true;
            this.gvcDescripcion.Caption = "Descripción";
            this.gvcDescripcion.FieldName = "Descripcion";
            this.gvcDescripcion.Name = "gvcDescripcion";
            this.gvcDescripcion.OptionsColumn.AllowEdit = false;
            this.gvcDescripcion.Visible = true;
            this.gvcDescripcion.VisibleIndex = 1;
            this.gvcDescripcion.Width = 164;
            // 
            // gvcMonto
            // 
            this.gvcMonto.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcMonto.AppearanceCell.Options.UseFont = true;
            this.gvcMonto.AppearanceCell.Options.UseTextOptions = true;
            this.gvcMonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcMonto.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcMonto.AppearanceHeader.Options.UseFont = true;
            this.gvcMonto.Caption = "Monto";
            this.gvcMonto.DisplayFormat.FormatString = "c2";
            this.gvcMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcMonto.FieldName = "Monto";
            this.gvcMonto.MaxWidth = 150;
            this.gvcMonto.Name = "gvcMonto";
            this.gvcMonto.OptionsColumn.AllowEdit = false;
            this.gvcMonto.Visible = true;
            this.gvcMonto.VisibleIndex = 2;
            this.gvcMonto.Width = 94;
            // 
            // gvcCancelado
            // 
            this.gvcCancelado.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcCancelado.AppearanceCell.Options.UseFont = true;
            this.gvcCancelado.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCancelado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCancelado.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcCancelado.AppearanceHeader.Options.UseFont = true;
            this.gvcCancelado.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcCancelado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCancelado.Caption = "¿CNL?";
            this.gvcCancelado.FieldName = "IsCanceladoString";
            this.gvcCancelado.MaxWidth = 50;
            this.gvcCancelado.MinWidth = 50;
            this.gvcCancelado.Name = "gvcCancelado";
            this.gvcCancelado.OptionsColumn.AllowEdit = false;
            this.gvcCancelado.Visible = true;
            this.gvcCancelado.VisibleIndex = 3;
            this.gvcCancelado.Width = 50;
            // 
            // gvcDetalles
            // 
            this.gvcDetalles.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcDetalles.AppearanceCell.Options.UseFont = true;
            this.gvcDetalles.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.gvcDetalles.AppearanceHeader.Options.UseFont = true;
            this.gvcDetalles.ColumnEdit = this.ribeOpcionesRetiroEfectivo;
            this.gvcDetalles.MaxWidth = 50;
            this.gvcDetalles.MinWidth = 50;
            this.gvcDetalles.Name = "gvcDetalles";
            this.gvcDetalles.OptionsColumn.ReadOnly = true;
            this.gvcDetalles.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gvcDetalles.Visible = true;
            this.gvcDetalles.VisibleIndex = 4;
            this.gvcDetalles.Width = 50;
            // 
            // gridControlPagos
            // 
            this.gridControlPagos.Location = new System.Drawing.Point(515, 159);
            this.gridControlPagos.MainView = this.gridViewPagos;
            this.gridControlPagos.Name = "gridControlPagos";
            this.gridControlPagos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riceCancelado});
            this.gridControlPagos.Size = new System.Drawing.Size(464, 429);
            this.gridControlPagos.TabIndex = 21;
            this.gridControlPagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagos});
            // 
            // gridViewPagos
            // 
            this.gridViewPagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcvFecha,
            this.gcvDescripcion,
            this.gvcUsuario,
            this.gvcSucursal,
            this.gvcTipoPago,
            this.gvcMontoPago,
            this.gvcCanceladoPago});
            this.gridViewPagos.GridControl = this.gridControlPagos;
            this.gridViewPagos.Name = "gridViewPagos";
            this.gridViewPagos.OptionsFind.AlwaysVisible = true;
            this.gridViewPagos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPagos.OptionsView.ShowGroupPanel = false;
            // 
            // gcvFecha
            // 
            this.gcvFecha.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gcvFecha.AppearanceCell.Options.UseFont = true;
            this.gcvFecha.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gcvFecha.AppearanceHeader.Options.UseFont = true;
            this.gcvFecha.Caption = "Fecha";
            this.gcvFecha.DisplayFormat.FormatString = "yyyy/MMM/dd HH:mm:ss";
            this.gcvFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcvFecha.FieldName = "Fecha";
            this.gcvFecha.MaxWidth = 100;
            this.gcvFecha.MinWidth = 100;
            this.gcvFecha.Name = "gcvFecha";
            this.gcvFecha.OptionsColumn.AllowEdit = false;
            this.gcvFecha.Visible = true;
            this.gcvFecha.VisibleIndex = 0;
            this.gcvFecha.Width = 100;
            // 
            // gcvDescripcion
            // 
            this.gcvDescripcion.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gcvDescripcion.AppearanceCell.Options.UseFont = true;
            this.gcvDescripcion.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gcvDescripcion.AppearanceHeader.Options.UseFont = true;
            this.gcvDescripcion.Caption = "Descripción";
            this.gcvDescripcion.FieldName = "Descripcion";
            this.gcvDescripcion.MinWidth = 100;
            this.gcvDescripcion.Name = "gcvDescripcion";
            this.gcvDescripcion.OptionsColumn.AllowEdit = false;
            this.gcvDescripcion.Visible = true;
            this.gcvDescripcion.VisibleIndex = 1;
            this.gcvDescripcion.Width = 100;
            // 
            // gvcUsuario
            // 
            this.gvcUsuario.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcUsuario.AppearanceCell.Options.UseFont = true;
            this.gvcUsuario.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcUsuario.AppearanceHeader.Options.UseFont = true;
            this.gvcUsuario.Caption = "Usuario";
            this.gvcUsuario.FieldName = "Usuario";
            this.gvcUsuario.MinWidth = 150;
            this.gvcUsuario.Name = "gvcUsuario";
            this.gvcUsuario.OptionsColumn.AllowEdit = false;
            this.gvcUsuario.Visible = true;
            this.gvcUsuario.VisibleIndex = 2;
            this.gvcUsuario.Width = 150;
            // 
            // gvcSucursal
            // 
            this.gvcSucursal.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcSucursal.AppearanceCell.Options.UseFont = true;
            this.gvcSucursal.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcSucursal.AppearanceHeader.Options.UseFont = true;
            this.gvcSucursal.Caption = "Sucursal";
            this.gvcSucursal.FieldName = "Sucursal";
            this.gvcSucursal.MinWidth = 150;
            this.gvcSucursal.Name = "gvcSucursal";
            this.gvcSucursal.OptionsColumn.AllowEdit = false;
            this.gvcSucursal.Visible = true;
            this.gvcSucursal.VisibleIndex = 3;
            this.gvcSucursal.Width = 150;
            // 
            // gvcTipoPago
            // 
            this.gvcTipoPago.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcTipoPago.AppearanceCell.Options.UseFont = true;
            this.gvcTipoPago.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcTipoPago.AppearanceHeader.Options.UseFont = true;
            this.gvcTipoPago.Caption = "Tipo de Pago";
            this.gvcTipoPago.FieldName = "TipoPago";
            this.gvcTipoPago.MinWidth = 80;
            this.gvcTipoPago.Name = "gvcTipoPago";
            this.gvcTipoPago.OptionsColumn.AllowEdit = false;
            this.gvcTipoPago.Visible = true;
            this.gvcTipoPago.VisibleIndex = 4;
            this.gvcTipoPago.Width = 80;
            // 
            // gvcMontoPago
            // 
            this.gvcMontoPago.AppearanceCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcMontoPago.AppearanceCell.Options.UseFont = true;
            this.gvcMontoPago.AppearanceCell.Options.UseTextOptions = true;
            this.gvcMontoPago.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcMontoPago.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcMontoPago.AppearanceHeader.Options.UseFont = true;
            this.gvcMontoPago.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcMontoPago.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcMontoPago.Caption = "Monto";
            this.gvcMontoPago.DisplayFormat.FormatString = "c2";
            this.gvcMontoPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcMontoPago.FieldName = "Monto";
            this.gvcMontoPago.GroupFormat.FormatString = "c2";
            this.gvcMontoPago.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcMontoPago.MinWidth = 80;
            this.gvcMontoPago.Name = "gvcMontoPago";
            this.gvcMontoPago.OptionsColumn.AllowEdit = false;
            this.gvcMontoPago.Visible = true;
            this.gvcMontoPago.VisibleIndex = 5;
            this.gvcMontoPago.Width = 80;
            // 
            // gvcCanceladoPago
            // 
            this.gvcCanceladoPago.AppearanceHeader.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gvcCanceladoPago.AppearanceHeader.Options.UseFont = true;
            this.gvcCanceladoPago.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcCanceladoPago.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcCanceladoPago.Caption = "¿CNL?";
            this.gvcCanceladoPago.ColumnEdit = this.riceCancelado;
            this.gvcCanceladoPago.FieldName = "IsCacelado";
            this.gvcCanceladoPago.MaxWidth = 50;
            this.gvcCanceladoPago.MinWidth = 50;
            this.gvcCanceladoPago.Name = "gvcCanceladoPago";
            this.gvcCanceladoPago.OptionsColumn.AllowEdit = false;
            this.gvcCanceladoPago.Visible = true;
            this.gvcCanceladoPago.VisibleIndex = 6;
            this.gvcCanceladoPago.Width = 50;
            // 
            // riceCancelado
            // 
            this.riceCancelado.AutoHeight = false;
            this.riceCancelado.Caption = "Check";
            this.riceCancelado.Name = "riceCancelado";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lcgcRetiro,
            this.lciCargar,
            this.lcsbImprimir,
            this.emptySpaceItem1,
            this.lcsbVerGrafica,
            this.lcgcPagos,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtcGeneral;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(978, 154);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcgcRetiro
            // 
            this.lcgcRetiro.Control = this.gridControlRetiroEfectivo;
            this.lcgcRetiro.CustomizationFormText = "layoutControlItem4";
            this.lcgcRetiro.Location = new System.Drawing.Point(0, 154);
            this.lcgcRetiro.Name = "lcgcRetiro";
            this.lcgcRetiro.Size = new System.Drawing.Size(510, 433);
            this.lcgcRetiro.TextSize = new System.Drawing.Size(0, 0);
            this.lcgcRetiro.TextVisible = false;
            // 
            // lciCargar
            // 
            this.lciCargar.Control = this.pbCargar;
            this.lciCargar.CustomizationFormText = "lciCargar";
            this.lciCargar.Location = new System.Drawing.Point(0, 630);
            this.lciCargar.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCargar.MinSize = new System.Drawing.Size(54, 25);
            this.lciCargar.Name = "lciCargar";
            this.lciCargar.Size = new System.Drawing.Size(978, 25);
            this.lciCargar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCargar.TextSize = new System.Drawing.Size(0, 0);
            this.lciCargar.TextVisible = false;
            // 
            // lcsbImprimir
            // 
            this.lcsbImprimir.Control = this.sbImprimirRep;
            this.lcsbImprimir.CustomizationFormText = "layoutControlItem10";
            this.lcsbImprimir.Location = new System.Drawing.Point(698, 587);
            this.lcsbImprimir.MaxSize = new System.Drawing.Size(180, 43);
            this.lcsbImprimir.MinSize = new System.Drawing.Size(180, 43);
            this.lcsbImprimir.Name = "lcsbImprimir";
            this.lcsbImprimir.Size = new System.Drawing.Size(180, 43);
            this.lcsbImprimir.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcsbImprimir.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcsbImprimir.TextSize = new System.Drawing.Size(0, 0);
            this.lcsbImprimir.TextToControlDistance = 0;
            this.lcsbImprimir.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 587);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(518, 43);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcsbVerGrafica
            // 
            this.lcsbVerGrafica.Control = this.sbGraficar;
            this.lcsbVerGrafica.CustomizationFormText = "layoutControlItem8";
            this.lcsbVerGrafica.Location = new System.Drawing.Point(518, 587);
            this.lcsbVerGrafica.MaxSize = new System.Drawing.Size(180, 43);
            this.lcsbVerGrafica.MinSize = new System.Drawing.Size(180, 43);
            this.lcsbVerGrafica.Name = "lcsbVerGrafica";
            this.lcsbVerGrafica.Size = new System.Drawing.Size(180, 43);
            this.lcsbVerGrafica.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcsbVerGrafica.TextSize = new System.Drawing.Size(0, 0);
            this.lcsbVerGrafica.TextVisible = false;
            // 
            // lcgcPagos
            // 
            this.lcgcPagos.Control = this.gridControlPagos;
            this.lcgcPagos.CustomizationFormText = "layoutControlItem18";
            this.lcgcPagos.Location = new System.Drawing.Point(510, 154);
            this.lcgcPagos.MinSize = new System.Drawing.Size(104, 24);
            this.lcgcPagos.Name = "lcgcPagos";
            this.lcgcPagos.Size = new System.Drawing.Size(468, 433);
            this.lcgcPagos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcgcPagos.TextSize = new System.Drawing.Size(0, 0);
            this.lcgcPagos.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnSalir;
            this.layoutControlItem9.Location = new System.Drawing.Point(878, 587);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(100, 42);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(100, 42);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(100, 43);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // workerRetiros
            // 
            this.workerRetiros.WorkerSupportsCancellation = true;
            this.workerRetiros.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerRetirosDoWork);
            this.workerRetiros.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerRetirosRunWorkerCompleted);
            // 
            // workerSucursales
            // 
            this.workerSucursales.WorkerSupportsCancellation = true;
            this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
            this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
            // 
            // WorkerCargaPagos
            // 
            this.WorkerCargaPagos.WorkerSupportsCancellation = true;
            this.WorkerCargaPagos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerCargaPagosDoWork);
            this.WorkerCargaPagos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerCargaPagosRunWorkerCompleted);
            // 
            // popupMenuRetiroEfectivo
            // 
            this.popupMenuRetiroEfectivo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetallesRetiroEfectivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimirRetiroEfectivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCancelarRetiroEfectivo)});
            this.popupMenuRetiroEfectivo.Manager = this.barManagerGeneral;
            this.popupMenuRetiroEfectivo.Name = "popupMenuRetiroEfectivo";
            // 
            // barButtonItemDetallesRetiroEfectivo
            // 
            this.barButtonItemDetallesRetiroEfectivo.Caption = "DETALLES";
            this.barButtonItemDetallesRetiroEfectivo.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_detalle;
            this.barButtonItemDetallesRetiroEfectivo.Id = 0;
            this.barButtonItemDetallesRetiroEfectivo.Name = "barButtonItemDetallesRetiroEfectivo";
            this.barButtonItemDetallesRetiroEfectivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetallesRetiroEfectivo_ItemClick);
            // 
            // barButtonItemImprimirRetiroEfectivo
            // 
            this.barButtonItemImprimirRetiroEfectivo.Caption = "IMPRIMIR";
            this.barButtonItemImprimirRetiroEfectivo.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_imprimir;
            this.barButtonItemImprimirRetiroEfectivo.Id = 1;
            this.barButtonItemImprimirRetiroEfectivo.Name = "barButtonItemImprimirRetiroEfectivo";
            this.barButtonItemImprimirRetiroEfectivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimirRetiroEfectivo_ItemClick);
            // 
            // barButtonItemCancelarRetiroEfectivo
            // 
            this.barButtonItemCancelarRetiroEfectivo.Caption = "CANCELAR";
            this.barButtonItemCancelarRetiroEfectivo.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.grid_cancelar_eliminar;
            this.barButtonItemCancelarRetiroEfectivo.Id = 2;
            this.barButtonItemCancelarRetiroEfectivo.Name = "barButtonItemCancelarRetiroEfectivo";
            this.barButtonItemCancelarRetiroEfectivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCancelarRetiroEfectivo_ItemClick);
            // 
            // barManagerGeneral
            // 
            this.barManagerGeneral.DockControls.Add(this.barDockControlTop);
            this.barManagerGeneral.DockControls.Add(this.barDockControlBottom);
            this.barManagerGeneral.DockControls.Add(this.barDockControlLeft);
            this.barManagerGeneral.DockControls.Add(this.barDockControlRight);
            this.barManagerGeneral.Form = this;
            this.barManagerGeneral.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDetallesRetiroEfectivo,
            this.barButtonItemImprimirRetiroEfectivo,
            this.barButtonItemCancelarRetiroEfectivo});
            this.barManagerGeneral.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 661);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
            // 
            // FRepRetiroEfectivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Name = "FRepRetiroEfectivo";
            this.Text = "Reporte de retiros de efectivo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRepRetiroEfectivoFormClosing);
            this.Load += new System.EventHandler(this.FRepRetiroEfectivoLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRepRetiroEfectivoKeyDown);
            
            ((System.ComponentModel.ISupportInitialize)(this.ribeMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbeCancelado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeOpcionesRetiroEfectivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcGeneral)).EndInit();
            this.xtcGeneral.ResumeLayout(false);
            this.xtpRetiros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbCancelado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHastaRetiroEfectivo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHastaRetiroEfectivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesdeRetiroEfectivo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesdeRetiroEfectivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.xtpPagos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teUsuarioPagos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSucursalPagos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePagos.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatePagos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesdePagos.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesdePagos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRetiroEfectivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRetiroEfectivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceCancelado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcRetiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsbVerGrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRetiroEfectivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerGeneral)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl xtcGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpRetiros;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.DateEdit dateHastaRetiroEfectivo;
        private DevExpress.XtraEditors.DateEdit dateDesdeRetiroEfectivo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridControlRetiroEfectivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRetiroEfectivo;
        private DevExpress.XtraGrid.Columns.GridColumn gvcFechaRetiro;
        private DevExpress.XtraGrid.Columns.GridColumn gvcDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gvcMonto;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCancelado;
        private DevExpress.XtraLayout.LayoutControlItem lcgcRetiro;
        private DevExpress.XtraGrid.Columns.GridColumn gvcDetalles;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSucursal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit teUsuario;
        private DevExpress.XtraLayout.LayoutControlItem lciUsuario;
        private DevExpress.XtraEditors.CheckEdit chbCancelado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit ribeMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rbeCancelado;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeOpcionesRetiroEfectivo;
        private System.ComponentModel.BackgroundWorker workerRetiros;
        private System.ComponentModel.BackgroundWorker workerSucursales;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCargar;
        private DevExpress.XtraLayout.LayoutControlItem lciCargar;
        private DevExpress.XtraEditors.SimpleButton sbImprimirRep;
        private DevExpress.XtraLayout.LayoutControlItem lcsbImprimir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sbGraficar;
        private DevExpress.XtraLayout.LayoutControlItem lcsbVerGrafica;
        private DevExpress.XtraTab.XtraTabPage xtpPagos;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbSucursalPagos;
        private DevExpress.XtraEditors.DateEdit DatePagos;
        private DevExpress.XtraEditors.DateEdit dateDesdePagos;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton sbBuscarPagos;
        private DevExpress.XtraEditors.TextEdit teUsuarioPagos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.ComponentModel.BackgroundWorker WorkerCargaPagos;
        private DevExpress.XtraGrid.GridControl gridControlPagos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagos;
        private DevExpress.XtraLayout.LayoutControlItem lcgcPagos;
        private DevExpress.XtraGrid.Columns.GridColumn gcvFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gcvDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gvcUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn gvcSucursal;
        private DevExpress.XtraGrid.Columns.GridColumn gvcTipoPago;
        private DevExpress.XtraGrid.Columns.GridColumn gvcMontoPago;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCanceladoPago;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceCancelado;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraEditors.SimpleButton sbLimpiar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbLimpiarPagos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.PopupMenu popupMenuRetiroEfectivo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDetallesRetiroEfectivo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirRetiroEfectivo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelarRetiroEfectivo;
        private DevExpress.XtraBars.BarManager barManagerGeneral;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
