/*
 * Renders a printable acknowledgment of a cancelled CFDI invoice from two inputs: the invoice XML
 * bytes and a base64 cancellation response. The constructor only stores these values. When the
 * report raises DataSourceDemanded, the handler loads both logos, deserializes the invoice XML
 * into a Comprobante and passes it to ImprimeDesdeXml. ImprimeDesdeXml fills the issuer, folio and
 * date labels from the invoice, and the cancellation date, SAT seal and UUID from the decoded
 * response. Any exception in that path goes to ExceptionUtil.HandleException, and labels already
 * filled keep their values.
 */
namespace eEmpresaPyME.reportes.FacturasCfdi
{
    using System;
    using eEmpresaPyME.entities.dataset;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using UtilCODE;
    using ZenmeRex.Utilerias;
    using System.Drawing.Imaging;
    using LandaNia.Cfdi.v32;
    using DevExpress.XtraPrinting.Shape;
    using eEmpresaPyME.utils;
    using System.Xml.Serialization;
    using System.IO;
    using System.Xml;


    /// <summary>
    /// The nested DetailReport2 has a hidden, zero-height detail band, so only its header
    /// (receptor) and footer (the cancellation block) print. Rows in ArticulosTable add no visible
    /// content of their own.
    /// </summary>
    public class xrFacturaCanceladaAcuse : XtraReport
    {
        #region /* Campos de clase. */

        private byte[] _bytesXml;
        private byte[] _bytesLogoEmpresa;
        /// <summary>
        /// Base64 text of the cancellation response XML, decoded in ImprimeDesdeXml; a null or
        /// non-base64 value throws there.
        /// </summary>
        private string _acuse;
        private string _uuid;
        /// <summary>
        /// Used for both date labels only when the response has no CancelaCFDResult element.
        /// </summary>
        private string _fechaCancelacion;
        private string _receptor;

        private DetailBand DetailGeneral;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRPictureBox xrpbLogo;
        private XRShape xrShape1;
        private XRShape xrShape4;
        private XRLabel xrLabel9;
        private XRLabel xrLabel12;
        private XRLabel lbTituloE;
        private PageHeaderBand PageHeader;
        private XRLabel lbTituloExpidoEn;
        private XRLabel lbTituloE1;
        private XRLabel lbFecha;
        private XRLabel lbFolio;
        private XRLabel lbExpedidoEn;
        private DetailBand DetailArticulos;
        private DetailReportBand DetailReport2;
        private ReportFooterBand ReportFooter1;
        private XRPageInfo xrPageInfo1;
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private XRShape xrShape14;
        private XRLabel xrLabel4;
        private XRLabel lbCancelada;
        private eEmpresaPyME.entities.dataset.dsArticulos dsFactura;

        private System.ComponentModel.IContainer components = null;
        private PageFooterBand PageFooter;
        private XRLabel lbLeyenda;
        private XRLabel xrLabel16;
        private XRShape xrShape11;
        private XRLabel lbSelloDigitalSat;
        private XRLabel xrLabel18;
        private XRLabel lbFolioFiscal;
        private XRLabel lbEstadoCFDI;
        private XRLabel xrLabel5;
        private XRLabel lbRFCEmisor;
        private XRLabel lbFechaCancelacion;
        private XRLabel lbFechaSolicitud;
        private XRLabel xrLabel10;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel11;
        private XRPictureBox xrpbLogoSAT;
        private XRLabel xrLabel6;
        private XRLabel lbRecepor;

        #endregion

        /// <summary>
        /// InitializeComponent runs first so the controls exist. Nothing is parsed here, so bad
        /// input only surfaces when the report requests data.
        /// </summary>
        public xrFacturaCanceladaAcuse(string acuse, string uuid, string fechaCancelacion, byte[] bytesXml, byte[] bytesLogoEmpresa, string receptor)
        {
            InitializeComponent();
            _acuse = acuse;
            _uuid = uuid;
            _fechaCancelacion = fechaCancelacion;
            _bytesXml = bytesXml;
            _bytesLogoEmpresa = bytesLogoEmpresa;
            _receptor = receptor;
        }


        /// <summary>
        /// Every label value in the report depends on this handler. If _bytesXml is null, or does
        /// not deserialize to a Comprobante, ImprimeDesdeXml never runs and even the cancellation
        /// fields keep their designer placeholder text.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // A failure to read the image file is swallowed, so a missing file still lets the
                // company logo and the XML data load.
                try
                {
                    /* Imagen del SAT. */
                    xrpbLogoSAT.Image = Image.FromFile(Application.StartupPath + "\\Resources\\NewImages\\Custom\\logoacuse.png");
                }
                catch
                {

                }
                
                /* Imagen de la empresa. */
                xrpbLogo.Image = ImageUtil.BytesToImage(_bytesLogoEmpresa);

                /* Encabezado. */
                if (_bytesXml != null)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));
                    MemoryStream memoryStream = new MemoryStream(_bytesXml);
                    // The `as` cast yields null rather than throwing if the root object is another
                    // type; that case skips ImprimeDesdeXml.
                    Comprobante esqFactura = serializer.Deserialize(memoryStream) as Comprobante;
                    if (esqFactura != null) ImprimeDesdeXml(esqFactura);
                }
            }
            catch (Exception exc)
            {
                ExceptionUtil.HandleException(exc, false);
            }
        }


        /// <summary>
        /// Fills labels in a fixed order: issuer, receptor, date, folio, then the cancellation
        /// block. An exception partway, such as bad base64, leaves the earlier labels filled and
        /// the later ones untouched.
        /// </summary>
        private void ImprimeDesdeXml(Comprobante esqFactura)
        {
            /* Emisor. */
            if (esqFactura.Emisor != null)
            {
                lbRFCEmisor.Text = esqFactura.Emisor.rfc;
                // The address lines run street, interior, exterior and colonia, one per line; then
                // locality, municipality, state and country on one line, each followed by a comma.
                // For colonia "C", estado "E", pais "P" and codigoPostal "1" this gives
                // "C\nE,P,\nC.P. 1".
                string strTituloE = string.Empty;
                lbTituloE1.Text = "DOMICILIO FISCAL";
                strTituloE += esqFactura.Emisor.nombre + "\n";
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    t_UbicacionFiscal ubicacion = esqFactura.Emisor.DomicilioFiscal;
                    strTituloE += ubicacion.calle + "\n";
                    if (!string.IsNullOrEmpty(ubicacion.noInterior)) strTituloE += "No. Interior " + ubicacion.noInterior + "\n";
                    if (!string.IsNullOrEmpty(ubicacion.noExterior)) strTituloE += "No. Exterior " + ubicacion.noExterior + "\n";
                    if (!string.IsNullOrEmpty(ubicacion.colonia)) strTituloE += ubicacion.colonia + "\n";
                    if (!string.IsNullOrEmpty(ubicacion.localidad)) strTituloE += ubicacion.localidad + ",";
                    if (!string.IsNullOrEmpty(ubicacion.municipio)) strTituloE += ubicacion.municipio + ",";
                    if (!string.IsNullOrEmpty(ubicacion.estado)) strTituloE += ubicacion.estado + ",";
                    if (!string.IsNullOrEmpty(ubicacion.pais)) strTituloE += ubicacion.pais + ",";
                    if (!string.IsNullOrEmpty(ubicacion.codigoPostal)) strTituloE += "\nC.P. " + ubicacion.codigoPostal;
                }
                // The RFC closes the block even when DomicilioFiscal is null, giving just name and
                // RFC.
                strTituloE += "\n" + esqFactura.Emisor.rfc;
                lbTituloE.Text = strTituloE;

                /* Expedido en. */
                lbTituloExpidoEn.Text = "LUGAR DE EXPEDICIÓN";
                // Cleared first because every step below appends with +=; otherwise the
                // placeholder text would prefix the address.
                lbExpedidoEn.Text = string.Empty;
                if (esqFactura.Emisor.ExpedidoEn != null)
                {
                    t_Ubicacion expedidoEn = esqFactura.Emisor.ExpedidoEn;
                    lbExpedidoEn.Text += expedidoEn.calle + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.noInterior)) lbExpedidoEn.Text += "No. Interior " + expedidoEn.noInterior + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.noExterior)) lbExpedidoEn.Text += "No. Exterior " + expedidoEn.noExterior + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.colonia)) lbExpedidoEn.Text += expedidoEn.colonia + "\n";
                    if (!string.IsNullOrEmpty(expedidoEn.localidad)) lbExpedidoEn.Text += expedidoEn.localidad + ",";
                    if (!string.IsNullOrEmpty(expedidoEn.municipio)) lbExpedidoEn.Text += expedidoEn.municipio + ",";
                    if (!string.IsNullOrEmpty(expedidoEn.estado)) lbExpedidoEn.Text += expedidoEn.estado + ",";
                    if (!string.IsNullOrEmpty(expedidoEn.pais)) lbExpedidoEn.Text += expedidoEn.pais + ",";
                    if (!string.IsNullOrEmpty(expedidoEn.codigoPostal)) lbExpedidoEn.Text += "\nC.P. " + expedidoEn.codigoPostal;
                }
                // Appended even when ExpedidoEn is null, so the label can hold only this value.
                if (!string.IsNullOrEmpty(esqFactura.LugarExpedicion)) lbExpedidoEn.Text += Environment.NewLine + esqFactura.LugarExpedicion;
            }

            /* Receptor. */
            lbRecepor.Text = _receptor;

            /* Fecha. */
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");

            /* Folio. */
            lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie)) lbFolio.Text += esqFactura.serie;
            // Serie and folio are joined with no separator: serie "A" and folio "15" print as
            // "A15".
            if (!string.IsNullOrEmpty(esqFactura.folio)) lbFolio.Text += esqFactura.folio;

            /* cantidad en letras. */
            Numalet let = new Numalet();
            let.MascaraSalidaDecimal = "00/100 M.N.";
            let.SeparadorDecimalSalida = "pesos";
            let.ApocoparUnoParteEntera = true;

            /* CFOD y sello digital SAT. */
            byte[] bytes = System.Convert.FromBase64String(_acuse);
            if (bytes.Length != 0)
            {
                string acuses = System.Text.Encoding.UTF8.GetString(bytes);

                XmlDocument myXMLDoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the response.
                myXMLDoc.XmlResolver = null;
                myXMLDoc.LoadXml(acuses);
                XmlNodeList list = myXMLDoc.GetElementsByTagName("CancelaCFDResult");
                XmlNode myNode = list.Item(0);
                if (myNode != null)
                {
                    XmlAttributeCollection attrCol = myNode.Attributes;
                    if (attrCol != null)
                    {
                        // When the node exists but Fecha is missing or empty, neither date label
                        // is set and the fallback below is not used either.
                        if (attrCol["Fecha"] != null)
                        {
                            if (!string.IsNullOrEmpty(attrCol["Fecha"].Value))
                            {
                                lbFechaSolicitud.Text = attrCol["Fecha"].Value;
                                // The request date and the cancellation date both take this one
                                // attribute value.
                                lbFechaCancelacion.Text = attrCol["Fecha"].Value;
                            }
                        }
                    }
                }
                else
                {
                    lbFechaSolicitud.Text = _fechaCancelacion;
                    lbFechaCancelacion.Text = _fechaCancelacion;
                }

                /* Sello digital. */
                XmlNode signatureValueNode = myXMLDoc.GetElementsByTagName("SignatureValue").Item(0);
                // When no SignatureValue element is present, the whole base64 acuse string is
                // printed in its place.
                lbSelloDigitalSat.Text = signatureValueNode != null ? signatureValueNode.InnerText : _acuse;

                /* Folio fiscal. */
                XmlNode uuidNode = myXMLDoc.GetElementsByTagName("UUID").Item(0);
                // Only the first UUID element in the document is used, wherever it appears; _uuid
                // is the fallback.
                lbFolioFiscal.Text = uuidNode != null ? uuidNode.InnerText : _uuid;
            }
        }


        #region /* Código generado por el diseñador. */

        /// <summary>
        /// components is never assigned in InitializeComponent, so this only disposes it if other
        /// code sets it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout: the page header carries logo, issuer, expedition place, folio and
        /// date; the nested report's footer holds the SAT block; the report footer holds the
        /// legend. DataSourceDemanded is subscribed last, which is what ties the data-filling code
        /// to rendering.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle4 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lbTituloExpidoEn = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbExpedidoEn = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolio = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailArticulos = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrpbLogoSAT = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRFCEmisor = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFechaCancelacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFechaSolicitud = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbEstadoCFDI = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolioFiscal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape11 = new DevExpress.XtraReports.UI.XRShape();
            this.lbSelloDigitalSat = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCancelada = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape14 = new DevExpress.XtraReports.UI.XRShape();
            this.lbRecepor = new DevExpress.XtraReports.UI.XRLabel();
            this.dsFactura = new eEmpresaPyME.entities.dataset.dsArticulos();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailGeneral
            // 
            this.DetailGeneral.HeightF = 0F;
            this.DetailGeneral.Name = "DetailGeneral";
            this.DetailGeneral.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailGeneral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.5417F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrShape1
            // 
            this.xrShape1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 0F);
            this.xrShape1.Name = "xrShape1";
            shapeRectangle1.Fillet = 30;
            this.xrShape1.Shape = shapeRectangle1;
            this.xrShape1.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 74.00004F);
            this.xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            this.xrShape4.Shape = shapeRectangle2;
            this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(600.9168F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(153.083F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "FOLIO INTERNO";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 74.00004F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "FECHA";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE
            // 
            this.lbTituloE.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 23F);
            this.lbTituloE.Multiline = true;
            this.lbTituloE.Name = "lbTituloE";
            this.lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE.SizeF = new System.Drawing.SizeF(205.2083F, 115.5417F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTituloExpidoEn,
            this.lbTituloE1,
            this.lbExpedidoEn,
            this.lbTituloE,
            this.xrLabel12,
            this.xrLabel9,
            this.xrShape4,
            this.xrShape1,
            this.xrpbLogo,
            this.lbFolio,
            this.lbFecha});
            this.PageHeader.HeightF = 145.625F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbTituloExpidoEn
            // 
            this.lbTituloExpidoEn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbTituloExpidoEn.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 0F);
            this.lbTituloExpidoEn.Name = "lbTituloExpidoEn";
            this.lbTituloExpidoEn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloExpidoEn.SizeF = new System.Drawing.SizeF(188.5417F, 23F);
            this.lbTituloExpidoEn.StylePriority.UseFont = false;
            this.lbTituloExpidoEn.StylePriority.UseTextAlignment = false;
            this.lbTituloExpidoEn.Text = "TituloS:";
            this.lbTituloExpidoEn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE1
            // 
            this.lbTituloE1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 0F);
            this.lbTituloE1.Name = "lbTituloE1";
            this.lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloE1.SizeF = new System.Drawing.SizeF(205.2083F, 23F);
            this.lbTituloE1.StylePriority.UseFont = false;
            this.lbTituloE1.StylePriority.UseTextAlignment = false;
            this.lbTituloE1.Text = "TituloE:";
            this.lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbExpedidoEn
            // 
            this.lbExpedidoEn.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbExpedidoEn.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 23F);
            this.lbExpedidoEn.Multiline = true;
            this.lbExpedidoEn.Name = "lbExpedidoEn";
            this.lbExpedidoEn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbExpedidoEn.SizeF = new System.Drawing.SizeF(188.5417F, 115.5417F);
            this.lbExpedidoEn.StylePriority.UseFont = false;
            this.lbExpedidoEn.Text = "TituloS";
            // 
            // lbFolio
            // 
            this.lbFolio.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFolio.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 10.00001F);
            this.lbFolio.Multiline = true;
            this.lbFolio.Name = "lbFolio";
            this.lbFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFolio.SizeF = new System.Drawing.SizeF(155.0831F, 43F);
            this.lbFolio.StylePriority.UseBorders = false;
            this.lbFolio.StylePriority.UseFont = false;
            this.lbFolio.StylePriority.UsePadding = false;
            this.lbFolio.StylePriority.UseTextAlignment = false;
            this.lbFolio.Text = "serie+folio";
            this.lbFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 84.70833F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(155.08F, 43F);
            this.lbFecha.StylePriority.UseBorders = false;
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UsePadding = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // DetailArticulos
            // 
            this.DetailArticulos.HeightF = 0F;
            this.DetailArticulos.Name = "DetailArticulos";
            this.DetailArticulos.Visible = false;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailArticulos,
            this.ReportFooter1,
            this.ReportHeader});
            this.DetailReport2.DataMember = "ArticulosTable";
            this.DetailReport2.DataSource = this.dsFactura;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpbLogoSAT,
            this.xrLabel11,
            this.lbRFCEmisor,
            this.lbFechaCancelacion,
            this.lbFechaSolicitud,
            this.xrLabel10,
            this.xrLabel8,
            this.xrLabel7,
            this.lbEstadoCFDI,
            this.xrLabel5,
            this.xrLabel18,
            this.lbFolioFiscal,
            this.xrLabel16,
            this.xrShape11,
            this.lbSelloDigitalSat,
            this.lbCancelada});
            this.ReportFooter1.HeightF = 387.4881F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrpbLogoSAT
            // 
            this.xrpbLogoSAT.ImageUrl = "C:\\Users\\usuario\\Documents\\Proyectos\\e-Empresa PyME\\pymeClient\\Resources\\NewImages\\Custom\\l" +
    "ogoacuse.png";
            this.xrpbLogoSAT.LocationFloat = new DevExpress.Utils.PointFloat(35.00013F, 6F);
            this.xrpbLogoSAT.Name = "xrpbLogoSAT";
            this.xrpbLogoSAT.SizeF = new System.Drawing.SizeF(160.4166F, 156.0417F);
            this.xrpbLogoSAT.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.xrLabel11.ForeColor = System.Drawing.Color.Black;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(195.4167F, 64.08334F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(568.5832F, 27.83334F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Acuse de cancelación de CFDI";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbRFCEmisor
            // 
            this.lbRFCEmisor.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbRFCEmisor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRFCEmisor.LocationFloat = new DevExpress.Utils.PointFloat(381.4165F, 221.6661F);
            this.lbRFCEmisor.Multiline = true;
            this.lbRFCEmisor.Name = "lbRFCEmisor";
            this.lbRFCEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbRFCEmisor.SizeF = new System.Drawing.SizeF(346.4164F, 18.49969F);
            this.lbRFCEmisor.StylePriority.UseBorders = false;
            this.lbRFCEmisor.StylePriority.UseFont = false;
            this.lbRFCEmisor.StylePriority.UsePadding = false;
            this.lbRFCEmisor.StylePriority.UseTextAlignment = false;
            this.lbRFCEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbFechaCancelacion
            // 
            this.lbFechaCancelacion.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFechaCancelacion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbFechaCancelacion.LocationFloat = new DevExpress.Utils.PointFloat(381.4165F, 198.1664F);
            this.lbFechaCancelacion.Multiline = true;
            this.lbFechaCancelacion.Name = "lbFechaCancelacion";
            this.lbFechaCancelacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbFechaCancelacion.SizeF = new System.Drawing.SizeF(346.4164F, 18.49969F);
            this.lbFechaCancelacion.StylePriority.UseBorders = false;
            this.lbFechaCancelacion.StylePriority.UseFont = false;
            this.lbFechaCancelacion.StylePriority.UsePadding = false;
            this.lbFechaCancelacion.StylePriority.UseTextAlignment = false;
            this.lbFechaCancelacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbFechaSolicitud
            // 
            this.lbFechaSolicitud.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbFechaSolicitud.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbFechaSolicitud.LocationFloat = new DevExpress.Utils.PointFloat(381.4165F, 174.6667F);
            this.lbFechaSolicitud.Multiline = true;
            this.lbFechaSolicitud.Name = "lbFechaSolicitud";
            this.lbFechaSolicitud.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbFechaSolicitud.SizeF = new System.Drawing.SizeF(346.4164F, 18.49969F);
            this.lbFechaSolicitud.StylePriority.UseBorders = false;
            this.lbFechaSolicitud.StylePriority.UseFont = false;
            this.lbFechaSolicitud.StylePriority.UsePadding = false;
            this.lbFechaSolicitud.StylePriority.UseTextAlignment = false;
            this.lbFechaSolicitud.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(35.00013F, 221.6661F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(346.4164F, 18.49969F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "RFC Emisor:";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(35.00013F, 198.1664F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(346.4164F, 18.49969F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Fecha y hora de cancelación:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(35.00013F, 174.6667F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(346.4164F, 18.49969F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Fecha y hora de solicitud:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbEstadoCFDI
            // 
            this.lbEstadoCFDI.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbEstadoCFDI.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbEstadoCFDI.LocationFloat = new DevExpress.Utils.PointFloat(381.4165F, 265.1246F);
            this.lbEstadoCFDI.Multiline = true;
            this.lbEstadoCFDI.Name = "lbEstadoCFDI";
            this.lbEstadoCFDI.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbEstadoCFDI.SizeF = new System.Drawing.SizeF(346.4164F, 18.49973F);
            this.lbEstadoCFDI.StylePriority.UseBorders = false;
            this.lbEstadoCFDI.StylePriority.UseFont = false;
            this.lbEstadoCFDI.StylePriority.UsePadding = false;
            this.lbEstadoCFDI.StylePriority.UseTextAlignment = false;
            this.lbEstadoCFDI.Text = "CANCELADO";
            this.lbEstadoCFDI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(381.4165F, 246.6249F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(346.4163F, 18.49971F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Estado del comprobante CFDI:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(35.00013F, 246.6249F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(346.4164F, 18.49969F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "FOLIO FISCAL (UUID):";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbFolioFiscal
            // 
            this.lbFolioFiscal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbFolioFiscal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFolioFiscal.LocationFloat = new DevExpress.Utils.PointFloat(35.00013F, 265.1246F);
            this.lbFolioFiscal.Multiline = true;
            this.lbFolioFiscal.Name = "lbFolioFiscal";
            this.lbFolioFiscal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbFolioFiscal.SizeF = new System.Drawing.SizeF(346.4164F, 18.49973F);
            this.lbFolioFiscal.StylePriority.UseBorders = false;
            this.lbFolioFiscal.StylePriority.UseFont = false;
            this.lbFolioFiscal.StylePriority.UsePadding = false;
            this.lbFolioFiscal.StylePriority.UseTextAlignment = false;
            this.lbFolioFiscal.Text = "FOLIO FISCAL:";
            this.lbFolioFiscal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(35.00013F, 316.125F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(692.8328F, 23.00003F);
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "SELLO DIGITAL DEL SAT";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape11
            // 
            this.xrShape11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape11.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape11.LocationFloat = new DevExpress.Utils.PointFloat(35.00013F, 316.125F);
            this.xrShape11.Name = "xrShape11";
            shapeRectangle3.Fillet = 40;
            this.xrShape11.Shape = shapeRectangle3;
            this.xrShape11.SizeF = new System.Drawing.SizeF(692.8328F, 23.00003F);
            this.xrShape11.StylePriority.UseBorders = false;
            // 
            // lbSelloDigitalSat
            // 
            this.lbSelloDigitalSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbSelloDigitalSat.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSelloDigitalSat.LocationFloat = new DevExpress.Utils.PointFloat(35.00013F, 329.7082F);
            this.lbSelloDigitalSat.Multiline = true;
            this.lbSelloDigitalSat.Name = "lbSelloDigitalSat";
            this.lbSelloDigitalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigitalSat.SizeF = new System.Drawing.SizeF(691.8327F, 53.75006F);
            this.lbSelloDigitalSat.StylePriority.UseBorders = false;
            this.lbSelloDigitalSat.StylePriority.UseFont = false;
            this.lbSelloDigitalSat.StylePriority.UsePadding = false;
            this.lbSelloDigitalSat.StylePriority.UseTextAlignment = false;
            this.lbSelloDigitalSat.Text = "Sello Digital";
            this.lbSelloDigitalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbCancelada
            // 
            this.lbCancelada.Font = new System.Drawing.Font("Times New Roman", 25F);
            this.lbCancelada.ForeColor = System.Drawing.Color.Black;
            this.lbCancelada.LocationFloat = new DevExpress.Utils.PointFloat(195.4167F, 16F);
            this.lbCancelada.Name = "lbCancelada";
            this.lbCancelada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCancelada.SizeF = new System.Drawing.SizeF(568.5832F, 48.08334F);
            this.lbCancelada.StylePriority.UseFont = false;
            this.lbCancelada.StylePriority.UseForeColor = false;
            this.lbCancelada.StylePriority.UseTextAlignment = false;
            this.lbCancelada.Text = "Servicio de Administración Tributaria";
            this.lbCancelada.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrShape14,
            this.lbRecepor});
            this.ReportHeader.HeightF = 54.75005F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "RECEPTOR";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape14
            // 
            this.xrShape14.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape14.Name = "xrShape14";
            shapeRectangle4.Fillet = 40;
            this.xrShape14.Shape = shapeRectangle4;
            this.xrShape14.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            // 
            // lbRecepor
            // 
            this.lbRecepor.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbRecepor.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lbRecepor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.000015F);
            this.lbRecepor.Multiline = true;
            this.lbRecepor.Name = "lbRecepor";
            this.lbRecepor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbRecepor.SizeF = new System.Drawing.SizeF(763.9999F, 45.75004F);
            this.lbRecepor.StylePriority.UseBorders = false;
            this.lbRecepor.StylePriority.UseFont = false;
            this.lbRecepor.StylePriority.UsePadding = false;
            this.lbRecepor.StylePriority.UseTextAlignment = false;
            this.lbRecepor.Text = "Receptor";
            this.lbRecepor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // dsFactura
            // 
            this.dsFactura.DataSetName = "dsArticulos";
            this.dsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.04166F);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 19.04166F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "https://portalcfdi.facturaelectronica.sat.gob.mx";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.lbLeyenda});
            this.ReportFooter.HeightF = 38.08332F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0.0001307896F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(763.9999F, 19.04166F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Esta es una copia del acuse original, si desea consultar el acuse original visite" +
    " la pagina del SAT.";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(663.9999F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 16.04167F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 16.04167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrFacturaCanceladaAcuse
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter});
            this.DataMember = "Factura";
            this.DataSource = this.dsFactura;
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 100);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
