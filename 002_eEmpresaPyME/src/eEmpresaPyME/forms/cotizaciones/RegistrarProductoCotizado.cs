/*
 * Creates or edits one quoted product in the given UnitOfWork. The spin editors feed two computed
 * properties, TotalIva and Total. These are shown in a label while values change and are copied
 * into the product on Aceptar. When a product is passed in, that same object is updated in place;
 * otherwise a new one is created in the session. The product is not saved here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB.Cotizaciones;

namespace eEmpresaPyME.forms.cotizaciones
{
    /// <summary>
    /// Captura un producto de una cotización de proveedor (nombre, cantidad, precio e IVA) o edita el que recibe.
    /// _ProductoCotizado es el producto capturado; queda null si se cierra sin aceptar. No se guarda: la cotización lo
    /// guarda con sus productos.
    /// </summary>
    public class RegistrarProductoCotizado : XtraForm
    {
        private readonly UnitOfWork _Sesion;
        /// <summary>
        /// Stays null until Aceptar succeeds, so callers can tell acceptance from cancelling.
        /// </summary>
        public ProductoCotizado _ProductoCotizado;
        private readonly ProductoCotizado _ProductoEditado;
        private TextEdit teNombre;
        private MemoEdit meDescripcion;
        private SpinEdit seCantidad;
        private SpinEdit sePrecio;
        private SpinEdit seTasaIva;
        private LabelControl lbTotal;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public RegistrarProductoCotizado(UnitOfWork sesion, ProductoCotizado producto)
        {
            InitializeComponent();
            _Sesion = sesion;
            _ProductoEditado = producto;
            // A new product keeps the defaults from InitializeComponent: quantity 1, rate 16 and
            // price 0.
            if (producto == null) return;
            teNombre.Text = producto.Nombre;
            meDescripcion.Text = producto.Descripcion;
            seCantidad.Value = producto.Cantidad;
            sePrecio.Value = producto.Precio;
            seTasaIva.Value = producto.TasaIva;
        }

        /// <summary>
        /// Rounded to two decimals; with quantity 3, price 10.50 and rate 16, the IVA is 3 × 10.50
        /// × 16 / 100 = 5.04.
        /// </summary>
        private decimal TotalIva { get { return decimal.Round(seCantidad.Value * sePrecio.Value * seTasaIva.Value / 100, 2); } }

        /// <summary>
        /// The subtotal is rounded on its own before the IVA is added; with the same numbers that
        /// gives 31.50 + 5.04 = 36.54.
        /// </summary>
        private decimal Total { get { return decimal.Round(seCantidad.Value * sePrecio.Value, 2) + TotalIva; } }

        /// <summary>
        /// This runs only on value changes, so for a new product the label stays empty until a
        /// value is edited.
        /// </summary>
        private void ValoresEditValueChanged(object sender, EventArgs e)
        {
            lbTotal.Text = "IVA: " + TotalIva.ToString("c2") + "   Total: " + Total.ToString("c2");
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // The name must not be blank and the quantity must be above zero; a price of zero is
            // allowed.
            if (teNombre.Text.Trim().Equals(string.Empty) || seCantidad.Value <= 0)
            {
                XtraMessageBox.Show("Debe escribir el nombre y la cantidad del producto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teNombre.Focus();
                return;
            }
            // When editing, the caller's object is changed directly.
            _ProductoCotizado = _ProductoEditado ?? new ProductoCotizado(_Sesion);
            _ProductoCotizado.Nombre = teNombre.Text.Trim();
            _ProductoCotizado.Descripcion = meDescripcion.Text.Trim();
            _ProductoCotizado.Cantidad = seCantidad.Value;
            _ProductoCotizado.Precio = sePrecio.Value;
            _ProductoCotizado.TasaIva = seTasaIva.Value;
            _ProductoCotizado.TotalIva = TotalIva;
            _ProductoCotizado.Total = Total;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            teNombre = new TextEdit();
            meDescripcion = new MemoEdit();
            seCantidad = new SpinEdit();
            sePrecio = new SpinEdit();
            seTasaIva = new SpinEdit();
            lbTotal = new LabelControl();
            sbAceptar = new SimpleButton();
            var lbNombre = new LabelControl { Location = new Point(12, 15), Text = "Nombre:" };
            var lbDescripcion = new LabelControl { Location = new Point(12, 45), Text = "Descripción:" };
            var lbCantidad = new LabelControl { Location = new Point(12, 105), Text = "Cantidad:" };
            var lbPrecio = new LabelControl { Location = new Point(12, 135), Text = "Precio unitario:" };
            var lbTasaIva = new LabelControl { Location = new Point(12, 165), Text = "Tasa de IVA (%):" };
            SuspendLayout();
            teNombre.Location = new Point(110, 12);
            teNombre.Name = "teNombre";
            teNombre.Size = new Size(298, 20);
            meDescripcion.Location = new Point(110, 42);
            meDescripcion.Name = "meDescripcion";
            meDescripcion.Size = new Size(298, 50);
            seCantidad.Location = new Point(110, 102);
            seCantidad.Name = "seCantidad";
            seCantidad.Properties.MaxValue = 1000000;
            seCantidad.Size = new Size(120, 20);
            seCantidad.Value = 1;
            seCantidad.EditValueChanged += ValoresEditValueChanged;
            sePrecio.Location = new Point(110, 132);
            sePrecio.Name = "sePrecio";
            sePrecio.Properties.MaxValue = 100000000;
            sePrecio.Size = new Size(120, 20);
            sePrecio.EditValueChanged += ValoresEditValueChanged;
            seTasaIva.Location = new Point(110, 162);
            seTasaIva.Name = "seTasaIva";
            seTasaIva.Properties.MaxValue = 100;
            seTasaIva.Size = new Size(120, 20);
            seTasaIva.Value = 16;
            seTasaIva.EditValueChanged += ValoresEditValueChanged;
            lbTotal.Location = new Point(12, 195);
            lbTotal.Name = "lbTotal";
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(296, 220);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(112, 36);
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            ClientSize = new Size(420, 268);
            Controls.AddRange(new Control[] { lbNombre, teNombre, lbDescripcion, meDescripcion, lbCantidad, seCantidad, lbPrecio, sePrecio,
                lbTasaIva, seTasaIva, lbTotal, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RegistrarProductoCotizado";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Producto cotizado";
            ResumeLayout(false);
        }
    }
}
