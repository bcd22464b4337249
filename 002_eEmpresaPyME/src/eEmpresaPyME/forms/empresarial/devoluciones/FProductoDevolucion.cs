/*
 * Asks how many units of one sold line are returned. On acceptance it splits the line: it builds a
 * copy that holds the returned quantity and subtracts that quantity from the original. The
 * original is the object the caller passed in, so the caller sees the change. Pressing Enter in
 * the spin box acts like Aceptar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.empresarial.devoluciones
{
    /// <summary>
    /// Pide cuántas piezas de un producto vendido se devuelven (de 1 a las que quedan). Al aceptar, ProductoVendidoAux
    /// es una copia de la línea con esa cantidad y a la línea vendida se le descuenta; al cerrar sin aceptar queda null.
    /// </summary>
    public class FProductoDevolucion : XtraForm
    {
        private readonly ProductovendidoAux _productoVendido;

        private LabelControl lbProducto;
        private SpinEdit seCantidad;
        private SimpleButton sbAceptar;

        public ProductovendidoAux ProductoVendidoAux { get; private set; }

        public FProductoDevolucion(ProductovendidoAux productoVendido)
        {
            InitializeComponent();
            _productoVendido = productoVendido;
            lbProducto.Text = productoVendido.Codigo + " - " + productoVendido.Nombre + "   Vendidos: " + productoVendido.TotalProductos;
            // The spin box is capped at the sold quantity, and the click handler checks the range
            // again before it acts.
            seCantidad.Properties.MaxValue = productoVendido.TotalProductos;
            // Starts at 1, or at the sold count when that is below 1. For example, 0 sold gives 0,
            // which Aceptar rejects.
            seCantidad.Value = Math.Min(1, productoVendido.TotalProductos);
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            var cantidad = seCantidad.Value;
            if (cantidad <= 0 || cantidad > _productoVendido.TotalProductos)
            {
                XtraMessageBox.Show("La cantidad a devolver debe ser mayor a cero y no mayor a " + _productoVendido.TotalProductos + ".", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var copia = new ProductovendidoAux();
            // Every readable and writable public property is copied by reflection, so the copy
            // matches the line except for the quantity set next.
            foreach (var p in typeof(ProductovendidoAux).GetProperties())
                if (p.CanRead && p.CanWrite) p.SetValue(copia, p.GetValue(_productoVendido));
            copia.TotalProductos = cantidad;
            _productoVendido.TotalProductos -= cantidad;
            ProductoVendidoAux = copia;
            Close();
        }

        private void SeCantidadKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SbAceptarClick(sender, e);
        }

        private void InitializeComponent()
        {
            lbProducto = new LabelControl();
            seCantidad = new SpinEdit();
            sbAceptar = new SimpleButton();
            SuspendLayout();
            lbProducto.Appearance.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            lbProducto.Location = new Point(12, 12);
            lbProducto.Name = "lbProducto";
            seCantidad.Location = new Point(12, 46);
            seCantidad.Name = "seCantidad";
            seCantidad.Properties.Appearance.Font = new Font("Trebuchet MS", 12F);
            seCantidad.Size = new Size(200, 28);
            seCantidad.KeyDown += SeCantidadKeyDown;
            sbAceptar.Location = new Point(262, 40);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(146, 39);
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            ClientSize = new Size(420, 92);
            Controls.AddRange(new Control[] { lbProducto, seCantidad, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FProductoDevolucion";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cantidad a devolver";
            ResumeLayout(false);
        }
    }
}
