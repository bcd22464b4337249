/*
 * Builds an invoice report from a CFDI descriptor. The constructor creates the designer controls,
 * stores the descriptor and display options in fields shared with the rest of the partial class,
 * and then fills the report through ImprimeDesdeXml.
 */
using System.ComponentModel;
using LandaNia.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class XrFacturaGralCfdi : XtraReport
    {
        public CfdiDescriptor facturaCFDI { get; set; }

        public XrFacturaGralCfdi(CfdiDescriptor cfdi, byte[] logo, string urlLogo, int numDecimales,string nombreReporte, bool isTest, bool isCancelada, string ackCacelacion, bool versionCompletaNomina, string colorFondoTitulo = "", string colorLetraTitulo = "")
        {
            // Runs first so the designer controls exist before anything fills them.
            InitializeComponent();
            facturaCFDI = cfdi;
            _NumDecimales = numDecimales;
            _NombreReporte = nombreReporte;
            _IsPreview = isTest;
            _IsCancelada = isCancelada;
            _AckCancelacion = ackCacelacion;
            _VersionCompletaNomina = versionCompletaNomina;

            _Logo = logo;
            _UrlLogo = urlLogo;

            _ColorFondoTitulo = colorFondoTitulo;
            _ColorLetraTitulo = colorLetraTitulo;
            // Called last, after every field is assigned, so it sees the final option values.
            ImprimeDesdeXml();
        }
        private System.ComponentModel.IContainer components = null;
    }
}
