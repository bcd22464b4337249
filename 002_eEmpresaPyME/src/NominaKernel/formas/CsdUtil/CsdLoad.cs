/*
 * Builds a fixed-size dialog entirely in code, with three labelled fields stacked one row apart;
 * the certificate and key fields each get a browse button. On Aceptar it passes the trimmed file
 * paths and the password as typed to the Csd constructor. The caller reads EsValido and
 * CertificadoSelloDigital after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NominaKernel.formas.CsdUtil
{
    /// <summary>
    /// Carga de un CSD: el certificado (.cer), la llave privada (.key) y su contraseña. EsValido dice si la llave
    /// abrió y corresponde al certificado; CertificadoSelloDigital queda con el CSD.
    /// </summary>
    public class CsdLoad : XtraForm
    {
        /// <summary>
        /// Created by Campo in row order 0, 1 and 2, and read only when Aceptar is pressed.
        /// </summary>
        private readonly TextEdit teCertificado, teLlave, tePassword;

        public bool EsValido { get; private set; }
        public Csd CertificadoSelloDigital { get; private set; }

        public CsdLoad()
        {
            // Each row sits 35 pixels below the last. For example, row 2 puts its label at y = 18
            // + 2 × 35 = 88.
            teCertificado = Campo("Certificado (.cer):", "teCertificado", 0, "Certificado|*.cer");
            teLlave = Campo("Llave privada (.key):", "teLlave", 1, "Llave privada|*.key");
            tePassword = Campo("Contraseña:", "tePassword", 2, null);
            tePassword.Properties.PasswordChar = '*';
            var sbAceptar = new SimpleButton { Name = "sbAceptar", Text = "Aceptar", Location = new Point(372, 120), Size = new Size(100, 32) };
            sbAceptar.Click += SbAceptarClick;
            Controls.Add(sbAceptar);
            ClientSize = new Size(484, 164);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Certificado de sello digital";
        }

        /// <summary>
        /// When a filter is given, the editor is 290 wide (x 140 to 430), leaving room for the
        /// 36-wide browse button at x 436. Without a filter, the editor spans the full 332 and ends
        /// at the same edge, 472. Each button's lambda captures its own campo, so a chosen file
        /// lands only in that row. Cancelling the file dialog leaves the text unchanged.
        /// </summary>
        private TextEdit Campo(string etiqueta, string nombre, int renglon, string filtro)
        {
            Controls.Add(new LabelControl { Text = etiqueta, Location = new Point(12, 18 + renglon * 35), AutoSize = true });
            var campo = new TextEdit { Name = nombre, Location = new Point(140, 15 + renglon * 35), Size = new Size(filtro == null ? 332 : 290, 24) };
            Controls.Add(campo);
            if (filtro == null) return campo;
            var sbExaminar = new SimpleButton { Text = "...", Location = new Point(436, 15 + renglon * 35), Size = new Size(36, 24) };
            sbExaminar.Click += (s, e) =>
            {
                using (var dialogo = new OpenFileDialog { Filter = filtro })
                    if (dialogo.ShowDialog() == DialogResult.OK) campo.Text = dialogo.FileName;
            };
            Controls.Add(sbExaminar);
            return campo;
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            try
            {
                // Only the paths are trimmed, so spaces at either end of the password are passed
                // on. Any exception from the constructor lands in the catch below.
                CertificadoSelloDigital = new Csd(teCertificado.Text.Trim(), teLlave.Text.Trim(), tePassword.Text);
                EsValido = true;
                Close();
            }
            catch (Exception ex)
            {
                // The form stays open for another try. CertificadoSelloDigital is not reset,
                // because the failed assignment never happens.
                EsValido = false;
                XtraMessageBox.Show("No se pudo cargar el CSD: " + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
