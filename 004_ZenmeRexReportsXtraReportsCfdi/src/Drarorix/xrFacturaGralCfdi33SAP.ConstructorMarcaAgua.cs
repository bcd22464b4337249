/*
 * Builds a CFDI invoice report. The constructor runs InitializeComponent and then copies the
 * descriptor, logo, decimal count, flags, fiscal address and title colors into fields for later
 * rendering. SetTextWatermark adds a line to the report watermark and styles it as red diagonal
 * text drawn over the page content.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

using LandaNia.Utils;


namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33SAP : XtraReport
    {
        #region Propiedades internas

        /// <summary>
        /// Public and settable, so callers can replace the descriptor the constructor stored.
        /// </summary>
        public CfdiDescriptor _CFDIProcess { get; set; }

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Constructores"

        /// <summary>
        /// Constructor de la factura
        /// </summary>
        /// <param name="cfdi"></param>
        /// <param name="logo"></param>
        /// <param name="numDecimales"></param>
        /// <param name="nombreReporte"></param>
        /// <param name="isTest"></param>
        /// <param name="versionCortaNomina"></param>
        /// <param name="isCancelada"></param>
        /// <param name="ackCancelacion"></param>
        public xrFacturaGralCfdi33SAP(CfdiDescriptor cfdi, byte[] logo, string urlLogo, int numDecimales, string nombreReporte, bool isTest, bool versionCortaNomina, bool isCancelada, string ackCancelacion, string direccionFiscal, string colorFondoTitulo = "", string colorLetraTitulo ="")
        {
            // Builds the designer layout first; the options below are only stored here, not
            // applied to controls.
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

            // Both title colors default to empty strings when the caller omits them.
            _ColorFondoTitulo = colorFondoTitulo;
            _ColorLetraTitulo = colorLetraTitulo;
        }

        #endregion

        #region "Métodos"

        /// <summary>
        /// Method for convert byte's array to Image 
        /// </summary>
        /// <param name="byteArrayIn">Input's byte array</param>
        /// <returns>Image convert from array</returns>
        private Image ByteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is left open because a GDI+ image created by Image.FromStream needs its
            // stream for as long as the image is used.
            MemoryStream mStrim = new MemoryStream(byteArrayIn);
            return Image.FromStream(mStrim);
        }

        public void SetTextWatermark(string mensaje, float fontSize)
        {
            // Each call appends a new line, so text "A" followed by a call with "B" gives "A\nB";
            // on empty text the result starts with a newline.
            this.Watermark.Text = this.Watermark.Text + "\n" + mensaje;
            this.Watermark.TextDirection = DirectionMode.ForwardDiagonal;
            // Keeps the current font family and replaces only the size.
            this.Watermark.Font = new Font(this.Watermark.Font.FontFamily, fontSize);
            this.Watermark.ForeColor = Color.Red;
            this.Watermark.TextTransparency = 80;
            // False draws the watermark in front of the report content rather than behind it.
            this.Watermark.ShowBehind = false;
        }
        #endregion

    }
}
