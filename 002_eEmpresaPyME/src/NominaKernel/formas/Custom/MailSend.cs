/*
 * Prefills a send dialog from a CFDIProcess: the constructor normalises the recipients and builds
 * the subject and body from the folio and UUID. The Enviar handler re-parses the possibly edited
 * recipients and builds the XML and PDF attachments from the same CfdiBytes. It then sends
 * everything in one DrateLinApiClient call. Enviado takes that call's result, and the form closes
 * only when it is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DRATELIN.Process;
using pymeClient.Brokers.Rest.Cfdi;
using pymeClient.Brokers.Rest.Mail;
using ZenmeRex.Reports.Utils;

namespace NominaKernel.formas.Custom
{
    /// <summary>
    /// Envía un CFDI timbrado por correo a través del servicio de correo del proveedor: el XML
    /// (con el nombre NombreXML) y su representación impresa en PDF. Los destinatarios llegan
    /// separados por comas (los vacíos se quitan) y se pueden editar, igual que el asunto y el
    /// mensaje. Los teléfonos y correos de la empresa van como datos del remitente.
    /// </summary>
    public class MailSend : XtraForm
    {
        private readonly CFDIProcess _cfdi;
        private readonly string _telefonosEmpresa;
        private readonly string _correosEmpresa;
        private LabelControl lbPara;
        private TextEdit tePara;
        private LabelControl lbAsunto;
        private TextEdit teAsunto;
        private MemoEdit meMensaje;
        private SimpleButton sbEnviar;
        private SimpleButton sbCancelar;
        private IContainer components = null;

        /// <summary>Nombre del archivo XML adjunto.</summary>
        public string NombreXML { get; set; }

        /// <summary>True cuando el servicio aceptó el correo.</summary>
        public bool Enviado { get; private set; }

        public MailSend(CFDIProcess cfdi, string destinatarios, string telefonosEmpresa, string correosEmpresa = "")
        {
            InitializeComponent();
            _cfdi = cfdi;
            _telefonosEmpresa = telefonosEmpresa;
            _correosEmpresa = correosEmpresa;
            tePara.Text = string.Join(",", Destinatarios(destinatarios));
            // With a null cfdi, the subject and body are built without folio or UUID.
            teAsunto.Text = "Comprobante fiscal digital " + (cfdi != null ? cfdi.FolioString : string.Empty);
            meMensaje.Text = "Le enviamos el comprobante fiscal digital" + (cfdi != null ? " con folio fiscal " + cfdi.UUID : string.Empty) + ".";
            // Callers may replace this after construction; the PDF name is derived from it only at
            // send time.
            NombreXML = "COMPROBANTE_CFDI.xml";
        }

        /// <summary>
        /// Splits on commas and semicolons, trims each piece, and drops pieces left empty. It
        /// removes exact duplicates using the default case-sensitive comparison. Null input yields
        /// an empty array.
        /// </summary>
        private static string[] Destinatarios(string texto)
        {
            return (texto ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(c => c.Trim()).Where(c => c.Length > 0).Distinct().ToArray();
        }

        private void SbEnviarClick(object sender, EventArgs e)
        {
            // Parsed again because the user may have edited the field since the constructor filled
            // it.
            var para = Destinatarios(tePara.Text);
            if (para.Length == 0)
            {
                XtraMessageBox.Show("Escriba al menos un correo electrónico.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tePara.Focus();
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                // The PDF name comes from the XML name, for example "COMPROBANTE_CFDI.xml" becomes
                // "COMPROBANTE_CFDI.pdf". Any attachment whose content is null is dropped rather
                // than sent.
                var adjuntos = new[]
                {
                    new FileAttachRequest { FileName = NombreXML, Content = _cfdi.CfdiBytes },
                    new FileAttachRequest { FileName = System.IO.Path.ChangeExtension(NombreXML, ".pdf"), Content = CFDIReport.GetPdfCfdi(_cfdi.CfdiBytes, null, _cfdi.Logo) }
                }.Where(a => a.Content != null).ToArray();
                Enviado = DrateLinApiClient.SendMailCfdiToCustomerDrateLin(_cfdi.EmisorString, teAsunto.Text.Trim(), meMensaje.Text, para, false, adjuntos,
                    _cfdi.EmisorString, _cfdi.EmisorRfc, string.Empty, _telefonosEmpresa, _correosEmpresa);
            }
            finally
            {
                // Runs even if building the attachments or sending throws, so the wait cursor
                // never sticks. The exception still propagates.
                Cursor = Cursors.Default;
            }
            if (!Enviado)
            {
                // The dialog stays open so the user can retry or cancel.
                XtraMessageBox.Show("No fue posible enviar el correo, intente más tarde.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraMessageBox.Show("Correo enviado.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e) { Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbPara = new LabelControl();
            tePara = new TextEdit();
            lbAsunto = new LabelControl();
            teAsunto = new TextEdit();
            meMensaje = new MemoEdit();
            sbEnviar = new SimpleButton();
            sbCancelar = new SimpleButton();
            SuspendLayout();
            // 
            // lbPara, tePara
            // 
            lbPara.Location = new Point(12, 15);
            lbPara.Name = "lbPara";
            lbPara.Text = "Para:";
            tePara.Location = new Point(70, 12);
            tePara.Name = "tePara";
            tePara.Size = new Size(438, 20);
            tePara.TabIndex = 0;
            // 
            // lbAsunto, teAsunto
            // 
            lbAsunto.Location = new Point(12, 43);
            lbAsunto.Name = "lbAsunto";
            lbAsunto.Text = "Asunto:";
            teAsunto.Location = new Point(70, 40);
            teAsunto.Name = "teAsunto";
            teAsunto.Size = new Size(438, 20);
            teAsunto.TabIndex = 1;
            // 
            // meMensaje
            // 
            meMensaje.Location = new Point(12, 68);
            meMensaje.Name = "meMensaje";
            meMensaje.Size = new Size(496, 120);
            meMensaje.TabIndex = 2;
            // 
            // sbEnviar
            // 
            sbEnviar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbEnviar.Location = new Point(214, 196);
            sbEnviar.Name = "sbEnviar";
            sbEnviar.Size = new Size(144, 36);
            sbEnviar.TabIndex = 3;
            sbEnviar.Text = "Enviar";
            sbEnviar.Click += SbEnviarClick;
            // 
            // sbCancelar
            // 
            sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            sbCancelar.Location = new Point(364, 196);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(144, 36);
            sbCancelar.TabIndex = 4;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            // 
            // MailSend
            // 
            ClientSize = new Size(520, 242);
            Controls.AddRange(new Control[] { lbPara, tePara, lbAsunto, teAsunto, meMensaje, sbEnviar, sbCancelar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MailSend";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Enviar comprobante por correo";
            ResumeLayout(false);
        }
    }
}
