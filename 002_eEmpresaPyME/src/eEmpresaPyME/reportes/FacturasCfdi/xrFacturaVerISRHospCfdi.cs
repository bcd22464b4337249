/*
 * Builds the printed page of an electronic invoice as a DevExpress XtraReport, including ISR and
 * IVA retentions and a lodging tax line. When the report requests its data, the handler chooses a
 * source. If FacLite is set, the lite entity is used; otherwise the FeCfdiXpo in FacElectronica is
 * used. For either entity, stored XML that deserializes to a CFDI 3.2 Comprobante is preferred,
 * and the entity's own fields are the fallback. Each of the four fill routes writes the header,
 * client, totals and stamp labels directly. Each route then adds one Factura row and one
 * ArticulosTable row per sold product to the shared dsFactura dataset, which the item band is
 * bound to.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using LandaNia.Cfdi.v32;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using UtilCODE;
using Comprobante=LandaNia.Cfdi.v32.Comprobante;
using ZenmeRex.Utilerias;

namespace eEmpresaPyME.reportes.FacturasCfdi
{
    /// <summary>
    /// Report class. FacElectronica or FacLite has to be assigned before the document is created,
    /// because the DataSourceDemanded handler reads only from them. If neither is set, the first
    /// read of FacElectronica throws, the exception is caught, and the labels keep their designer
    /// text.
    /// </summary>
    public class xrFacturaVerISRHospCfdi : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Full invoice entity behind FacElectronica. It is read only when _facLite is null.
        /// </summary>
        private FeCfdiXpo _facelec;

        /// <summary>
        /// Unit of work passed to EmpresaSingleton.GetInstance to load the company record (logo,
        /// address, phones). ImprimeDesdeLite does not use it; it calls GetInstanceDesconectado
        /// instead.
        /// </summary>
        private readonly DevExpress.Xpo.UnitOfWork _session;
        /// <summary>
        /// Lite invoice entity behind FacLite. When it is non-null it takes precedence over
        /// _facelec, whatever _facelec holds.
        /// </summary>
        private FeCfdiLiteXpo _facLite;

        private DevExpress.XtraReports.UI.DetailBand DetailGeneral;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE;
        /// <summary>
        /// Page header with the logo, the emitter block (lbTituloE1 caption, lbTituloE body), the
        /// issuing-branch block (lbTituloS1 caption, lbTituloS body), and the folio and date boxes.
        /// As a page header it is printed on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS1;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE1;
        private DevExpress.XtraReports.UI.XRLabel lbFecha;
        private DevExpress.XtraReports.UI.XRLabel lbFolio;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS;
        /// <summary>
        /// Caption row for the items table. InitializeComponent sets RepeatEveryPage, so the
        /// captions reappear on each page the item rows run onto.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTitulos;
        private DevExpress.XtraReports.UI.DetailBand DetailArticulos;
        /// <summary>
        /// Nested report bound to dsFactura.ArticulosTable. It prints the client header, the
        /// captions, one DetailArticulos band per article row added by the fill methods, the
        /// cancellation band and the totals footer.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.XRTable tableTitulos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable tableArticulos;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        /// <summary>
        /// Footer of DetailReport2, printed once after the last item row. It holds the totals,
        /// payment form and method, amount in words, regime, folio fiscal, QR code, seals and the
        /// original chain of the stamp.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLabel lbSubtotal;
        private DevExpress.XtraReports.UI.XRLabel lbDescuento;
        private DevExpress.XtraReports.UI.XRLabel lbMetodoPago;
        private DevExpress.XtraReports.UI.XRLabel lbFormaPago;
        private DevExpress.XtraReports.UI.XRLabel lbTotalConLetra;
        private DevExpress.XtraReports.UI.XRLabel lbTituloIva;
        private DevExpress.XtraReports.UI.XRLabel lbTotalIva;
        private DevExpress.XtraReports.UI.XRLabel lbTotal;
        private DevExpress.XtraReports.UI.XRShape xrShape7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRShape xrShape8;
        private DevExpress.XtraReports.UI.XRShape xrShape6;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        private DevExpress.XtraReports.UI.XRShape xrShape9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        /// <summary>
        /// Footer of the main report, holding only the legend label.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Client block (name, RFC, address), printed once before the item captions.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lbRRfc;
        private DevExpress.XtraReports.UI.XRShape xrShape14;
        private DevExpress.XtraReports.UI.XRLabel lbRDireccion;
        private DevExpress.XtraReports.UI.XRLabel lbRRazonSocial;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lbCancelada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRShape xrShape13;
        /// <summary>
        /// Typed dataset shared by the main report, whose data member is Factura, and by
        /// DetailReport2, whose data member is ArticulosTable. The fill methods add rows to both
        /// tables each time data is demanded.
        /// </summary>
        private dsArticulos dsFactura;
        /// <summary>
        /// Group band holding the large red cancellation text. It is visible as designed, and each
        /// fill method hides it and its label when the invoice is not cancelled.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ghCancelada;
        private DevExpress.XtraReports.UI.XRLabel lbTotalHosp;
        private DevExpress.XtraReports.UI.XRLabel lbTituloHosp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lbRetIva;
        private DevExpress.XtraReports.UI.XRLabel lbRetIsr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        /// <summary>
        /// Page footer with the page number and the fixed sentence stating that the page is a
        /// printed representation of a CFDI.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        /// <summary>
        /// Footer legend taken from LeyendaFactura and, for some payment methods, extended with
        /// payment descriptions. Each fill method hides it when its final text is null or empty.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbLeyenda;
        private DevExpress.XtraReports.UI.XRLabel lbTexto;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel lbFolioFiscal;
        /// <summary>
        /// QR code symbol. Each of the four fill methods overwrites its Text with the invoice's
        /// QrCadena.
        /// </summary>
        private DevExpress.XtraReports.UI.XRBarCode brQr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRShape xrShape11;
        /// <summary>
        /// Sentence composed from the comprobante type, the emitter certificate number, the stamp
        /// date and the SAT certificate number.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbTextoComp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRShape xrShape16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRShape xrShape10;
        /// <summary>
        /// The original chain, the emitter seal and the SAT seal come from the entity. The XML
        /// routes take only the emitter seal from the Comprobante instead.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbCadenaOriginalSat;
        private DevExpress.XtraReports.UI.XRLabel lbSelloDigitalEmisor;
        private DevExpress.XtraReports.UI.XRLabel lbSelloDigitalSat;
        /// <summary>
        /// The FacElectronica routes set this label: from RegimenFiscal in the entity route, and as
        /// a comma-terminated list of the XML regimes in ImprimeDesdeXml.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbRegimen;
        /// <summary>
        /// Designer container, released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Properties
        /// <summary>
        /// Source entity for the FacElectronica routes. It is read inside the DataSourceDemanded
        /// handler, so it has to be assigned before the report document is generated.
        /// </summary>
        public FeCfdiXpo FacElectronica
        {
            get { return _facelec; }
            set
            {
                _facelec = value;
            }
        }

        /// <summary>
        /// Source entity for the lite routes. When this is set, the report is filled from it and
        /// FacElectronica is not read.
        /// </summary>
        public FeCfdiLiteXpo FacLite
        {
            get { return _facLite; }
            set
            {
                _facLite = value;
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// InitializeComponent lays out every control and subscribes the DataSourceDemanded
        /// handler, and the session is stored after that. No invoice data is read until the report
        /// asks for its data source.
        /// </summary>
        public xrFacturaVerISRHospCfdi(DevExpress.Xpo.UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }
        #endregion

        /// <summary>
        /// Fills the labels and dsFactura just before the report binds its data. The lite entity
        /// wins when both entities are set. For the full entity, stored XML that deserializes to a
        /// Comprobante is printed through ImprimeDesdeXml and the method returns. Otherwise every
        /// value comes from the entity and its related objects. Any exception in this branch,
        /// including those thrown inside ImprimeDesdeXml or by the deserializer, goes to
        /// ExceptionUtil.HandleException. Labels not yet written then keep their designer text.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            if (_facLite != null)
            {
                ImprimeDesdeLite();
            }
            else
            {
                try
                {
                    if (FacElectronica.Xml != null)
                    {
                        // XmlSerializer.Deserialize throws InvalidOperationException when the
                        // bytes are not a Comprobante document. That exception goes to the catch
                        // at the end of this branch; it does not fall back to the entity fields.
                        var serializer = new XmlSerializer(typeof(Comprobante));

                        var stream = new System.IO.MemoryStream(FacElectronica.Xml.ContentBytes);
                        var esqFactura = serializer.Deserialize(stream) as Comprobante;
                        // A null result falls through to the entity-based fill below instead of
                        // printing from XML.
                        if (esqFactura != null)
                        {
                            ImprimeDesdeXml(esqFactura);
                            // Returning here skips the entity-based fill. ImprimeDesdeXml has
                            // already written the labels and added the Factura and article rows,
                            // so running both would add every item row twice.
                            return;
                        }

                    }

                    // Company record for the emitter block. When it is null, the block keeps its
                    // designer text and the rest of the page is still filled.
                    EmpresaXpo empresaXpo = EmpresaSingleton.GetInstance(_session);
                    if (empresaXpo != null)
                    {
                        if (empresaXpo.Imagen != null)
                            xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresaXpo.Imagen.ContentBytes);

                        // Builds the emitter block one line at a time. Name, street, interior
                        // number, exterior number and colonia each end with a newline. Locality,
                        // city, state and country share one line. The postal code, RFC and phones
                        // follow on their own lines. The number and colonia parts are skipped when
                        // null or whitespace only.
                        string informacion = string.Empty;
                        lbTituloE1.Text = "DOMICILIO FISCAL";
                        informacion += empresaXpo.RazonSocial + "\n";
                        if (empresaXpo.Direccion != null)
                        {
                            informacion += empresaXpo.Direccion.Calle + "\n"; ;
                            if (
                                 empresaXpo.Direccion.NumeroInterior != null &&
                                 !empresaXpo.Direccion.NumeroInterior.Trim().Equals(""))
                            {
                                informacion += "No. Interior " + empresaXpo.Direccion.NumeroInterior + "\n";
                            }

                            if (
                                empresaXpo.Direccion.NumeroExterior != null &&
                                !empresaXpo.Direccion.NumeroExterior.Trim().Equals(""))
                            {
                                informacion += "No. Exterior " + empresaXpo.Direccion.NumeroExterior + "\n";
                            }

                            if (
                                empresaXpo.Direccion.Colonia != null &&
                                !empresaXpo.Direccion.Colonia.Trim().Equals(""))
                            {
                                informacion += empresaXpo.Direccion.Colonia +
                                               "\n";
                            }
                            // Locality, city, state and country join without newlines, each
                            // followed by a comma except the country. For example, city C and
                            // state S with no locality or country give the line " C, S,".
                            if (empresaXpo.Direccion.Localidad != null)
                            {
                                informacion += empresaXpo.Direccion.Localidad.Nombre + ",";
                            }
                            if (empresaXpo.Direccion.Ciudad != null)
                            {
                                informacion += " " + empresaXpo.Direccion.Ciudad.Nombre + ",";
                            }
                            if (empresaXpo.Direccion.Estado != null)
                            {
                                informacion += " " + empresaXpo.Direccion.Estado.Nombre + ",";
                            }
                            if (empresaXpo.Direccion.Pais != null)
                            {
                                informacion += " " + empresaXpo.Direccion.Pais.Nombre;
                            }
                            if (empresaXpo.Direccion.CodigoPostal != null && !empresaXpo.Direccion.CodigoPostal.Equals(string.Empty))
                            {
                                // The postal code starts a new line with the prefix "C.P. ".
                                informacion += "\n" + "C.P. " + empresaXpo.Direccion.CodigoPostal;
                            }


                        }
                        // The RFC is appended even when the company has no address, so it is
                        // always the block's last line before any phones.
                        informacion += "\n" + empresaXpo.RFC;

                        // The leading "\n" plus " \n" leave a line containing only a space before
                        // " Teléfono(s):" and the phone text. Phones that are null or whitespace
                        // only add nothing.
                        if (empresaXpo.STelefonos != null && !empresaXpo.STelefonos.Trim().Equals(string.Empty))
                        {
                            informacion += "\n" + " \n Teléfono(s):" +
                                            empresaXpo.STelefonos;
                        }

                        lbTituloE.Text = informacion;

                    }
                    // Issuing-branch block. It uses the same line layout as the emitter block but
                    // has no name, RFC or phones, and it is written only when the invoice has a
                    // Sucursal.
                    if (FacElectronica.Sucursal != null)
                    {
                        string cadena2 = string.Empty;
                        lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                        cadena2 += FacElectronica.Sucursal.Direccion.Calle + "\n";
                        if (
                            FacElectronica.Sucursal.Direccion.NumeroInterior != null &&
                            !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            cadena2 += "No. Interior " +
                                       FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                        }
                        if (
                            FacElectronica.Sucursal.Direccion.NumeroExterior != null &&
                            !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            cadena2 += "No. Exterior " +
                                       FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                        }
                        if (
                            FacElectronica.Sucursal.Direccion.Colonia != null &&
                            !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals(""))
                        {
                            cadena2 += FacElectronica.Sucursal.Direccion.Colonia +
                                       "\n";
                        }
                        if (FacElectronica.Sucursal.Direccion.Localidad != null)
                        {
                            cadena2 += FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                        }
                        if (FacElectronica.Sucursal.Direccion.Ciudad != null)
                        {
                            cadena2 += " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                        }
                        if (FacElectronica.Sucursal.Direccion.Estado != null)
                        {
                            cadena2 += " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                        }
                        if (FacElectronica.Sucursal.Direccion.Pais != null)
                        {
                            cadena2 += " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                        }
                        if (FacElectronica.Sucursal.Direccion.CodigoPostal != null && !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            cadena2 += "\n" + "C.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                        }
                        lbTituloS.Text = cadena2;
                    }


               
                    // The client address is built on one line with no newlines: street, then " No.
                    // Interior", " No. Exterior" and " Col." parts, then locality, city and state
                    // each followed by a comma, then the country and " C.P." with the code.
                    if (FacElectronica.Cliente != null)
                    {
                        if (FacElectronica.Cliente.Direccion != null)
                        {
                            lbRDireccion.Text = FacElectronica.Cliente.Direccion.Calle;

                            if (
                                FacElectronica.Cliente.Direccion.NumeroInterior != null &&
                                !FacElectronica.Cliente.Direccion.NumeroInterior.Trim().Equals(""))
                            {
                                lbRDireccion.Text += " No. Interior " + FacElectronica.Cliente.Direccion.NumeroInterior;
                            }

                            if (
                                FacElectronica.Cliente.Direccion.NumeroExterior != null &&
                                !FacElectronica.Cliente.Direccion.NumeroExterior.Trim().Equals(""))
                            {
                                lbRDireccion.Text += " No. Exterior " + FacElectronica.Cliente.Direccion.NumeroExterior;
                            }

                            if (
                                FacElectronica.Cliente.Direccion.Colonia != null &&
                                !FacElectronica.Cliente.Direccion.Colonia.Trim().Equals(""))
                            {
                                lbRDireccion.Text += " Col. " + FacElectronica.Cliente.Direccion.Colonia + " ";
                            }
                            if (FacElectronica.Cliente.Direccion.Localidad != null)
                            {
                                lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Localidad.Nombre + ",";
                            }
                            if (FacElectronica.Cliente.Direccion.Ciudad != null)
                            {
                                lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Ciudad.Nombre + ",";
                            }
                            if (FacElectronica.Cliente.Direccion.Estado != null)
                            {
                                lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Estado.Nombre + ",";
                            }
                            if (FacElectronica.Cliente.Direccion.Pais != null)
                            {
                                lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Pais.Nombre;
                            }
                            if (FacElectronica.Cliente.Direccion.CodigoPostal != null && !FacElectronica.Cliente.Direccion.CodigoPostal.Equals(string.Empty))
                            {
                                lbRDireccion.Text += " C.P. " + FacElectronica.Cliente.Direccion.CodigoPostal;
                            }
                        }
                        else
                        {
                            // When the client has no address, the company's own address is printed
                            // in the client block with the same one-line layout.
                            lbRDireccion.Text = empresaXpo.Direccion.Calle;

                            if (
                                empresaXpo.Direccion.NumeroInterior != null &&
                                !empresaXpo.Direccion.NumeroInterior.Trim().Equals(""))
                            {
                                lbRDireccion.Text += " No. Interior " + empresaXpo.Direccion.NumeroInterior;
                            }

                            if (
                                empresaXpo.Direccion.NumeroExterior != null &&
                                !empresaXpo.Direccion.NumeroExterior.Trim().Equals(""))
                            {
                                lbRDireccion.Text += " No. Exterior " + empresaXpo.Direccion.NumeroExterior;
                            }

                            if (
                                empresaXpo.Direccion.Colonia != null &&
                                !empresaXpo.Direccion.Colonia.Trim().Equals(""))
                            {
                                lbRDireccion.Text += " Col. " + empresaXpo.Direccion.Colonia;
                            }
                            if (empresaXpo.Direccion.Localidad != null)
                            {
                                lbRDireccion.Text += " " + empresaXpo.Direccion.Localidad.Nombre + ",";
                            }
                            if (empresaXpo.Direccion.Ciudad != null)
                            {
                                lbRDireccion.Text += " " + empresaXpo.Direccion.Ciudad.Nombre + ",";
                            }
                            if (empresaXpo.Direccion.Estado != null)
                            {
                                lbRDireccion.Text += " " + empresaXpo.Direccion.Estado.Nombre + ",";
                            }
                            if (empresaXpo.Direccion.Pais != null)
                            {
                                lbRDireccion.Text += " " + empresaXpo.Direccion.Pais.Nombre;
                            }
                            if (empresaXpo.Direccion.CodigoPostal != null && !empresaXpo.Direccion.CodigoPostal.Equals(string.Empty))
                            {
                                lbRDireccion.Text += " C.P. " + empresaXpo.Direccion.CodigoPostal;
                            }
                        }
                    }
                    // Client name and RFC are written only when a client exists; otherwise these
                    // labels keep their designer text.
                    if (FacElectronica.Cliente != null) lbRRazonSocial.Text = FacElectronica.Cliente.Nombre;
                    if (FacElectronica.Cliente != null) lbRRfc.Text = FacElectronica.Cliente.RFC;
                    // A discount of zero or below prints as the fixed text "$0.00" and does not go
                    // through the currency format. Positive values use "c2", which takes the
                    // symbol and separators from the current culture.
                    lbDescuento.Text = FacElectronica.Descuento > 0 ? FacElectronica.Descuento.ToString("c2") : "$0.00";
                    // Expedition date and time, day first, with a 24-hour clock and seconds.
                    lbFecha.Text = FacElectronica.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                    lbFormaPago.Text = FacElectronica.FormadePago;
                    // With a series, the folio reads series, space, number; series "A" and folio
                    // 15 give "A 15". Without a series, only the number is printed.
                    if (FacElectronica.FolioCfdi.Serie != null)
                        lbFolio.Text = FacElectronica.FolioCfdi.Serie + " " + FacElectronica.FolioCfdi.NFolio;
                    else
                        lbFolio.Text = FacElectronica.FolioCfdi.NFolio.ToString();
                    // Every money label here uses "c2": two decimals in the current culture's
                    // currency format.
                    lbRetIsr.Text = FacElectronica.Isr.ToString("c2");
                    lbRetIva.Text = FacElectronica.RetIva.ToString("c2");
                    lbSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
                    lbTotalIva.Text = FacElectronica.Iva.ToString("c2");
                    // TasaIva is printed with two decimals inside the caption, so a rate of 16
                    // shows "IVA (16.00%)" in a culture that uses a point for decimals.
                    lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                    lbTotal.Text = FacElectronica.Total.ToString("c2");
                    // An empty payment method is replaced with "Efectivo" on the entity itself,
                    // not only on the label. The value is therefore set before it is displayed and
                    // compared below, and it stays on the object afterwards.
                    if (string.IsNullOrEmpty(FacElectronica.MetodoDePago)) FacElectronica.MetodoDePago = "Efectivo";
                    lbMetodoPago.Text = FacElectronica.MetodoDePago;
                    lbLeyenda.Text = FacElectronica.LeyendaFactura;

                    // Applies only to "No Identificado" with more than one payment. If the legend
                    // already has text, a newline is added. Then " | description | " is added for
                    // each payment, using GetDes. Two payments give " | d1 |  | d2 | ". A single
                    // payment adds nothing.
                    if (FacElectronica.MetodoDePago.Equals("No Identificado"))
                    {
                        // Cast<PagoXpo> throws InvalidCastException if any element of Pagos is not
                        // a PagoXpo, and that exception goes to the catch below.
                        List<PagoXpo> listaPagosXpo = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                        if (listaPagosXpo.Count > 1)
                        {
                            if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                            foreach (PagoXpo pagoXpo in listaPagosXpo)
                            {
                                lbLeyenda.Text += " | " + pagoXpo.GetDes() + " | ";
                            }
                        }
                    }


                    // The legend is shown only when it ends up with text. A null LeyendaFactura
                    // with no payment text hides it.
                    lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

                    // Numalet is configured with output mask "00/100 M.N.", decimal separator
                    // "pesos" and ApocoparUnoParteEntera. Its uppercased result fills the label
                    // under the "TOTAL CON LETRA" caption. Totals of zero or below are converted
                    // as 0.
                    Numalet let = new Numalet();
                    let.MascaraSalidaDecimal = "00/100 M.N.";
                    let.SeparadorDecimalSalida = "pesos";
                    let.ApocoparUnoParteEntera = true;
                    lbTotalConLetra.Text = FacElectronica.Total > 0
                        ? let.ToCustomCardinal(FacElectronica.Total).ToUpper()
                        : let.ToCustomCardinal(0).ToUpper();

                    // Lodging tax amount, shown beside the "Imp. Hospedaje (ISH):" caption.
                    lbTotalHosp.Text = FacElectronica.ImpuestoHospedaje.ToString("c2");


                    // First one Factura row carrying IdComprobante is added for the main report's
                    // data member. Then each sold product becomes a row of ArticulosTable, which
                    // DetailReport2 iterates to print the items.
                    var productosVendidos =
                FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                    var factura = dsFactura.Factura.NewFacturaRow();
                    factura.id = FacElectronica.IdComprobante;
                    dsFactura.Factura.AddFacturaRow(factura);
                    foreach (var productovendidoXpo in productosVendidos)
                    {
                        var row = dsFactura.ArticulosTable.NewArticulosTableRow();
                        // Quantity is stored as text. Whole numbers print without decimals and
                        // anything else prints with three, so 3 gives "3" and 2.5 gives "2.500".
                        // The int cast drops the fraction, so the comparison holds only when there
                        // is no fractional part.
                        row.Cantidad = (int)productovendidoXpo.TotalProductos == productovendidoXpo.TotalProductos ?
                         productovendidoXpo.TotalProductos.ToString("n0") : 
                         productovendidoXpo.TotalProductos.ToString("n3");
                        row.Codigo = productovendidoXpo.Codigo;
                        row.IdFactura = FacElectronica.IdComprobante;
                        row.Descripcion = productovendidoXpo.Descripcion;
                        // The line amount is PrecioUnitario times TotalProductos, converted to
                        // decimal; for example, 2.5 × 100 gives 250. It is recomputed here and no
                        // tax is added to it.
                        row.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario *
                                                          productovendidoXpo.TotalProductos);
                        row.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                        // The per-line tax fields are left as an empty type and zero. No cell of
                        // the items table binds to them; taxes appear only in the footer totals.
                        row.TipoIva = "";
                        row.TotalIva = 0;
                        row.Unidad = productovendidoXpo.UnidadMedida;
                        dsFactura.ArticulosTable.Rows.Add(row);
                    }

                    // The cancellation band and its label are hidden for invoices that are not
                    // cancelled. For cancelled ones they keep their designer visibility and print
                    // the red banner.
                    if (!FacElectronica.IsCancelado)
                    {
                        ghCancelada.Visible = false;
                        lbCancelada.Visible = false;
                    }

                    // Type code 2 maps to "Egreso" and 3 to "Traslado". Any other value, such as 1
                    // or 0, stays "Ingreso".
                    string tipo = "Ingreso";
                    if (FacElectronica.Tipo == 2) tipo = "Egreso";
                    if (FacElectronica.Tipo == 3) tipo = "Traslado";


                    lbFolioFiscal.Text = FacElectronica.UUID;

                    lbSelloDigitalEmisor.Text = FacElectronica.SelloCFD;
                    lbSelloDigitalSat.Text = FacElectronica.SelloSat;
                    lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
                    // NoCer is replaced with an empty string when null or empty. FechaTimbrado and
                    // NoCertificadoSAT are concatenated in their default string form, and a null
                    // string among them adds nothing.
                    lbTextoComp.Text =
                        "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipo +
                        ". El Emisor utilizo el Certificado No. " +
                        (string.IsNullOrEmpty(FacElectronica.NoCer) ? "" : FacElectronica.NoCer) +
                        " y fue timbrado el dia " + FacElectronica.FechaTimbrado +
                        " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;

                    brQr.Text = FacElectronica.QrCadena;
                    lbRegimen.Text =
                        "Regímen Fiscal: " + FacElectronica.RegimenFiscal;

                }

                catch (Exception ex)
                {
                    // Errors are reported through ExceptionUtil.HandleException. The report still
                    // renders with whatever had been written before the exception.
                    eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
                }
            }

        }

        /// <summary>
        /// Fills the page for a FacElectronica invoice from a deserialized Comprobante, mixing
        /// sources. The XML supplies the emitter, issuing place, receiver, date, form of payment,
        /// folio, subtotal, total, discount, type, emitter seal and regimes. The company record
        /// supplies the logo and phones. The entity supplies the IVA breakdown, retentions, lodging
        /// tax, payment method, legend, items, cancellation flag and SAT stamp data. It is called
        /// inside the handler's try block, so exceptions thrown here are handled there.
        /// </summary>
        private void ImprimeDesdeXml(Comprobante esqFactura)
        {
            
                    // Here the company record supplies only the logo and phone numbers; names and
                    // addresses come from the XML.
                    EmpresaXpo empresaXpo = EmpresaSingleton.GetInstance(_session);
            if (esqFactura.Emisor != null)
            {
                    if (empresaXpo.Imagen != null)
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresaXpo.Imagen.ContentBytes);

                        string informacion = string.Empty;
                        lbTituloE1.Text = "DOMICILIO FISCAL";
                // Same line layout as the entity route, using the Comprobante's nombre,
                // DomicilioFiscal and rfc. Municipio takes the city's place, and the country is
                // also followed by a comma. IsNullOrEmpty is the test, so parts that are
                // whitespace only are printed.
                informacion += esqFactura.Emisor.nombre + "\n";
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var direccion = esqFactura.Emisor.DomicilioFiscal;
                            informacion += direccion.calle + "\n"; ;
                    if (!string.IsNullOrEmpty(direccion.noInterior)){ informacion += "No. Interior " + direccion.noInterior + "\n"; }

                            if (!string.IsNullOrEmpty(direccion.noExterior) ){  informacion += "No. Exterior " + direccion.noExterior + "\n"; }
                            if (!string.IsNullOrEmpty(direccion.colonia))  {informacion += direccion.colonia +  "\n"; }
                    if (!string.IsNullOrEmpty(direccion.localidad)){informacion += direccion.localidad + ",";}
                    if (!string.IsNullOrEmpty(direccion.municipio)) {informacion += direccion.municipio + ",";}
                    if (!string.IsNullOrEmpty(direccion.estado)) { informacion += direccion.estado + ",";}
                    if (!string.IsNullOrEmpty(direccion.pais)) {informacion += direccion.pais + ",";}
                    if (!string.IsNullOrEmpty(direccion.codigoPostal)) { informacion += "\n" + "C.P. " + direccion.codigoPostal; }
                        }
                        informacion += "\n" + esqFactura.Emisor.rfc;

                if (!string.IsNullOrEmpty(empresaXpo.STelefonos)) 
                {
                    informacion += "\n" + " \n Teléfono(s):" +
                                    empresaXpo.STelefonos;
                }

                        lbTituloE.Text = informacion;

                    }
                    // The issuing-place block is written only when the entity has a Sucursal. Its
                    // text prefers Emisor.ExpedidoEn from the XML.
                    if (FacElectronica.Sucursal != null)
                    {
                        string cadena2 = string.Empty;
                        lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                if (esqFactura.Emisor!=null && esqFactura.Emisor.ExpedidoEn!=null)
                {
                    var ubica = esqFactura.Emisor.ExpedidoEn;
                        cadena2 += ubica.calle + "\n";
                    if (!string.IsNullOrEmpty(ubica.noInterior))
                    {cadena2 += "No. Interior " +ubica.noInterior + "\n";}
                   
                    if (!string.IsNullOrEmpty(ubica.noExterior)){cadena2 += "No. Exterior " +ubica.noExterior + "\n";}
                   
                    if (!string.IsNullOrEmpty(ubica.colonia)) {cadena2 += ubica.colonia +"\n";}
                    if (!string.IsNullOrEmpty(ubica.localidad))  { cadena2 += ubica.localidad + ",";}
                    if (!string.IsNullOrEmpty(ubica.municipio))  { cadena2 += ubica.municipio + ",";}
                    if (!string.IsNullOrEmpty(ubica.estado)) { cadena2 += ubica.estado +",";}
                    if (!string.IsNullOrEmpty(ubica.pais)) { cadena2 +=ubica.pais;}
                    if (!string.IsNullOrEmpty(ubica.codigoPostal))  { cadena2 += "\n" + "C.P. " + ubica.codigoPostal;}
                     }
                // The entity's branch address is used only when the XML has no emitter or no
                // ExpedidoEn, so the two sources never both end up in cadena2.
                if (FacElectronica.Sucursal.Direccion != null && (esqFactura.Emisor==null||esqFactura.Emisor.ExpedidoEn==null) )
                {var ubica=FacElectronica.Sucursal.Direccion;
                    cadena2 += ubica.Calle + "\n";
                    if (
                        !string.IsNullOrEmpty(ubica.NumeroInterior))
                    {
                        cadena2 += "No. Interior " +
                                   ubica.NumeroInterior + "\n";
                    }
                    if (
                        !string.IsNullOrEmpty(ubica.NumeroExterior))
                    {
                        cadena2 += "No. Exterior " +
                                   ubica.NumeroExterior + "\n";
                    }
                    if (
                        !string.IsNullOrEmpty(ubica.Colonia))
                    {
                        cadena2 += ubica.Colonia +
                                   "\n";
                    }
                    if (ubica.Localidad != null)
                    {
                        cadena2 += ubica.Localidad.Nombre + ",";
                    }
                    if (ubica.Ciudad != null)
                    {
                        cadena2 += " " + ubica.Ciudad.Nombre + ",";
                    }
                    if (ubica.Estado != null)
                    {
                        cadena2 += " " + ubica.Estado.Nombre + ",";
                    }
                    if (ubica.Pais != null)
                    {
                        cadena2 += " " + ubica.Pais.Nombre;
                    }
                    if (!string.IsNullOrEmpty(ubica.CodigoPostal))
                    {
                        cadena2 += "\n" + "C.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                    }
                }
                        lbTituloS.Text = cadena2;
                    }


                    // Receiver name and RFC replace the label text only when non-empty. When the
                    // receiver has no Domicilio, the emitter's DomicilioFiscal is printed as the
                    // client address.
                    if (esqFactura.Receptor != null)
                    {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre)) lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc)) lbRRfc.Text = esqFactura.Receptor.rfc;
                        if (esqFactura.Receptor.Domicilio != null)
                    {
                        var receptorDom = esqFactura.Receptor.Domicilio;
                        lbRDireccion.Text = receptorDom.calle;
                        
                             if (!string.IsNullOrEmpty(receptorDom.noInterior))
                         {
                                lbRDireccion.Text += " No. Interior " + receptorDom.noInterior;
                        }

                             if (!string.IsNullOrEmpty(receptorDom.noExterior)) 
                            {
                                lbRDireccion.Text += " No. Exterior " + receptorDom.noExterior + " ";
                        }

                             if (!string.IsNullOrEmpty(receptorDom.colonia)) 
                            {
                                lbRDireccion.Text += " " + receptorDom.colonia + " ";
                        }
                             if (!string.IsNullOrEmpty(receptorDom.localidad))
                            {
                                lbRDireccion.Text += receptorDom.localidad + ",";
                        }
                             if (!string.IsNullOrEmpty(receptorDom.municipio))
                             {
                                 lbRDireccion.Text += receptorDom.municipio + ",";
                        }
                             if (!string.IsNullOrEmpty(receptorDom.estado))
                            {
                                lbRDireccion.Text += receptorDom.estado + ",";
                        }
                             if (!string.IsNullOrEmpty(receptorDom.pais))
                                 lbRDireccion.Text += receptorDom.pais;
                             if (!string.IsNullOrEmpty(receptorDom.codigoPostal))
                            {
                                lbRDireccion.Text += " C.P. " + receptorDom.codigoPostal;
                            }
                        }
                        else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                    {
                        var resplDom = esqFactura.Emisor.DomicilioFiscal;
                        lbRDireccion.Text = resplDom.calle+" ";

                             if (!string.IsNullOrEmpty(resplDom.noInterior)) 
                        {
                                lbRDireccion.Text += "No. Interior " + resplDom.noInterior + " ";
                            }

                             if (!string.IsNullOrEmpty(resplDom.noExterior))
                        {
                                lbRDireccion.Text += "No. Exterior " +  resplDom.noExterior + " ";
                            }

                             if (!string.IsNullOrEmpty(resplDom.colonia))
                        {
                                lbRDireccion.Text += resplDom.colonia + " ";
                        }
                             if (!string.IsNullOrEmpty(resplDom.localidad))
                                 lbRDireccion.Text +=resplDom.localidad + ",";
                             if (!string.IsNullOrEmpty(resplDom.municipio))
                                 lbRDireccion.Text += resplDom.municipio + ",";
                             if (!string.IsNullOrEmpty(resplDom.estado)) lbRDireccion.Text += resplDom.estado + ",";
                             if (!string.IsNullOrEmpty(resplDom.pais)) lbRDireccion.Text += resplDom.pais + ",";
                             if (!string.IsNullOrEmpty(resplDom.codigoPostal))
                                 lbRDireccion.Text += " C.P. " + resplDom.codigoPostal;
                        }
                    }
                    lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
                    lbFormaPago.Text = esqFactura.formaDePago;
                    // The folio is serie followed directly by folio, with no separator; "A" and
                    // "15" give "A15", while the entity route gives "A 15".
                    lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie)) lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio)) lbFolio.Text += esqFactura.folio;
                // Subtotal, total and discount come from the XML. The IVA rate and amount, both
                // retentions and the lodging tax come from the entity.
                lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
                    lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                    lbTotalIva.Text = FacElectronica.Iva.ToString("c2");
                    lbTotal.Text = esqFactura.total.ToString("c2");
                    // lbMetodoPago is assigned again after the "Efectivo" default is applied, and
                    // that later value is the one printed.
                    lbMetodoPago.Text = FacElectronica.MetodoDePago;
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
                    lbRetIva.Text = FacElectronica.RetIva.ToString("c2");
                    lbRetIsr.Text = FacElectronica.Isr.ToString("c2");
                    lbTotalHosp.Text = FacElectronica.ImpuestoHospedaje.ToString("c2");
                    if (string.IsNullOrEmpty(FacElectronica.MetodoDePago)) FacElectronica.MetodoDePago = "Efectivo";
                    lbMetodoPago.Text = FacElectronica.MetodoDePago;
                    lbLeyenda.Text = FacElectronica.LeyendaFactura;


                    if (FacElectronica.MetodoDePago.Equals("No Identificado"))
                    {
                        List<PagoXpo> listaPagosXpo = FacElectronica.Pagos.Cast<PagoXpo>().ToList() ;
                        if (listaPagosXpo.Count > 1)
                        {
                            if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                            foreach (PagoXpo pagoXpo in listaPagosXpo)
                            {
                                lbLeyenda.Text += " | " + pagoXpo.GetDes() + " | ";
                            }
                        }
                    }


                    lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

                    Numalet let = new Numalet();
                    let.MascaraSalidaDecimal = "00/100 M.N.";
                    let.SeparadorDecimalSalida = "pesos";
                    let.ApocoparUnoParteEntera = true;
            // The amount in words is taken from the XML total. A total of zero or below is
            // converted as 0.
            lbTotalConLetra.Text = esqFactura.total > 0
                        ? let.ToCustomCardinal(esqFactura.total).ToUpper()
                        : let.ToCustomCardinal(0).ToUpper();


                    // Items are taken from the entity's ProductosVendidos, not from the XML, with
                    // the same quantity and amount rules as the entity route.
                    var productosVendidos =
                FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                    var factura = dsFactura.Factura.NewFacturaRow();
                    factura.id = FacElectronica.IdComprobante;
                    dsFactura.Factura.AddFacturaRow(factura);
                    foreach (var productovendidoXpo in productosVendidos)
                    {
                        var row = dsFactura.ArticulosTable.NewArticulosTableRow();
                        row.Cantidad = (int)productovendidoXpo.TotalProductos == productovendidoXpo.TotalProductos ?
                         productovendidoXpo.TotalProductos.ToString("n0") : 
                         productovendidoXpo.TotalProductos.ToString("n3");
                        row.Codigo = productovendidoXpo.Codigo;
                        row.IdFactura = FacElectronica.IdComprobante;
                        row.Descripcion = productovendidoXpo.Descripcion;
                        row.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario *
                                                          productovendidoXpo.TotalProductos);
                        row.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                        row.TipoIva = "";
                        row.TotalIva = 0;
                        row.Unidad = productovendidoXpo.UnidadMedida;
                        dsFactura.ArticulosTable.Rows.Add(row);
                    }

                    if (!FacElectronica.IsCancelado)
                    {
                        ghCancelada.Visible = false;
                        lbCancelada.Visible = false;
                    }

                    string tipo = "Ingreso";
            // The type is read from the XML enum. egreso and traslado map to their captions, and
            // every other value stays "Ingreso".
            if (esqFactura.tipoDeComprobante==ComprobanteTipoDeComprobante.egreso) tipo = "Egreso";
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado) tipo = "Traslado";


                    lbFolioFiscal.Text = FacElectronica.UUID;

            // The emitter seal comes from the XML's sello. The SAT seal, the original chain and
            // the UUID still come from the entity.
            lbSelloDigitalEmisor.Text = esqFactura.sello;
                    lbSelloDigitalSat.Text = FacElectronica.SelloSat;
                    lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
                    lbTextoComp.Text =
                        "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipo +
                        ". El Emisor utilizo el Certificado No. " +
                        (string.IsNullOrEmpty(FacElectronica.NoCer) ? "" : FacElectronica.NoCer) +
                        " y fue timbrado el dia " + FacElectronica.FechaTimbrado +
                        " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;

                    brQr.Text = FacElectronica.QrCadena;
                    lbRegimen.Text =
                "Regímen Fiscal: ";
            // Each regime is appended followed by a comma, so regimes R1 and R2 give "Regímen
            // Fiscal: R1,R2,".
            foreach (var regim in esqFactura.Emisor.RegimenFiscal)
            {
                lbRegimen.Text += regim.Regimen +",";
            }
        }

        /// <summary>
        /// Lite counterpart of the handler's entity route. It prefers FacLite.Xml deserialized to a
        /// Comprobante and handed to ImprimeDesdeXmlLite; otherwise it fills from FacLite's fields.
        /// The company record comes from GetInstanceDesconectado, not through the session.
        /// Exceptions from either route, including those thrown inside ImprimeDesdeXmlLite, are
        /// caught here and passed to ExceptionUtil.HandleException.
        /// </summary>
        private void ImprimeDesdeLite()
        {
            try
            {
                if (FacLite.Xml != null)
                {
                    var serializer = new XmlSerializer(typeof(Comprobante));

                    // FacLite.Xml is used directly as the byte array, while FacElectronica.Xml is
                    // read through ContentBytes.
                    var stream = new MemoryStream(FacLite.Xml);
                    var esqFactura = serializer.Deserialize(stream) as Comprobante;
                    if (esqFactura != null)
                    {
                        // Returning here keeps the field-based fill below from adding a second
                        // Factura row and a second set of item rows.
                        ImprimeDesdeXmlLite(esqFactura);
                        return;
                    }

                }


                EmpresaXpo empresaXpo = EmpresaSingleton.GetInstanceDesconectado();
                if (empresaXpo != null)
                {
                    if (empresaXpo.Imagen != null)
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresaXpo.Imagen.ContentBytes);

                    // Emitter block with the same layout as the full-entity route: lines for name,
                    // street, numbers and colonia, one comma-joined line for locality, city, state
                    // and country, then postal code, RFC and phones.
                    string informacion = string.Empty;
                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    informacion += empresaXpo.RazonSocial + "\n";
                    if (empresaXpo.Direccion != null)
                    {
                        informacion += empresaXpo.Direccion.Calle + "\n";
                        if (
                             empresaXpo.Direccion.NumeroInterior != null &&
                             !empresaXpo.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            informacion += "No. Interior " + empresaXpo.Direccion.NumeroInterior + "\n";
                        }

                        if (
                            empresaXpo.Direccion.NumeroExterior != null &&
                            !empresaXpo.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            informacion += "No. Exterior " + empresaXpo.Direccion.NumeroExterior + "\n";
                        }

                        if (
                            empresaXpo.Direccion.Colonia != null &&
                            !empresaXpo.Direccion.Colonia.Trim().Equals(""))
                        {
                            informacion += empresaXpo.Direccion.Colonia +
                                           "\n";
                        }
                        if (empresaXpo.Direccion.Localidad != null)
                        {
                            informacion += empresaXpo.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresaXpo.Direccion.Ciudad != null)
                        {
                            informacion += " " + empresaXpo.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresaXpo.Direccion.Estado != null)
                        {
                            informacion += " " + empresaXpo.Direccion.Estado.Nombre + ",";
                        }
                        if (empresaXpo.Direccion.Pais != null)
                        {
                            informacion += " " + empresaXpo.Direccion.Pais.Nombre;
                        }
                        if (empresaXpo.Direccion.CodigoPostal != null && !empresaXpo.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            informacion += "\n" + "C.P. " + empresaXpo.Direccion.CodigoPostal;
                        }


                    }
                    informacion += "\n" + empresaXpo.RFC;

                    if (empresaXpo.STelefonos != null && !empresaXpo.STelefonos.Trim().Equals(string.Empty))
                    {
                        informacion += "\n" + " \n Teléfono(s):" +
                                        empresaXpo.STelefonos;
                    }

                    lbTituloE.Text = informacion;

                }
                // The branch address arrives already formatted in SucursalDir and is placed under
                // the "LUGAR DE EXPEDICIÓN" caption as-is, followed by a newline.
                if (FacLite.SucursalDir != null)
                {
                    string cadena2 = string.Empty;
                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                    cadena2 += FacLite.SucursalDir.ToString() + "\n";
                    lbTituloS.Text = cadena2;
                }



                // The client address uses ClienteDir's string form. When ClienteDir is null, the
                // company address is assembled on one line as in the full-entity route.
                if (FacLite.Cliente != null)
                {
                    if (FacLite.ClienteDir != null)
                    {
                        lbRDireccion.Text = FacLite.ClienteDir.ToString();
                       
                    }
                    else
                    {
                        lbRDireccion.Text = empresaXpo.Direccion.Calle;

                        if (
                            empresaXpo.Direccion.NumeroInterior != null &&
                            !empresaXpo.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + empresaXpo.Direccion.NumeroInterior;
                        }

                        if (
                            empresaXpo.Direccion.NumeroExterior != null &&
                            !empresaXpo.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + empresaXpo.Direccion.NumeroExterior;
                        }

                        if (
                            empresaXpo.Direccion.Colonia != null &&
                            !empresaXpo.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + empresaXpo.Direccion.Colonia;
                        }
                        if (empresaXpo.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text += " " + empresaXpo.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresaXpo.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text += " " + empresaXpo.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresaXpo.Direccion.Estado != null)
                        {
                            lbRDireccion.Text += " " + empresaXpo.Direccion.Estado.Nombre + ",";
                        }
                        if (empresaXpo.Direccion.Pais != null)
                        {
                            lbRDireccion.Text += " " + empresaXpo.Direccion.Pais.Nombre;
                        }
                        if (empresaXpo.Direccion.CodigoPostal != null && !empresaXpo.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + empresaXpo.Direccion.CodigoPostal;
                        }
                    }
                }
                // In the lite route the client name comes from NombreCompleto.
                if (FacLite.Cliente != null) lbRRazonSocial.Text = FacLite.Cliente.NombreCompleto;
                if (FacLite.Cliente != null) lbRRfc.Text = FacLite.Cliente.RFC;
                lbDescuento.Text = FacLite.Descuento > 0 ? FacLite.Descuento.ToString("c2") : "$0.00";
                lbFecha.Text = FacLite.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacLite.FormadePago;
                // Only the folio number is printed; this route reads no series.
                lbFolio.Text = FacLite.NFolio.ToString();
                lbRetIsr.Text = FacLite.Isr.ToString("c2");
                lbRetIva.Text = FacLite.RetIva.ToString("c2");
                lbSubtotal.Text = FacLite.SubTotal.ToString("c2");
                lbTotalIva.Text = FacLite.Iva.ToString("c2");
                lbTituloIva.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
                lbTotal.Text = FacLite.Total.ToString("c2");
                // As in the full-entity route, the "Efectivo" default is written back to FacLite
                // before display and comparison.
                if (string.IsNullOrEmpty(FacLite.MetodoDePago)) FacLite.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacLite.MetodoDePago;
                lbLeyenda.Text = FacLite.LeyendaFactura;

                if (FacLite.MetodoDePago.Equals("No Identificado"))
                {
                    // Payment descriptions are appended only for "No Identificado" with more than
                    // one PagoLiteXpo, each wrapped as " | text | ".
                    List<PagoLiteXpo> listaPagosXpo = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                    if (listaPagosXpo.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                        foreach (PagoLiteXpo pagoXpo in listaPagosXpo)
                        {
                            lbLeyenda.Text += " | " + pagoXpo.GetDes() + " | ";
                        }
                    }
                }


                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

                Numalet let = new Numalet();
                let.MascaraSalidaDecimal = "00/100 M.N.";
                let.SeparadorDecimalSalida = "pesos";
                let.ApocoparUnoParteEntera = true;
                // Total in words, with the same Numalet settings as the other routes; totals of
                // zero or below are converted as 0.
                lbTotalConLetra.Text = FacLite.Total > 0
                    ? let.ToCustomCardinal(FacLite.Total).ToUpper()
                    : let.ToCustomCardinal(0).ToUpper();


                lbTotalHosp.Text = FacLite.ImpuestoHospedaje.ToString("c2");

                var productosVendidos =
            FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();
                var factura = dsFactura.Factura.NewFacturaRow();
                factura.id = FacLite.IdComprobante;
                dsFactura.Factura.AddFacturaRow(factura);
                foreach (var productovendidoLiteXpo in productosVendidos)
                {
                    var row = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities print without decimals and others with three, as in the
                    // other routes.
                    row.Cantidad = (int)productovendidoLiteXpo.TotalProductos == productovendidoLiteXpo.TotalProductos ?
                     productovendidoLiteXpo.TotalProductos.ToString("n0") :
                     productovendidoLiteXpo.TotalProductos.ToString("n3");
                    row.Codigo = productovendidoLiteXpo.Codigo;
                    row.IdFactura = FacLite.IdComprobante;
                    // The description falls back to the product's Nombre when Descripcion is null
                    // or empty.
                    row.Descripcion = string.IsNullOrEmpty(productovendidoLiteXpo.Descripcion)
                        ? productovendidoLiteXpo.Nombre
                        : productovendidoLiteXpo.Descripcion;
                    row.Importe = Convert.ToDecimal(productovendidoLiteXpo.PrecioUnitario *
                                                      productovendidoLiteXpo.TotalProductos);
                    row.PrecioUnitario = Convert.ToDecimal(productovendidoLiteXpo.PrecioUnitario);
                    row.TipoIva = "";
                    row.TotalIva = 0;
                    row.Unidad = productovendidoLiteXpo.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(row);
                }

                if (!FacLite.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }

                string tipo = "Ingreso";
                // Type codes 2 and 3 give "Egreso" and "Traslado"; any other code gives "Ingreso".
                if (FacLite.Tipo == 2) tipo = "Egreso";
                if (FacLite.Tipo == 3) tipo = "Traslado";


                lbFolioFiscal.Text = FacLite.UUID;

                lbSelloDigitalEmisor.Text = FacLite.SelloCFD;
                lbSelloDigitalSat.Text = FacLite.SelloSat;
                lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
                // The comprobante sentence is built from FacLite's certificate numbers and stamp
                // date, with a null or empty NoCer printed as nothing.
                lbTextoComp.Text =
                    "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipo +
                    ". El Emisor utilizo el Certificado No. " +
                    (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer) +
                    " y fue timbrado el dia " + FacLite.FechaTimbrado +
                    " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;

                brQr.Text = FacLite.QrCadena;

            }

            catch (Exception ex)
            {
                eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Same mix of XML and entity data as ImprimeDesdeXml, with FacLite as the entity. The
        /// company record for logo and phones comes through the session here, and item descriptions
        /// fall back to Nombre. It runs inside ImprimeDesdeLite's try block, so exceptions reach
        /// that method's catch.
        /// </summary>
        private void ImprimeDesdeXmlLite(Comprobante esqFactura)
        {
            EmpresaXpo empresaXpo = EmpresaSingleton.GetInstance(_session);
            // The emitter block is built from the XML's nombre, DomicilioFiscal and rfc. Parts are
            // tested with IsNullOrEmpty, and the phones come from the company record.
            if (esqFactura.Emisor != null)
            {
                if (empresaXpo.Imagen != null)
                    xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresaXpo.Imagen.ContentBytes);

                string informacion = string.Empty;
                lbTituloE1.Text = "DOMICILIO FISCAL";
                informacion += esqFactura.Emisor.nombre + "\n";
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var direccion = esqFactura.Emisor.DomicilioFiscal;
                    informacion += direccion.calle + "\n"; ;
                    if (!string.IsNullOrEmpty(direccion.noInterior)) { informacion += "No. Interior " + direccion.noInterior + "\n"; }

                    if (!string.IsNullOrEmpty(direccion.noExterior)) { informacion += "No. Exterior " + direccion.noExterior + "\n"; }
                    if (!string.IsNullOrEmpty(direccion.colonia)) { informacion += direccion.colonia + "\n"; }
                    if (!string.IsNullOrEmpty(direccion.localidad)) { informacion += direccion.localidad + ","; }
                    if (!string.IsNullOrEmpty(direccion.municipio)) { informacion += direccion.municipio + ","; }
                    if (!string.IsNullOrEmpty(direccion.estado)) { informacion += direccion.estado + ","; }
                    if (!string.IsNullOrEmpty(direccion.pais)) { informacion += direccion.pais + ","; }
                    if (!string.IsNullOrEmpty(direccion.codigoPostal)) { informacion += "\n" + "C.P. " + direccion.codigoPostal; }
                }
                informacion += "\n" + esqFactura.Emisor.rfc;

                if (!string.IsNullOrEmpty(empresaXpo.STelefonos))
                {
                    informacion += "\n" + " \n Teléfono(s):" +
                                    empresaXpo.STelefonos;
                }

                lbTituloE.Text = informacion;

            }
            {
                // This block runs without any condition. cadena2 takes the XML ExpedidoEn address
                // when present and then FacLite.SucursalDir, so both can appear one after the
                // other.
                string cadena2 = string.Empty;
                lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
                {
                    var ubica = esqFactura.Emisor.ExpedidoEn;
                    cadena2 += ubica.calle + "\n";
                    if (!string.IsNullOrEmpty(ubica.noInterior))
                    { cadena2 += "No. Interior " + ubica.noInterior + "\n"; }

                    if (!string.IsNullOrEmpty(ubica.noExterior)) { cadena2 += "No. Exterior " + ubica.noExterior + "\n"; }

                    if (!string.IsNullOrEmpty(ubica.colonia)) { cadena2 += ubica.colonia + "\n"; }
                    if (!string.IsNullOrEmpty(ubica.localidad)) { cadena2 += ubica.localidad + ","; }
                    if (!string.IsNullOrEmpty(ubica.municipio)) { cadena2 += ubica.municipio + ","; }
                    if (!string.IsNullOrEmpty(ubica.estado)) { cadena2 += ubica.estado + ","; }
                    if (!string.IsNullOrEmpty(ubica.pais)) { cadena2 += ubica.pais; }
                    if (!string.IsNullOrEmpty(ubica.codigoPostal)) { cadena2 += "\n" + "C.P. " + ubica.codigoPostal; }
                }

                // Skipped when SucursalDir is null or empty, which leaves only the XML part, or an
                // empty block when there is none.
                if (!string.IsNullOrEmpty(FacLite.SucursalDir)) cadena2 += FacLite.SucursalDir + "\n";
                lbTituloS.Text = cadena2;
            }


            // Receiver name and RFC are written only when non-empty. A receiver without Domicilio
            // shows the emitter's DomicilioFiscal as the client address.
            if (esqFactura.Receptor != null)
            {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre)) lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc)) lbRRfc.Text = esqFactura.Receptor.rfc;
                if (esqFactura.Receptor.Domicilio != null)
                {
                    var receptorDom = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = receptorDom.calle;

                    if (!string.IsNullOrEmpty(receptorDom.noInterior))
                    {
                        lbRDireccion.Text += " No. Interior " + receptorDom.noInterior;
                    }

                    if (!string.IsNullOrEmpty(receptorDom.noExterior))
                    {
                        lbRDireccion.Text += " No. Exterior " + receptorDom.noExterior + " ";
                    }

                    if (!string.IsNullOrEmpty(receptorDom.colonia))
                    {
                        lbRDireccion.Text += " " + receptorDom.colonia + " ";
                    }
                    if (!string.IsNullOrEmpty(receptorDom.localidad))
                    {
                        lbRDireccion.Text += receptorDom.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(receptorDom.municipio))
                    {
                        lbRDireccion.Text += receptorDom.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(receptorDom.estado))
                    {
                        lbRDireccion.Text += receptorDom.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(receptorDom.pais))
                        lbRDireccion.Text += receptorDom.pais;
                    if (!string.IsNullOrEmpty(receptorDom.codigoPostal))
                    {
                        lbRDireccion.Text += " C.P. " + receptorDom.codigoPostal;
                    }
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var resplDom = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = resplDom.calle + " ";

                    if (!string.IsNullOrEmpty(resplDom.noInterior))
                    {
                        lbRDireccion.Text += "No. Interior " + resplDom.noInterior + " ";
                    }

                    if (!string.IsNullOrEmpty(resplDom.noExterior))
                    {
                        lbRDireccion.Text += "No. Exterior " + resplDom.noExterior + " ";
                    }

                    if (!string.IsNullOrEmpty(resplDom.colonia))
                    {
                        lbRDireccion.Text += resplDom.colonia + " ";
                    }
                    if (!string.IsNullOrEmpty(resplDom.localidad))
                        lbRDireccion.Text += resplDom.localidad + ",";
                    if (!string.IsNullOrEmpty(resplDom.municipio))
                        lbRDireccion.Text += resplDom.municipio + ",";
                    if (!string.IsNullOrEmpty(resplDom.estado)) lbRDireccion.Text += resplDom.estado + ",";
                    if (!string.IsNullOrEmpty(resplDom.pais)) lbRDireccion.Text += resplDom.pais + ",";
                    if (!string.IsNullOrEmpty(resplDom.codigoPostal))
                        lbRDireccion.Text += " C.P. " + resplDom.codigoPostal;
                }
            }
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;
            // The folio is the XML serie and folio joined without a separator, so "A" and "15"
            // give "A15".
            lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie)) lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio)) lbFolio.Text += esqFactura.folio;
            // Subtotal, total and discount come from the XML. The IVA, retentions and lodging tax
            // come from FacLite.
            lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
            lbTituloIva.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
            lbTotalIva.Text = FacLite.Iva.ToString("c2");
            lbTotal.Text = esqFactura.total.ToString("c2");
            lbMetodoPago.Text = FacLite.MetodoDePago;
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbRetIva.Text = FacLite.RetIva.ToString("c2");
            lbRetIsr.Text = FacLite.Isr.ToString("c2");
            lbTotalHosp.Text = FacLite.ImpuestoHospedaje.ToString("c2");
            // lbMetodoPago is written three times in a row. The last write, from FacLite after the
            // "Efectivo" default, is what prints.
            lbMetodoPago.Text = esqFactura.metodoDePago;
            if (string.IsNullOrEmpty(FacLite.MetodoDePago)) FacLite.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacLite.MetodoDePago;
            lbLeyenda.Text = FacLite.LeyendaFactura;

            if (FacLite.MetodoDePago.Equals("No Identificado"))
            {
                List<PagoLiteXpo> listaPagosXpo = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                if (listaPagosXpo.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                    foreach (PagoLiteXpo pagoXpo in listaPagosXpo)
                    {
                        lbLeyenda.Text += " | " + pagoXpo.GetDes() + " | ";
                    }
                }
            }


            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

            Numalet let = new Numalet();
            let.MascaraSalidaDecimal = "00/100 M.N.";
            let.SeparadorDecimalSalida = "pesos";
            let.ApocoparUnoParteEntera = true;
            // The amount in words uses the XML total.
            lbTotalConLetra.Text = esqFactura.total > 0
                ? let.ToCustomCardinal(esqFactura.total).ToUpper()
                : let.ToCustomCardinal(0).ToUpper();


            // Items come from FacLite.ProductosVendidos, not from the XML.
            var productosVendidos =
        FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();
            var factura = dsFactura.Factura.NewFacturaRow();
            factura.id = FacLite.IdComprobante;
            dsFactura.Factura.AddFacturaRow(factura);
            foreach (var productovendidoLiteXpo in productosVendidos)
            {
                var row = dsFactura.ArticulosTable.NewArticulosTableRow();
                row.Cantidad = (int)productovendidoLiteXpo.TotalProductos == productovendidoLiteXpo.TotalProductos ?
                 productovendidoLiteXpo.TotalProductos.ToString("n0") :
                 productovendidoLiteXpo.TotalProductos.ToString("n3");
                row.Codigo = productovendidoLiteXpo.Codigo;
                row.IdFactura = FacLite.IdComprobante;
                row.Descripcion = string.IsNullOrEmpty(productovendidoLiteXpo.Descripcion)
                    ? productovendidoLiteXpo.Nombre
                    : productovendidoLiteXpo.Descripcion;
                row.Importe = Convert.ToDecimal(productovendidoLiteXpo.PrecioUnitario *
                                                  productovendidoLiteXpo.TotalProductos);
                row.PrecioUnitario = Convert.ToDecimal(productovendidoLiteXpo.PrecioUnitario);
                row.TipoIva = "";
                row.TotalIva = 0;
                row.Unidad = productovendidoLiteXpo.UnidadMedida;
                dsFactura.ArticulosTable.Rows.Add(row);
            }

            if (!FacLite.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }

            string tipo = "Ingreso";
            // The type caption is taken from the XML enum; anything other than egreso or traslado
            // stays "Ingreso".
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso) tipo = "Egreso";
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado) tipo = "Traslado";


            lbFolioFiscal.Text = FacLite.UUID;

            // The emitter seal comes from the XML. The SAT seal, original chain, UUID and QR
            // content come from FacLite.
            lbSelloDigitalEmisor.Text = esqFactura.sello;
            lbSelloDigitalSat.Text = FacLite.SelloSat;
            lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
            lbTextoComp.Text =
                "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipo +
                ". El Emisor utilizo el Certificado No. " +
                (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer) +
                " y fue timbrado el dia " + FacLite.FechaTimbrado +
                " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;

            brQr.Text = FacLite.QrCadena;
        }

        /// <summary>
        /// Releases the designer container when it is non-null, then lets XtraReport dispose its
        /// own bands and controls.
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
        /// Designer-generated layout. It creates and positions every band and control, binds the
        /// item cells to ArticulosTable columns (unit price and amount with "{0:c2}"), points the
        /// main report at dsFactura.Factura and DetailReport2 at dsFactura.ArticulosTable, and
        /// subscribes XrFacturaVer1DataSourceDemanded. The BeginInit/EndInit pairs hold back
        /// initialization of the tables, the dataset and the report until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle4 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle5 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle6 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle7 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle8 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle9 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle10 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle11 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle12 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            lbTituloS1 = new DevExpress.XtraReports.UI.XRLabel();
            lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            lbTituloS = new DevExpress.XtraReports.UI.XRLabel();
            lbFolio = new DevExpress.XtraReports.UI.XRLabel();
            lbFecha = new DevExpress.XtraReports.UI.XRLabel();
            ghTitulos = new DevExpress.XtraReports.UI.GroupHeaderBand();
            tableTitulos = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            DetailArticulos = new DevExpress.XtraReports.UI.DetailBand();
            tableArticulos = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            lbFolioFiscal = new DevExpress.XtraReports.UI.XRLabel();
            brQr = new DevExpress.XtraReports.UI.XRBarCode();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape11 = new DevExpress.XtraReports.UI.XRShape();
            lbTextoComp = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape16 = new DevExpress.XtraReports.UI.XRShape();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape10 = new DevExpress.XtraReports.UI.XRShape();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            lbRetIva = new DevExpress.XtraReports.UI.XRLabel();
            lbRetIsr = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            lbTotalHosp = new DevExpress.XtraReports.UI.XRLabel();
            lbTituloHosp = new DevExpress.XtraReports.UI.XRLabel();
            lbSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            lbDescuento = new DevExpress.XtraReports.UI.XRLabel();
            lbMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            lbFormaPago = new DevExpress.XtraReports.UI.XRLabel();
            lbTotalConLetra = new DevExpress.XtraReports.UI.XRLabel();
            lbTituloIva = new DevExpress.XtraReports.UI.XRLabel();
            lbTotalIva = new DevExpress.XtraReports.UI.XRLabel();
            lbTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape9 = new DevExpress.XtraReports.UI.XRShape();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape8 = new DevExpress.XtraReports.UI.XRShape();
            xrShape7 = new DevExpress.XtraReports.UI.XRShape();
            xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            xrShape6 = new DevExpress.XtraReports.UI.XRShape();
            lbCadenaOriginalSat = new DevExpress.XtraReports.UI.XRLabel();
            lbSelloDigitalEmisor = new DevExpress.XtraReports.UI.XRLabel();
            lbSelloDigitalSat = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            lbRRfc = new DevExpress.XtraReports.UI.XRLabel();
            lbRDireccion = new DevExpress.XtraReports.UI.XRLabel();
            lbRRazonSocial = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape14 = new DevExpress.XtraReports.UI.XRShape();
            xrShape13 = new DevExpress.XtraReports.UI.XRShape();
            ghCancelada = new DevExpress.XtraReports.UI.GroupHeaderBand();
            lbCancelada = new DevExpress.XtraReports.UI.XRLabel();
            dsFactura = new dsArticulos();
            lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            lbTexto = new DevExpress.XtraReports.UI.XRLabel();
            lbRegimen = new DevExpress.XtraReports.UI.XRLabel();
            ((ISupportInitialize)(tableTitulos)).BeginInit();
            ((ISupportInitialize)(tableArticulos)).BeginInit();
            ((ISupportInitialize)(dsFactura)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // DetailGeneral
            // 
            DetailGeneral.HeightF = 0F;
            DetailGeneral.Name = "DetailGeneral";
            DetailGeneral.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            DetailGeneral.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 25F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrpbLogo
            // 
            xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            xrpbLogo.Name = "xrpbLogo";
            xrpbLogo.SizeF = new SizeF(137.5F, 143.5417F);
            xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrShape1
            // 
            xrShape1.FillColor = Color.FromArgb(153, 180, 209);
            xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 0.9999943F);
            xrShape1.Name = "xrShape1";
            shapeRectangle1.Fillet = 30;
            xrShape1.Shape = shapeRectangle1;
            xrShape1.SizeF = new SizeF(156.0833F, 23F);
            // 
            // xrShape4
            // 
            xrShape4.FillColor = Color.FromArgb(153, 180, 209);
            xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 69.00005F);
            xrShape4.Name = "xrShape4";
            shapeRectangle2.Fillet = 30;
            xrShape4.Shape = shapeRectangle2;
            xrShape4.SizeF = new SizeF(156.0834F, 23F);
            // 
            // xrLabel9
            // 
            xrLabel9.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0.9999943F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(153.9998F, 23F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "FACTURA";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 69.00005F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new SizeF(156.0833F, 23F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "FECHA";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE
            // 
            lbTituloE.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTituloE.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 23F);
            lbTituloE.Multiline = true;
            lbTituloE.Name = "lbTituloE";
            lbTituloE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTituloE.SizeF = new SizeF(205.2083F, 115.5417F);
            lbTituloE.StylePriority.UseFont = false;
            lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lbTituloS1,
            lbTituloE1,
            lbTituloS,
            lbTituloE,
            xrLabel12,
            xrLabel9,
            xrShape4,
            xrShape1,
            xrpbLogo,
            lbFolio,
            lbFecha});
            PageHeader.HeightF = 143.5417F;
            PageHeader.Name = "PageHeader";
            // 
            // lbTituloS1
            // 
            lbTituloS1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbTituloS1.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 0F);
            lbTituloS1.Name = "lbTituloS1";
            lbTituloS1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTituloS1.SizeF = new SizeF(188.5417F, 23F);
            lbTituloS1.StylePriority.UseFont = false;
            lbTituloS1.StylePriority.UseTextAlignment = false;
            lbTituloS1.Text = "TituloS:";
            lbTituloS1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloE1
            // 
            lbTituloE1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbTituloE1.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 0F);
            lbTituloE1.Name = "lbTituloE1";
            lbTituloE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTituloE1.SizeF = new SizeF(205.2083F, 23F);
            lbTituloE1.StylePriority.UseFont = false;
            lbTituloE1.StylePriority.UseTextAlignment = false;
            lbTituloE1.Text = "TituloE:";
            lbTituloE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloS
            // 
            lbTituloS.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTituloS.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 23F);
            lbTituloS.Multiline = true;
            lbTituloS.Name = "lbTituloS";
            lbTituloS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTituloS.SizeF = new SizeF(188.5417F, 115.5417F);
            lbTituloS.StylePriority.UseFont = false;
            lbTituloS.Text = "TituloS";
            // 
            // lbFolio
            // 
            lbFolio.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lbFolio.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 9.999974F);
            lbFolio.Multiline = true;
            lbFolio.Name = "lbFolio";
            lbFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            lbFolio.SizeF = new SizeF(156.08F, 43F);
            lbFolio.StylePriority.UseBorders = false;
            lbFolio.StylePriority.UseFont = false;
            lbFolio.StylePriority.UsePadding = false;
            lbFolio.StylePriority.UseTextAlignment = false;
            lbFolio.Text = "serie+folio";
            lbFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbFecha
            // 
            lbFecha.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lbFecha.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 79.50007F);
            lbFecha.Multiline = true;
            lbFecha.Name = "lbFecha";
            lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            lbFecha.SizeF = new SizeF(156.08F, 43F);
            lbFecha.StylePriority.UseBorders = false;
            lbFecha.StylePriority.UseFont = false;
            lbFecha.StylePriority.UsePadding = false;
            lbFecha.StylePriority.UseTextAlignment = false;
            lbFecha.Text = "fecha";
            lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ghTitulos
            // 
            ghTitulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            tableTitulos});
            ghTitulos.HeightF = 25F;
            ghTitulos.Name = "ghTitulos";
            ghTitulos.RepeatEveryPage = true;
            // 
            // tableTitulos
            // 
            tableTitulos.BackColor = Color.FromArgb(153, 180, 209);
            tableTitulos.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tableTitulos.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tableTitulos.Name = "tableTitulos";
            tableTitulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            tableTitulos.SizeF = new SizeF(764F, 25F);
            tableTitulos.StylePriority.UseBackColor = false;
            tableTitulos.StylePriority.UseBorders = false;
            tableTitulos.StylePriority.UseFont = false;
            tableTitulos.StylePriority.UseTextAlignment = false;
            tableTitulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2,
            xrTableCell3,
            xrTableCell10,
            xrTableCell11,
            xrTableCell12});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Código";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.30464654193498697D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "Cant.";
            xrTableCell2.Weight = 0.1763746001957597D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "Descripción";
            xrTableCell3.Weight = 1.5808248469966872D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Text = "UDM";
            xrTableCell10.Weight = 0.14594162945972058D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Text = "Precio unitario";
            xrTableCell11.Weight = 0.3376970740513028D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Text = "Importe";
            xrTableCell12.Weight = 0.4545153073615429D;
            // 
            // DetailArticulos
            // 
            DetailArticulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            tableArticulos});
            DetailArticulos.HeightF = 25F;
            DetailArticulos.Name = "DetailArticulos";
            // 
            // tableArticulos
            // 
            tableArticulos.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            tableArticulos.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tableArticulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tableArticulos.Name = "tableArticulos";
            tableArticulos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            tableArticulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow2});
            tableArticulos.SizeF = new SizeF(764F, 25F);
            tableArticulos.StylePriority.UseBorders = false;
            tableArticulos.StylePriority.UseFont = false;
            tableArticulos.StylePriority.UsePadding = false;
            tableArticulos.StylePriority.UseTextAlignment = false;
            tableArticulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell4,
            xrTableCell5,
            xrTableCell6,
            xrTableCell8,
            xrTableCell7,
            xrTableCell9});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Codigo")});
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 0.30464657189334254D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad", "{0:n2}")});
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell5.Weight = 0.1763745103206933D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Descripcion")});
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 1.580824747135502D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Unidad")});
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Text = "xrTableCell8";
            xrTableCell8.Weight = 0.14594200393916418D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario", "{0:c2}")});
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell7.Weight = 0.33769656975231876D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe", "{0:c2}")});
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell9.Weight = 0.45451559695897925D;
            // 
            // DetailReport2
            // 
            DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            DetailArticulos,
            ghTitulos,
            ReportFooter1,
            ReportHeader,
            ghCancelada});
            DetailReport2.DataMember = "ArticulosTable";
            DetailReport2.DataSource = dsFactura;
            DetailReport2.Level = 0;
            DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lbRegimen,
            xrLabel18,
            lbFolioFiscal,
            brQr,
            xrLabel16,
            xrShape11,
            lbTextoComp,
            xrLabel11,
            xrShape16,
            xrLabel10,
            xrShape10,
            xrLabel8,
            lbRetIva,
            lbRetIsr,
            xrLabel7,
            xrLabel6,
            xrLabel5,
            lbTotalHosp,
            lbTituloHosp,
            lbSubtotal,
            lbDescuento,
            lbMetodoPago,
            lbFormaPago,
            lbTotalConLetra,
            lbTituloIva,
            lbTotalIva,
            lbTotal,
            xrLabel31,
            xrShape9,
            xrLabel35,
            xrLabel29,
            xrLabel26,
            xrLabel32,
            xrShape8,
            xrShape7,
            xrShape5,
            xrShape6,
            lbCadenaOriginalSat,
            lbSelloDigitalEmisor,
            lbSelloDigitalSat});
            ReportFooter1.HeightF = 455.0833F;
            ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrLabel18.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(222.5F, 245.0833F);
            xrLabel18.Multiline = true;
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            xrLabel18.SizeF = new SizeF(103.1249F, 18.49969F);
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UsePadding = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "FOLIO FISCAL:";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbFolioFiscal
            // 
            lbFolioFiscal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lbFolioFiscal.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbFolioFiscal.LocationFloat = new DevExpress.Utils.PointFloat(325.6249F, 245.0833F);
            lbFolioFiscal.Multiline = true;
            lbFolioFiscal.Name = "lbFolioFiscal";
            lbFolioFiscal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            lbFolioFiscal.SizeF = new SizeF(428.372F, 18.49969F);
            lbFolioFiscal.StylePriority.UseBorders = false;
            lbFolioFiscal.StylePriority.UseFont = false;
            lbFolioFiscal.StylePriority.UsePadding = false;
            lbFolioFiscal.StylePriority.UseTextAlignment = false;
            lbFolioFiscal.Text = "FOLIO FISCAL:";
            lbFolioFiscal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // brQr
            // 
            brQr.AutoModule = true;
            brQr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 245.0833F);
            brQr.Module = 5.6F;
            brQr.Name = "brQr";
            brQr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            brQr.ShowText = false;
            brQr.SizeF = new SizeF(210F, 210F);
            brQr.StylePriority.UsePadding = false;
            brQr.StylePriority.UseTextAlignment = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version10;
            brQr.Symbology = qrCodeGenerator1;
            brQr.Text = "?re=AAA010101AAA&rr=XAXX010101000&tt=15.00&id=00000000-0000-0000-0000-000000000000";
            brQr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel16.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(222.5F, 332.5833F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            xrLabel16.SizeF = new SizeF(530.2083F, 23.00003F);
            xrLabel16.StylePriority.UseBorders = false;
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UsePadding = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "SELLO DIGITAL DEL SAT";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape11
            // 
            xrShape11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrShape11.FillColor = Color.FromArgb(153, 180, 209);
            xrShape11.LocationFloat = new DevExpress.Utils.PointFloat(222.5F, 332.5833F);
            xrShape11.Name = "xrShape11";
            shapeRectangle3.Fillet = 40;
            xrShape11.Shape = shapeRectangle3;
            xrShape11.SizeF = new SizeF(531.4969F, 23.00003F);
            xrShape11.StylePriority.UseBorders = false;
            // 
            // lbTextoComp
            // 
            lbTextoComp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbTextoComp.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTextoComp.LocationFloat = new DevExpress.Utils.PointFloat(222.5F, 407.5833F);
            lbTextoComp.Multiline = true;
            lbTextoComp.Name = "lbTextoComp";
            lbTextoComp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            lbTextoComp.SizeF = new SizeF(531.4967F, 23.54178F);
            lbTextoComp.StylePriority.UseBorders = false;
            lbTextoComp.StylePriority.UseFont = false;
            lbTextoComp.StylePriority.UsePadding = false;
            lbTextoComp.StylePriority.UseTextAlignment = false;
            lbTextoComp.Text = "Sello Digital";
            lbTextoComp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel11.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(222.5F, 270.0833F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            xrLabel11.SizeF = new SizeF(530.2083F, 23.00002F);
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UsePadding = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "SELLO DIGITAL DEL EMISOR";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape16
            // 
            xrShape16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrShape16.FillColor = Color.FromArgb(153, 180, 209);
            xrShape16.LocationFloat = new DevExpress.Utils.PointFloat(222.5F, 270.0833F);
            xrShape16.Name = "xrShape16";
            shapeRectangle4.Fillet = 40;
            xrShape16.Shape = shapeRectangle4;
            xrShape16.SizeF = new SizeF(531.4967F, 23.00002F);
            xrShape16.StylePriority.UseBorders = false;
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel10.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 167.5833F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new SizeF(763.9999F, 23.00002F);
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "Cadena original del complemento de certificación digital del SAT";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape10
            // 
            xrShape10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrShape10.FillColor = Color.FromArgb(153, 180, 209);
            xrShape10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 167.5833F);
            xrShape10.Name = "xrShape10";
            shapeRectangle5.Fillet = 40;
            xrShape10.Shape = shapeRectangle5;
            xrShape10.SizeF = new SizeF(763.9999F, 23.00002F);
            xrShape10.StylePriority.UseBorders = false;
            // 
            // xrLabel8
            // 
            xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel8.Font = new Font("Trebuchet MS", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(763.9999F, 4.083315F);
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbRetIva
            // 
            lbRetIva.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            lbRetIva.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbRetIva.LocationFloat = new DevExpress.Utils.PointFloat(600F, 125F);
            lbRetIva.Multiline = true;
            lbRetIva.Name = "lbRetIva";
            lbRetIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbRetIva.SizeF = new SizeF(143.5833F, 20F);
            lbRetIva.StylePriority.UseBorders = false;
            lbRetIva.StylePriority.UseFont = false;
            lbRetIva.StylePriority.UseTextAlignment = false;
            lbRetIva.Text = "Factura.RetIva";
            lbRetIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbRetIsr
            // 
            lbRetIsr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbRetIsr.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbRetIsr.LocationFloat = new DevExpress.Utils.PointFloat(600F, 105F);
            lbRetIsr.Multiline = true;
            lbRetIsr.Name = "lbRetIsr";
            lbRetIsr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbRetIsr.SizeF = new SizeF(143.5833F, 20F);
            lbRetIsr.StylePriority.UseBorders = false;
            lbRetIsr.StylePriority.UseFont = false;
            lbRetIsr.StylePriority.UseTextAlignment = false;
            lbRetIsr.Text = "Factura.RetIsr";
            lbRetIsr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel7.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 125F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(87.5F, 20F);
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "IVA retenido:";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel6.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 105F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(87.5F, 20F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "ISR retenido:";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(463.5417F, 4.083315F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(290.4582F, 23F);
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "TOTAL";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalHosp
            // 
            lbTotalHosp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbTotalHosp.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTotalHosp.LocationFloat = new DevExpress.Utils.PointFloat(600F, 85F);
            lbTotalHosp.Multiline = true;
            lbTotalHosp.Name = "lbTotalHosp";
            lbTotalHosp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTotalHosp.SizeF = new SizeF(143.5833F, 20F);
            lbTotalHosp.StylePriority.UseBorders = false;
            lbTotalHosp.StylePriority.UseFont = false;
            lbTotalHosp.StylePriority.UseTextAlignment = false;
            lbTotalHosp.Text = "Factura.Hosp";
            lbTotalHosp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTituloHosp
            // 
            lbTituloHosp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbTituloHosp.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTituloHosp.LocationFloat = new DevExpress.Utils.PointFloat(469.5417F, 85F);
            lbTituloHosp.Name = "lbTituloHosp";
            lbTituloHosp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTituloHosp.SizeF = new SizeF(130.4583F, 20F);
            lbTituloHosp.StylePriority.UseBorders = false;
            lbTituloHosp.StylePriority.UseFont = false;
            lbTituloHosp.StylePriority.UseTextAlignment = false;
            lbTituloHosp.Text = "Imp. Hospedaje (ISH):";
            lbTituloHosp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbSubtotal
            // 
            lbSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbSubtotal.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(600F, 25F);
            lbSubtotal.Multiline = true;
            lbSubtotal.Name = "lbSubtotal";
            lbSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbSubtotal.SizeF = new SizeF(143.5833F, 20F);
            lbSubtotal.StylePriority.UseBorders = false;
            lbSubtotal.StylePriority.UseFont = false;
            lbSubtotal.StylePriority.UseTextAlignment = false;
            lbSubtotal.Text = "Factura.Subtotal";
            lbSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDescuento
            // 
            lbDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbDescuento.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbDescuento.LocationFloat = new DevExpress.Utils.PointFloat(600F, 45F);
            lbDescuento.Multiline = true;
            lbDescuento.Name = "lbDescuento";
            lbDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbDescuento.SizeF = new SizeF(143.5833F, 20F);
            lbDescuento.StylePriority.UseBorders = false;
            lbDescuento.StylePriority.UseFont = false;
            lbDescuento.StylePriority.UseTextAlignment = false;
            lbDescuento.Text = "Factura.Descuento";
            lbDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbMetodoPago
            // 
            lbMetodoPago.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 135.0833F);
            lbMetodoPago.Multiline = true;
            lbMetodoPago.Name = "lbMetodoPago";
            lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbMetodoPago.SizeF = new SizeF(411.3333F, 29.9167F);
            lbMetodoPago.StylePriority.UseFont = false;
            lbMetodoPago.StylePriority.UseTextAlignment = false;
            lbMetodoPago.Text = "Factura.MetodoPago";
            lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbFormaPago.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(25F, 27.08331F);
            lbFormaPago.Multiline = true;
            lbFormaPago.Name = "lbFormaPago";
            lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbFormaPago.SizeF = new SizeF(411.3333F, 37F);
            lbFormaPago.StylePriority.UseBorders = false;
            lbFormaPago.StylePriority.UseFont = false;
            lbFormaPago.StylePriority.UseTextAlignment = false;
            lbFormaPago.Text = "Factura.FormaDePago";
            lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            lbTotalConLetra.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(25F, 64.08331F);
            lbTotalConLetra.Multiline = true;
            lbTotalConLetra.Name = "lbTotalConLetra";
            lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTotalConLetra.SizeF = new SizeF(411.3333F, 48F);
            lbTotalConLetra.StylePriority.UseFont = false;
            lbTotalConLetra.StylePriority.UseTextAlignment = false;
            lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloIva
            // 
            lbTituloIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbTituloIva.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTituloIva.LocationFloat = new DevExpress.Utils.PointFloat(469.5417F, 65F);
            lbTituloIva.Name = "lbTituloIva";
            lbTituloIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTituloIva.SizeF = new SizeF(130.4583F, 20F);
            lbTituloIva.StylePriority.UseBorders = false;
            lbTituloIva.StylePriority.UseFont = false;
            lbTituloIva.StylePriority.UseTextAlignment = false;
            lbTituloIva.Text = "Factura.TituloIva";
            lbTituloIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalIva
            // 
            lbTotalIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbTotalIva.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTotalIva.LocationFloat = new DevExpress.Utils.PointFloat(600F, 65F);
            lbTotalIva.Multiline = true;
            lbTotalIva.Name = "lbTotalIva";
            lbTotalIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTotalIva.SizeF = new SizeF(143.5833F, 20F);
            lbTotalIva.StylePriority.UseBorders = false;
            lbTotalIva.StylePriority.UseFont = false;
            lbTotalIva.StylePriority.UseTextAlignment = false;
            lbTotalIva.Text = "Factura.Iva";
            lbTotalIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotal
            // 
            lbTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lbTotal.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbTotal.LocationFloat = new DevExpress.Utils.PointFloat(600F, 145F);
            lbTotal.Multiline = true;
            lbTotal.Name = "lbTotal";
            lbTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTotal.SizeF = new SizeF(143.5833F, 20F);
            lbTotal.StylePriority.UseBorders = false;
            lbTotal.StylePriority.UseFont = false;
            lbTotal.StylePriority.UseTextAlignment = false;
            lbTotal.Text = "Factura.Total";
            lbTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel31
            // 
            xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel31.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 25F);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.SizeF = new SizeF(87.5F, 20F);
            xrLabel31.StylePriority.UseBorders = false;
            xrLabel31.StylePriority.UseFont = false;
            xrLabel31.StylePriority.UseTextAlignment = false;
            xrLabel31.Text = "Subtotal:";
            xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape9
            // 
            xrShape9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrShape9.FillColor = Color.FromArgb(153, 180, 209);
            xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(463.5417F, 4.083315F);
            xrShape9.Name = "xrShape9";
            shapeRectangle6.Fillet = 40;
            xrShape9.Shape = shapeRectangle6;
            xrShape9.SizeF = new SizeF(291.4997F, 23F);
            xrShape9.StylePriority.UseBorders = false;
            // 
            // xrLabel35
            // 
            xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel35.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 145F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.SizeF = new SizeF(87.5F, 20F);
            xrLabel35.StylePriority.UseBorders = false;
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.StylePriority.UseTextAlignment = false;
            xrLabel35.Text = "Total:";
            xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            xrLabel29.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 112.0833F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.SizeF = new SizeF(437.9583F, 23F);
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            xrLabel29.Text = "METODO DE PAGO";
            xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel26.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.SizeF = new SizeF(437.9583F, 23F);
            xrLabel26.StylePriority.UseBorders = false;
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = "TOTAL CON LETRA";
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel32
            // 
            xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel32.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(512.5F, 45F);
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel32.SizeF = new SizeF(87.5F, 20F);
            xrLabel32.StylePriority.UseBorders = false;
            xrLabel32.StylePriority.UseFont = false;
            xrLabel32.StylePriority.UseTextAlignment = false;
            xrLabel32.Text = "Descuento:";
            xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape8
            // 
            xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(463.5417F, 4.08333F);
            xrShape8.Name = "xrShape8";
            shapeRectangle7.Fillet = 10;
            xrShape8.Shape = shapeRectangle7;
            xrShape8.SizeF = new SizeF(291.4999F, 160.9167F);
            // 
            // xrShape7
            // 
            xrShape7.FillColor = Color.FromArgb(153, 180, 209);
            xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 112.0833F);
            xrShape7.Name = "xrShape7";
            shapeRectangle8.Fillet = 20;
            xrShape7.Shape = shapeRectangle8;
            xrShape7.SizeF = new SizeF(437.9583F, 23F);
            // 
            // xrShape5
            // 
            xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrShape5.FillColor = Color.FromArgb(153, 180, 209);
            xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            xrShape5.Name = "xrShape5";
            shapeRectangle9.Fillet = 40;
            xrShape5.Shape = shapeRectangle9;
            xrShape5.SizeF = new SizeF(437.9583F, 23F);
            xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.08333F);
            xrShape6.Name = "xrShape6";
            shapeRectangle10.Fillet = 10;
            xrShape6.Shape = shapeRectangle10;
            xrShape6.SizeF = new SizeF(437.9583F, 160.9167F);
            // 
            // lbCadenaOriginalSat
            // 
            lbCadenaOriginalSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lbCadenaOriginalSat.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbCadenaOriginalSat.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180.0833F);
            lbCadenaOriginalSat.Multiline = true;
            lbCadenaOriginalSat.Name = "lbCadenaOriginalSat";
            lbCadenaOriginalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            lbCadenaOriginalSat.SizeF = new SizeF(763.9999F, 44.375F);
            lbCadenaOriginalSat.StylePriority.UseBorders = false;
            lbCadenaOriginalSat.StylePriority.UseFont = false;
            lbCadenaOriginalSat.StylePriority.UsePadding = false;
            lbCadenaOriginalSat.StylePriority.UseTextAlignment = false;
            lbCadenaOriginalSat.Text = "Cadena Original";
            lbCadenaOriginalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbSelloDigitalEmisor
            // 
            lbSelloDigitalEmisor.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lbSelloDigitalEmisor.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbSelloDigitalEmisor.LocationFloat = new DevExpress.Utils.PointFloat(222.5F, 282.5833F);
            lbSelloDigitalEmisor.Multiline = true;
            lbSelloDigitalEmisor.Name = "lbSelloDigitalEmisor";
            lbSelloDigitalEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            lbSelloDigitalEmisor.SizeF = new SizeF(530.2083F, 44.37512F);
            lbSelloDigitalEmisor.StylePriority.UseBorders = false;
            lbSelloDigitalEmisor.StylePriority.UseFont = false;
            lbSelloDigitalEmisor.StylePriority.UsePadding = false;
            lbSelloDigitalEmisor.StylePriority.UseTextAlignment = false;
            lbSelloDigitalEmisor.Text = "Sello Digital";
            lbSelloDigitalEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbSelloDigitalSat
            // 
            lbSelloDigitalSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lbSelloDigitalSat.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbSelloDigitalSat.LocationFloat = new DevExpress.Utils.PointFloat(222.5F, 345.0833F);
            lbSelloDigitalSat.Multiline = true;
            lbSelloDigitalSat.Name = "lbSelloDigitalSat";
            lbSelloDigitalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            lbSelloDigitalSat.SizeF = new SizeF(531.4967F, 53.75012F);
            lbSelloDigitalSat.StylePriority.UseBorders = false;
            lbSelloDigitalSat.StylePriority.UseFont = false;
            lbSelloDigitalSat.StylePriority.UsePadding = false;
            lbSelloDigitalSat.StylePriority.UseTextAlignment = false;
            lbSelloDigitalSat.Text = "Sello Digital";
            lbSelloDigitalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lbRRfc,
            lbRDireccion,
            lbRRazonSocial,
            xrLabel4,
            xrLabel2,
            xrLabel3,
            xrLabel1,
            xrShape14,
            xrShape13});
            ReportHeader.HeightF = 103.4331F;
            ReportHeader.Name = "ReportHeader";
            // 
            // lbRRfc
            // 
            lbRRfc.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbRRfc.LocationFloat = new DevExpress.Utils.PointFloat(175F, 46F);
            lbRRfc.Multiline = true;
            lbRRfc.Name = "lbRRfc";
            lbRRfc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbRRfc.SizeF = new SizeF(577.7083F, 23F);
            lbRRfc.StylePriority.UseFont = false;
            lbRRfc.StylePriority.UseTextAlignment = false;
            lbRRfc.Text = "receptor rfc";
            lbRRfc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbRDireccion
            // 
            lbRDireccion.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbRDireccion.LocationFloat = new DevExpress.Utils.PointFloat(175F, 69F);
            lbRDireccion.Multiline = true;
            lbRDireccion.Name = "lbRDireccion";
            lbRDireccion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbRDireccion.SizeF = new SizeF(577.7083F, 23F);
            lbRDireccion.StylePriority.UseFont = false;
            lbRDireccion.StylePriority.UseTextAlignment = false;
            lbRDireccion.Text = "Receptor Direccion";
            lbRDireccion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbRRazonSocial
            // 
            lbRRazonSocial.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbRRazonSocial.LocationFloat = new DevExpress.Utils.PointFloat(175F, 23F);
            lbRRazonSocial.Multiline = true;
            lbRRazonSocial.Name = "lbRRazonSocial";
            lbRRazonSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbRRazonSocial.SizeF = new SizeF(577.7083F, 23F);
            lbRRazonSocial.StylePriority.UseFont = false;
            lbRRazonSocial.StylePriority.UseTextAlignment = false;
            lbRRazonSocial.Text = "receptor razonsolcial";
            lbRRazonSocial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(763.9999F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "CLIENTE";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 46F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(159.7916F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "R.F.C. CLIENTE:";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 69F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(159.7916F, 23F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "DIRECCIÓN:";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 23F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(159.7916F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "NOMBRE O RAZÓN SOCIAL:";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape14
            // 
            xrShape14.FillColor = Color.FromArgb(153, 180, 209);
            xrShape14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrShape14.Name = "xrShape14";
            shapeRectangle11.Fillet = 40;
            xrShape14.Shape = shapeRectangle11;
            xrShape14.SizeF = new SizeF(763.9999F, 23F);
            // 
            // xrShape13
            // 
            xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrShape13.Name = "xrShape13";
            shapeRectangle12.Fillet = 10;
            xrShape13.Shape = shapeRectangle12;
            xrShape13.SizeF = new SizeF(764F, 99.38637F);
            // 
            // ghCancelada
            // 
            ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lbCancelada});
            ghCancelada.HeightF = 79.29923F;
            ghCancelada.Level = 1;
            ghCancelada.Name = "ghCancelada";
            // 
            // lbCancelada
            // 
            lbCancelada.Font = new Font("Times New Roman", 48F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbCancelada.ForeColor = Color.Red;
            lbCancelada.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lbCancelada.Name = "lbCancelada";
            lbCancelada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbCancelada.SizeF = new SizeF(763.9998F, 79.29923F);
            lbCancelada.StylePriority.UseFont = false;
            lbCancelada.StylePriority.UseForeColor = false;
            lbCancelada.StylePriority.UseTextAlignment = false;
            lbCancelada.Text = "C A N C E L A D A";
            lbCancelada.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // dsFactura
            // 
            dsFactura.DataSetName = "dsArticulos";
            dsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lbLeyenda
            // 
            lbLeyenda.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lbLeyenda.Name = "lbLeyenda";
            lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbLeyenda.SizeF = new SizeF(763.9999F, 19.04166F);
            lbLeyenda.StylePriority.UseFont = false;
            lbLeyenda.StylePriority.UseTextAlignment = false;
            lbLeyenda.Text = "Leyenda";
            lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lbLeyenda});
            ReportFooter.HeightF = 19.04166F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(664.0001F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new SizeF(99.99969F, 16.04167F);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo1,
            lbTexto});
            PageFooter.HeightF = 16.04167F;
            PageFooter.Name = "PageFooter";
            // 
            // lbTexto
            // 
            lbTexto.Font = new Font("Trebuchet MS", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTexto.LocationFloat = new DevExpress.Utils.PointFloat(83.95863F, 0F);
            lbTexto.Name = "lbTexto";
            lbTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lbTexto.SizeF = new SizeF(580.0414F, 16.04167F);
            lbTexto.StylePriority.UseFont = false;
            lbTexto.StylePriority.UseTextAlignment = false;
            lbTexto.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            lbTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbRegimen
            // 
            lbRegimen.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lbRegimen.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbRegimen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 225.4583F);
            lbRegimen.Multiline = true;
            lbRegimen.Name = "lbRegimen";
            lbRegimen.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            lbRegimen.SizeF = new SizeF(754.0002F, 18.49969F);
            lbRegimen.StylePriority.UseBorders = false;
            lbRegimen.StylePriority.UseFont = false;
            lbRegimen.StylePriority.UsePadding = false;
            lbRegimen.StylePriority.UseTextAlignment = false;
            lbRegimen.Text = "Regímen fiscal:";
            lbRegimen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrFacturaVerISRHospCfdi
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            DetailGeneral,
            TopMargin,
            BottomMargin,
            PageHeader,
            ReportFooter,
            DetailReport2,
            PageFooter});
            DataMember = "Factura";
            DataSource = dsFactura;
            Margins = new System.Drawing.Printing.Margins(51, 35, 25, 100);
            Version = "11.2";
            DataSourceDemanded += new EventHandler<EventArgs>(XrFacturaVer1DataSourceDemanded);
            ((ISupportInitialize)(tableTitulos)).EndInit();
            ((ISupportInitialize)(tableArticulos)).EndInit();
            ((ISupportInitialize)(dsFactura)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }


}
