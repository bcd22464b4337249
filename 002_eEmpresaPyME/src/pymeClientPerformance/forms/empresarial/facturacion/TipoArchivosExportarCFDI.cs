using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DRATELIN.Process;

namespace pymeClientPerformance.forms.empresarial.facturacion
{
    /// <summary>
    /// Los tipos de archivo (XML, PDF) y la carpeta a donde se exportan los CFDI elegidos; Acepto indica que se
    /// aceptó. También muestra un CFDI en pantalla con su representación impresa, de donde se imprime o se exporta.
    /// </summary>
    public partial class TipoArchivosExportarCFDI : XtraForm
    {
        public TipoArchivosExportarCFDI()
        {
            InitializeComponent();
            beCarpeta.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        public bool Acepto { get; private set; }

        public bool Xml { get { return cheXml.Checked; } }

        public bool Pdf { get { return chePdf.Checked; } }

        public string Carpeta { get { return beCarpeta.Text.Trim(); } }

        /// <summary>
        /// Vista previa del CFDI; preliminar marca la impresión de un comprobante aún sin timbrar.
        /// </summary>
        public static void MostrarFactura(CFDIProcess cfdi, bool preliminar = false)
        {
            if (cfdi == null) return;
            cfdi.IsPreview = preliminar;
            new NominaKernel.utils.XrFacturaGralCfdi(cfdi).ShowPreviewDialog();
        }

        private void BeCarpetaButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dialogo = new FolderBrowserDialog { SelectedPath = Carpeta })
                if (dialogo.ShowDialog(this) == DialogResult.OK) beCarpeta.Text = dialogo.SelectedPath;
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            if (!Xml && !Pdf)
            {
                XtraMessageBox.Show("Seleccione el tipo de archivo a exportar (XML y/o PDF).", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(Carpeta) || !Directory.Exists(Carpeta))
            {
                XtraMessageBox.Show("Seleccione una carpeta válida para exportar los archivos.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Acepto = true;
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
