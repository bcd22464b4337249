/*
 * Shows stock either per branch or for the "Bodega Virtual" entry in two DevExpress grids, loads
 * the data on background workers and previews it as a report. On load, a branch worker connects,
 * then fetches the branches and the logged-in user. Its completed handler fills the branch combo,
 * applies the permission keys and starts the inventory worker. The inventory worker queries
 * AlmacenXpo rows or ItemXpo rows using the operator, amount and stock filters, and stores them in
 * list fields that its completed handler binds on the UI thread. Custom summary handlers total
 * price times available quantity. The report button checks a permission or asks for authorization
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using eEmpresaPyME.forms.essentials;
using entities.dao.empresarial;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.orm;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using Torrivia.eEmpresaPyMEKernel.Properties;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.bodega
{
	/// <summary>
	/// Summary description for FVerProductos.
	/// </summary>
	public class FVerProductos : XtraForm
	{
		/// <summary>
		/// Nested unit of work shared by both workers and the report code; either worker replaces
		/// it with a new connection when it is null or disconnected.
		/// </summary>
		private UnitOfWork _session;
		/// <summary>
		/// Logged-in user, reloaded through _session by the branch worker; its profile's permission
		/// keys decide what the combo, cost column and report button allow.
		/// </summary>
		private UsuarioXpo _usuario;

        /// <summary>
        /// Last result of a branch query; the combo's index-changed handler filters this cached
        /// list in memory instead of querying again.
        /// </summary>
        private List<AlmacenXpo> _listaProductosPer = new List<AlmacenXpo>();
        /// <summary>
        /// Last result of a "Bodega Virtual" query, bound to gridControlBodegaVirtual when the
        /// inventory worker completes.
        /// </summary>
        private List<ItemXpo> _listaItemBodegaVirtual = new List<ItemXpo>();
        /// <summary>
        /// Branches loaded by the branch worker and appended to the combo after its two fixed text
        /// entries.
        /// </summary>
        private List<SucursalXpo> _listaSucursales = new List<SucursalXpo>();

		private GridControl gridControlProductos;
		private GridView gridViewProductos;
		private GridColumn gcvCodigo;
		private GridColumn gcvCantidadDisp;
		private GridColumn gcvNombre;
		private GridColumn gcvUdm;
		private GridColumn gcvPrecioCompra;
		private GridColumn gcvPrecioVenta;
		private GridColumn gcvFechaCompra;
		private GridView gridView1;
		private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem lcgcInventario;
		private DevExpress.XtraLayout.LayoutControlItem lciCargar;
		private DevExpress.XtraEditors.CheckEdit cheStock;
		private DevExpress.XtraEditors.ComboBoxEdit cbeSucursal;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SimpleButton sbBuscar;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.ComboBoxEdit cbeOperador;
		private DevExpress.XtraEditors.SpinEdit seCant;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private System.ComponentModel.BackgroundWorker workerInventario;
		private System.ComponentModel.BackgroundWorker workerSucursales;
		
		private GridColumn gvcSucursal;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraEditors.SimpleButton sbVerRepor;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private GridColumn gvcCategoria;
		private DevExpress.XtraEditors.CheckEdit chbCat;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private GridControl gridControlBodegaVirtual;
		private GridView gridViewBodegaVirtual;
		private DevExpress.XtraLayout.LayoutControlItem lcgcBodegaV;
		private GridColumn gcvCodigoBV;
		private GridColumn gcvCantidadDisBV;
		private GridColumn gcvUdmBV;
		private GridColumn gcvNombreBV;
		private GridColumn gcvPcompraBV;
		private GridColumn gcvPVentaBV;
		private GridColumn gcvUltimaCompraBV;
		private GridColumn gvcCategoriaBv;
		private DevExpress.XtraEditors.CheckEdit cheVisualizarCostos;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		/// <summary>
		/// Running totals for gridViewProductos' custom summaries; each is reset on Start, grows on
		/// Calculate and is published on Finalize, so they only hold meaningful values during one
		/// summary pass.
		/// </summary>
		private decimal _sumatoriaPrecioPublico;
		private decimal _sumatoriaPrecioCompra;
		private decimal _sumatoriaPrecioPublicoTotal;
		private decimal _sumatoriaPrecioCompraTotal;
        private GridColumn gridColumnStockMin;
        private GridColumn gridColumnStockMax;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        /// <summary>
        /// Same accumulators for gridViewBodegaVirtual, kept apart so the two grids' summary passes
        /// never mix.
        /// </summary>
        private decimal _sumatoriaPrecioPublicoBv;
        private decimal _sumatoriaPrecioCompraBv;
        private decimal _sumatoriaPrecioPublicoTotalBv;
        private decimal _sumatoriaPrecioCompraTotalBv;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Works on a nested unit of work of the caller's session rather than on that session
        /// directly.
        /// </summary>
        public FVerProductos(UnitOfWork sesion)
		{
            InitializeComponent();
            _session = (UnitOfWork)sesion.BeginNestedUnitOfWork();
		}

        /// <summary>
        /// The virtual-warehouse grid starts hidden; the branch worker must finish before the first
        /// inventory load, because that load needs the combo filled.
        /// </summary>
        private void FVerProductosLoad(object sender, EventArgs e)
        {
            lcgcBodegaV.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            IniciaWorkerSucursales();
        }

        /// <summary>
        /// Habilita los controles del formulario
        /// </summary>
        private void Habilitar()
        {
            sbBuscar.Enabled = true;
            seCant.Enabled = true;
            cbeSucursal.Enabled = true;
            gridControlProductos.Enabled = true;
            cheStock.Enabled = true;
            cbeOperador.Enabled = true;
            chbCat.Enabled = true;
            sbVerRepor.Enabled = true;
            cheVisualizarCostos.Enabled = true;

            lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            UseWaitCursor = false;
            KeyPreview = true;
        }

        /// <summary>
        /// Deshabilita los controles del formulario
        /// </summary>
        private void Deshabilitar()
        {
            KeyPreview = false;
            UseWaitCursor = true;

            lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            sbBuscar.Enabled = false;
            seCant.Enabled = false;
            cbeSucursal.Enabled = false;
            cbeOperador.Enabled = false;
            gridControlProductos.Enabled = false;
            cheStock.Enabled = false;
            chbCat.Enabled = false;
            sbVerRepor.Enabled = false;
            cheVisualizarCostos.Enabled = false;
        }

		/// <summary>
		/// Switches which grid's layout item is visible before loading, so only the grid that will
		/// receive the result is shown.
		/// </summary>
		private void SbBuscarClick(object sender, EventArgs e)
		{
            if (cbeSucursal.SelectedItem.Equals("Bodega Virtual"))
            {
                lcgcInventario.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcgcBodegaV.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            else
            {
                lcgcInventario.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcgcBodegaV.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            
            IniciarWorkerInventario();
		}

        /// <summary>
        /// RunWorkerAsync throws if the worker is already running, so a second request while one is
        /// busy is simply dropped.
        /// </summary>
        private void IniciarWorkerInventario()
		{
            if (workerInventario.IsBusy) return;
            Deshabilitar();
            workerInventario.RunWorkerAsync();
		}

        /// <summary>
        /// Runs on a worker thread, so progress text goes through pbCarga.Invoke to reach the UI
        /// thread. Results are only stored in fields here; binding happens in the completed
        /// handler.
        /// </summary>
        private void WorkerInventarioDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                // Lets FinalizaWorkers stop the load before any query is sent.
                if (workerInventario.CancellationPending)
                    return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Conectando ...";
                }));

                // Null when the selection is one of the two text entries rather than a
                // SucursalXpo.
                var suc = cbeSucursal.SelectedItem as SucursalXpo;

                var dao = new AlmacenManagementXpo(_session);
                var daoItem = new ItemManagementXpo(_session);
                // The operator text becomes a comparison symbol for the DAO, e.g. "Menor que"
                // gives "<=".
                var mov = ConvierteOperador(cbeOperador.Text);

                if (workerInventario.CancellationPending)
                    return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Cargando almacenes ...";
                }));

                if (cbeSucursal.SelectedItem.Equals("Bodega Virtual"))
                {
                    _listaItemBodegaVirtual = daoItem.ToSelectAllXpoByCantidadAndStock(seCant.Value, mov,
                                                                                            cheStock.Checked, _session);
                }
                else
                {
                    // A non-branch selection such as "=Todas las sucursales=" sends 0 as the
                    // branch id.
                    var idSucursal = suc != null ? suc.IdSucursal : 0;
                    _listaProductosPer = new List<AlmacenXpo>();

                    _listaProductosPer = dao.ToSelectAllProductosCustomize(idSucursal, seCant.Value, mov, cheStock.Checked,
                                                                           _session);
                }
            }
            catch (Exception ex)
            {
                // The exception is handled here, so RunWorkerCompleted sees no Error and still
                // binds whatever the list fields hold.
                FinalizaWorkers();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar los inventarios. Detalles: " + Environment.NewLine + ex.Message);
            }
        }

		/// <summary>
		/// Re-enables the form first so it never stays locked, even when the result is skipped.
		/// </summary>
		void WorkerInventarioRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Habilitar();

            if (e.Cancelled || e.Error != null)
                return;

            // Picks the grid by the same combo text test used when the query ran.
            if (cbeSucursal.SelectedItem.Equals("Bodega Virtual"))
            {
                gridControlBodegaVirtual.DataSource = _listaItemBodegaVirtual;
                gridViewBodegaVirtual.RefreshData();
                gridViewBodegaVirtual.ExpandAllGroups();
            }
            else
            {
                gridControlProductos.DataSource = _listaProductosPer;
                gridViewProductos.RefreshData();
                gridViewProductos.ExpandAllGroups();
            }

            cbeSucursal.Focus();
		}

        /// <summary>
        /// Guards against a null worker before checking IsBusy, then locks the form for the branch
        /// load.
        /// </summary>
        private void IniciaWorkerSucursales()
		{
            if (workerSucursales == null)
                workerSucursales = new BackgroundWorker();

            if (workerSucursales.IsBusy) return;

            Deshabilitar();
            workerSucursales.RunWorkerAsync();
		}

        /// <summary>
        /// Runs on a worker thread. It loads the branch list and re-reads the logged user through
        /// _session so that profile and branch references belong to this unit of work.
        /// </summary>
        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
		{
            try
            {
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                // Stops quietly when no connection could be made; the completed handler then finds
                // _usuario null and leaves the combo as designed.
                if (_session == null) return;

                if (workerSucursales.CancellationPending)
                    return;

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = @"Cargando sucursales ...";
                }));

                _listaSucursales = new SucursalManagementXpo(_session).ToSelectAllXpo(_session);
                _usuario = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            }
            catch (Exception ex)
            {
                FinalizaWorkers();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar las sucursales. Detalles: " + Environment.NewLine + ex.Message);
            }
		}

        /// <summary>
        /// Requests cancellation only; each DoWork sees it at its next CancellationPending check,
        /// and a query already under way is not interrupted.
        /// </summary>
        private void FinalizaWorkers()
        {
            if (workerSucursales != null && workerSucursales.IsBusy)
                workerSucursales.CancelAsync();

            if (workerInventario != null && workerInventario.IsBusy)
                workerInventario.CancelAsync();
        }

		/// <summary>
		/// Without a loaded user nothing is filled and no inventory load starts, so the grids stay
		/// empty.
		/// </summary>
		void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Habilitar();

            if (e.Cancelled || e.Error != null || _usuario == null)
                return;

            // Fixed order: index 0 is "=Todas las sucursales=", index 1 is "Bodega Virtual", then
            // one SucursalXpo per branch. SbVerReporClick and GenerarCadena rely on indexes 0 and
            // 1.
            cbeSucursal.Properties.Items.Clear();
            cbeSucursal.Properties.Items.Add("=Todas las sucursales=");
            cbeSucursal.Properties.Items.Add("Bodega Virtual");
            if (_listaSucursales != null)
            {
                foreach (var sucursal in _listaSucursales)
                    cbeSucursal.Properties.Items.Add(sucursal);
            }

            // Users lacking this permission key get the combo set to their own branch and made
            // read-only.
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-05-01-01")))
            {
                cbeSucursal.SelectedItem = _listaSucursales.FirstOrDefault(x => x.IdSucursal == _usuario.Sucursal.IdSucursal);
                cbeSucursal.Properties.ReadOnly = true;
            }

            // Users lacking this permission key cannot show costs: the checkbox is forced off and
            // locked, and the purchase-price column is hidden.
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-05-01-03")))
            {
                cheVisualizarCostos.Checked = false;
                cheVisualizarCostos.ReadOnly = true;
                gcvPrecioCompra.Visible = false;
            }
            // The first inventory load runs only after the combo and permissions are set, since
            // the worker reads the selection.
            IniciarWorkerInventario();
		}

		/// <summary>
		/// Filters the cached branch result in memory: a SucursalXpo keeps only rows whose Sucursal
		/// id matches, and any text entry rebinds the whole cached list.
		/// </summary>
		void CbeSucursalSelectedIndexChanged(object sender, EventArgs e)
		{
            var row = cbeSucursal.SelectedItem as SucursalXpo;

            if (row == null)
            {
                gridControlProductos.DataSource = _listaProductosPer;
                gridViewProductos.RefreshData();
                return;
            }

            // Nothing is filtered while the grid is unbound, for example after LimpiaGrid has
            // cleared it.
            if (gridControlProductos.DataSource == null) return;
            
            var rowDetail = _listaProductosPer;
            if (rowDetail == null) return;
            rowDetail = rowDetail.FindAll(x => x.Sucursal.IdSucursal == row.IdSucursal);
            gridControlProductos.DataSource = rowDetail;
            gridViewProductos.RefreshData();
		}

        /// <summary>
        /// Toggling the stock filter reloads from the database right away instead of waiting for
        /// the search button.
        /// </summary>
        void CheStockCheckedChanged(object sender, EventArgs e)
        {
            IniciarWorkerInventario();
        }

		/// <summary>
		/// Maps the combo text to an inclusive comparison; "Igual a" gives "==", and any unknown
		/// text falls back to "&gt;=" like "Mayor que".
		/// </summary>
		private string ConvierteOperador(string operador)
		{
			switch (operador)
			{
                case "Mayor que":
					return ">=";
                case "Menor que":
					return "<=";
                case "Igual a":
					return "==";
				default:
					return ">=";
			}
		}

        /// <summary>
        /// Users without this permission key must pass FAutoriza; closing it without authorization
        /// cancels the report.
        /// </summary>
        private void SbVerReporClick(object sender, EventArgs e)
        {
			UsuarioXpo usuario = _usuario;
            if (!_usuario.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06-05-01-02")))
            {
                var f = new FAutoriza(_session, "CATALOGOS-02-06-05-01-02");
				f.TituloVentana = "Autoriza ver inventarios";
                f.ShowDialog();
                if (!f.Autorizo) return;
                usuario = f.UsuAutorizo;
            }

            var listaProductos = gridControlProductos.DataSource as List<AlmacenXpo>;
            var listaItemBodegaVirtual = gridControlBodegaVirtual.DataSource as List<ItemXpo>;
            var suc = cbeSucursal.SelectedItem as SucursalXpo;

            var cadena = GenerarCadena();

            // Index 1 is the "Bodega Virtual" entry added by the branch worker, so this branch
            // prints the virtual-warehouse grid as shown.
            if (cbeSucursal.SelectedIndex == 1)
            {
                if (listaItemBodegaVirtual != null && listaItemBodegaVirtual.Count > 0)
                {
                    var link = ComponentesDatosUtil.CreaLinkImpresionGrid(gridControlBodegaVirtual, EmpresaSingleton.Configuracion.NombreRazonSocial,  EmpresaSingleton.Configuracion.RfcEmpresa, cadena, EmpresaSingleton.Logo, System.Drawing.Printing.PaperKind.Letter, true, true, null);
                    if (link != null)
                        link.ShowPreviewDialog();
                    return;
                }

                else
                {
                    XtraMessageBox.Show("No se detectado ningún resultado en su búsqueda.", "Notificación",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
            }
                
            else
            {
                if (listaProductos != null && listaProductos.Count > 0)
                {
                    // When TodasSucursales has already shown its own report, the plain grid print
                    // is skipped.
                    if (TodasSucursales()) return;
                    var link = ComponentesDatosUtil.CreaLinkImpresionGrid(gridControlProductos, EmpresaSingleton.Configuracion.NombreRazonSocial, EmpresaSingleton.Configuracion.RfcEmpresa, cadena, EmpresaSingleton.Logo, System.Drawing.Printing.PaperKind.Letter, true, true, null);
                    if (link != null)
                        link.ShowPreviewDialog();
                }

                else
                {
                    XtraMessageBox.Show("No se detectado ningún resultado en su búsqueda.", "Notificación",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }            
        }

        /// <summary>
        /// Builds the report title from the filters, e.g. index 0, stock unchecked, amount 5,
        /// "Mayor que", categories checked gives "Reporte de Inventario para Todas las Sucursales,
        /// y la cantidad es Mayor que" plus 5 formatted with two decimals plus " organizado por
        /// departamentos.".
        /// </summary>
        private string GenerarCadena()
        {
            var cadena = string.Empty;
            var suc = cbeSucursal.SelectedItem as SucursalXpo;
            cadena += "Reporte de Inventario para";
            if (cbeSucursal.SelectedIndex == 0) cadena += " Todas las Sucursales";
            if (cbeSucursal.SelectedIndex == 1) cadena += " la Bodega Virtual";
            if (suc != null) cadena += " la sucursal " + suc.Nombre;
            if (cheStock.Checked) cadena += " donde los productos alcanzaron el stock minimo";
            if (seCant.Value > 0) cadena += ", y la cantidad es " + cbeOperador.EditValue + seCant.Value.ToString("n2");
            if (chbCat.Checked) cadena += " organizado por departamentos.";
            return cadena;
        }

        /// <summary>
        /// F1 runs the same path as the search button; it only fires while KeyPreview is on, that
        /// is, when no worker is loading.
        /// </summary>
        private void FVerProductosKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)               
                SbBuscarClick(null, null);
        }

        /// <summary>
        /// Adds or removes an ascending sort on the department column in both grids. Both views
        /// group by one column (GroupCount 1), so groups are re-expanded after the change.
        /// </summary>
        private void ChbCatCheckedChanged(object sender, EventArgs e)
        {
            if (gridViewProductos == null) return;
            if (chbCat.Checked)
            {
                gridViewProductos.SortInfo.Add(gvcCategoria, ColumnSortOrder.Ascending);
                gridViewBodegaVirtual.SortInfo.Add(gvcCategoriaBv, ColumnSortOrder.Ascending);

            }
            else
            {
                gridViewProductos.SortInfo.Clear();
                gridViewProductos.SortInfo.ClearSorting();
                gridViewBodegaVirtual.SortInfo.Clear();
                gridViewBodegaVirtual.SortInfo.ClearSorting();

            }
            gridViewProductos.RefreshData();
            gridViewProductos.ExpandAllGroups();
            gridViewBodegaVirtual.ExpandAllGroups();
        }

		/// <summary>
		/// Metodo para imprimir toda la cadena de alamacenes de cada sucursal,
		/// esto se ejecuta solo cuando la opcion Todas las sucursales esta
		/// selecionada
		/// </summary>
		/// <returns>boleano: true ejecuto lal impresion, false no la ejecuto</returns>
        private bool TodasSucursales()
        {
            // Returns true only after showing a report: the list is non-empty, the combo text is
            // "=Todas las sucursales=" and the amount is above 0. The department-ordered report is
            // used when chbCat is checked, otherwise ReportesProc's inventory report. Any other
            // case returns false so the caller prints the grid.
            string cadena = GenerarCadena();
			var listaProductos = gridControlProductos.DataSource as List<AlmacenXpo>;
            if (listaProductos != null && (listaProductos.Count > 0 && cbeSucursal.Text.Equals("=Todas las sucursales=")))
            {
                if (seCant.Value > 0)
                {
                    if (chbCat.Checked)
                    {
                        var repInventarioCat = new xrInventarioCat(_session, cadena, cheVisualizarCostos.Checked)
                        {
                            ListaAlm = listaProductos
                        };

                        repInventarioCat.ShowPreview();
                        return true;
                    }
                    
                    ReportesProc.MuestraRepInventario(listaProductos, 2, cadena, cheVisualizarCostos.Checked, _session);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Any change of the branch selection unbinds both grids, so stale results are not shown
        /// for the new choice.
        /// </summary>
        private void CbeSucursalSelectedValueChanged(object sender, EventArgs e)
        {
            LimpiaGrid();
        }

        private void LimpiaGrid()
        {
            gridControlProductos.DataSource = null;
            gridControlBodegaVirtual.DataSource = null;
        }

        /// <summary>
        /// Asks running workers to stop and unbinds both grids before the form closes.
        /// </summary>
        private void FVerProductosFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizaWorkers();
            gridControlProductos.DataSource = null;
            gridViewProductos.RefreshData();
            gridControlBodegaVirtual.DataSource = null;
            gridViewBodegaVirtual.RefreshData();
        }

        /// <summary>
        /// Shows or hides purchase and sale prices in both grids together; ExpandAllGroups keeps
        /// groups open after the columns change.
        /// </summary>
        private void cheVisualizarCostos_CheckedChanged(object sender, EventArgs e)
        {
            gcvPrecioCompra.Visible = gcvPrecioVenta.Visible = gcvPcompraBV.Visible = gcvPVentaBV.Visible = cheVisualizarCostos.Checked;

            gridViewProductos.ExpandAllGroups();
            gridViewBodegaVirtual.ExpandAllGroups();
        }

        /// <summary>
        /// Shared handler for four custom summaries, told apart by the item's Tag. "PrecioCompra"
        /// and "PrecioVenta" are group summaries, and the "...Total" tags are column footers. Each
        /// row adds price times available quantity, e.g. rows (10, 3) and (4, 2) give 38.
        /// </summary>
        private void gridViewProductos_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.Item as GridSummaryItem == null) return;
            var fieldName = Convert.ToString((e.Item as GridSummaryItem).Tag);
            var gv = sender as GridView;
            if (gv == null) return;
            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    _sumatoriaPrecioPublico = 0;
                    _sumatoriaPrecioCompra = 0;
                    _sumatoriaPrecioPublicoTotal = 0;
                    _sumatoriaPrecioCompraTotal = 0;
                    break;
                case CustomSummaryProcess.Calculate:

                    // Every row reads both prices and the quantity, even when the Tag needs only
                    // one of them.
                    var val = (decimal)gv.GetRowCellValue(e.RowHandle, gcvPrecioCompra);
                    var val2 = (decimal)gv.GetRowCellValue(e.RowHandle, gcvPrecioVenta);
                    var cantidadDisp = (decimal)gv.GetRowCellValue(e.RowHandle, gcvCantidadDisp);

                    switch (fieldName)
                    {
                        case "PrecioVenta":
                            _sumatoriaPrecioPublico = _sumatoriaPrecioPublico + (val2 * cantidadDisp);
                            break;
                        case "PrecioCompra":
                            _sumatoriaPrecioCompra = _sumatoriaPrecioCompra + (val * cantidadDisp);
                            break;
                        case "PrecioVentaTotal":
                            _sumatoriaPrecioPublicoTotal = _sumatoriaPrecioPublicoTotal + (val2 * cantidadDisp);
                            break;
                        case "PrecioCompraTotal":
                            _sumatoriaPrecioCompraTotal = _sumatoriaPrecioCompraTotal + (val * cantidadDisp);
                            break;
                    }
                    break;
                case CustomSummaryProcess.Finalize:
                    switch (fieldName)
                    {
                        case "PrecioVenta":
                            e.TotalValue = _sumatoriaPrecioPublico;
                            break;
                        case "PrecioCompra":
                            e.TotalValue = _sumatoriaPrecioCompra;
                            break;
                        case "PrecioVentaTotal":
                            e.TotalValue = _sumatoriaPrecioPublicoTotal;
                            break;
                        case "PrecioCompraTotal":
                            e.TotalValue = _sumatoriaPrecioCompraTotal;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same Start, Calculate and Finalize pattern as gridViewProductos, using the virtual
        /// grid's columns and the Bv accumulators.
        /// </summary>
        private void gridViewBodegaVirtual_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.Item as GridSummaryItem == null) return;
            var fieldName = Convert.ToString((e.Item as GridSummaryItem).Tag);
            var gv = sender as GridView;
            if (gv == null) return;
            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    _sumatoriaPrecioPublicoBv = 0;
                    _sumatoriaPrecioCompraBv = 0;
                    _sumatoriaPrecioPublicoTotalBv = 0;
                    _sumatoriaPrecioCompraTotalBv = 0;
                    break;
                case CustomSummaryProcess.Calculate:

                    var val = (decimal)gv.GetRowCellValue(e.RowHandle, gcvPcompraBV);
                    var val2 = (decimal)gv.GetRowCellValue(e.RowHandle, gcvPVentaBV);
                    var cantidadDisp = (decimal)gv.GetRowCellValue(e.RowHandle, gcvCantidadDisBV);

                    // The summary items on this grid carry the Tags "PrecioDeCompraBV",
                    // "PrecioPublicoBV", "PrecioDeCompraIvaTotalBv" and "PrecioPublicoTotalBv".
                    // Each Tag picks which accumulator receives the row.
                    switch (fieldName)
                    {
                        case "PrecioPublicoBV":
                            _sumatoriaPrecioPublicoBv = _sumatoriaPrecioPublicoBv + (val2 * cantidadDisp);
                            break;
                        case "PrecioDeCompraBV":
                            _sumatoriaPrecioCompraBv = _sumatoriaPrecioCompraBv + (val * cantidadDisp);
                            break;
                        case "PrecioPublicoTotalBv":
                            _sumatoriaPrecioPublicoTotalBv = _sumatoriaPrecioPublicoTotalBv + (val2 * cantidadDisp);
                            break;
                        case "PrecioDeCompraIvaTotalBv":
                            _sumatoriaPrecioCompraTotalBv = _sumatoriaPrecioCompraTotalBv + (val * cantidadDisp);
                            break;
                    }
                    break;
                case CustomSummaryProcess.Finalize:
                    switch (fieldName)
                    {
                        case "PrecioPublicoBV":
                            e.TotalValue = _sumatoriaPrecioPublicoBv;
                            break;
                        case "PrecioDeCompraBV":
                            e.TotalValue = _sumatoriaPrecioCompraBv;
                            break;
                        case "PrecioPublicoTotalBv":
                            e.TotalValue = _sumatoriaPrecioPublicoTotalBv;
                            break;
                        case "PrecioDeCompraIvaTotalBv":
                            e.TotalValue = _sumatoriaPrecioCompraTotalBv;
                            break;
                    }
                    break;
            }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Both views start grouped by one column and sorted by department,
        /// the summary Tags match the strings in the CustomSummaryCalculate handlers, and the two
        /// workers support cancellation.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlProductos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvCantidadDisp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvUdm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvPrecioCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvPrecioVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvFechaCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStockMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStockMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cheVisualizarCostos = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlBodegaVirtual = new DevExpress.XtraGrid.GridControl();
            this.gridViewBodegaVirtual = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcCategoriaBv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvCodigoBV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvCantidadDisBV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvUdmBV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvNombreBV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvPcompraBV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvPVentaBV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcvUltimaCompraBV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chbCat = new DevExpress.XtraEditors.CheckEdit();
            this.sbVerRepor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbeOperador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.cheStock = new DevExpress.XtraEditors.CheckEdit();
            this.cbeSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seCant = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgcInventario = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCargar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgcBodegaV = new DevExpress.XtraLayout.LayoutControlItem();
            this.workerInventario = new System.ComponentModel.BackgroundWorker();
            this.workerSucursales = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheVisualizarCostos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBodegaVirtual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodegaVirtual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOperador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcBodegaV)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlProductos
            // 
            // 
            // 
            // 
            this.gridControlProductos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlProductos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlProductos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlProductos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlProductos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlProductos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlProductos.EmbeddedNavigator.TextStringFormat = "Producto {0} de {1}";
            this.gridControlProductos.Location = new System.Drawing.Point(12, 145);
            this.gridControlProductos.MainView = this.gridViewProductos;
            this.gridControlProductos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlProductos.Name = "gridControlProductos";
            this.gridControlProductos.ShowOnlyPredefinedDetails = true;
            this.gridControlProductos.Size = new System.Drawing.Size(960, 237);
            this.gridControlProductos.TabIndex = 8;
            this.gridControlProductos.UseEmbeddedNavigator = true;
            this.gridControlProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProductos,
            this.gridView1});
            // 
            // gridViewProductos
            // 
            this.gridViewProductos.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewProductos.ColumnPanelRowHeight = 35;
            this.gridViewProductos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcCategoria,
            this.gcvCodigo,
            this.gcvCantidadDisp,
            this.gcvNombre,
            this.gcvUdm,
            this.gvcSucursal,
            this.gcvPrecioCompra,
            this.gcvPrecioVenta,
            this.gcvFechaCompra,
            this.gridColumnStockMin,
            this.gridColumnStockMax});
            this.gridViewProductos.GridControl = this.gridControlProductos;
            this.gridViewProductos.GroupCount = 1;
            this.gridViewProductos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Producto.PrecioDeCompra", this.gcvPrecioCompra, "{0:c2}", "PrecioCompra"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "GetPrecioPublicoActivo", this.gcvPrecioVenta, "{0:c2}", "PrecioVenta")});
            this.gridViewProductos.Name = "gridViewProductos";
            this.gridViewProductos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProductos.OptionsView.ShowFooter = true;
            this.gridViewProductos.OptionsView.ShowGroupPanel = false;
            this.gridViewProductos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvcCategoria, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewProductos.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewProductos_CustomSummaryCalculate);
            // 
            // gvcCategoria
            // 
            this.gvcCategoria.Caption = "Departamento";
            this.gvcCategoria.FieldName = "Producto.GetDepartamentoString";
            this.gvcCategoria.Name = "gvcCategoria";
            this.gvcCategoria.Visible = true;
            this.gvcCategoria.VisibleIndex = 8;
            // 
            // gcvCodigo
            // 
            this.gcvCodigo.Caption = "Código";
            this.gcvCodigo.FieldName = "Producto.Codigo";
            this.gcvCodigo.Name = "gcvCodigo";
            this.gcvCodigo.OptionsColumn.AllowEdit = false;
            this.gcvCodigo.Visible = true;
            this.gcvCodigo.VisibleIndex = 0;
            this.gcvCodigo.Width = 86;
            // 
            // gcvCantidadDisp
            // 
            this.gcvCantidadDisp.AppearanceHeader.Options.UseTextOptions = true;
            this.gcvCantidadDisp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcvCantidadDisp.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcvCantidadDisp.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcvCantidadDisp.Caption = "Cantidad disponible";
            this.gcvCantidadDisp.DisplayFormat.FormatString = "n3";
            this.gcvCantidadDisp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvCantidadDisp.FieldName = "Cantidad";
            this.gcvCantidadDisp.Name = "gcvCantidadDisp";
            this.gcvCantidadDisp.OptionsColumn.AllowEdit = false;
            this.gcvCantidadDisp.Visible = true;
            this.gcvCantidadDisp.VisibleIndex = 1;
            this.gcvCantidadDisp.Width = 76;
            // 
            // gcvNombre
            // 
            this.gcvNombre.Caption = "Nombre";
            this.gcvNombre.FieldName = "Producto.Nombre";
            this.gcvNombre.Name = "gcvNombre";
            this.gcvNombre.OptionsColumn.AllowEdit = false;
            this.gcvNombre.Visible = true;
            this.gcvNombre.VisibleIndex = 3;
            this.gcvNombre.Width = 260;
            // 
            // gcvUdm
            // 
            this.gcvUdm.AppearanceCell.Options.UseTextOptions = true;
            this.gcvUdm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcvUdm.AppearanceHeader.Options.UseTextOptions = true;
            this.gcvUdm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcvUdm.Caption = "UDM";
            this.gcvUdm.FieldName = "Producto.UnidadMedida";
            this.gcvUdm.Name = "gcvUdm";
            this.gcvUdm.OptionsColumn.AllowEdit = false;
            this.gcvUdm.Visible = true;
            this.gcvUdm.VisibleIndex = 2;
            this.gcvUdm.Width = 41;
            // 
            // gvcSucursal
            // 
            this.gvcSucursal.Caption = "Sucursal";
            this.gvcSucursal.FieldName = "SucursalString";
            this.gvcSucursal.Name = "gvcSucursal";
            this.gvcSucursal.OptionsColumn.AllowEdit = false;
            this.gvcSucursal.Visible = true;
            this.gvcSucursal.VisibleIndex = 4;
            this.gvcSucursal.Width = 110;
            // 
            // gcvPrecioCompra
            // 
            this.gcvPrecioCompra.AppearanceCell.Options.UseTextOptions = true;
            this.gcvPrecioCompra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcvPrecioCompra.Caption = "Precio Compra";
            this.gcvPrecioCompra.DisplayFormat.FormatString = "C2";
            this.gcvPrecioCompra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvPrecioCompra.FieldName = "Producto.PrecioDeCompra";
            this.gcvPrecioCompra.Name = "gcvPrecioCompra";
            this.gcvPrecioCompra.OptionsColumn.AllowEdit = false;
            this.gcvPrecioCompra.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Producto.PrecioDeCompra", "{0:c2}", "PrecioCompraTotal")});
            this.gcvPrecioCompra.Visible = true;
            this.gcvPrecioCompra.VisibleIndex = 5;
            this.gcvPrecioCompra.Width = 100;
            // 
            // gcvPrecioVenta
            // 
            this.gcvPrecioVenta.AppearanceCell.Options.UseTextOptions = true;
            this.gcvPrecioVenta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcvPrecioVenta.Caption = "Precio Unitario";
            this.gcvPrecioVenta.DisplayFormat.FormatString = "C2";
            this.gcvPrecioVenta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvPrecioVenta.FieldName = "GetPrecioPublicoActivo";
            this.gcvPrecioVenta.Name = "gcvPrecioVenta";
            this.gcvPrecioVenta.OptionsColumn.AllowEdit = false;
            this.gcvPrecioVenta.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "GetPrecioPublicoActivo", "{0:c2}", "PrecioVentaTotal")});
            this.gcvPrecioVenta.Visible = true;
            this.gcvPrecioVenta.VisibleIndex = 6;
            this.gcvPrecioVenta.Width = 100;
            // 
            // gcvFechaCompra
            // 
            this.gcvFechaCompra.Caption = "Última compra";
            this.gcvFechaCompra.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.gcvFechaCompra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcvFechaCompra.FieldName = "Producto.FechaCompra";
            this.gcvFechaCompra.Name = "gcvFechaCompra";
            this.gcvFechaCompra.OptionsColumn.AllowEdit = false;
            this.gcvFechaCompra.Visible = true;
            this.gcvFechaCompra.VisibleIndex = 7;
            this.gcvFechaCompra.Width = 110;
            // 
            // gridColumnStockMin
            // 
            this.gridColumnStockMin.Caption = "Stock min.";
            this.gridColumnStockMin.FieldName = "GetStockMin";
            this.gridColumnStockMin.Name = "gridColumnStockMin";
            this.gridColumnStockMin.OptionsColumn.AllowEdit = false;
            this.gridColumnStockMin.Visible = true;
            this.gridColumnStockMin.VisibleIndex = 8;
            // 
            // gridColumnStockMax
            // 
            this.gridColumnStockMax.Caption = "Stock max.";
            this.gridColumnStockMax.FieldName = "GetStockMax";
            this.gridColumnStockMax.Name = "gridColumnStockMax";
            this.gridColumnStockMax.OptionsColumn.AllowEdit = false;
            this.gridColumnStockMax.Visible = true;
            this.gridColumnStockMax.VisibleIndex = 9;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlProductos;
            this.gridView1.Name = "gridView1";
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Cargando productos...";
            this.pbCarga.Location = new System.Drawing.Point(12, 628);
            this.pbCarga.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(960, 21);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cheVisualizarCostos);
            this.layoutControl1.Controls.Add(this.gridControlBodegaVirtual);
            this.layoutControl1.Controls.Add(this.chbCat);
            this.layoutControl1.Controls.Add(this.sbVerRepor);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.cbeOperador);
            this.layoutControl1.Controls.Add(this.sbBuscar);
            this.layoutControl1.Controls.Add(this.cheStock);
            this.layoutControl1.Controls.Add(this.cbeSucursal);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.gridControlProductos);
            this.layoutControl1.Controls.Add(this.seCant);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cheVisualizarCostos
            // 
            this.cheVisualizarCostos.EditValue = true;
            this.cheVisualizarCostos.Location = new System.Drawing.Point(24, 103);
            this.cheVisualizarCostos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheVisualizarCostos.Name = "cheVisualizarCostos";
            this.cheVisualizarCostos.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheVisualizarCostos.Properties.Appearance.Options.UseFont = true;
            this.cheVisualizarCostos.Properties.Caption = "¿Visualizar costos en reporte?";
            this.cheVisualizarCostos.Size = new System.Drawing.Size(786, 22);
            this.cheVisualizarCostos.StyleController = this.layoutControl1;
            this.cheVisualizarCostos.TabIndex = 7;
            this.cheVisualizarCostos.CheckedChanged += new System.EventHandler(this.cheVisualizarCostos_CheckedChanged);
            // 
            // gridControlBodegaVirtual
            // 
            this.gridControlBodegaVirtual.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlBodegaVirtual.Location = new System.Drawing.Point(12, 386);
            this.gridControlBodegaVirtual.MainView = this.gridViewBodegaVirtual;
            this.gridControlBodegaVirtual.Name = "gridControlBodegaVirtual";
            this.gridControlBodegaVirtual.Size = new System.Drawing.Size(960, 238);
            this.gridControlBodegaVirtual.TabIndex = 9;
            this.gridControlBodegaVirtual.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBodegaVirtual});
            // 
            // gridViewBodegaVirtual
            // 
            this.gridViewBodegaVirtual.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewBodegaVirtual.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewBodegaVirtual.ColumnPanelRowHeight = 35;
            this.gridViewBodegaVirtual.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcCategoriaBv,
            this.gcvCodigoBV,
            this.gcvCantidadDisBV,
            this.gcvUdmBV,
            this.gcvNombreBV,
            this.gcvPcompraBV,
            this.gcvPVentaBV,
            this.gcvUltimaCompraBV,
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewBodegaVirtual.GridControl = this.gridControlBodegaVirtual;
            this.gridViewBodegaVirtual.GroupCount = 1;
            this.gridViewBodegaVirtual.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "PrecioDeCompra", this.gcvPcompraBV, "{0:c2}", "PrecioDeCompraBV"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "PrecioPublico", this.gcvPVentaBV, "{0:c2}", "PrecioPublicoBV")});
            this.gridViewBodegaVirtual.Name = "gridViewBodegaVirtual";
            this.gridViewBodegaVirtual.OptionsView.ShowAutoFilterRow = true;
            this.gridViewBodegaVirtual.OptionsView.ShowFooter = true;
            this.gridViewBodegaVirtual.OptionsView.ShowGroupPanel = false;
            this.gridViewBodegaVirtual.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvcCategoriaBv, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewBodegaVirtual.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewBodegaVirtual_CustomSummaryCalculate);
            // 
            // gvcCategoriaBv
            // 
            this.gvcCategoriaBv.Caption = "Departamento";
            this.gvcCategoriaBv.FieldName = "GetDepartamentoString";
            this.gvcCategoriaBv.Name = "gvcCategoriaBv";
            this.gvcCategoriaBv.Visible = true;
            this.gvcCategoriaBv.VisibleIndex = 0;
            // 
            // gcvCodigoBV
            // 
            this.gcvCodigoBV.Caption = "Código";
            this.gcvCodigoBV.FieldName = "Codigo";
            this.gcvCodigoBV.Name = "gcvCodigoBV";
            this.gcvCodigoBV.OptionsColumn.AllowEdit = false;
            this.gcvCodigoBV.Visible = true;
            this.gcvCodigoBV.VisibleIndex = 0;
            this.gcvCodigoBV.Width = 97;
            // 
            // gcvCantidadDisBV
            // 
            this.gcvCantidadDisBV.AppearanceHeader.Options.UseTextOptions = true;
            this.gcvCantidadDisBV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcvCantidadDisBV.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcvCantidadDisBV.Caption = "Cantidad Disponible";
            this.gcvCantidadDisBV.FieldName = "CantidadDisp";
            this.gcvCantidadDisBV.Name = "gcvCantidadDisBV";
            this.gcvCantidadDisBV.OptionsColumn.AllowEdit = false;
            this.gcvCantidadDisBV.Visible = true;
            this.gcvCantidadDisBV.VisibleIndex = 1;
            this.gcvCantidadDisBV.Width = 76;
            // 
            // gcvUdmBV
            // 
            this.gcvUdmBV.AppearanceHeader.Options.UseTextOptions = true;
            this.gcvUdmBV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcvUdmBV.Caption = "UDM";
            this.gcvUdmBV.FieldName = "UnidadMedida";
            this.gcvUdmBV.Name = "gcvUdmBV";
            this.gcvUdmBV.OptionsColumn.AllowEdit = false;
            this.gcvUdmBV.Visible = true;
            this.gcvUdmBV.VisibleIndex = 2;
            this.gcvUdmBV.Width = 64;
            // 
            // gcvNombreBV
            // 
            this.gcvNombreBV.Caption = "Nombre";
            this.gcvNombreBV.FieldName = "Nombre";
            this.gcvNombreBV.Name = "gcvNombreBV";
            this.gcvNombreBV.OptionsColumn.AllowEdit = false;
            this.gcvNombreBV.Visible = true;
            this.gcvNombreBV.VisibleIndex = 3;
            this.gcvNombreBV.Width = 310;
            // 
            // gcvPcompraBV
            // 
            this.gcvPcompraBV.Caption = "Precio Compra";
            this.gcvPcompraBV.DisplayFormat.FormatString = "C2";
            this.gcvPcompraBV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvPcompraBV.FieldName = "PrecioDeCompra";
            this.gcvPcompraBV.GroupFormat.FormatString = "C2";
            this.gcvPcompraBV.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvPcompraBV.Name = "gcvPcompraBV";
            this.gcvPcompraBV.OptionsColumn.AllowEdit = false;
            this.gcvPcompraBV.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "PrecioDeCompraIva", "{0:c2}", "PrecioDeCompraIvaTotalBv")});
            this.gcvPcompraBV.Visible = true;
            this.gcvPcompraBV.VisibleIndex = 4;
            this.gcvPcompraBV.Width = 108;
            // 
            // gcvPVentaBV
            // 
            this.gcvPVentaBV.Caption = "Precio Unitario";
            this.gcvPVentaBV.DisplayFormat.FormatString = "C2";
            this.gcvPVentaBV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvPVentaBV.FieldName = "PrecioUnitario";
            this.gcvPVentaBV.GroupFormat.FormatString = "C2";
            this.gcvPVentaBV.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcvPVentaBV.Name = "gcvPVentaBV";
            this.gcvPVentaBV.OptionsColumn.AllowEdit = false;
            this.gcvPVentaBV.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "PrecioPublico", "{0:c2}", "PrecioPublicoTotalBv")});
            this.gcvPVentaBV.Visible = true;
            this.gcvPVentaBV.VisibleIndex = 5;
            this.gcvPVentaBV.Width = 108;
            // 
            // gcvUltimaCompraBV
            // 
            this.gcvUltimaCompraBV.Caption = "Ultima compra";
            this.gcvUltimaCompraBV.DisplayFormat.FormatString = "dd/MMM/yyyy";
            this.gcvUltimaCompraBV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcvUltimaCompraBV.FieldName = "FechaCompra";
            this.gcvUltimaCompraBV.Name = "gcvUltimaCompraBV";
            this.gcvUltimaCompraBV.OptionsColumn.AllowEdit = false;
            this.gcvUltimaCompraBV.Visible = true;
            this.gcvUltimaCompraBV.VisibleIndex = 6;
            this.gcvUltimaCompraBV.Width = 129;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Stock min.";
            this.gridColumn1.FieldName = "StockMin";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Stock max";
            this.gridColumn2.FieldName = "StockMax";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            // 
            // chbCat
            // 
            this.chbCat.EditValue = true;
            this.chbCat.Location = new System.Drawing.Point(434, 75);
            this.chbCat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbCat.Name = "chbCat";
            this.chbCat.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbCat.Properties.Appearance.Options.UseFont = true;
            this.chbCat.Properties.Caption = "Organizar por departamentos.";
            this.chbCat.Size = new System.Drawing.Size(376, 22);
            this.chbCat.StyleController = this.layoutControl1;
            this.chbCat.TabIndex = 5;
            this.chbCat.CheckedChanged += new System.EventHandler(this.ChbCatCheckedChanged);
            // 
            // sbVerRepor
            // 
            this.sbVerRepor.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbVerRepor.Appearance.Options.UseFont = true;
            this.sbVerRepor.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporte;
            this.sbVerRepor.Location = new System.Drawing.Point(814, 90);
            this.sbVerRepor.Name = "sbVerRepor";
            this.sbVerRepor.Size = new System.Drawing.Size(146, 39);
            this.sbVerRepor.StyleController = this.layoutControl1;
            this.sbVerRepor.TabIndex = 6;
            this.sbVerRepor.Text = "Ver reporte";
            this.sbVerRepor.Click += new System.EventHandler(this.SbVerReporClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Location = new System.Drawing.Point(274, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(156, 24);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "(0 para ignorar este filtro)";
            // 
            // cbeOperador
            // 
            this.cbeOperador.EditValue = "Mayor que";
            this.cbeOperador.Location = new System.Drawing.Point(84, 75);
            this.cbeOperador.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeOperador.Name = "cbeOperador";
            this.cbeOperador.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeOperador.Properties.Appearance.Options.UseFont = true;
            this.cbeOperador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOperador.Properties.Items.AddRange(new object[] {
            "Mayor que",
            "Igual a",
            "Menor que"});
            this.cbeOperador.Size = new System.Drawing.Size(106, 24);
            this.cbeOperador.StyleController = this.layoutControl1;
            this.cbeOperador.TabIndex = 3;
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.refresh;
            this.sbBuscar.Location = new System.Drawing.Point(814, 47);
            this.sbBuscar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(146, 39);
            this.sbBuscar.StyleController = this.layoutControl1;
            this.sbBuscar.TabIndex = 2;
            this.sbBuscar.Text = "F10 Actualizar";
            this.sbBuscar.Click += new System.EventHandler(this.SbBuscarClick);
            // 
            // cheStock
            // 
            this.cheStock.Location = new System.Drawing.Point(610, 47);
            this.cheStock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cheStock.Name = "cheStock";
            this.cheStock.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cheStock.Properties.Appearance.Options.UseFont = true;
            this.cheStock.Properties.Caption = "Producto pronto a agotarse.";
            this.cheStock.Size = new System.Drawing.Size(200, 22);
            this.cheStock.StyleController = this.layoutControl1;
            this.cheStock.TabIndex = 1;
            this.cheStock.CheckedChanged += new System.EventHandler(this.CheStockCheckedChanged);
            // 
            // cbeSucursal
            // 
            this.cbeSucursal.EditValue = "=Todas=";
            this.cbeSucursal.Location = new System.Drawing.Point(84, 47);
            this.cbeSucursal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbeSucursal.Name = "cbeSucursal";
            this.cbeSucursal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeSucursal.Properties.Appearance.Options.UseFont = true;
            this.cbeSucursal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cbeSucursal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cbeSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSucursal.Properties.Items.AddRange(new object[] {
            "=Todas=",
            "Bodega Virtual"});
            this.cbeSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSucursal.Size = new System.Drawing.Size(522, 24);
            this.cbeSucursal.StyleController = this.layoutControl1;
            this.cbeSucursal.TabIndex = 0;
            this.cbeSucursal.SelectedIndexChanged += new System.EventHandler(this.CbeSucursalSelectedIndexChanged);
            this.cbeSucursal.SelectedValueChanged += new System.EventHandler(this.CbeSucursalSelectedValueChanged);
            // 
            // seCant
            // 
            this.seCant.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCant.Location = new System.Drawing.Point(194, 75);
            this.seCant.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seCant.Name = "seCant";
            this.seCant.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seCant.Properties.Appearance.Options.UseFont = true;
            this.seCant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCant.Properties.DisplayFormat.FormatString = "n2";
            this.seCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCant.Properties.EditFormat.FormatString = "n2";
            this.seCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCant.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seCant.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seCant.Properties.Mask.EditMask = "n2";
            this.seCant.Properties.MaxLength = 19;
            this.seCant.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.seCant.Size = new System.Drawing.Size(76, 24);
            this.seCant.StyleController = this.layoutControl1;
            this.seCant.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgcInventario,
            this.lciCargar,
            this.layoutControlGroup2,
            this.lcgcBodegaV});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgcInventario
            // 
            this.lcgcInventario.Control = this.gridControlProductos;
            this.lcgcInventario.CustomizationFormText = "layoutControlItem1";
            this.lcgcInventario.Location = new System.Drawing.Point(0, 133);
            this.lcgcInventario.Name = "lcgcInventario";
            this.lcgcInventario.Size = new System.Drawing.Size(964, 241);
            this.lcgcInventario.TextSize = new System.Drawing.Size(0, 0);
            this.lcgcInventario.TextVisible = false;
            // 
            // lciCargar
            // 
            this.lciCargar.Control = this.pbCarga;
            this.lciCargar.CustomizationFormText = "lciCargar";
            this.lciCargar.Location = new System.Drawing.Point(0, 616);
            this.lciCargar.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCargar.MinSize = new System.Drawing.Size(54, 25);
            this.lciCargar.Name = "lciCargar";
            this.lciCargar.Size = new System.Drawing.Size(964, 25);
            this.lciCargar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCargar.TextSize = new System.Drawing.Size(0, 0);
            this.lciCargar.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "Filtros de la busqueda.";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(964, 133);
            this.layoutControlGroup2.Text = "Filtros de la búsqueda.";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.cbeSucursal;
            this.layoutControlItem2.CustomizationFormText = "Sucursal:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(586, 28);
            this.layoutControlItem2.Text = "Sucursal:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(57, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbBuscar;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(790, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.cbeOperador;
            this.layoutControlItem5.CustomizationFormText = "Cantidad:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(170, 28);
            this.layoutControlItem5.Text = "Cantidad:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(57, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbVerRepor;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(790, 43);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.seCant;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(170, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(80, 28);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(250, 28);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(160, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(160, 20);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(160, 28);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.chbCat;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(410, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(380, 28);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cheStock;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(586, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(204, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cheVisualizarCostos;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(790, 30);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lcgcBodegaV
            // 
            this.lcgcBodegaV.Control = this.gridControlBodegaVirtual;
            this.lcgcBodegaV.CustomizationFormText = "layoutControlItem10";
            this.lcgcBodegaV.Location = new System.Drawing.Point(0, 374);
            this.lcgcBodegaV.Name = "lcgcBodegaV";
            this.lcgcBodegaV.Size = new System.Drawing.Size(964, 242);
            this.lcgcBodegaV.TextSize = new System.Drawing.Size(0, 0);
            this.lcgcBodegaV.TextVisible = false;
            // 
            // workerInventario
            // 
            this.workerInventario.WorkerSupportsCancellation = true;
            this.workerInventario.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerInventarioDoWork);
            this.workerInventario.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerInventarioRunWorkerCompleted);
            // 
            // workerSucursales
            // 
            this.workerSucursales.WorkerSupportsCancellation = true;
            this.workerSucursales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerSucursalesDoWork);
            this.workerSucursales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerSucursalesRunWorkerCompleted);
            // 
            // FVerProductos
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FVerProductos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventario (todas las sucursales)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FVerProductosFormClosing);
            this.Load += new System.EventHandler(this.FVerProductosLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FVerProductosKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheVisualizarCostos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBodegaVirtual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBodegaVirtual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOperador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcBodegaV)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
