/*
 * Dialog that edits the shared dollar exchange rate in Config.TipoCambioDolar. It opens showing
 * the current rate and writes a new one only when Aceptar is pressed with a positive value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial
{
    /// <summary>
    /// Captura el tipo de cambio del dólar (Config.TipoCambioDolar) con que se convierten los pagos en dólares.
    /// </summary>
    public class FTipoCambio : XtraForm
    {
        private SpinEdit seTipoCambio;
        private SimpleButton sbAceptar;

        public FTipoCambio()
        {
            seTipoCambio = new SpinEdit { Name = "seTipoCambio", Location = new Point(130, 12), Size = new Size(140, 24) };
            // Shown as currency with four decimals, so a rate such as 17.2534 is not rounded on
            // screen.
            seTipoCambio.Properties.DisplayFormat.FormatString = "c4";
            // Prefilled from the stored value, so pressing Aceptar without editing writes the same
            // rate back.
            seTipoCambio.Value = Config.TipoCambioDolar;
            sbAceptar = new SimpleButton { Name = "sbAceptar", Text = "Aceptar", Location = new Point(150, 46), Size = new Size(120, 32) };
            sbAceptar.Click += SbAceptarClick;
            Controls.Add(new LabelControl { Text = "Tipo de cambio:", Location = new Point(12, 15), AutoSize = true });
            Controls.AddRange(new Control[] { seTipoCambio, sbAceptar });
            // Enter in the spin editor triggers Aceptar and its validation.
            AcceptButton = sbAceptar;
            ClientSize = new Size(282, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tipo de cambio del dólar";
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // Zero or a negative value is rejected and the form stays open. Closing the window any
            // other way leaves the stored rate unchanged.
            if (seTipoCambio.Value <= 0)
            {
                XtraMessageBox.Show("El tipo de cambio debe ser mayor a cero.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Config.TipoCambioDolar = seTipoCambio.Value;
            Close();
        }
    }
}
