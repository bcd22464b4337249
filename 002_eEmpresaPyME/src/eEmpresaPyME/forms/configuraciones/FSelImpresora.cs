/*
 * Shows the installed printers in a combo box and, on Aceptar, returns the chosen name through
 * Impresora with Acepto set to true; closing any other way leaves Acepto false.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Elige la impresora de tickets entre las instaladas; Acepto dice si se aceptó y Impresora es la elegida.
    /// </summary>
    public class FSelImpresora : XtraForm
    {
        private readonly ComboBoxEdit cbeImpresoras = new ComboBoxEdit();
        private readonly SimpleButton sbAceptar = new SimpleButton();

        public bool Acepto { get; private set; }
        public string Impresora { get; private set; }

        public FSelImpresora()
        {
            Text = "Impresora de tickets";
            ClientSize = new System.Drawing.Size(360, 80);
            StartPosition = FormStartPosition.CenterParent;
            cbeImpresoras.SetBounds(12, 12, 336, 22);
            // The list is filled once, when the form is built, so printers added while it is open
            // do not appear.
            foreach (string impresora in PrinterSettings.InstalledPrinters)
                cbeImpresoras.Properties.Items.Add(impresora);
            sbAceptar.Text = "Aceptar";
            sbAceptar.SetBounds(268, 44, 80, 26);
            sbAceptar.Click += SbAceptarClick;
            Controls.AddRange(new Control[] { cbeImpresoras, sbAceptar });
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the form stays open.
            if (cbeImpresoras.SelectedItem == null) return;
            Impresora = cbeImpresoras.SelectedItem.ToString();
            Acepto = true;
            Close();
        }
    }
}
