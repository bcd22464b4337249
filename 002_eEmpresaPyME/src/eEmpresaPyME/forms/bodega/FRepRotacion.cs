/*
 * Searches sold products for a chosen branch and period on a background worker and shows them in a
 * grid, from which a report can be printed or one product's rotation opened. IniciarWorkerRotacion
 * copies the filters from the controls into fields, WorkerRotacionDoWork runs the queries into
 * _res and _resComp, and WorkerRotacionRunWorkerCompleted turns both result sets into RotacionAux
 * rows. Printing reuses the filter fields from the last search, so the report describes what the
 * grid holds rather than what the controls show now. Deshabilitar and Habilitar bracket each
 * search so no button or shortcut can start another action while the worker runs.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes.Facturas;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;
#endregion

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Reporte de rotación de productos: los productos vendidos (notas de venta) en un periodo o en el último año, de
    /// una sucursal o de todas, ordenados por cantidad vendida o por utilidad; se imprime con xrRotaciones y la
    /// rotación de un producto se ve en FRotacion.
    /// </summary>
    public partial class FRepRotacion : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Opened in the load handler and passed by reference to Config.ComprobarSesion before each
        /// search, so it may be replaced; the print report and FRotacion use whichever instance is
        /// current.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Raw results of the last search: _res holds the products and _resComp the extra rows
        /// fetched only for the last year with a single branch; either is null when it was not
        /// fetched or the search failed.
        /// </summary>
        private SelectStatementResultRow[] _res, _resComp;
        /// <summary>
        /// One list instance, cleared and refilled after each search and bound to the grid; its
        /// count decides whether printing is allowed.
        /// </summary>
        private readonly List<RotacionAux> _listaRotacion = new List<RotacionAux>();
        // Los filtros de la búsqueda, leídos de los controles antes de iniciar el worker.
        private DateTime _desde, _hasta;
        /// <summary>
        /// Null stands for all branches; the cast in IniciarWorkerRotacion yields null for the
        /// "=Todas=" entry or when nothing is selected.
        /// </summary>
        private SucursalXpo _sucursal;
        private bool _ultimoAnio;
        /// <summary>
        /// _top caps how many rows each query returns; _tipo is the order kind, from 1 to 4.
        /// </summary>
        private int _top, _tipo;
        /// <summary>
        /// Either "DESC" or "ASC", passed unchanged to the queries.
        /// </summary>
        private string _orden;

        #endregion

        public FRepRotacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Renglón del grid: las columnas que da la consulta de productos vendidos (0 última compra, 1 nombre,
        /// 2 existencia, 3 id del producto, 4 vendidos, 5 utilidad, 7 tipo: 1 producto, 3 compuesto).
        /// </summary>
        private class RotacionAux
        {
            public long IdProducto { get; set; }
            public bool EsCompuesto { get; set; }
            public string Producto { get; set; }
            public decimal Vendidos { get; set; }
            public decimal Utilidad { get; set; }
            public decimal Existencia { get; set; }
            public string UltimaCompra { get; set; }
        }

        private void FRepRotacionLoad(object sender, EventArgs e)
        {
            var hoy = DateTime.Now;
            // Defaults the period to the first day of the current month through today, both at
            // midnight; for example, on the 18th the range runs from the 1st at 00:00 to the 18th
            // at 00:00.
            deDe.DateTime = new DateTime(hoy.Year, hoy.Month, 1, 0, 0, 0);
            deA.DateTime = new DateTime(hoy.Year, hoy.Month, hoy.Day, 0, 0, 0);
            rgOrden.SelectedIndex = 0;
            try
            {
                // If connecting or reading branches fails, the error is reported and the combo may
                // be left without a selection, so later searches treat the branch as all.
                _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // El primer renglón "=Todas=" no es una sucursal: la búsqueda va sobre todas.
                cbeSucursal.Properties.Items.Add("=Todas=");
                cbeSucursal.Properties.Items.AddRange(new global::entities.dao.empresarial.SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session));
                cbeSucursal.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar las sucursales. Detalles:" + Environment.NewLine + ex.Message, "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Undoes Deshabilitar once the worker finishes and turns KeyPreview back on, so F10 and
        /// F12 work again.
        /// </summary>
        private void Habilitar()
        {
            gcFiltros.Enabled = true;
            sbImprimir.Enabled = true;
            sbVerRotacion.Enabled = true;
            gridControlRotacion.Enabled = true;
            btnSalir.Enabled = true;
            pbCargar.Visible = false;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        private void Deshabilitar()
        {
            // KeyPreview is turned off first so the F10 and F12 shortcuts cannot start another
            // search or a print while loading.
            KeyPreview = false;
            pbCargar.Visible = true;
            UseWaitCursor = true;
            gcFiltros.Enabled = false;
            sbImprimir.Enabled = false;
            sbVerRotacion.Enabled = false;
            gridControlRotacion.Enabled = false;
            btnSalir.Enabled = false;
        }

        private void IniciarWorkerRotacion()
        {
            // A search that is already running wins; the new request is dropped without changing
            // the saved filters.
            if (workerRotacion.IsBusy) return;
            // The filters are read here on the UI thread because DoWork runs on a worker thread
            // and reads only these fields.
            _desde = deDe.DateTime;
            _hasta = deA.DateTime;
            _sucursal = cbeSucursal.SelectedItem as SucursalXpo;
            _ultimoAnio = cheUltimoAnio.Checked;
            _top = (int)seTop.Value;
            // 0 más vendidos, 1 menos vendidos, 2 mayor utilidad, 3 menor utilidad: los tipos 1 y 2 ordenan por
            // cantidad vendida, los demás por utilidad.
            _tipo = rgOrden.SelectedIndex + 1;
            // Indexes 0 and 2 sort descending; for example, index 3 gives _tipo 4 with "ASC", and
            // index 0 gives _tipo 1 with "DESC".
            _orden = rgOrden.SelectedIndex == 0 || rgOrden.SelectedIndex == 2 ? "DESC" : "ASC";
            Deshabilitar();
            workerRotacion.RunWorkerAsync();
        }

        private void WorkerRotacionDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The progress control belongs to the UI thread, so its text is set through
                // Invoke.
                pbCargar.Invoke(new Action(() => pbCargar.Text = "Cargando productos vendidos..."));
                Config.ComprobarSesion(ref _session);
                var dao = new AlmacenManagementXpo(_session);
                // An id of 0 is how all branches are passed to the queries.
                var idSuc = _sucursal != null ? _sucursal.IdSucursal : 0;
                // Sin periodo se toma el último año, con los productos compuestos de la sucursal.
                if (_ultimoAnio)
                {
                    _res = dao.GetNumeroProductoVendidosBySucursal(idSuc, _top, _orden, _tipo, _session);
                    // The second query runs only when a single branch is chosen; with all branches
                    // _resComp stays null.
                    _resComp = idSuc > 0 ? dao.GetNumeroProductoVendidos2BySucursal(idSuc, _top, _orden, _tipo, _session) : null;
                }
                else
                {
                    _res = dao.GetNumeroProductoVendidosByDateTimeAndSuc(idSuc, _desde, _hasta, _top, _orden, _tipo, _session);
                    // Cleared so the extra rows of an earlier search do not mix into a period
                    // search.
                    _resComp = null;
                }
            }
            catch (Exception ex)
            {
                // Both results are cleared so the completed handler shows an empty grid instead of
                // stale rows.
                _res = _resComp = null;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar el reporte de rotación de productos. Detalles:" + Environment.NewLine + ex.Message,
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void WorkerRotacionRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            // The same list is reused, so clearing it also empties what the grid shows until it is
            // refreshed below.
            _listaRotacion.Clear();
            // La consulta regresa null cuando no hubo ventas en el periodo: el grid queda vacío.
            foreach (var row in (_res ?? new SelectStatementResultRow[0]).Concat(_resComp ?? new SelectStatementResultRow[0]))
            {
                // Columns are read by position; column 0 may hold a date or something else, which
                // gives an empty text, and the numeric columns go through Numero, so missing
                // values become 0.
                var v = row.Values;
                _listaRotacion.Add(new RotacionAux
                {
                    UltimaCompra = v[0] is DateTime ? ((DateTime)v[0]).ToString("dd/MM/yyyy") : "",
                    Producto = Convert.ToString(v[1]),
                    Existencia = Numero(v[2]),
                    IdProducto = Convert.ToInt64(v[3]),
                    Vendidos = Numero(v[4]),
                    Utilidad = Numero(v[5]),
                    EsCompuesto = Numero(v[7]) == 3
                });
            }
            // Reassigning the same list and calling RefreshData makes the grid pick up the new
            // rows.
            gridControlRotacion.DataSource = _listaRotacion;
            gridViewRotacion.RefreshData();
        }

        private static decimal Numero(object valor)
        {
            // null and DBNull both become 0; any other value goes through Convert.ToDecimal, so a
            // value that cannot be converted throws.
            return valor == null || valor is DBNull ? 0 : Convert.ToDecimal(valor);
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            IniciarWorkerRotacion();
        }

        private void SbImprimirClick(object sender, EventArgs e)
        {
            // The count reflects the last completed search, not the current filters.
            if (_listaRotacion.Count == 0)
            {
                XtraMessageBox.Show("No se encontró ningún producto vendido a imprimir, realice una nueva búsqueda.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the order caption is read from the radio group now, in lower case; the period
            // and branch come from the fields saved when the search started, and the branch goes
            // on a second line.
            var titulo = "Rotación de productos: " + rgOrden.Properties.Items[rgOrden.SelectedIndex].ToString().ToLower() +
                (_ultimoAnio ? " en el último año" : " del " + _desde.ToLongDateString() + " al " + _hasta.ToLongDateString()) +
                (_sucursal != null ? "\nSucursal: " + _sucursal.Nombre : "\nTodas las sucursales");
            // The report receives the raw result arrays and the session, not the grid rows.
            var rep = new xrRotaciones(_res, _resComp, _sucursal, titulo, _session);
            rep.ShowPreview();
        }

        private void SbVerRotacionClick(object sender, EventArgs e)
        {
            var aux = gridViewRotacion.GetFocusedRow() as RotacionAux;
            // Los productos compuestos no son ItemXpo: su rotación depende de sus componentes.
            var item = aux != null && !aux.EsCompuesto ? _session.GetObjectByKey<ItemXpo>(aux.IdProducto) : null;
            // A missing selection and a compound product both end here with the same message,
            // since item is null in either case.
            if (item == null)
            {
                XtraMessageBox.Show("Debe seleccionar algún producto de la lista para ver su rotación.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // FRotacion shares this form's session, so the item it receives belongs to that
            // session.
            var form = new FRotacion(_session) { item = item };
            form.ShowDialog();
        }

        private void CheUltimoAnioCheckedChanged(object sender, EventArgs e)
        {
            // When the last year is chosen the search ignores the dates, so their editors are
            // disabled.
            deDe.Enabled = deA.Enabled = !cheUltimoAnio.Checked;
        }

        private void FRepRotacionKeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts reach the form only while KeyPreview is true.
            if (e.KeyCode == Keys.F10) SbBuscarClick(null, null);
            if (e.KeyCode == Keys.F12) SbImprimirClick(null, null);
        }

        private void FRepRotacionFormClosing(object sender, FormClosingEventArgs e)
        {
            // Requests cancellation of a running search when the form closes.
            if (workerRotacion.IsBusy) workerRotacion.CancelAsync();
        }

        private void BtnSalirClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
