/*
 * Builds a ticket-format invoice report. The constructor runs the designer setup, then copies its
 * arguments into fields that the rest of the partial class reads. A helper turns raw bytes into an
 * image, and a public method appends a line to the report's watermark and styles it.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using LandaNia.Utils;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport
    {
        public CfdiDescriptor _CFDIProcess { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The font defaults to Arial at 7 points, and empty title colors are stored as given.
        /// </summary>
        public xrFacturaGralCfdi33Ticket(CfdiDescriptor cfdi, Byte[] logo, string urlLogo, int numDecimales, string nombreReporte, bool isTest, bool versionCortaNomina, bool isCancelada, string ackCancelacion, string direccionFiscal, string colorFondoTitulo = "", string colorLetraTitulo = "", string fuente = "Arial", float tamanioFuente = 7f)
        {
            InitializeComponent();
            _CFDIProcess = cfdi;
            _NumDecimales = numDecimales;
            _NombreReporte = nombreReporte;
            _IsTest = isTest;
            _VersionCortaNomina = versionCortaNomina;
            _Logo = logo;
            _UrlLogo = urlLogo;
            _IsCancelada = isCancelada;
            _AckCancelacion = ackCancelacion;
            _DireccionFiscal = direccionFiscal;
            _ColorFondoTitulo = colorFondoTitulo;
            _ColorLetraTitulo = colorLetraTitulo;
            _Fuente = fuente;
            _TamanioFuente = tamanioFuente;
        }

        Image ByteArrayToImage(byte[] byteArrayIn)
        {
            // The stream stays open because an image loaded from a stream needs it while the image
            // is in use.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }

        public void SetTextWatermark(string mensaje, float fontSize)
        {
            // Each call adds a line. Starting from empty text, calls with "A" then "B" give
            // "\nA\nB".
            Watermark.Text = Watermark.Text + "\n" + mensaje;
            Watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;
            Watermark.ImageAlign = ContentAlignment.MiddleCenter;
            // The size comes from the argument rather than the stored font size, while the family
            // comes from the constructor's font name.
            Watermark.Font = new Font(_Fuente, fontSize);
            Watermark.ForeColor = Color.Red;
            Watermark.TextTransparency = 80;
            Watermark.ShowBehind = false;
        }

    }
}
