/*
 * Lists the warehouse stock records of the active branch that are not deleted, are flagged to use
 * a minimum stock, and have a quantity at or below that minimum. The form's Load handler checks
 * the session it was given, queries the records, binds the read-only grid and writes a count into
 * the title. The grid columns read Producto.Codigo, Producto.Nombre, Cantidad and StockMin from
 * each bound record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Avisos del punto de venta: los productos del almacén de la sucursal activa que usan stock
    /// mínimo y ya tienen esa cantidad o menos.
    /// </summary>
    public class FPanelAvisos : XtraForm
    {
        private UnitOfWork _session;
        private LabelControl lbTitulo;
        private GridControl gcAvisos;
        private GridView gvAvisos;
        private SimpleButton sbCerrar;
        private IContainer components = null;

        public FPanelAvisos(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void FPanelAvisosLoad(object sender, EventArgs e)
        {
            try
            {
                // Passed by ref, so the session may be replaced here, and every later query in
                // this handler uses the result.
                Config.ComprobarSesion(ref _session);
                // With no active branch, 0 is passed as the branch id.
                var idSucursal = EmpresaSingleton.SucursalActiva != null ? EmpresaSingleton.SucursalActiva.IdSucursal : 0;
                // The filter runs in memory after the fetch: quantity 3 with minimum 5 is listed,
                // and so is 5 with 5.
                var avisos = new AlmacenManagementXpo(_session).ToSelectAllXpoFromSuc(_session, idSucursal)
                    .Where(a => !a.IsEliminado && a.UsaStockMin && a.Cantidad <= a.StockMin).ToList();
                gcAvisos.DataSource = avisos;
                lbTitulo.Text = avisos.Count == 0
                    ? "No hay productos con existencia en el mínimo."
                    : avisos.Count + " producto(s) con existencia en el mínimo o por debajo:";
            }
            catch (Exception ex)
            {
                // On failure the title is never set, so it stays empty.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        private void SbCerrarClick(object sender, EventArgs e) { Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbTitulo = new LabelControl();
            gcAvisos = new GridControl();
            gvAvisos = new GridView();
            sbCerrar = new SimpleButton();
            ((ISupportInitialize)gcAvisos).BeginInit();
            ((ISupportInitialize)gvAvisos).BeginInit();
            SuspendLayout();
            // 
            // lbTitulo
            // 
            lbTitulo.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbTitulo.Location = new Point(12, 12);
            lbTitulo.Name = "lbTitulo";
            lbTitulo.Size = new Size(546, 24);
            // 
            // gcAvisos
            // 
            gcAvisos.Location = new Point(12, 42);
            gcAvisos.MainView = gvAvisos;
            gcAvisos.Name = "gcAvisos";
            gcAvisos.Size = new Size(546, 240);
            gcAvisos.TabIndex = 0;
            gcAvisos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAvisos });
            // 
            // gvAvisos
            // 
            gvAvisos.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Código", FieldName = "Producto.Codigo", Name = "gcolCodigo", Visible = true, VisibleIndex = 0, Width = 110 },
                new GridColumn { Caption = "Producto", FieldName = "Producto.Nombre", Name = "gcolProducto", Visible = true, VisibleIndex = 1, Width = 260 },
                new GridColumn { Caption = "Existencia", FieldName = "Cantidad", Name = "gcolCantidad", Visible = true, VisibleIndex = 2, Width = 80 },
                new GridColumn { Caption = "Mínimo", FieldName = "StockMin", Name = "gcolMinimo", Visible = true, VisibleIndex = 3, Width = 80 }
            });
            gvAvisos.GridControl = gcAvisos;
            gvAvisos.Name = "gvAvisos";
            gvAvisos.OptionsBehavior.ReadOnly = true;
            gvAvisos.OptionsView.ShowGroupPanel = false;
            // 
            // sbCerrar
            // 
            sbCerrar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbCerrar.Location = new Point(414, 290);
            sbCerrar.Name = "sbCerrar";
            sbCerrar.Size = new Size(144, 36);
            sbCerrar.TabIndex = 1;
            sbCerrar.Text = "Cerrar";
            sbCerrar.Click += SbCerrarClick;
            // 
            // FPanelAvisos
            // 
            ClientSize = new Size(570, 336);
            Controls.AddRange(new Control[] { lbTitulo, gcAvisos, sbCerrar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FPanelAvisos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Panel de avisos";
            Load += FPanelAvisosLoad;
            ((ISupportInitialize)gcAvisos).EndInit();
            ((ISupportInitialize)gvAvisos).EndInit();
            ResumeLayout(false);
        }
    }
}
