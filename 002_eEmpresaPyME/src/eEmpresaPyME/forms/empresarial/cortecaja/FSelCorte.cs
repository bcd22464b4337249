/*
 * Shows a fixed dialog with three buttons, each of which stores its choice number in Opc and
 * closes the form, so the caller reads Opc once the dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial.cortecaja
{
    /// <summary>
    /// Elección del corte (1 corte de caja, 2 corte del día, 3 reporte de cortes); Opc queda en 0 si se cierra sin elegir.
    /// </summary>
    public class FSelCorte : XtraForm
    {
        /// <summary>
        /// Corte elegido.
        /// </summary>
        public int Opc { get; set; }

        public FSelCorte()
        {
            InitializeComponent();
        }

        private SimpleButton Boton(string texto, int opc, int y)
        {
            var boton = new SimpleButton { Location = new Point(12, y), Name = "sbOpc" + opc, Size = new Size(296, 44), Text = texto };
            boton.Appearance.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            // The lambda captures this button's own opc, so each button records its own value;
            // closing without a click leaves Opc at 0.
            boton.Click += (s, e) => { Opc = opc; Close(); };
            return boton;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new Size(320, 168);
            Controls.AddRange(new Control[] { Boton("Corte de caja", 1, 12), Boton("Corte del día", 2, 62), Boton("Reporte de cortes", 3, 112) });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            Name = "FSelCorte";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cortes";
            ResumeLayout(false);
        }
    }
}
