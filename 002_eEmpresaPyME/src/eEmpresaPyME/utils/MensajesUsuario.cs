/*
 * A fixed-size dialog that shows a message line and the change amount in large bold type. The
 * caller sets the title and both texts through MostrarCambio before showing it, and the layout is
 * fixed in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.utils
{
    /// <summary>
    /// Mensaje grande para el cliente al terminar una venta: un título, un texto y el cambio a
    /// entregar. Se cierra con Aceptar, Enter o Escape.
    /// </summary>
    public class MensajesUsuario : XtraForm
    {
        private LabelControl lbMensaje;
        private LabelControl lbCambio;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public MensajesUsuario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pone el título de la ventana, el mensaje y el importe del cambio ya con su formato.
        /// </summary>
        public void MostrarCambio(string titulo, string mensaje, string cambio)
        {
            Text = titulo;
            lbMensaje.Text = mensaje;
            // The change text is shown exactly as passed, because no formatting happens here.
            lbCambio.Text = cambio;
        }

        private void SbAceptarClick(object sender, EventArgs e) { Close(); }

        private void MensajesUsuarioKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the button has focus.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return) Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form, so only the base disposal runs for the
            // controls.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbMensaje = new LabelControl();
            lbCambio = new LabelControl();
            sbAceptar = new SimpleButton();
            SuspendLayout();
            // 
            // lbMensaje
            // 
            lbMensaje.Appearance.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbMensaje.Location = new Point(12, 12);
            lbMensaje.Name = "lbMensaje";
            lbMensaje.Size = new Size(396, 30);
            lbMensaje.TabIndex = 0;
            // 
            // lbCambio
            // 
            lbCambio.Appearance.Font = new Font("Trebuchet MS", 36F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbCambio.Location = new Point(12, 48);
            lbCambio.Name = "lbCambio";
            lbCambio.Size = new Size(396, 64);
            lbCambio.TabIndex = 1;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(264, 120);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 2;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // MensajesUsuario
            // 
            ClientSize = new Size(420, 166);
            Controls.AddRange(new Control[] { lbMensaje, lbCambio, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MensajesUsuario";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Mensaje";
            KeyDown += MensajesUsuarioKeyDown;
            ResumeLayout(false);
        }
    }
}
