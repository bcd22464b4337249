/*
 * Dialog that edits the legend printed in the invoice footer. The caller sets Leyenda before
 * showing the form, which also fills the memo. Aceptar stores the trimmed text, or null when it is
 * blank, and returns OK. Cancelar returns Cancel and keeps the value the caller set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Edita la leyenda que se imprime al pie de la factura. Leyenda trae la actual; al aceptar
    /// queda la escrita (vacía se vuelve null), al cancelar queda como estaba.
    /// </summary>
    public class FLeyendaPiePaginaTpv : XtraForm
    {
        private MemoEdit meLeyenda;
        private SimpleButton sbAceptar;
        private SimpleButton sbCancelar;
        private IContainer components = null;
        private string _leyenda;

        public string Leyenda
        {
            get { return _leyenda; }
            // The setter also writes the memo, so it only works after the constructor has run
            // InitializeComponent. A null value shows as an empty memo.
            set { _leyenda = value; meLeyenda.Text = value ?? string.Empty; }
        }

        public FLeyendaPiePaginaTpv()
        {
            InitializeComponent();
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // Only the field is updated: "   " becomes null and " Gracias " becomes "Gracias".
            _leyenda = string.IsNullOrEmpty(meLeyenda.Text.Trim()) ? null : meLeyenda.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            meLeyenda = new MemoEdit();
            sbAceptar = new SimpleButton();
            sbCancelar = new SimpleButton();
            SuspendLayout();
            // 
            // meLeyenda
            // 
            meLeyenda.Location = new Point(12, 12);
            meLeyenda.Name = "meLeyenda";
            meLeyenda.Properties.MaxLength = 1000;
            meLeyenda.Size = new Size(416, 110);
            meLeyenda.TabIndex = 0;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(134, 132);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 1;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // sbCancelar
            // 
            sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            sbCancelar.Location = new Point(284, 132);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(144, 36);
            sbCancelar.TabIndex = 2;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            // 
            // FLeyendaPiePaginaTpv
            // 
            ClientSize = new Size(440, 178);
            Controls.AddRange(new Control[] { meLeyenda, sbAceptar, sbCancelar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FLeyendaPiePaginaTpv";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Leyenda al pie de la factura";
            ResumeLayout(false);
        }
    }
}
