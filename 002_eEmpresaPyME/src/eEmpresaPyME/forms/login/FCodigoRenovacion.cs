/*
 * Checks a typed renewal code against CodigoValido. The caller sets CodigoValido and Vigencia
 * before showing the dialog and reads CodigoCorrecto after it closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.login
{
    /// <summary>
    /// Pide el código de renovación que se envió por correo; CodigoCorrecto es verdadero si coincide con
    /// CodigoValido antes de Vigencia.
    /// </summary>
    public class FCodigoRenovacion : XtraForm
    {
        private readonly TextEdit teCodigo = new TextEdit();
        private readonly SimpleButton sbValidar = new SimpleButton();

        public string CodigoValido { get; set; }
        public DateTime Vigencia { get; set; }
        /// <summary>
        /// False unless Validar was pressed with a matching code before expiry; closing the dialog
        /// any other way leaves it false.
        /// </summary>
        public bool CodigoCorrecto { get; private set; }

        public FCodigoRenovacion()
        {
            Text = "Código de renovación";
            ClientSize = new System.Drawing.Size(300, 76);
            StartPosition = FormStartPosition.CenterParent;
            teCodigo.SetBounds(12, 12, 276, 22);
            sbValidar.Text = "Validar";
            sbValidar.SetBounds(208, 42, 80, 26);
            sbValidar.Click += SbValidarClick;
            Controls.AddRange(new Control[] { teCodigo, sbValidar });
        }

        private void SbValidarClick(object sender, EventArgs e)
        {
            // Expiry is checked first, against local time. If Vigencia was never set it is
            // DateTime.MinValue, so every attempt counts as expired and the dialog closes with
            // CodigoCorrecto false.
            if (DateTime.Now > Vigencia)
            {
                XtraMessageBox.Show("El código de renovación ya venció.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            // Ordinal, case-sensitive comparison of the trimmed input, so "ab12" does not match
            // "AB12". A wrong code keeps the dialog open for another try.
            CodigoCorrecto = string.Equals(teCodigo.Text.Trim(), CodigoValido, StringComparison.Ordinal);
            if (!CodigoCorrecto)
            {
                XtraMessageBox.Show("El código no es correcto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Close();
        }
    }
}
