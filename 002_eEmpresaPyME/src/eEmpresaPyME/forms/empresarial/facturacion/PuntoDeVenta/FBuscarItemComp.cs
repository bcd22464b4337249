/*
 * Search dialog for composite items. The trimmed text goes to the composite item lookup, and the
 * grid binds directly to the returned entities, so the focused row is already the object to
 * return. ComprobarSesion receives the session by ref before each search. A selection from the
 * button or a double click sets ItemCompSel and closes the form; Escape clears it and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Busca productos compuestos (no eliminados) por código o nombre. ItemCompSel es el elegido;
    /// queda null si se cierra sin elegir.
    /// </summary>
    public class FBuscarItemComp : XtraForm
    {
        /// <summary>
        /// Not readonly, because ComprobarSesion takes it by ref and can replace it.
        /// </summary>
        private UnitOfWork _session;
        private TextEdit teBuscar;
        private SimpleButton sbBuscar;
        private GridControl gcItems;
        private GridView gvItems;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public ItemCompXpo ItemCompSel { get; private set; }

        public FBuscarItemComp(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            try
            {
                Config.ComprobarSesion(ref _session);
                // The grid columns read Codigo, Nombre and PrecioUnitario from each returned
                // entity.
                gcItems.DataSource = new ItemCompManagementXpo(_session).ToSelectAllByNombreCodigo(teBuscar.Text.Trim(), _session);
            }
            catch (Exception ex)
            {
                // A failed search is reported here, and the grid keeps its previous results.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        private void Seleccionar()
        {
            // It is assigned before the null check, so a failed attempt leaves ItemCompSel null
            // and keeps the form open.
            ItemCompSel = gvItems.GetFocusedRow() as ItemCompXpo;
            if (ItemCompSel == null)
            {
                XtraMessageBox.Show("No ha seleccionado ningún producto compuesto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Close();
        }

        private void SbAceptarClick(object sender, EventArgs e) { Seleccionar(); }

        private void GvItemsDoubleClick(object sender, EventArgs e) { Seleccionar(); }

        private void TeBuscarKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SbBuscarClick(null, null);
        }

        private void FBuscarItemCompKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            // Clearing it makes closing with Escape read as no selection for the caller.
            ItemCompSel = null;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            teBuscar = new TextEdit();
            sbBuscar = new SimpleButton();
            gcItems = new GridControl();
            gvItems = new GridView();
            sbAceptar = new SimpleButton();
            ((ISupportInitialize)gcItems).BeginInit();
            ((ISupportInitialize)gvItems).BeginInit();
            SuspendLayout();
            // 
            // teBuscar
            // 
            teBuscar.Location = new Point(12, 12);
            teBuscar.Name = "teBuscar";
            teBuscar.Size = new Size(420, 20);
            teBuscar.TabIndex = 0;
            teBuscar.KeyDown += TeBuscarKeyDown;
            // 
            // sbBuscar
            // 
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(438, 8);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(120, 28);
            sbBuscar.TabIndex = 1;
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            // 
            // gcItems
            // 
            gcItems.Location = new Point(12, 44);
            gcItems.MainView = gvItems;
            gcItems.Name = "gcItems";
            gcItems.Size = new Size(546, 240);
            gcItems.TabIndex = 2;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            // 
            // gvItems
            // 
            gvItems.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Código", FieldName = "Codigo", Name = "gcolCodigo", Visible = true, VisibleIndex = 0, Width = 120 },
                new GridColumn { Caption = "Nombre", FieldName = "Nombre", Name = "gcolNombre", Visible = true, VisibleIndex = 1, Width = 300 },
                new GridColumn { Caption = "Precio", FieldName = "PrecioUnitario", Name = "gcolPrecio", Visible = true, VisibleIndex = 2, Width = 100 }
            });
            gvItems.Columns[2].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvItems.Columns[2].DisplayFormat.FormatString = "c2";
            gvItems.GridControl = gcItems;
            gvItems.Name = "gvItems";
            gvItems.OptionsBehavior.ReadOnly = true;
            gvItems.OptionsView.ShowGroupPanel = false;
            gvItems.DoubleClick += GvItemsDoubleClick;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(414, 292);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 3;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // FBuscarItemComp
            // 
            ClientSize = new Size(570, 338);
            Controls.AddRange(new Control[] { teBuscar, sbBuscar, gcItems, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FBuscarItemComp";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar producto compuesto";
            KeyDown += FBuscarItemCompKeyDown;
            ((ISupportInitialize)gcItems).EndInit();
            ((ISupportInitialize)gvItems).EndInit();
            ResumeLayout(false);
        }
    }
}
