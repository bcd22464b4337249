/*
 * Builds an invoice report for a CFDI document. The constructor runs the designer setup, then
 * stores the CFDI, the logo as bytes and as a URL, the decimal count, the report name, and the
 * test, payroll, cancellation and title-color options in fields for later use. SetTextWatermark
 * overlays red diagonal text lines on the pages.
 */
using System;
using System.Drawing;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using LandaNia.Utils;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    /// <summary>
    /// Reporte Factura
    /// </summary>
    public partial class xrFacturaGralCfdi33V2 : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Vars
        private System.ComponentModel.IContainer components = null;

        #endregion

        public CfdiDescriptor _CFDIProcess { get; set; }
        #region Constructor

        /// <summary>
        /// Costructor de la clase Reporte
        /// </summary>
        /// <param name="cfdi">CFDI Object</param>
        /// <param name="logo">byte[] of Logo</param>
        public xrFacturaGralCfdi33V2(CfdiDescriptor cfdi, byte[] logo, string urlLogo, int numDecimales, string nombreReporte, bool isTest, bool versionCortaNomina, bool isCancelada, string ackCancelacion, string direccionFiscal, string colorFondoTitulo ="", string colorLetraTitulo = "")
        {
            // Designer setup runs first. The two color parameters default to empty strings when
            // the caller omits them.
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
        }
        private Image ByteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is not disposed because a GDI+ Image reads from its source stream during
            // its lifetime. A null array throws here.
            var ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }

        public void SetTextWatermark(string mensaje, float fontSize)
        {

            // Appends instead of replacing, so each call adds a line. If the text was empty, the
            // result starts with a blank line.
            Watermark.Text = Watermark.Text + "\n" +  mensaje;
            Watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;
            // Keeps the current font family but uses the new size, with regular style.
            Watermark.Font = new Font(Watermark.Font.FontFamily, fontSize);
            Watermark.ForeColor = Color.Red;
            Watermark.TextTransparency = 80;
            // False draws the watermark over the report content.
            Watermark.ShowBehind = false;
            
        }

        #endregion
    }
}
