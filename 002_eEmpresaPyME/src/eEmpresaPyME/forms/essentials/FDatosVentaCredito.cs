using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Confirma una venta a crédito: muestra al cliente, lo que ya debe, el total de esta venta y
    /// la deuda que le quedará. Cancelo queda en true salvo que se acepte.
    /// </summary>
    public class FDatosVentaCredito : XtraForm
    {
        private LabelControl lbCliente;
        private LabelControl lbRfc;
        private LabelControl lbDeudaActual;
        private LabelControl lbTotalVenta;
        private LabelControl lbDeudaNueva;
        private SimpleButton sbAceptar;
        private SimpleButton sbCancelar;
        private IContainer components = null;

        public bool Cancelo { get; private set; }

        public FDatosVentaCredito(decimal deudaActual, decimal totalVenta, string nombreCliente, string rfc)
        {
            InitializeComponent();
            Cancelo = true;
            lbCliente.Text = "Cliente: " + nombreCliente;
            lbRfc.Text = "RFC: " + rfc;
            lbDeudaActual.Text = "Deuda actual: " + deudaActual.ToString("c2");
            lbTotalVenta.Text = "Total de esta venta: " + totalVenta.ToString("c2");
            lbDeudaNueva.Text = "Deuda con esta venta: " + (deudaActual + totalVenta).ToString("c2");
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            Cancelo = false;
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Cancelo = true;
            Close();
        }

        private void FDatosVentaCreditoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) SbCancelarClick(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbCliente = new LabelControl();
            lbRfc = new LabelControl();
            lbDeudaActual = new LabelControl();
            lbTotalVenta = new LabelControl();
            lbDeudaNueva = new LabelControl();
            sbAceptar = new SimpleButton();
            sbCancelar = new SimpleButton();
            SuspendLayout();
            var fuente = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            var etiquetas = new[] { lbCliente, lbRfc, lbDeudaActual, lbTotalVenta, lbDeudaNueva };
            for (var i = 0; i < etiquetas.Length; i++)
            {
                etiquetas[i].Appearance.Font = fuente;
                etiquetas[i].Location = new Point(12, 12 + i * 30);
                etiquetas[i].Size = new Size(416, 24);
                etiquetas[i].TabIndex = i;
            }
            lbCliente.Name = "lbCliente";
            lbRfc.Name = "lbRfc";
            lbDeudaActual.Name = "lbDeudaActual";
            lbTotalVenta.Name = "lbTotalVenta";
            lbDeudaNueva.Name = "lbDeudaNueva";
            lbDeudaNueva.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(134, 168);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 5;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // sbCancelar
            // 
            sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            sbCancelar.Location = new Point(284, 168);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(144, 36);
            sbCancelar.TabIndex = 6;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            // 
            // FDatosVentaCredito
            // 
            ClientSize = new Size(440, 214);
            Controls.AddRange(new Control[] { lbCliente, lbRfc, lbDeudaActual, lbTotalVenta, lbDeudaNueva, sbAceptar, sbCancelar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FDatosVentaCredito";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Venta a crédito";
            KeyDown += FDatosVentaCreditoKeyDown;
            ResumeLayout(false);
        }
    }
}
