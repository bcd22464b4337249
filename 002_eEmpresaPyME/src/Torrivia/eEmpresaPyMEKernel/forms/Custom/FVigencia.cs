/*
 * Builds in code a small fixed-size dialog that tells the user the date their payment reference
 * expires. It also shows how many days remain, or that the reference has already expired. A single
 * Aceptar button closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torrivia.eEmpresaPyMEKernel.forms.Custom
{
    /// <summary>
    /// Aviso de la fecha límite de la referencia de pago de la licencia.
    /// </summary>
    public class FVigencia : XtraForm
    {
        public FVigencia(DateTime vigenciaReferenciaPago)
        {
            // Counts whole days with the time of day dropped. For a limit on the 10th seen on the
            // 7th, dias is 3. On the 10th it is 0, which still reads "quedan 0 días", and only
            // from the 11th (-1) does the text say it expired.
            var dias = (vigenciaReferenciaPago.Date - DateTime.Today).Days;
            var aviso = new LabelControl
            {
                Name = "lbVigencia",
                AutoSizeMode = LabelAutoSizeMode.None,
                Location = new Point(12, 12),
                Size = new Size(396, 70),
                Text = "Su referencia de pago vence el " + vigenciaReferenciaPago.ToString("dd/MM/yyyy") +
                       (dias >= 0 ? " (quedan " + dias + " días)." : " y ya venció.") + Environment.NewLine +
                       "Realice su pago para seguir usando Sofi Empresarial."
            };
            // Setting DialogResult to OK makes a click close the dialog when it is shown modally,
            // with no Click handler. AcceptButton also maps Enter to this button.
            var sbAceptar = new SimpleButton { Text = "Aceptar", Location = new Point(308, 90), Size = new Size(100, 32), DialogResult = DialogResult.OK };
            Controls.Add(aviso);
            Controls.Add(sbAceptar);
            AcceptButton = sbAceptar;
            ClientSize = new Size(420, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Vigencia de la licencia";
        }
    }
}
