/*
 * Lists the items sold in a date range as one grid row per item, and prints that grid. On load the
 * branch combo and the dates are filled. Buscar reads those filters, runs the query through the
 * same UnitOfWork, and stores the rows in _concentrado, which the print button reuses. Printing
 * therefore shows only the last search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    /// <summary>
    /// Reporte de productos (tipo 1) o servicios (tipo 2) vendidos en un periodo: una fila por artículo con la cantidad,
    /// el importe, la utilidad o pérdida y la existencia en la sucursal y en la bodega virtual.
    /// </summary>
    public class FRepProductosVendidos : XtraForm
    {
        /// <summary>
        /// Not readonly because Config.ComprobarSesion receives it by ref on load and may replace
        /// it.
        /// </summary>
        private UnitOfWork _session;
        private readonly int _tipoItem;
        /// <summary>
        /// Starts empty and is never null, since Buscar falls back to an empty list.
        /// SbImprimirClick can therefore check Count before any search has run.
        /// </summary>
        private List<ProductovendidoAux> _concentrado = new List<ProductovendidoAux>();
        private ComboBoxEdit cbeSucursal;
        private DateEdit deDesde;
        private DateEdit deHasta;
        private SimpleButton sbBuscar;
        private SimpleButton sbImprimir;
        private GridControl gcProductos;
        private GridView gvProductos;
        private IContainer components = null;

        public FRepProductosVendidos(UnitOfWork session, int tipoItem)
        {
            InitializeComponent();
            _session = session;
            _tipoItem = tipoItem;
            // Only 2 gives the services title; any other value gives the products title. The value
            // is still passed unchanged to the query.
            Text = tipoItem == 2 ? "Servicios vendidos" : "Productos vendidos";
        }

        private void FRepProductosVendidosLoad(object sender, EventArgs e)
        {
            Config.ComprobarSesion(ref _session);
            var sucursales = new global::entities.dao.empresarial.SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session);
            cbeSucursal.Properties.Items.Add("Todas las sucursales.");
            cbeSucursal.Properties.Items.AddRange(sucursales);
            // Selects the active branch if it is in the list, otherwise the "Todas las
            // sucursales." text item. The cast to object lets ?? join a SucursalXpo and a string.
            cbeSucursal.SelectedItem = sucursales.FirstOrDefault(s => s.IdSucursal == EmpresaSingleton.SucursalActiva.IdSucursal) ?? (object)"Todas las sucursales.";
            // Defaults to the current month so far, for example the 1st through the 15th when
            // today is the 15th.
            deDesde.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            deHasta.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Concentra los artículos vendidos del periodo (fechas completas: del inicio del primer día al final del último).
        /// </summary>
        public List<ProductovendidoAux> Buscar()
        {
            // The text item is not a SucursalXpo, so this yields null and branch id 0 is sent.
            var sucursal = cbeSucursal.SelectedItem as SucursalXpo;
            // The end is the last second of the final day: 31/03 becomes 01/04 00:00:00 minus 1 s,
            // which is 31/03 23:59:59.
            _concentrado = new ProductovendidoManagementXpo(_session).GetConcentradoProductoVendidoBySucursalXpo(sucursal != null ? sucursal.IdSucursal : 0, 0, 0,
                deDesde.DateTime.Date, deHasta.DateTime.Date.AddDays(1).AddSeconds(-1), _tipoItem, _session) ?? new List<ProductovendidoAux>();
            gcProductos.DataSource = _concentrado;
            gvProductos.RefreshData();
            return _concentrado;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            try
            {
                // The finally block resets the cursor even when the query throws.
                UseWaitCursor = true;
                Buscar();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
            finally
            {
                UseWaitCursor = false;
            }
        }

        private void SbImprimirClick(object sender, EventArgs e)
        {
            // Does nothing until a search has returned at least one row.
            if (_concentrado.Count == 0) return;
            // Gives, for example, "PRODUCTOS VENDIDOS", a new line, then "01/03/2024 - 15/03/2024
            // | Suc.: " and the combo text.
            var titulo = Text.ToUpper() + Environment.NewLine + deDesde.DateTime.ToString("dd/MM/yyyy") + " - " + deHasta.DateTime.ToString("dd/MM/yyyy")
                + " | Suc.: " + cbeSucursal.Text;
            var link = ComponentesDatosUtil.CreaLinkImpresionGrid(gcProductos, EmpresaSingleton.Configuracion.NombreRazonSocial,
                EmpresaSingleton.Configuracion.RfcEmpresa, titulo, EmpresaSingleton.Logo, PaperKind.Letter, false);
            // The helper can return null, in which case no preview opens.
            if (link != null) link.ShowPreviewDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            cbeSucursal = new ComboBoxEdit();
            deDesde = new DateEdit();
            deHasta = new DateEdit();
            sbBuscar = new SimpleButton();
            sbImprimir = new SimpleButton();
            gcProductos = new GridControl();
            gvProductos = new GridView();
            var lbSucursal = new LabelControl { Location = new Point(12, 15), Text = "Sucursal:" };
            var lbDesde = new LabelControl { Location = new Point(290, 15), Text = "Del:" };
            var lbHasta = new LabelControl { Location = new Point(430, 15), Text = "Al:" };
            SuspendLayout();
            cbeSucursal.Location = new Point(70, 12);
            cbeSucursal.Name = "cbeSucursal";
            cbeSucursal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbeSucursal.Size = new Size(210, 20);
            deDesde.Location = new Point(320, 12);
            deDesde.Name = "deDesde";
            deDesde.Size = new Size(100, 20);
            deHasta.Location = new Point(455, 12);
            deHasta.Name = "deHasta";
            deHasta.Size = new Size(100, 20);
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(565, 8);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(100, 28);
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            sbImprimir.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
            sbImprimir.Location = new Point(672, 8);
            sbImprimir.Name = "sbImprimir";
            sbImprimir.Size = new Size(100, 28);
            sbImprimir.Text = "Imprimir";
            sbImprimir.Click += SbImprimirClick;
            gcProductos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcProductos.Location = new Point(12, 44);
            gcProductos.MainView = gvProductos;
            gcProductos.Name = "gcProductos";
            gcProductos.Size = new Size(760, 405);
            gcProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvProductos });
            gvProductos.Columns.AddRange(new[] {
                new GridColumn { Caption = "Código", FieldName = "Codigo", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Nombre", FieldName = "Nombre", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Cantidad", FieldName = "TotalProductos", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Importe", FieldName = "Importe", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Utilidad", FieldName = "Utilidad", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "Pérdida", FieldName = "Perdida", Visible = true, VisibleIndex = 5 },
                new GridColumn { Caption = "En sucursal", FieldName = "EnStock", Visible = true, VisibleIndex = 6 },
                new GridColumn { Caption = "Bodega virtual", FieldName = "EnBodegaVirtual", Visible = true, VisibleIndex = 7 } });
            gvProductos.GridControl = gcProductos;
            gvProductos.OptionsBehavior.ReadOnly = true;
            ClientSize = new Size(784, 461);
            Controls.AddRange(new Control[] { lbSucursal, cbeSucursal, lbDesde, deDesde, lbHasta, deHasta, sbBuscar, sbImprimir, gcProductos });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FRepProductosVendidos";
            StartPosition = FormStartPosition.CenterScreen;
            Load += FRepProductosVendidosLoad;
            ResumeLayout(false);
        }
    }
}
