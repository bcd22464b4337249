/*
 * Builds a DevExpress report for a CFDI 3.3 invoice. The constructor stores the CFDI descriptor,
 * logo and display options for the rest of the report to read. The class also decodes logo bytes
 * into an image and stamps a red diagonal text watermark over the pages.
 */
using LandaNia.Utils;
using DevExpress.XtraPrinting.Drawing;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class XrFacturaGralCfdi33 : DevExpress.XtraReports.UI.XtraReport
    {
        public LandaNia.Utils.CfdiDescriptor _CFDIProcess { get; set; }

        private System.ComponentModel.IContainer components = null;

        public XrFacturaGralCfdi33(LandaNia.Utils.CfdiDescriptor cfdi, byte[] logo, string urlLogo, int numDecimales, string nombreReporte,
            bool isTest, bool versionCortaNomina, bool isCancelada, string ackCancelacion, string direccionFiscal,
            string colorFondoTitulo = "", string colorLetraTitulo = "")
        {
            // Runs before any assignments, so the designer-built layout exists before the options
            // are stored.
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

        Image ByteArrayToImage(byte[] byteArrayIn)
        {
            // The stream stays open because Image.FromStream needs it for as long as the image is
            // used.
            MemoryStream msIn = new MemoryStream(byteArrayIn);
            return Image.FromStream(msIn);
        }

        /// <summary>
        /// Each call appends the message on a new line after any existing watermark text, so
        /// repeated calls stack their lines. The font family is kept and only the size changes.
        /// ShowBehind false draws the text over the page content.
        /// </summary>
        public void SetTextWatermark(string mensaje, float fontSize)
        {
            ((PageWatermark)Watermark).Text = ((PageWatermark)Watermark).Text + "\n" + mensaje;
            ((PageWatermark)Watermark).TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;
            ((PageWatermark)Watermark).Font = new Font(((PageWatermark)Watermark).Font.FontFamily,
                fontSize);
            ((PageWatermark)Watermark).ForeColor = Color.Red;
            ((PageWatermark)Watermark).TextTransparency = 80;
            ((PageWatermark)Watermark).ShowBehind = false;
        }
    }
}
