/*
 * Modal prompt that captures the quantity and unit price for a product line. The constructor sets
 * up the spin editors from the caller's values and permissions. It also seeds Cantidad and
 * PUnitario, so they hold the starting values even after a cancel. Only an accepted, validated
 * entry copies the edited values back. Enter and Escape are caught at form level through
 * KeyPreview and run the same accept and cancel handlers as the buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Pide la cantidad y el precio unitario de un producto antes de agregarlo. La cantidad se
    /// edita con el permiso de cambiar cantidades o cuando el producto se vende a granel (por peso,
    /// con decimales); el precio solo con el permiso de cambiar precios. Aceptar, Cantidad y
    /// PUnitario son lo capturado.
    /// </summary>
    public class FAgregarProductoVendidoTpv : XtraForm
    {
        private LabelControl lbProducto;
        private LabelControl lbCantidad;
        private SpinEdit seCantidad;
        private LabelControl lbPrecio;
        private SpinEdit sePrecio;
        private SimpleButton sbAceptar;
        private SimpleButton sbCancelar;
        private IContainer components = null;

        /// <summary>
        /// True only after a validated accept; it stays false on cancel, on Escape or when the
        /// window is closed.
        /// </summary>
        public bool Aceptar { get; private set; }
        public decimal Cantidad { get; private set; }
        public decimal PUnitario { get; private set; }

        public FAgregarProductoVendidoTpv(string producto, decimal cantidad, decimal precioUnitario, bool esGranel, bool editarCantidad, bool editarPrecio)
        {
            InitializeComponent();
            lbProducto.Text = producto;
            seCantidad.Properties.IsFloatValue = esGranel;
            // Bulk items take three decimals, such as 1.250; all other items take whole units.
            seCantidad.DecimalPlaces = esGranel ? 3 : 0;
            // A zero or negative starting quantity becomes 1, so cantidad 0 shows 1.
            seCantidad.Value = cantidad > 0 ? cantidad : 1;
            // The quantity is read-only only when there is no permission to edit it and the item
            // is not bulk. Either condition alone makes it editable.
            seCantidad.Properties.ReadOnly = !(editarCantidad || esGranel);
            sePrecio.Value = precioUnitario;
            sePrecio.Properties.ReadOnly = !editarPrecio;
            // Read back from the editor, so it carries the default of 1. The price seed takes the
            // argument as given.
            Cantidad = seCantidad.Value;
            PUnitario = precioUnitario;
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // A zero quantity is rejected, the focus returns to the field, and the form stays
            // open.
            if (seCantidad.Value <= 0)
            {
                XtraMessageBox.Show("La cantidad debe ser mayor a cero.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                seCantidad.Focus();
                return;
            }
            // A price of zero is allowed; only negative prices are rejected.
            if (sePrecio.Value < 0)
            {
                XtraMessageBox.Show("El precio no puede ser negativo.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                sePrecio.Focus();
                return;
            }
            // Values are copied only after both checks pass, so a rejected attempt leaves the
            // seeded values in place.
            Cantidad = seCantidad.Value;
            PUnitario = sePrecio.Value;
            Aceptar = true;
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Aceptar = false;
            Close();
        }

        private void FAgregarProductoVendidoTpvKeyDown(object sender, KeyEventArgs e)
        {
            // The handlers ignore their arguments, so null is passed. Enter goes through the same
            // validation as the Aceptar button.
            if (e.KeyCode == Keys.Return) SbAceptarClick(null, null);
            if (e.KeyCode == Keys.Escape) SbCancelarClick(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbProducto = new LabelControl();
            lbCantidad = new LabelControl();
            seCantidad = new SpinEdit();
            lbPrecio = new LabelControl();
            sePrecio = new SpinEdit();
            sbAceptar = new SimpleButton();
            sbCancelar = new SimpleButton();
            SuspendLayout();
            var fuente = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            // 
            // lbProducto
            // 
            lbProducto.Appearance.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbProducto.Location = new Point(12, 12);
            lbProducto.Name = "lbProducto";
            lbProducto.Size = new Size(416, 28);
            lbProducto.TabIndex = 0;
            // 
            // lbCantidad
            // 
            lbCantidad.Appearance.Font = fuente;
            lbCantidad.Location = new Point(12, 52);
            lbCantidad.Name = "lbCantidad";
            lbCantidad.Size = new Size(160, 28);
            lbCantidad.Text = "Cantidad:";
            // 
            // seCantidad
            // 
            seCantidad.Font = fuente;
            seCantidad.Location = new Point(178, 50);
            seCantidad.Name = "seCantidad";
            seCantidad.Size = new Size(250, 32);
            seCantidad.TabIndex = 1;
            // 
            // lbPrecio
            // 
            lbPrecio.Appearance.Font = fuente;
            lbPrecio.Location = new Point(12, 92);
            lbPrecio.Name = "lbPrecio";
            lbPrecio.Size = new Size(160, 28);
            lbPrecio.Text = "Precio unitario:";
            // 
            // sePrecio
            // 
            sePrecio.DecimalPlaces = 2;
            sePrecio.Font = fuente;
            sePrecio.Location = new Point(178, 90);
            sePrecio.Name = "sePrecio";
            sePrecio.Properties.IsFloatValue = true;
            sePrecio.Size = new Size(250, 32);
            sePrecio.TabIndex = 2;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(134, 136);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 3;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // sbCancelar
            // 
            sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            sbCancelar.Location = new Point(284, 136);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(144, 36);
            sbCancelar.TabIndex = 4;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            // 
            // FAgregarProductoVendidoTpv
            // 
            ClientSize = new Size(440, 182);
            Controls.AddRange(new Control[] { lbProducto, lbCantidad, seCantidad, lbPrecio, sePrecio, sbAceptar, sbCancelar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FAgregarProductoVendidoTpv";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Agregar producto";
            KeyDown += FAgregarProductoVendidoTpvKeyDown;
            ResumeLayout(false);
        }
    }
}
