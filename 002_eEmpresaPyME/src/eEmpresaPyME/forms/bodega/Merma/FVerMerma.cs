/*
 * Shows one write-off read-only: a text block with its number, date, branch, users, total cost,
 * reason and, when it was cancelled, the cancellation data, above a grid of its products that are
 * not marked as deleted. The write-off is used as passed in, and nothing is saved.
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
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.bodega.Merma
{
    /// <summary>
    /// Detalle de una merma (solo lectura): datos generales, cancelación y sus productos. La merma ya viene cargada en
    /// la sesión del reporte.
    /// </summary>
    public class FVerMerma : XtraForm
    {
        /// <summary>
        /// Set once in the constructor and read in the Load handler.
        /// </summary>
        private readonly MermaXpo _merma;
        private MemoEdit meDatos;
        private GridControl gcProductos;
        private GridView gvProductos;
        private IContainer components = null;

        public FVerMerma(MermaXpo merma, UnitOfWork sesion, UsuarioXpo usuario)
        {
            InitializeComponent();
            _merma = merma;
        }

        private void FVerMermaLoad(object sender, EventArgs e)
        {
            // A null write-off closes the form as soon as it loads, so nothing is shown.
            if (_merma == null)
            {
                Close();
                return;
            }
            // The cancellation data is appended only when IsCancelado is true; the total is
            // formatted as currency with two decimals in the current culture.
            meDatos.Text = "Merma No. " + _merma.IdMerma + Environment.NewLine
                + "Fecha: " + _merma.Fecha.ToString("dd/MM/yyyy HH:mm") + Environment.NewLine
                + "Sucursal: " + (_merma.Sucursal != null ? _merma.Sucursal.Nombre : string.Empty) + Environment.NewLine
                + "Registró: " + _merma.Usuario + "   Autorizó: " + _merma.UsuarioAutorizo + Environment.NewLine
                + "Costo total: " + _merma.Total.ToString("c2") + Environment.NewLine
                + "Motivo: " + _merma.Descripcion
                + (_merma.IsCancelado
                    ? Environment.NewLine + "CANCELADA el " + _merma.FechaCancelacion.ToString("dd/MM/yyyy HH:mm") + " por " + _merma.UsuarioCancelo
                      + ", autorizó " + _merma.UsuarioAutorizoCancelacion
                    : string.Empty);
            // Lines flagged IsEliminado are left out; the grid receives a new list built from the
            // collection at load time.
            gcProductos.DataSource = _merma.ProductosMerma.Where(p => !p.IsEliminado).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both controls in code; the text block and the grid are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            meDatos = new MemoEdit();
            gcProductos = new GridControl();
            gvProductos = new GridView();
            SuspendLayout();
            meDatos.Location = new Point(12, 12);
            meDatos.Name = "meDatos";
            meDatos.Properties.ReadOnly = true;
            meDatos.Size = new Size(560, 110);
            gcProductos.Location = new Point(12, 130);
            gcProductos.MainView = gvProductos;
            gcProductos.Name = "gcProductos";
            gcProductos.Size = new Size(560, 220);
            gcProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvProductos });
            gvProductos.Columns.AddRange(new[] {
                new GridColumn { Caption = "Código", FieldName = "Codigo", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Producto", FieldName = "Nombre", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Cantidad", FieldName = "TotalProductos", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Costo", FieldName = "PrecioCompraIva", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Unidad", FieldName = "UnidadMedida", Visible = true, VisibleIndex = 4 } });
            gvProductos.GridControl = gcProductos;
            gvProductos.OptionsBehavior.ReadOnly = true;
            ClientSize = new Size(584, 362);
            Controls.AddRange(new Control[] { meDatos, gcProductos });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FVerMerma";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Detalle de merma";
            Load += FVerMermaLoad;
            ResumeLayout(false);
        }
    }
}
