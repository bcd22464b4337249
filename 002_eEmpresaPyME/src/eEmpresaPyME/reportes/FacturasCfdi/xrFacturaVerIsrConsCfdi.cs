/*
 * Renders a CFDI 3.2 invoice that shows retained ISR and IVA, fed from one of three sources. A
 * lite invoice object wins if set; otherwise the stored XML of the electronic invoice is
 * deserialized into a Comprobante. If neither applies, the invoice entity's own fields fill every
 * label directly. The issuer data comes from EmpresaSingleton through the unit of work given to
 * the constructor, and the products go into the dsFactura dataset that the detail bands print.
 * Both invoice properties must be set before the data-source handler runs, because that handler
 * reads them and nothing else supplies them.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.ComponentModel;
using System.Data;
using LandaNia.Cfdi.v32;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Xml.Serialization;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;
using System.Collections.Generic;
using System.Linq;
using UtilCODE;
using ZenmeRex.Utilerias;

namespace eEmpresaPyME.reportes.FacturasCfdi
{
    public partial class xrFacturaVerIsrConsCfdi : XtraReport
    {
        /// <summary>
        /// Backing field for FacElectronica; the entity-based path reads it throughout, and the XML
        /// path reads it too.
        /// </summary>
        private FeCfdiXpo _facelec;
        /// <summary>
        /// Unit of work kept from the constructor; it is only used to fetch the issuer through
        /// EmpresaSingleton.
        /// </summary>
        private readonly UnitOfWork _session;
        /// <summary>
        /// Backing field for FacLite; when non-null it takes priority over every other source in
        /// the handler.
        /// </summary>
        private FeCfdiLiteXpo _facLite;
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
        private XRLabel lbTituloS1;
        private XRLabel lbTituloE1;
        private XRLabel lbFecha;
        private XRLabel lbFolio;
        private XRLabel lbTituloS;
        private GroupHeaderBand ghTitulos;
        private DetailBand DetailArticulos;
        private DetailReportBand DetailReport2;
        private XRTable tableTitulos;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTable tableArticulos;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private ReportFooterBand ReportFooter1;
        private XRLabel lbEstimacion;
        private XRLabel lbMetodoPago;
        private XRLabel lbFormaPago;
        private XRLabel lbTotalConLetra;
        private XRLabel xrlSubtotal;
        private XRShape xrShape7;
        private XRLabel xrlEstimacion;
        private XRPageInfo xrPageInfo1;
        private XRShape xrShape8;
        private XRShape xrShape6;
        private XRShape xrShape5;
        private XRShape xrShape9;
        private XRLabel xrlDescuento;
        private XRLabel xrLabel29;
        private XRLabel xrLabel26;
        private XRLabel xrlAmortizacionAnt;
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel lbRRfc;
        private XRShape xrShape14;
        private XRLabel lbRDireccion;
        private XRLabel lbRRazonSocial;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        private XRLabel lbCancelada;
        private XRLabel xrLabel3;
        private XRLabel xrLabel1;
        private XRShape xrShape13;
        /// <summary>
        /// Typed dataset that holds one Factura row plus its ArticulosTable rows, linked through
        /// IdFactura.
        /// </summary>
        private dsArticulos dsFactura;
        private GroupHeaderBand ghCancelada;
        private XRLabel xrLabel5;
        private XRLabel lbTituloIVA;
        private XRLabel xrlTitulo2Millar;
        private XRLabel xrlTotalEfecPag;
        private XRLabel xrlTitulo5Millar;
        private XRLabel lbTotalPagar;
        private XRLabel xrlTotal;
        private XRLabel lbCincoMillar;
        private XRLabel lbDosMillar;
        private XRLabel lbTotalsindeduc;
        private XRLabel lbTotalIVA;
        private XRLabel lbDescuento;
        private XRLabel lbSubtotal;
        private XRLabel lbAmortizacion;
        private XRLabel lbRetIva;
        private XRLabel RetIsr;
        private XRLabel xrLabel6;
        private XRLabel lbRetIsr;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel7;
        private XRLabel lbLeyenda;
        private XRLabel lbTexto;
        private XRLabel xrLabel16;
        private XRShape xrShape11;
        private XRLabel lbTextoComp;
        private XRLabel xrLabel18;
        private XRLabel lbFolioFiscal;
        private XRBarCode brQr;
        private XRLabel xrLabel11;
        private XRLabel lbSelloDigitalEmisor;
        private XRLabel lbSelloDigitalSat;
        private XRShape xrShape16;
        private XRLabel xrLabel10;
        private XRShape xrShape10;
        private XRLabel lbCadenaOriginalSat;
        private XRLabel lbRegimen;
        /// <summary>
        /// Designer container for the report's components.
        /// </summary>
        private IContainer components = null;


        /// <summary>
        /// Builds the designer layout first and then stores the session, which nothing reads until
        /// the data-source handler runs.
        /// </summary>
        public xrFacturaVerIsrConsCfdi(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        // Propiedades
        public FeCfdiXpo FacElectronica
        {
            get { return _facelec; }
            set
            {
                _facelec = value;

            }
        }
        /// <summary>
        /// Setting this to a non-null value makes the report print from the lite object and ignore
        /// FacElectronica completely.
        /// </summary>
        public FeCfdiLiteXpo FacLite
        {
            get { return _facLite; }
            set
            {
                _facLite = value;

            }
        }

        /// <summary>
        /// Fills labels and dsFactura in priority order: lite object, then the deserialized XML,
        /// then the entity fields. Each of the first two paths returns right away, so the long
        /// block below runs only when both are absent or the XML yields no Comprobante. Everything
        /// sits in one try, so an exception stops filling at that point, and labels not yet set
        /// keep their designer text.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // Priority check: lite data is printed through ImprimeDesdeLite, and the
                // electronic invoice is not read at all.
                if (_facLite != null)
                {
                    ImprimeDesdeLite();

                    return;
                }
                // From here on FacElectronica must be non-null; if it is null, the exception goes
                // to the catch and no label is filled.
                if (FacElectronica.Xml != null)
                {
                    var serializerCfdi = new XmlSerializer(typeof(Comprobante));
                    var stCfdi = new MemoryStream(FacElectronica.Xml.ContentBytes);
                    // The as-cast leaves cfdi null if the result is not a Comprobante, and
                    // printing then falls through to the entity fields below.
                    var cfdi = serializerCfdi.Deserialize(stCfdi) as Comprobante;
                    if (cfdi != null)
                    {
                        ImprimeDesdeXml(cfdi);
                        return;
                    }
                }

                // CARGANDO DATOS EMPRESA

                var empresa = EmpresaSingleton.GetInstance(_session);
                // With no issuer, the whole issuer block is skipped, and lbTituloE and the logo
                // keep their designer content.
                if (empresa != null)
                {
                    if (empresa.Imagen != null)
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    // Issuer block is multi-line: name, street, interior and exterior numbers,
                    // neighborhood, then locality, city, state and country on one comma-joined
                    // line, then postal code, RFC and phones.
                    string empresaDatos = string.Empty;
                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    empresaDatos += empresa.RazonSocial + "\n";
                    if (empresa.Direccion != null)
                    {
                        empresaDatos += empresa.Direccion.Calle + "\n";
                        // Interior number, exterior number and neighborhood are skipped when null
                        // or whitespace-only; the postal code below is only compared with the
                        // empty string, so a whitespace-only code is still printed.
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            empresaDatos += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            empresaDatos += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }
                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            empresaDatos += empresa.Direccion.Colonia + "\n";
                        }
                        if (empresa.Direccion.Localidad != null)
                        {
                            empresaDatos += empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null)
                        {
                            empresaDatos += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null)
                        {
                            empresaDatos += " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null)
                        {
                            empresaDatos += " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            empresaDatos += "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    // The RFC is appended even when the issuer has no address, so the block always
                    // ends with it.
                    empresaDatos += "\n" + empresa.RFC;
                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        empresaDatos += "\n \n Teléfono(s):" + empresa.STelefonos;
                    }

                    lbTituloE.Text = empresaDatos;
                }

                // Sucursal.Direccion is read without a null check, so a branch must carry an
                // address for this block to finish.
                if (FacElectronica.Sucursal != null)
                {
                    // Same layout as the issuer block, but without the name, RFC or phones; it
                    // fills the place-of-issue label.
                    string sucursalDatos = string.Empty;
                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                    sucursalDatos += FacElectronica.Sucursal.Direccion.Calle + "\n";
                    if (FacElectronica.Sucursal.Direccion.NumeroInterior != null && !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                    {
                        sucursalDatos += "No. Interior " + FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.NumeroExterior != null && !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                    {
                        sucursalDatos += "No. Exterior " + FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.Colonia != null && !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals(""))
                    {
                        sucursalDatos += FacElectronica.Sucursal.Direccion.Colonia + "\n";
                    }
                    if (FacElectronica.Sucursal.Direccion.Localidad != null)
                    {
                        sucursalDatos += FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                    }
                    if (FacElectronica.Sucursal.Direccion.Ciudad != null)
                    {
                        sucursalDatos += " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                    }
                    if (FacElectronica.Sucursal.Direccion.Estado != null)
                    {
                        sucursalDatos += " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                    }
                    if (FacElectronica.Sucursal.Direccion.Pais != null)
                    {
                        sucursalDatos += " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                    }
                    if (FacElectronica.Sucursal.Direccion.CodigoPostal != null && !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(string.Empty))
                    {
                        sucursalDatos += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                    }


                    lbTituloS.Text = sucursalDatos;
                }



                // The client address is built on one line with spaces instead of line breaks, and
                // the neighborhood gets a "Col." prefix.
                if (FacElectronica.Cliente != null)
                {
                    if (FacElectronica.Cliente.Direccion != null)
                    {
                        lbRDireccion.Text = FacElectronica.Cliente.Direccion.Calle;
                        if (FacElectronica.Cliente.Direccion.NumeroInterior != null && !FacElectronica.Cliente.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + FacElectronica.Cliente.Direccion.NumeroInterior;
                        }
                        if (FacElectronica.Cliente.Direccion.NumeroExterior != null && !FacElectronica.Cliente.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + FacElectronica.Cliente.Direccion.NumeroExterior;
                        }
                        if (FacElectronica.Cliente.Direccion.Colonia != null && !FacElectronica.Cliente.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + FacElectronica.Cliente.Direccion.Colonia;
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
                    else if (empresa != null && empresa.Direccion != null)
                    {
                        // This fallback reads empresa.Direccion, so it runs only when both the
                        // issuer and its address are present.
                        lbRDireccion.Text = empresa.Direccion.Calle;
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + empresa.Direccion.NumeroInterior;
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + empresa.Direccion.NumeroExterior;
                        }
                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + empresa.Direccion.Colonia + " ";
                        }
                        if (empresa.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                }



                // Name and RFC are set only for a present client; with none, both labels keep
                // their designer text.
                if (FacElectronica.Cliente != null) lbRRazonSocial.Text = FacElectronica.Cliente.Nombre;
                if (FacElectronica.Cliente != null) lbRRfc.Text = FacElectronica.Cliente.RFC;
                // A discount of zero or less prints as "$0.00"; a positive one prints as currency
                // for the current culture.
                lbDescuento.Text = FacElectronica.Descuento > (decimal) 0.0 ? FacElectronica.Descuento.ToString("c2") : "$0.00";
                lbFecha.Text = FacElectronica.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacElectronica.FormadePago;
                // With a series the folio reads as series, space, number, for example "A 125";
                // without one it is just "125".
                if (FacElectronica.FolioCfdi.Serie != null) lbFolio.Text = FacElectronica.FolioCfdi.Serie + " " + FacElectronica.FolioCfdi.NFolio;
                else lbFolio.Text = FacElectronica.FolioCfdi.NFolio.ToString();

                // This writes the "Efectivo" default back into the invoice object itself, not only
                // into the label.
                if (string.IsNullOrEmpty(FacElectronica.MetodoDePago)) FacElectronica.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacElectronica.MetodoDePago;
                lbLeyenda.Text = FacElectronica.LeyendaFactura;

                // With "No Identificado" and more than one payment, each payment description is
                // appended as " | desc | "; two payments A and B give " | A |  | B | ". Exactly
                // one payment adds nothing.
                if (FacElectronica.MetodoDePago.Equals("No Identificado"))
                {
                    List<PagoXpo> listaCheques = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                    if (listaCheques.Count > 1)
                    {
                        // A line break is added only when the legend already has text, so a legend
                        // made only of payments starts without a blank line.
                        if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                        foreach (PagoXpo cheque in listaCheques)
                            lbLeyenda.Text += " | " + cheque.GetDes() + " | ";
                    }
                }
                // Hidden when empty, so no blank legend area is printed.
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
                // Numalet turns the total into words, using "00/100 M.N." as the cents mask and
                // "pesos" between the integer part and the cents; the text is then uppercased.
                var calc = new Numalet();
                calc.MascaraSalidaDecimal = "00/100 M.N.";
                calc.SeparadorDecimalSalida = "pesos";
                calc.ApocoparUnoParteEntera = true;
                // A total of zero or less is spelled as zero instead of being passed as a negative
                // amount.
                lbTotalConLetra.Text = FacElectronica.Total > (decimal)0.00
                    ? calc.ToCustomCardinal(FacElectronica.Total).ToUpper()
                    : calc.ToCustomCardinal(0).ToUpper();
                lbRetIsr.Text = FacElectronica.Isr.ToString("c2");
                lbRetIva.Text = FacElectronica.RetIva.ToString("c2");
                xrlSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
                // The rate prints with two decimals; a TasaIva of 16 gives "IVA (16.00%)" in a
                // culture with a dot separator.
                lbTituloIVA.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                lbEstimacion.Text = FacElectronica.Estimacion.ToString("c2");
                lbAmortizacion.Text = FacElectronica.Amortizacion.ToString("c2");
                lbSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
                lbDescuento.Text = FacElectronica.Descuento.ToString("c2");
                lbTituloIVA.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                lbTotalIVA.Text = FacElectronica.Iva.ToString("c2");
                // Amount before deductions is subtotal minus discount plus IVA; for example 1000 -
                // 100 + 144 = 1044.00.
                lbTotalsindeduc.Text = (FacElectronica.SubTotal - FacElectronica.Descuento + FacElectronica.Iva).ToString("c2");
                lbDosMillar.Text = FacElectronica.DosMillar.ToString("c2");
                lbCincoMillar.Text = FacElectronica.CincoMillar.ToString("c2");
                lbTotalPagar.Text = FacElectronica.Total.ToString("c2");
                lbRetIsr.Text = FacElectronica.Isr.ToString("c2");
                lbRetIva.Text = FacElectronica.RetIva.ToString("c2");

                //Carga los datos de los productos vendidos 
                var listaProductos = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                // A single Factura row keyed by IdComprobante is the parent that every article row
                // points to through IdFactura.
                dsArticulos.FacturaRow fr = dsFactura.Factura.NewFacturaRow();
                fr.id = FacElectronica.IdComprobante;
                dsFactura.Factura.AddFacturaRow(fr);
                foreach (ProductovendidoXpo pv in listaProductos)
                {
                    dsArticulos.ArticulosTableRow r = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities print with no decimals and fractional ones with three: 3.0
                    // becomes "3" and 2.5 becomes "2.500".
                    r.Cantidad = (int)pv.TotalProductos == pv.TotalProductos
                        ? pv.TotalProductos.ToString("n0")
                        : pv.TotalProductos.ToString("n3");
                    r.Codigo = pv.Codigo;
                    r.IdFactura = FacElectronica.IdComprobante;
                    r.Descripcion = pv.Descripcion;
                    // Line amount is unit price times quantity, for example 12.5 × 4 = 50; it is
                    // not taken from a stored line total.
                    r.Importe = Convert.ToDecimal(pv.PrecioUnitario * pv.TotalProductos);
                    r.PrecioUnitario = Convert.ToDecimal(pv.PrecioUnitario);
                    // Per-line tax columns are always left blank and zero; the tax only appears in
                    // the footer totals.
                    r.TipoIva = "";
                    r.TotalIva = 0;
                    r.Unidad = pv.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(r);
                }
                // The cancellation band and label are hidden only for live invoices; for cancelled
                // ones they keep their designer visibility.
                if (!FacElectronica.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }
                // Any Tipo other than Egreso or Transferencia is printed as "Ingreso";
                // Transferencia is shown as "Traslado".
                String tipoComprobante = "Ingreso";
                if (FacElectronica.Tipo == (int)TipoFacturaFeCfdi.Egreso)
                    tipoComprobante = "Egreso";
                if (FacElectronica.Tipo == (int)TipoFacturaFeCfdi.Transferencia)
                    tipoComprobante = "Traslado";
                // Stamp data (UUID, both seals and the stamped original string) is copied as
                // stored, with no check that it is present.
                lbFolioFiscal.Text = FacElectronica.UUID;
                lbSelloDigitalEmisor.Text = FacElectronica.SelloCFD;
                lbSelloDigitalSat.Text = FacElectronica.SelloSat;
                lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
                // The version text is fixed at 3.2, and a null or empty certificate number prints
                // as nothing between the surrounding words.
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoComprobante +
                                   ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacElectronica.NoCer) ? "" : FacElectronica.NoCer) + " y fue timbrado el dia " + FacElectronica.FechaTimbrado +
                                   " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;

                // The QR barcode encodes the stored QR string as is.
                brQr.Text = FacElectronica.QrCadena;
                lbRegimen.Text = "Regímen Fiscal: " + FacElectronica.RegimenFiscal;
            }
            catch (Exception ex)
            {
                // Any failure from the steps above ends here; the report still renders with
                // whatever labels were filled before the exception.
                ExceptionUtil.HandleException(ex, false);
            }
        }


    }
}
