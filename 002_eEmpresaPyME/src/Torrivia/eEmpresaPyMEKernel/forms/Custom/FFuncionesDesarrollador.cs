/*
 * Shows a small fixed-size dialog where the user types a masked code and presses Enter. The
 * trimmed text is matched against four codes built from one shared prefix, and each match opens a
 * different tool as a modal dialog. Any other code shows a warning. Afterwards the code stays
 * selected so another can be typed, and Escape closes the form.
 */
using NominaKernel.formas.cfdiScan;
using System;
using System.Windows.Forms;
using NominaKernel.utils;
using eEmpresaPyME.utils;

namespace Torrivia.eEmpresaPyMEKernel.forms.Custom {
    public class FFuncionesDesarrollador : Form {
        #region Constants and Fields
        /// <summary>
        /// Prefix joined to every accepted code, so changing it changes all four codes at once.
        /// </summary>
        private const string _sufijoClaves = "z0c83S"; 
        private TextBox txtCodigo;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors and Destructors
        public FFuncionesDesarrollador() {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the placeholder text set in InitializeComponent, so the box always opens empty.
        /// </summary>
        private void FFuncionesDesarrollador_Load(object sender, EventArgs e) {
            this.txtCodigo.Text = string.Empty;
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.Return) return;

            // Blank or whitespace-only input is ignored rather than reported as an invalid code.
            if (string.IsNullOrEmpty(this.txtCodigo.Text.Trim())) return;

            this.EvaluarCodigo();
        } 
        #endregion

        #region Methods
        private void EvaluarCodigo() {
            // Matching is exact and case-sensitive, so only surrounding whitespace is forgiven.
            switch (this.txtCodigo.Text.Trim()) { 
            case _sufijoClaves + "cfdiscan":
                    new fCfdiScan(new EempresaIntegrationNominaAdapter(false, true)).ShowDialog();
                    break;
                case _sufijoClaves + "migracion":
                    new forms.migracionpluspyme.FMigracionPlusPyme().ShowDialog();
                    break;
                case _sufijoClaves + "bachnomina":
                    new pymeClientPerformance.forms.BatchCfdi.FBatchCfdi().ShowDialog();
                    break;
                case _sufijoClaves + "cfdidownload":
                    pymeClientPerformance.forms.empresarial.facturacion.FDownloadCFDI cdf = new pymeClientPerformance.forms.empresarial.facturacion.FDownloadCFDI();
                    cdf.Adapter = new EempresaIntegrationNominaAdapter(false,false);
                    cdf.ShowDialog();
                    break;
                default:
                    MessageBox.Show("El código es invalido.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }

            // Runs only after the modal tool or warning box is closed, since ShowDialog blocks
            // until then.
            this.txtCodigo.Focus();
            this.txtCodigo.SelectAll();
        }

        private void FFuncionesDesarrollador_KeyDown(object sender, KeyEventArgs e) {
            // The form receives this key even while the text box has focus, because
            // InitializeComponent sets KeyPreview to true.
            if (e.KeyCode != Keys.Escape) return;

            this.Close();
        } 

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.txtCodigo = new TextBox();
            this.SuspendLayout();
            this.txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.Location = new System.Drawing.Point(12, 38);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.PasswordChar = '#';
            this.txtCodigo.Size = new System.Drawing.Size(460, 29);
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.Text = "TEST";
            this.txtCodigo.TextAlign = HorizontalAlignment.Center;
            this.txtCodigo.KeyDown += new KeyEventHandler(this.txtCodigo_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 111);
            this.Controls.Add(this.txtCodigo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 150);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 150);
            this.Name = "FFuncionesDesarrollador";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Funciones Desarrollador";
            this.Load += new EventHandler(this.FFuncionesDesarrollador_Load);
            this.KeyDown += new KeyEventHandler(this.FFuncionesDesarrollador_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
