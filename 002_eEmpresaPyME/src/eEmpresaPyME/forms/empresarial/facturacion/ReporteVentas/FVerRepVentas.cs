/*
 * Shows one sale, `Rem`, read-only: the caller builds the form, sets `Rem` and shows it. On Load
 * the sale is reloaded and summed up in one multi-line label, and its products and payments are
 * bound to two grids. `Columnas` builds those grids' columns inside `InitializeComponent`. If
 * `Rem` is still null when the form loads, the form closes at once and shows nothing.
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

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    /// <summary>
    /// Detalle de una venta (Rem): sus datos, los productos vendidos y los pagos recibidos.
    /// </summary>
    public class FVerRepVentas : XtraForm
    {
        private readonly UnitOfWork _session;
        private readonly UsuarioXpo _usuario;
        private LabelControl lbDatos;
        private GridControl gcProductos;
        private GridView gvProductos;
        private GridControl gcPagos;
        private GridView gvPagos;
        private SimpleButton sbCerrar;
        private IContainer components = null;

        /// <summary>
        /// Must be set before the form is shown, because the Load handler is the only place that
        /// reads it.
        /// </summary>
        public RemisionXpo Rem { get; set; }

        public FVerRepVentas(UnitOfWork session, UsuarioXpo usuario)
        {
            InitializeComponent();
            _session = session;
            _usuario = usuario;
        }

        private void FVerRepVentasLoad(object sender, EventArgs e)
        {
            // Closing from inside Load ends the form before it is ever displayed.
            if (Rem == null)
            {
                Close();
                return;
            }
            // Reload refreshes the object's values from the database, so the summary reflects
            // changes saved after the object was fetched.
            Rem.Reload();
            Text = "Venta No. " + Rem.IdComprobante;
            // The status part is chosen in order. A cancelled sale shows only CANCELADA. Otherwise
            // it shows credit or cash, followed by paid or the remaining balance; for example, a
            // credit sale with `Saldo` 150 shows "A crédito, saldo" plus 150 in currency format.
            // The folio is appended only when `FolioCfds` is non-empty.
            lbDatos.Text = "Fecha: " + Rem.FechaExpedicion.ToString("dd/MM/yyyy HH:mm") + Environment.NewLine +
                           "Cliente: " + (Rem.Cliente != null ? Rem.Cliente.NombreCompleto : string.Empty) + Environment.NewLine +
                           "Sucursal: " + (Rem.Sucursal != null ? Rem.Sucursal.Nombre : string.Empty) +
                           "    Vendió: " + (Rem.Usuario != null ? Rem.Usuario.NombreCompleto : string.Empty) + Environment.NewLine +
                           "Subtotal: " + Rem.SubTotal.ToString("c2") + "   IVA: " + Rem.Iva.ToString("c2") + "   Total: " + Rem.Total.ToString("c2") + Environment.NewLine +
                           (Rem.IsCancelado ? "CANCELADA" : (Rem.IsCredito ? "A crédito" : "De contado") + (Rem.IsPagado ? ", pagada" : ", saldo " + Rem.Saldo.ToString("c2"))) +
                           (string.IsNullOrEmpty(Rem.FolioCfds) ? string.Empty : "   Facturada con el folio " + Rem.FolioCfds);
            // ToList binds each grid to a snapshot, so later changes to the related collections do
            // not appear until the form is loaded again.
            gcProductos.DataSource = Rem.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
            gcPagos.DataSource = Rem.Pagos.Cast<PagoXpo>().ToList();
        }

        private void SbCerrarClick(object sender, EventArgs e) { Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Takes the remaining arguments as pairs of field name and caption, so an odd count runs
        /// past the array on the last pair. Each pair's position sets the column order; for
        /// example, the third pair starts at i = 4 and gets VisibleIndex 2. Every grid built this
        /// way is read-only and has no group panel.
        /// </summary>
        internal static void Columnas(GridView vista, params string[] camposYTitulos)
        {
            for (var i = 0; i < camposYTitulos.Length; i += 2)
                vista.Columns.Add(new GridColumn { FieldName = camposYTitulos[i], Caption = camposYTitulos[i + 1], Name = "gcol" + camposYTitulos[i], Visible = true, VisibleIndex = i / 2 });
            vista.OptionsBehavior.ReadOnly = true;
            vista.OptionsView.ShowGroupPanel = false;
        }

        private void InitializeComponent()
        {
            lbDatos = new LabelControl();
            gcProductos = new GridControl();
            gvProductos = new GridView();
            gcPagos = new GridControl();
            gvPagos = new GridView();
            sbCerrar = new SimpleButton();
            ((ISupportInitialize)gcProductos).BeginInit();
            ((ISupportInitialize)gcPagos).BeginInit();
            SuspendLayout();
            // 
            // lbDatos
            // 
            lbDatos.Location = new Point(12, 12);
            lbDatos.Name = "lbDatos";
            lbDatos.Size = new Size(660, 80);
            // 
            // gcProductos
            // 
            gcProductos.Location = new Point(12, 98);
            gcProductos.MainView = gvProductos;
            gcProductos.Name = "gcProductos";
            gcProductos.Size = new Size(660, 200);
            gcProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvProductos });
            gvProductos.GridControl = gcProductos;
            gvProductos.Name = "gvProductos";
            Columnas(gvProductos, "Codigo", "Código", "Nombre", "Producto", "TotalProductos", "Cantidad", "PrecioUnitario", "Precio", "Importe", "Importe");
            // 
            // gcPagos
            // 
            gcPagos.Location = new Point(12, 304);
            gcPagos.MainView = gvPagos;
            gcPagos.Name = "gcPagos";
            gcPagos.Size = new Size(660, 110);
            gcPagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPagos });
            gvPagos.GridControl = gcPagos;
            gvPagos.Name = "gvPagos";
            Columnas(gvPagos, "Fecha", "Fecha", "TipoPago", "Forma de pago", "Monto", "Monto", "Referencia", "Referencia");
            // 
            // sbCerrar
            // 
            sbCerrar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbCerrar.Location = new Point(528, 422);
            sbCerrar.Name = "sbCerrar";
            sbCerrar.Size = new Size(144, 36);
            sbCerrar.Text = "Cerrar";
            sbCerrar.Click += SbCerrarClick;
            // 
            // FVerRepVentas
            // 
            ClientSize = new Size(684, 468);
            Controls.AddRange(new Control[] { lbDatos, gcProductos, gcPagos, sbCerrar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FVerRepVentas";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Venta";
            Load += FVerRepVentasLoad;
            ((ISupportInitialize)gcProductos).EndInit();
            ((ISupportInitialize)gcPagos).EndInit();
            ResumeLayout(false);
        }
    }
}
