/*
 * Shows one order in a read-only window: a text summary of its dates, parties and amounts, a grid
 * of its sold products and a grid of its payments. The caller must set Ped before the form is
 * shown. The Load handler reloads the order and fills every control from it, so nothing is read
 * before then. The close button only closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas;

namespace eEmpresaPyME.forms.empresarial.facturacion.PedidoForms
{
    /// <summary>
    /// Detalle de un pedido (Ped): sus datos, los productos pedidos y los pagos (anticipos) recibidos.
    /// </summary>
    public class FVerRepPedidos : XtraForm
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
        /// Must be set before Show or ShowDialog, because Load reads it and closes the form at once
        /// when it is null.
        /// </summary>
        public PedidoXpo Ped { get; set; }

        public FVerRepPedidos(UnitOfWork session, UsuarioXpo usuario)
        {
            InitializeComponent();
            _session = session;
            _usuario = usuario;
        }

        private void FVerRepPedidosLoad(object sender, EventArgs e)
        {
            // With no order there is nothing to display, so the form closes itself during its own
            // Load.
            if (Ped == null)
            {
                Close();
                return;
            }
            // Reload refreshes the order's values from the data store, so the summary reflects
            // changes saved since the object was fetched.
            Ped.Reload();
            Text = "Pedido No. " + Ped.IdPedido;
            // The client, branch and user may each be null, and each then shows an empty name
            // instead of throwing. Amounts use the current culture's currency format. The last
            // line shows either Pagado or the balance, and adds the invoice folio only when one is
            // set.
            lbDatos.Text = "Fecha: " + Ped.FechaExpedicion.ToString("dd/MM/yyyy HH:mm") + "    Entrega: " + Ped.FechaEntrega.ToString("dd/MM/yyyy") + Environment.NewLine +
                           "Cliente: " + (Ped.Cliente != null ? Ped.Cliente.NombreCompleto : string.Empty) + Environment.NewLine +
                           "Sucursal: " + (Ped.Sucursal != null ? Ped.Sucursal.Nombre : string.Empty) +
                           "    Levantó: " + (Ped.Usuario != null ? Ped.Usuario.NombreCompleto : string.Empty) + Environment.NewLine +
                           "Subtotal: " + Ped.Subtotal.ToString("c2") + "   IVA: " + Ped.Iva.ToString("c2") + "   Total: " + Ped.Total.ToString("c2") +
                           "   Anticipo: " + Ped.Adelanto.ToString("c2") + Environment.NewLine +
                           (Ped.IsPagado ? "Pagado" : "Saldo " + Ped.Saldo.ToString("c2")) +
                           (string.IsNullOrEmpty(Ped.FolioCfds) ? string.Empty : "   Facturado con el folio " + Ped.FolioCfds);
            // ToList turns the order's collections into plain lists, so each grid binds to a
            // snapshot taken at load time. The casts require every element to be of the named
            // type.
            gcProductos.DataSource = Ped.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
            gcPagos.DataSource = Ped.Pagos.Cast<PagoXpo>().ToList();
        }

        private void SbCerrarClick(object sender, EventArgs e) { Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout stacks the summary label, the products grid, the payments grid and the close
        /// button. The Load handler is wired here, so the data is filled only after the controls
        /// exist.
        /// </summary>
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
            FVerRepVentas.Columnas(gvProductos, "Codigo", "Código", "Nombre", "Producto", "TotalProductos", "Cantidad", "PrecioUnitario", "Precio", "Importe", "Importe");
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
            FVerRepVentas.Columnas(gvPagos, "Fecha", "Fecha", "TipoPago", "Forma de pago", "Monto", "Monto", "Referencia", "Referencia");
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
            // FVerRepPedidos
            // 
            ClientSize = new Size(684, 468);
            Controls.AddRange(new Control[] { lbDatos, gcProductos, gcPagos, sbCerrar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FVerRepPedidos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pedido";
            Load += FVerRepPedidosLoad;
            ((ISupportInitialize)gcProductos).EndInit();
            ((ISupportInitialize)gcPagos).EndInit();
            ResumeLayout(false);
        }
    }
}
