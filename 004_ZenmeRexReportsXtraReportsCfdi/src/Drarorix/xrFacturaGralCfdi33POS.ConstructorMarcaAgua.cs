/*
 * Builds a DevExpress report for a CFDI descriptor: the constructor runs InitializeComponent, then
 * copies the descriptor, logo bytes and URL, decimal count, test, payroll, cancellation, fiscal
 * address and title color options into the report's members. A helper turns image bytes into an
 * Image, and SetTextWatermark stamps extra text onto the page watermark.
 */
using LandaNia.Cfdi;
using DevExpress.XtraReports.UI;
using LandaNia.Utils;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing;
using DevExpress.XtraPrinting.Drawing;

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix 
{
    public partial class xrFacturaGralCfdi33POS : DevExpress.XtraReports.UI.XtraReport
    {
        #region PROPERITES
        public CfdiDescriptor _CFDIProcess { get; set; }
        private System.ComponentModel.IContainer components = null;
        #endregion

        public xrFacturaGralCfdi33POS(CfdiDescriptor cfdi, byte[] logo, string urlLogo, int numDecimales, string nombreReporte, bool isTest, bool versionCortaNomina, bool isCancelada, string ackCancelacion, string direccionFiscal, string colorFondoTitulo = "", string colorLetraTitulo = "")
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
        }

        #region FUNCIONES

        private Image ByteArrayToImage(byte[] byteArrayIn)
        {
            MemoryStream ms = new MemoryStream(byteArrayIn);
            // The MemoryStream is not disposed here, since an Image loaded with Image.FromStream
            // needs its stream to stay open for as long as the image is used.
            return Image.FromStream(ms);
        }

        public void SetTextWatermark(string mensaje, float fontSize)
        {
            // Each call appends one line, so calls with "A" then "B" on an empty watermark give
            // "\nA\nB".
            Watermark.Text = Watermark.Text + "\n" + mensaje;
            Watermark.TextDirection = DirectionMode.ForwardDiagonal;
            // Keeps the current font family and only replaces its size.
            Watermark.Font = new Font(Watermark.Font.FontFamily, fontSize);
            Watermark.ForeColor = Color.Red;
            Watermark.TextTransparency = 80;
            // Draws the red text over the page content instead of behind it.
            Watermark.ShowBehind = false;
        }
        #endregion
    }
}
