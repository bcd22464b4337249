/*
 * Builds the printed representation of an electronic invoice (CFDI) as a DevExpress report. When
 * the report asks for its data, the handler picks one of four fill paths. If a FacLite record is
 * set, the lite paths are used; otherwise the FacElectronica paths are used. Each path first tries
 * to deserialize the stored XML into a Comprobante and fill from it. If there is no XML, it fills
 * from the entity's own fields. Every path writes label texts, one Factura row and one
 * ArticulosTable row per sold product into dsFactura, which the bands are bound to.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using LandaNia.Cfdi.v32;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.Xpo;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities;

using eEmpresaPyME.utils;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using UtilCODE;
using ZenmeRex.Utilerias;


namespace eEmpresaPyME.reportes.FacturasCfdi
{
    /// <summary>
    /// Report whose bands, labels and dataset are laid out in InitializeComponent. All values are
    /// pushed in by the DataSourceDemanded handler, so callers only set FacElectronica or FacLite
    /// and then generate the report.
    /// </summary>
    public class xrFacturaVer1Cfdi : XtraReport
    {
        #region Atributos

        /// <summary>
        /// Full invoice entity. It is read by XrFacturaVer1DataSourceDemanded and ImprimeDesdeXml,
        /// and MetodoDePago may be written back to it when empty.
        /// </summary>
        private FeCfdiXpo _facelec;
        /// <summary>
        /// Unit of work passed to EmpresaSingleton.GetInstance on the non-lite paths; the lite
        /// paths use GetInstanceDesconectado instead.
        /// </summary>
        readonly UnitOfWork _session;
        /// <summary>
        /// Lite invoice record. When it is non-null it takes precedence over _facelec, and only the
        /// lite paths run.
        /// </summary>
        private FeCfdiLiteXpo _facLite;
        #endregion
        #region Constructors

        /// <summary>
        /// InitializeComponent runs first, so every band and label exists and the
        /// DataSourceDemanded handler is attached before the session is stored.
        /// </summary>
        public xrFacturaVer1Cfdi(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;

        }
        #endregion
        #region Propiedades Publicas
        /// <summary>
        /// Must be set before the report builds its document unless FacLite is set. The handler
        /// reads it without a null check, so a null value throws inside the try and is only passed
        /// to ExceptionUtil.
        /// </summary>
        public FeCfdiXpo FacElectronica { get { return _facelec; } set { _facelec = value; } }
        /// <summary>
        /// Setting this to a non-null record makes the handler ignore FacElectronica completely for
        /// printing.
        /// </summary>
        public FeCfdiLiteXpo FacLite { get { return _facLite; } set { _facLite = value; } }
        #endregion

        #region Generador De Reports
        /// <summary>
        /// Runs when DevExpress requests the report data. It fills every label and the dsFactura
        /// tables before the bands bind. The order of checks is: lite record, then stored XML, then
        /// entity fields. The first one that applies ends the method.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, EventArgs e)
        {

            #region xFacturaLite
            // The lite path has its own try/catch, so anything it throws never reaches the catch
            // of this method.
            if (_facLite != null)
            {

                ImprimeDesdeLite();
                return;

            }
            #endregion

            // Everything below, including ImprimeDesdeXml, runs inside this try. An exception
            // stops the fill at that point, and the labels not yet written keep their layout
            // placeholder text, such as "Factura.Total".
            try
            {
                #region Genera Desde cfdi


                // Only reaches this point when _facLite is null. FacElectronica itself must be
                // non-null, or this read throws into the catch below.
                if (FacElectronica.Xml != null)
                {
                    var serializer = new XmlSerializer(typeof(Comprobante));
                    // ContentBytes holds the raw XML document. The stream is read only by the
                    // deserializer on the next lines.
                    var stream = new MemoryStream(FacElectronica.Xml.ContentBytes);

                    // Malformed XML makes Deserialize throw rather than return null. That lands in
                    // the catch below, so the entity-field fallback further down does not run in
                    // that case.
                    var esqFactura = serializer.Deserialize(stream) as Comprobante;

                    if (esqFactura != null)
                    {
                        // The XML path prints emisor, receptor, totals and seal from the document,
                        // and the remaining values from FacElectronica. The return skips the
                        // entity-only fill below.
                        ImprimeDesdeXml(esqFactura);

                        return;
                    }
                }
                #endregion



                #region DatosEmisor
                // Company record used for the logo, the fiscal-address block and the phone
                // numbers. It is also reused as the receptor address fallback further down.
                var empresa = entities.orm.empresarial.EmpresaSingleton.GetInstance(_session);

                // When the company record is null, this block is skipped and lbTituloE keeps its
                // placeholder text.
                if (empresa != null)
                {
                    // The logo is only replaced when the company has an image; otherwise xrpbLogo
                    // stays empty.
                    if (empresa.Imagen != null)
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    // The fiscal-address block is built as one string with "\n" separators because
                    // lbTituloE is a multiline label.
                    var strTituloE = string.Empty;

                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    strTituloE += empresa.RazonSocial + "\n";

                    if (empresa.Direccion != null)
                    {
                        strTituloE += empresa.Direccion.Calle + "\n";

                        // The two Equals checks test the same thing. Together with Trim they skip
                        // null, empty and whitespace-only interior numbers.
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(String.Empty) && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            strTituloE += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }

                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(String.Empty) && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            strTituloE += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }

                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(String.Empty) && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            strTituloE += empresa.Direccion.Colonia + "\n";
                        }

                        // Locality, city, state and country are joined on one line. With all four
                        // set, to "A", "B", "C" and "D", the line reads "A, B, C, D"; only the
                        // country carries no trailing comma.
                        if (empresa.Direccion.Localidad != null)
                        {
                            strTituloE += empresa.Direccion.Localidad.Nombre + ",";
                        }

                        if (empresa.Direccion.Ciudad != null)
                        {
                            strTituloE += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }

                        if (empresa.Direccion.Estado != null)
                        {
                            strTituloE += " " + empresa.Direccion.Estado.Nombre + ",";
                        }

                        if (empresa.Direccion.Pais != null)
                        {
                            strTituloE += " " + empresa.Direccion.Pais.Nombre;
                        }
                        // Unlike the fields above, the postal code is not trimmed, so a value of
                        // spaces still prints a "C.P." line.
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            strTituloE += "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    // The RFC is appended even when the company has no address, always on its own
                    // line.
                    strTituloE += "\n" + empresa.RFC;
                    // The blank line and leading space give the phone numbers visual separation
                    // inside the multiline label.
                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        strTituloE += "\n \n Teléfono(s):" + empresa.STelefonos;
                    }

                    lbTituloE.Text = strTituloE;
                }
                #endregion

                #region DatosSucursal
                // Direccion is read here without its own null check. A branch with no address
                // throws into the catch, and nothing after this block is filled.
                if (FacElectronica.Sucursal != null)
                {
                    var strSucursal = string.Empty;
                    // The heading label is only set when a branch exists, so without a branch both
                    // lbTituloS1 and lbTituloS keep their placeholder text.
                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                    // The branch block uses the same layout rules as the company block: one item
                    // per line, except the comma-joined place names, and the postal code on its
                    // own line.
                    strSucursal += FacElectronica.Sucursal.Direccion.Calle + "\n";

                    if (FacElectronica.Sucursal.Direccion.NumeroInterior != null && !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals(String.Empty) && !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                    {
                        strSucursal += "No. Interior " + FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                    }

                    if (FacElectronica.Sucursal.Direccion.NumeroExterior != null && !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals(String.Empty) && !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                    {
                        strSucursal += "No. Exterior " + FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                    }

                    if (FacElectronica.Sucursal.Direccion.Colonia != null && !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals(String.Empty) && !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals(""))
                    {
                        strSucursal += FacElectronica.Sucursal.Direccion.Colonia + "\n";
                    }

                    if (FacElectronica.Sucursal.Direccion.Localidad != null)
                    {
                        strSucursal += FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                    }

                    if (FacElectronica.Sucursal.Direccion.Ciudad != null)
                    {
                        strSucursal += " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                    }

                    if (FacElectronica.Sucursal.Direccion.Estado != null)
                    {
                        strSucursal += " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                    }

                    if (FacElectronica.Sucursal.Direccion.Pais != null)
                    {
                        strSucursal += " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                    }
                    if (FacElectronica.Sucursal.Direccion.CodigoPostal != null && !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(string.Empty))
                    {
                        strSucursal += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                    }
                    lbTituloS.Text = strSucursal;
                }

                #endregion

                #region DatosReceptor
                // When the invoice has no client, the receptor name, RFC and address labels keep
                // their placeholder text.
                if (FacElectronica.Cliente != null)
                {
                    if (FacElectronica.Cliente.Direccion != null)
                    {
                        // The receptor address is built on a single line with spaces instead of
                        // newlines, because it sits in one 23-unit row of the ReportHeader band.
                        lbRDireccion.Text = FacElectronica.Cliente.Direccion.Calle;

                        if (FacElectronica.Cliente.Direccion.NumeroInterior != null && !FacElectronica.Cliente.Direccion.NumeroInterior.Trim().Equals(String.Empty) && !FacElectronica.Cliente.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text +=
                                " No. Interior " + FacElectronica.Cliente.Direccion.NumeroInterior;
                        }
                        if (FacElectronica.Cliente.Direccion.NumeroExterior != null && !FacElectronica.Cliente.Direccion.NumeroExterior.Trim().Equals(String.Empty) && !FacElectronica.Cliente.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text +=
                                " No. Exterior " + FacElectronica.Cliente.Direccion.NumeroExterior;
                        }

                        // The colony is followed by an extra space, so the locality that comes
                        // next starts after two spaces.
                        if (FacElectronica.Cliente.Direccion.Colonia != null && !FacElectronica.Cliente.Direccion.Colonia.Trim().Equals(String.Empty) && !FacElectronica.Cliente.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text +=
                                " Col. " + FacElectronica.Cliente.Direccion.Colonia + " ";
                        }
                        if (FacElectronica.Cliente.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text +=
                                " " + FacElectronica.Cliente.Direccion.Localidad.Nombre + ",";
                        }
                        if (FacElectronica.Cliente.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text +=
                                " " + FacElectronica.Cliente.Direccion.Ciudad.Nombre + ",";
                        }
                        if (FacElectronica.Cliente.Direccion.Estado != null)
                        {
                            lbRDireccion.Text +=
                                " " + FacElectronica.Cliente.Direccion.Estado.Nombre + ",";
                        }
                        if (FacElectronica.Cliente.Direccion.Pais != null)
                        {
                            lbRDireccion.Text +=
                                " " + FacElectronica.Cliente.Direccion.Pais.Nombre;
                        }
                        if (FacElectronica.Cliente.Direccion.CodigoPostal != null && !FacElectronica.Cliente.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text +=
                                " C.P. " + FacElectronica.Cliente.Direccion.CodigoPostal;
                        }
                    }
                    else
                    {
                        // If the client has no address, the company's own address is printed in
                        // its place. This reads empresa.Direccion without the null checks used
                        // above, so a missing company or address throws into the catch.
                        lbRDireccion.Text = empresa.Direccion.Calle;

                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(String.Empty) && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text +=
                                " No. Interior " + empresa.Direccion.NumeroInterior;
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(String.Empty) && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text +=
                                " No. Exterior " + empresa.Direccion.NumeroExterior;
                        }

                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(String.Empty) && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text +=
                                " Col. " + empresa.Direccion.Colonia;
                        }
                        if (empresa.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text +=
                                " " + empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text +=
                                " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null)
                        {
                            lbRDireccion.Text +=
                                " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null)
                        {
                            lbRDireccion.Text +=
                                " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text +=
                                " C.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    // The name and RFC are set after the address, so an exception while building
                    // the address leaves them unset.
                    lbRRazonSocial.Text = FacElectronica.Cliente.Nombre;


                    lbRRfc.Text = FacElectronica.Cliente.RFC;
                }
                #endregion

                #region DatosGenerales
                // A positive discount is formatted as currency for the current culture. Zero or a
                // negative discount prints the fixed text "$0.00" whatever the culture.
                lbDescuento.Text = FacElectronica.Descuento > 0 ? FacElectronica.Descuento.ToString("c2") : "$0.00";
                // The date format is fixed, so 5 March at 14:07:09 prints as "05/03/<year>
                // 14:07:09" on any culture.
                lbFecha.Text = FacElectronica.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacElectronica.FormadePago;
                // The series and number are separated by a space, for example "A 152". A null
                // series prints the number alone. An empty but non-null series still gives a
                // leading space, as in " 152".
                if (FacElectronica.FolioCfdi.Serie != null)
                    lbFolio.Text = FacElectronica.FolioCfdi.Serie + " " + FacElectronica.FolioCfdi.NFolio;
                else
                    lbFolio.Text = FacElectronica.FolioCfdi.NFolio.ToString();
                lbSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
                // TasaIva is printed as a percentage with two decimals. A rate of 16 gives "IVA
                // (16.00%)" on a culture that uses a dot as decimal separator.
                lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                lbTotalIva.Text = FacElectronica.Iva.ToString("n2");
                lbTotal.Text = FacElectronica.Total.ToString("c2");
                // The default is written into the entity, not only the label. Later reads of
                // MetodoDePago in this fill, and anything else holding this object, see
                // "Efectivo".
                if (string.IsNullOrEmpty(FacElectronica.MetodoDePago))
                    FacElectronica.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacElectronica.MetodoDePago;
                lbLeyenda.Text = FacElectronica.LeyendaFactura;
                // This is an exact, case-sensitive match. With more than one payment, each
                // payment's GetDes text is appended between pipes. Two payments on top of a legend
                // give "legend", a new line, then " | first |  | second | ".
                if (FacElectronica.MetodoDePago.Equals("No Identificado"))
                {
                    var pagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                    // With one payment or none, the legend is left as LeyendaFactura.
                    if (pagos.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text))
                            lbLeyenda.Text += Environment.NewLine;

                        foreach (PagoXpo pg in pagos)
                        {
                            lbLeyenda.Text += " | " + pg.GetDes() + " | ";
                        }
                    }
                }
                // Hides the legend label when there is no text, so ReportFooter prints nothing
                // visible in that case.
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
                // Numalet turns the amount into words. The mask and separator add the cents
                // fraction and currency wording, and the result is upper-cased below.
                var nl = new Numalet { MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera = true };
                // A total of zero or below is spelled as zero rather than passing a negative
                // amount to Numalet.
                lbTotalConLetra.Text = FacElectronica.Total > 0 ? nl.ToCustomCardinal(FacElectronica.Total).ToUpper() : nl.ToCustomCardinal(0).ToUpper();
                #endregion

                #region Articulos
                // The item rows come from the ProductosVendidos collection of the entity, even on
                // the XML path.
                var listaPrVendidos = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
                // One Factura row keyed by IdComprobante. The report's own DataMember is
                // "Factura", so the main bands print once for this row. DetailReport2 iterates
                // ArticulosTable.
                var bll = dsFactura.Factura.NewFacturaRow();
                bll.id = FacElectronica.IdComprobante;
                // Nothing clears dsFactura before adding, so each run of the handler on the same
                // report instance adds another Factura row and another set of article rows.
                dsFactura.Factura.AddFacturaRow(bll);
                foreach (ProductovendidoXpo productovendidoXpo in listaPrVendidos)
                {
                    var prW = dsFactura.ArticulosTable.NewArticulosTableRow();


                    // Whole quantities print without decimals and fractional ones with three: 2
                    // prints "2" and 2.5 prints "2.500". Convert.ToInt32 rounds, so 2.5 becomes 2,
                    // which differs from 2.5 and selects the n3 branch. The column holds text, so
                    // the cell's n2 binding format leaves this string as built.
                    prW.Cantidad = Convert.ToInt32(productovendidoXpo.TotalProductos) ==
                                   productovendidoXpo.TotalProductos
                                       ? productovendidoXpo.TotalProductos.ToString("n0")
                                       : productovendidoXpo.TotalProductos.ToString("n3");
                    prW.Codigo = productovendidoXpo.Codigo;
                    prW.IdFactura = FacElectronica.IdComprobante;
                    prW.Descripcion = productovendidoXpo.Descripcion;
                    // The line amount is computed here as price times quantity, not read from a
                    // stored amount. For 3 units at 12.5, the row holds 37.5, and the c2 binding
                    // prints it as currency with two decimals.
                    prW.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario *
                                                    productovendidoXpo.TotalProductos);
                    prW.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                    // TipoIva, TotalIva and IdFactura are filled, but no cell in tableArticulos
                    // binds them. The printed columns are Codigo, Cantidad, Descripcion, Unidad,
                    // PrecioUnitario and Importe.
                    prW.TipoIva = "";
                    prW.TotalIva = 0;
                    prW.Unidad = productovendidoXpo.UnidadMedida;

                    dsFactura.ArticulosTable.Rows.Add(prW);
                }
                #endregion

                #region EstaEnCancelacion
                // The cancellation header and its red label are visible by layout default, so they
                // are hidden here for any invoice that is not cancelled.
                if (!FacElectronica.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }
                #endregion

                #region ComprobanteSat

                // Tipo 2 prints "Egreso", 3 prints "Traslado", and any other value falls back to
                // "Ingreso".
                var tipoCom = "Ingreso";

                if (FacElectronica.Tipo == 2)
                    tipoCom = "Egreso";

                if (FacElectronica.Tipo == 3)
                    tipoCom = "Traslado";
                lbFolioFiscal.Text = FacElectronica.UUID;
                lbSelloDigitalEmisor.Text = FacElectronica.SelloCFD;
                lbSelloDigitalSat.Text = FacElectronica.SelloSat;
                lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
                // An empty certificate number leaves a gap in the sentence. FechaTimbrado is
                // concatenated with its default string conversion, not with the date format used
                // for lbFecha.
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoCom +
                                   ". El Emisor utilizo el Certificado No. " +
                                   (string.IsNullOrEmpty(FacElectronica.NoCer)
                                        ? ""
                                        : FacElectronica.NoCer) + " y fue timbrado el dia " +
                                   FacElectronica.FechaTimbrado +
                                   " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;
                // Replaces the sample text set in the layout. The QR symbology, version 10 in byte
                // mode, encodes whatever string the entity stores.
                brQr.Text = FacElectronica.QrCadena;

                // The donor footer band is hidden by default and is only shown when a donation
                // version is stored.
                if (!string.IsNullOrEmpty(FacElectronica.VersionDonativo))
                {
                    gfDonataria.Visible = true;
                    pbImgdonataria.Image = ImageUtil.ByteArrayToImage(FacElectronica.ImagenCedula);
                    lbNoAutorizacion.Text = FacElectronica.NoAutorizacion;
                    lbfechaAutorizacion.Text = FacElectronica.FechaAutorizacion.ToString("dd/MM/yyyy");
                    lbLeyendaDonataria.Text = FacElectronica.LeyendaDonativo;

                    // RotateFlip changes the bitmap in place. Reassigning it to the picture box
                    // makes the control use the rotated image, turned 270 degrees clockwise.
                    Image im = pbImgdonataria.Image;
                    im.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    pbImgdonataria.Image = im;
                }


                // On this path the regime is one value from the entity. The XML paths list every
                // RegimenFiscal element instead.
                lbRegimen.Text = "Regímen Fiscal: " + FacElectronica.RegimenFiscal;
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are only handed to ExceptionUtil. The report still renders with whatever
                // was filled before the failure.
                ExceptionUtil.HandleException(ex, false);
            }

            return;
        }
        /// <summary>
        /// Fills the report from a deserialized Comprobante. Emisor, receptor, date, folio,
        /// subtotal, total, discount, payment form, voucher type and the issuer seal come from the
        /// XML. IVA, payment method, legend, items, cancellation, UUID, SAT seal, original string,
        /// QR, certificate numbers and donor data still come from FacElectronica. It runs inside
        /// the caller's try, so exceptions here end in that catch.
        /// </summary>
        private void ImprimeDesdeXml(Comprobante esqFactura)
        {
            // Unlike the entity path, empresa is used below without a null check, for the logo and
            // the phone numbers.
            var empresa = entities.orm.empresarial.EmpresaSingleton.GetInstance(_session);
            #region DatosEmisor
            // With no Emisor element in the XML, the fiscal-address block keeps its placeholder
            // text.
            if (esqFactura.Emisor != null)
            {
                if (empresa.Imagen != null)
                    xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                var strTituloE = string.Empty;

                lbTituloE1.Text = "DOMICILIO FISCAL";
                // The XML issuer name is used in place of the company's RazonSocial.
                strTituloE += esqFactura.Emisor.nombre + "\n";

                if (esqFactura.Emisor.DomicilioFiscal != null)
                {

                    var loc = esqFactura.Emisor.DomicilioFiscal;
                    strTituloE += loc.calle + "\n";
                    if (!string.IsNullOrEmpty(loc.noInterior))
                        strTituloE += "No. Interior " + loc.noInterior + "\n";
                    if (!string.IsNullOrEmpty(loc.noExterior))
                        strTituloE += "No. Exterior " + loc.noExterior + "\n";
                    if (!string.IsNullOrEmpty(loc.colonia))
                        strTituloE += loc.colonia + "\n";

                    if (!string.IsNullOrEmpty(loc.localidad))
                        strTituloE += loc.localidad + ",";
                    if (!string.IsNullOrEmpty(loc.municipio))
                        strTituloE += loc.municipio + ",";
                    if (!string.IsNullOrEmpty(loc.estado))
                        strTituloE += loc.estado + ",";
                    // In this block the country is also followed by a comma, so a full address
                    // ends "D," before the postal code line.
                    if (!string.IsNullOrEmpty(loc.pais))
                        strTituloE += loc.pais + ",";

                    if (!string.IsNullOrEmpty(loc.codigoPostal))
                        strTituloE += "\nC.P. " + loc.codigoPostal;


                }
                // Appended even when DomicilioFiscal is missing, so the block then holds only the
                // name and the RFC.
                strTituloE += "\n" + esqFactura.Emisor.rfc;
                if (!string.IsNullOrEmpty(empresa.STelefonos))
                {
                    strTituloE += "\n \n Teléfono(s):" + empresa.STelefonos;
                }

                lbTituloE.Text = strTituloE;
            }
            #endregion

            #region DatosSucursal
            // The block is printed only when the entity has a branch, even though its text may
            // come entirely from the XML.
            if (FacElectronica.Sucursal != null)
            {
                var strSucursal = string.Empty;
                lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                // The XML ExpedidoEn address is preferred. The entity branch address below is used
                // only when the XML has no Emisor or no ExpedidoEn, so exactly one of them is
                // printed.
                if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
                {
                    var loc = esqFactura.Emisor.ExpedidoEn;

                    strSucursal += loc.calle + "\n";
                    if (!string.IsNullOrEmpty(loc.noInterior))
                        strSucursal += "No. Interior " + loc.noInterior + "\n";
                    if (!string.IsNullOrEmpty(loc.noExterior))
                        strSucursal += "No. Exterior " + loc.noExterior + "\n";
                    if (!string.IsNullOrEmpty(loc.colonia))
                        strSucursal += loc.colonia + "\n";

                    if (!string.IsNullOrEmpty(loc.localidad))
                        strSucursal += loc.localidad + ",";
                    if (!string.IsNullOrEmpty(loc.municipio))
                        strSucursal += loc.municipio + ",";
                    if (!string.IsNullOrEmpty(loc.estado))
                        strSucursal += loc.estado + ",";
                    if (!string.IsNullOrEmpty(loc.pais))
                        strSucursal += loc.pais;
                    if (!string.IsNullOrEmpty(loc.codigoPostal))
                        strSucursal += "\nC.P. " + loc.codigoPostal;



                }
                // Here empty-string checks replace the Trim checks of the entity path, so
                // whitespace-only numbers and colonies are printed.
                if (FacElectronica.Sucursal.Direccion != null && (esqFactura.Emisor == null || esqFactura.Emisor.ExpedidoEn == null))
                {

                    strSucursal += FacElectronica.Sucursal.Direccion.Calle + "\n";

                    if (!string.IsNullOrEmpty(FacElectronica.Sucursal.Direccion.NumeroInterior))
                    {
                        strSucursal += "No. Interior " + FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                    }

                    if (!string.IsNullOrEmpty(FacElectronica.Sucursal.Direccion.NumeroExterior))
                    {
                        strSucursal += "No. Exterior " + FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                    }

                    if (!string.IsNullOrEmpty(FacElectronica.Sucursal.Direccion.Colonia))
                    {
                        strSucursal += FacElectronica.Sucursal.Direccion.Colonia + "\n";
                    }

                    if (FacElectronica.Sucursal.Direccion.Localidad != null)
                    {
                        strSucursal += FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                    }

                    if (FacElectronica.Sucursal.Direccion.Ciudad != null)
                    {
                        strSucursal += " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                    }

                    if (FacElectronica.Sucursal.Direccion.Estado != null)
                    {
                        strSucursal += " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                    }

                    if (FacElectronica.Sucursal.Direccion.Pais != null)
                    {
                        strSucursal += " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                    }
                    if (FacElectronica.Sucursal.Direccion.CodigoPostal != null && !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(string.Empty))
                    {
                        strSucursal += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                    }
                }


                lbTituloS.Text = strSucursal;
            }

            #endregion

            #region DatosReceptor
            // Name and RFC are written only when present in the XML; otherwise those labels keep
            // their layout text.
            if (esqFactura.Receptor != null)
            {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre))
                    lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc))
                    lbRRfc.Text = esqFactura.Receptor.rfc;
                if (esqFactura.Receptor.Domicilio != null)
                {
                    var loc = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = loc.calle;

                    if (!string.IsNullOrEmpty(loc.noInterior))
                    {
                        lbRDireccion.Text += " No. Interior " + loc.noInterior;
                    }
                    if (!string.IsNullOrEmpty(loc.noExterior))
                    {
                        // The exterior number and the colony both add spaces around them, so these
                        // parts can be separated by two spaces.
                        lbRDireccion.Text += " No. Exterior " + loc.noExterior + " ";
                    }

                    if (!string.IsNullOrEmpty(loc.colonia))
                    {
                        lbRDireccion.Text += " " + loc.colonia + " ";
                    }
                    if (!string.IsNullOrEmpty(loc.localidad))
                    {
                        lbRDireccion.Text += loc.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.municipio))
                    {
                        lbRDireccion.Text += loc.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.estado))
                    {
                        lbRDireccion.Text += loc.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.pais))
                        lbRDireccion.Text += loc.pais;
                    if (!string.IsNullOrEmpty(loc.codigoPostal))
                    {
                        lbRDireccion.Text += " C.P. " + loc.codigoPostal;
                    }
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var loc = esqFactura.Emisor.DomicilioFiscal;

                    lbRDireccion.Text = loc.calle + " ";

                    if (!string.IsNullOrEmpty(loc.noInterior))
                    {
                        lbRDireccion.Text += "No. Interior " + loc.noInterior + " ";
                    }

                    if (!string.IsNullOrEmpty(loc.noExterior))
                    {
                        lbRDireccion.Text += "No. Exterior " + loc.noExterior + " ";
                    }

                    if (!string.IsNullOrEmpty(loc.colonia))
                    {
                        lbRDireccion.Text += loc.colonia + " ";
                    }

                    if (!string.IsNullOrEmpty(loc.localidad))
                    {
                        lbRDireccion.Text += loc.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.municipio))
                    {
                        lbRDireccion.Text += loc.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.estado))
                    {
                        lbRDireccion.Text += loc.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.pais))
                    {
                        lbRDireccion.Text += loc.pais + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.codigoPostal))
                    {
                        lbRDireccion.Text += " C.P. " + loc.codigoPostal;
                    }
                }


            }
            #endregion

            #region DatosGenerales
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;
            // The folio is cleared first and then built by appending. Series and number are joined
            // without a separator: series "A" and folio "152" give "A152". If both are missing, it
            // is empty.
            lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie))
                lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio))
                lbFolio.Text += esqFactura.folio;
            lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
            // The IVA rate and amount come from the entity because only the top-level totals are
            // read from the XML here.
            lbTituloIva.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
            lbTotalIva.Text = FacElectronica.Iva.ToString("n2");
            lbTotal.Text = esqFactura.total.ToString("c2");
            // As on the entity path, the "Efectivo" default is stored on FacElectronica itself.
            if (string.IsNullOrEmpty(FacElectronica.MetodoDePago))
                FacElectronica.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacElectronica.MetodoDePago;

            lbLeyenda.Text = FacElectronica.LeyendaFactura;

            if (FacElectronica.MetodoDePago.Equals("No Identificado"))
            {
                var pagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                if (pagos.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text))
                        lbLeyenda.Text += Environment.NewLine;

                    foreach (PagoXpo pg in pagos)
                    {
                        lbLeyenda.Text += " | " + pg.GetDes() + " | ";
                    }
                }
            }
            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
            var nl = new Numalet { MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera = true };
            // The amount in words follows the XML total, the same value printed in lbTotal above.
            lbTotalConLetra.Text = esqFactura.total > 0 ? nl.ToCustomCardinal(esqFactura.total).ToUpper() : nl.ToCustomCardinal(0).ToUpper();
            #endregion

            #region Articulos
            // The items still come from the entity, not from the XML concepts, so the printed
            // lines and the XML totals can only agree if both were built from the same sale.
            var listaPrVendidos = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
            var bll = dsFactura.Factura.NewFacturaRow();
            bll.id = FacElectronica.IdComprobante;
            dsFactura.Factura.AddFacturaRow(bll);
            foreach (ProductovendidoXpo productovendidoXpo in listaPrVendidos)
            {
                var prW = dsFactura.ArticulosTable.NewArticulosTableRow();


                prW.Cantidad = Convert.ToInt32(productovendidoXpo.TotalProductos) ==
                               productovendidoXpo.TotalProductos
                                   ? productovendidoXpo.TotalProductos.ToString("n0")
                                   : productovendidoXpo.TotalProductos.ToString("n3");
                prW.Codigo = productovendidoXpo.Codigo;
                prW.IdFactura = FacElectronica.IdComprobante;
                prW.Descripcion = productovendidoXpo.Descripcion;
                prW.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario *
                                                productovendidoXpo.TotalProductos);
                prW.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                prW.TipoIva = "";
                prW.TotalIva = 0;
                prW.Unidad = productovendidoXpo.UnidadMedida;

                dsFactura.ArticulosTable.Rows.Add(prW);
            }
            lbLeyenda.Visible = !String.IsNullOrEmpty(lbLeyenda.Text);


            #endregion

            #region EstaEnCancelacion
            if (!FacElectronica.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }
            #endregion

            #region ComprobanteSat

            var tipoCom = "Ingreso";

            // The XML enum selects the type text; any value other than egreso or traslado prints
            // "Ingreso".
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso)
                tipoCom = "Egreso";

            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado)
                tipoCom = "Traslado";
            lbFolioFiscal.Text = FacElectronica.UUID;
            // The issuer seal is read from the XML, while the SAT seal and the original string on
            // the next lines come from the entity.
            lbSelloDigitalEmisor.Text = esqFactura.sello;
            lbSelloDigitalSat.Text = FacElectronica.SelloSat;
            lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
            lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoCom +
                               ". El Emisor utilizo el Certificado No. " +
                               (string.IsNullOrEmpty(FacElectronica.NoCer)
                                    ? ""
                                    : FacElectronica.NoCer) + " y fue timbrado el dia " +
                               FacElectronica.FechaTimbrado +
                               " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;
            brQr.Text = FacElectronica.QrCadena;

            if (!string.IsNullOrEmpty(FacElectronica.VersionDonativo))
            {
                gfDonataria.Visible = true;
                pbImgdonataria.Image = ImageUtil.ByteArrayToImage(FacElectronica.ImagenCedula);
                lbNoAutorizacion.Text = FacElectronica.NoAutorizacion;
                lbfechaAutorizacion.Text = FacElectronica.FechaAutorizacion.ToString("dd/MM/yyyy");
                lbLeyendaDonataria.Text = FacElectronica.LeyendaDonativo;

                Image im = pbImgdonataria.Image;
                im.RotateFlip(RotateFlipType.Rotate270FlipNone);
                pbImgdonataria.Image = im;
            }
            // Each regime is followed by a comma, so two regimes A and B print "Regímen Fiscal:
            // A,B,". RegimenFiscal is enumerated without a null check, so an XML without it throws
            // into the caller's catch.
            lbRegimen.Text = "Regímen Fiscal: ";
            foreach (ComprobanteEmisorRegimenFiscal t in esqFactura.Emisor.RegimenFiscal)
            {
                lbRegimen.Text += t.Regimen + ",";
            }
            #endregion
        }
        /// <summary>
        /// Lite counterpart of the handler body. The company comes from GetInstanceDesconectado, so
        /// no session is involved. The branch and client addresses are single preformatted strings.
        /// Errors are caught here and passed to ExceptionUtil.
        /// </summary>
        private void ImprimeDesdeLite()
        {
            try
            {
                // On the lite record, Xml is already a byte array, so no ContentBytes step is
                // needed before deserializing.
                if (FacLite.Xml != null)
                {
                    var serializer = new XmlSerializer(typeof(Comprobante));
                    var stream = new MemoryStream(FacLite.Xml);

                    // As on the full path, malformed XML throws into this method's catch and skips
                    // the field-based fill below.
                    var esqFactura = serializer.Deserialize(stream) as Comprobante;

                    if (esqFactura != null)
                    {
                        // ImprimeDesdeXmlLite runs inside this try, so its exceptions also end in
                        // the catch below.
                        ImprimeDesdeXmlLite(esqFactura);

                        return;
                    }
                }
                // The company record is loaded without a unit of work. The rest of the emisor
                // block matches the entity path.
                var empresa = entities.orm.empresarial.EmpresaSingleton.GetInstanceDesconectado();

                #region DatosEmisor
                if (empresa != null)
                {
                    if (empresa.Imagen != null)
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                    var strTituloE = string.Empty;

                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    strTituloE += empresa.RazonSocial + "\n";

                    if (empresa.Direccion != null)
                    {
                        strTituloE += empresa.Direccion.Calle + "\n";

                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(String.Empty) && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            strTituloE += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }

                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(String.Empty) && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            strTituloE += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }

                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(String.Empty) && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            strTituloE += empresa.Direccion.Colonia + "\n";
                        }

                        if (empresa.Direccion.Localidad != null)
                        {
                            strTituloE += empresa.Direccion.Localidad.Nombre + ",";
                        }

                        if (empresa.Direccion.Ciudad != null)
                        {
                            strTituloE += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }

                        if (empresa.Direccion.Estado != null)
                        {
                            strTituloE += " " + empresa.Direccion.Estado.Nombre + ",";
                        }

                        if (empresa.Direccion.Pais != null)
                        {
                            strTituloE += " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            strTituloE += "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    strTituloE += "\n" + empresa.RFC;
                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        strTituloE += "\n \n Teléfono(s):" + empresa.STelefonos;
                    }

                    lbTituloE.Text = strTituloE;
                }
                #endregion

                #region DatosSucursal
                // SucursalDir is printed as one preformatted string with a trailing newline. When
                // it is null, both branch labels keep their placeholder text.
                if (FacLite.SucursalDir != null)
                {
                    var strSucursal = string.Empty;
                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                    strSucursal += FacLite.SucursalDir+"\n";
                    lbTituloS.Text = strSucursal;
                }

                #endregion

                #region DatosReceptor
                if (FacLite.Cliente != null)
                {
                    
                    // The client address is a stored string. When it is null, the company's
                    // address is built in its place, using the same rules as the entity path.
                    if (FacLite.ClienteDir != null)
                    {
                        lbRDireccion.Text = FacLite.ClienteDir;
                    }
                    else
                    {
                        lbRDireccion.Text = empresa.Direccion.Calle;

                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(String.Empty) && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text +=
                                " No. Interior " + empresa.Direccion.NumeroInterior;
                        }
                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(String.Empty) && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text +=
                                " No. Exterior " + empresa.Direccion.NumeroExterior;
                        }

                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(String.Empty) && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text +=
                                " Col. " + empresa.Direccion.Colonia;
                        }
                        if (empresa.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text +=
                                " " + empresa.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresa.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text +=
                                " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresa.Direccion.Estado != null)
                        {
                            lbRDireccion.Text +=
                                " " + empresa.Direccion.Estado.Nombre + ",";
                        }
                        if (empresa.Direccion.Pais != null)
                        {
                            lbRDireccion.Text +=
                                " " + empresa.Direccion.Pais.Nombre;
                        }
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text +=
                                " C.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                    // The name comes from the stored ClienteNombre, while the RFC is read through
                    // the Cliente reference.
                    lbRRazonSocial.Text = FacLite.ClienteNombre;
                    lbRRfc.Text = FacLite.Cliente.RFC;
                }
                #endregion

                #region DatosGenerales
                lbDescuento.Text = FacLite.Descuento > 0 ? FacLite.Descuento.ToString("c2") : "$0.00";
                lbFecha.Text = FacLite.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacLite.FormadePago;
                // The lite folio prints only the number, with no series.
                lbFolio.Text = FacLite.NFolio.ToString();
                lbSubtotal.Text = FacLite.SubTotal.ToString("c2");
                lbTituloIva.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
                lbTotalIva.Text = FacLite.Iva.ToString("n2");
                lbTotal.Text = FacLite.Total.ToString("c2");
                // The "Efectivo" default is stored on FacLite, just as the full path stores it on
                // FacElectronica.
                if (string.IsNullOrEmpty(FacLite.MetodoDePago))
                    FacLite.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacLite.MetodoDePago;

                lbLeyenda.Text = FacLite.LeyendaFactura;
                if (FacLite.MetodoDePago.Equals("No Identificado"))
                {
                    // Same payment-listing rule as the full path, over the lite payment type.
                    var pagos = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                    if (pagos.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text))
                            lbLeyenda.Text += Environment.NewLine;

                        foreach (PagoLiteXpo pg in pagos)
                        {
                            lbLeyenda.Text += " | " + pg.GetDes() + " | ";
                        }
                    }
                }
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
                var nl = new Numalet { MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera = true };
                lbTotalConLetra.Text = FacLite.Total > 0 ? nl.ToCustomCardinal(FacLite.Total).ToUpper() : nl.ToCustomCardinal(0).ToUpper();
                #endregion

                #region Articulos
                var listaPrVendidos = FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();
                var bll = dsFactura.Factura.NewFacturaRow();
                bll.id = FacLite.IdComprobante;
                dsFactura.Factura.AddFacturaRow(bll);
                foreach (ProductovendidoLiteXpo productovendidoXpo in listaPrVendidos)
                {
                    var prW = dsFactura.ArticulosTable.NewArticulosTableRow();


                    prW.Cantidad = Convert.ToInt32(productovendidoXpo.TotalProductos) ==
                                   productovendidoXpo.TotalProductos
                                       ? productovendidoXpo.TotalProductos.ToString("n0")
                                       : productovendidoXpo.TotalProductos.ToString("n3");
                    prW.Codigo = productovendidoXpo.Codigo;
                    prW.IdFactura = FacLite.IdComprobante;
                    // An empty description falls back to the product name. A product with neither
                    // prints an empty cell.
                    prW.Descripcion = string.IsNullOrEmpty(productovendidoXpo.Descripcion)? productovendidoXpo.Nombre: productovendidoXpo.Descripcion;
                    prW.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario *
                                                    productovendidoXpo.TotalProductos);
                    prW.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                    prW.TipoIva = "";
                    prW.TotalIva = 0;
                    prW.Unidad = productovendidoXpo.UnidadMedida;

                    dsFactura.ArticulosTable.Rows.Add(prW);
                }
                #endregion

                #region EstaEnCancelacion
                if (!FacLite.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }
                #endregion

                #region ComprobanteSat

                var tipoCom = "Ingreso";

                // Same numeric type codes as the full path: 2 for Egreso, 3 for Traslado, anything
                // else Ingreso.
                if (FacLite.Tipo == 2)
                    tipoCom = "Egreso";

                if (FacLite.Tipo == 3)
                    tipoCom = "Traslado";
                lbFolioFiscal.Text = FacLite.UUID;
                lbSelloDigitalEmisor.Text = FacLite.SelloCFD;
                lbSelloDigitalSat.Text = FacLite.SelloSat;
                lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoCom +
                                   ". El Emisor utilizo el Certificado No. " +
                                   (string.IsNullOrEmpty(FacLite.NoCer)
                                        ? ""
                                        : FacLite.NoCer) + " y fue timbrado el dia " +
                                   FacLite.FechaTimbrado +
                                   " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;
                brQr.Text = FacLite.QrCadena;

                // Donor data comes from the lite record, and the image is rotated in place as on
                // the full path.
                if (!string.IsNullOrEmpty(FacLite.VersionDonativo))
                {
                    gfDonataria.Visible = true;
                    pbImgdonataria.Image = ImageUtil.ByteArrayToImage(FacLite.ImagenCedula);
                    lbNoAutorizacion.Text = FacLite.NoAutorizacion;
                    lbfechaAutorizacion.Text = FacLite.FechaAutorizacion.ToString("dd/MM/yyyy");
                    lbLeyendaDonataria.Text = FacLite.LeyendaDonativo;

                    Image im = pbImgdonataria.Image;
                    im.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    pbImgdonataria.Image = im;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Same handling as the main handler: the report renders with whatever was filled
                // before the error.
                ExceptionUtil.HandleException(ex, false);
            }
        }
        /// <summary>
        /// Lite counterpart of ImprimeDesdeXml. It takes the same split between XML and record
        /// values, except that all record values come from FacLite. The branch block is printed
        /// unconditionally, and the product description combines name and description.
        /// </summary>
        private void ImprimeDesdeXmlLite(Comprobante esqFactura)
        {
            // The company record is loaded without a session and is used below without a null
            // check, for the logo and the phones.
            var empresa = entities.orm.empresarial.EmpresaSingleton.GetInstanceDesconectado();
            #region DatosEmisor
            if (esqFactura.Emisor != null)
            {
                if (empresa.Imagen != null)
                    xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);
                var strTituloE = string.Empty;

                lbTituloE1.Text = "DOMICILIO FISCAL";
                strTituloE += esqFactura.Emisor.nombre + "\n";

                if (esqFactura.Emisor.DomicilioFiscal != null)
                {

                    var loc = esqFactura.Emisor.DomicilioFiscal;
                    strTituloE += loc.calle + "\n";
                    if (!string.IsNullOrEmpty(loc.noInterior))
                        strTituloE += "No. Interior " + loc.noInterior + "\n";
                    if (!string.IsNullOrEmpty(loc.noExterior))
                        strTituloE += "No. Exterior " + loc.noExterior + "\n";
                    if (!string.IsNullOrEmpty(loc.colonia))
                        strTituloE += loc.colonia + "\n";

                    if (!string.IsNullOrEmpty(loc.localidad))
                        strTituloE += loc.localidad + ",";
                    if (!string.IsNullOrEmpty(loc.municipio))
                        strTituloE += loc.municipio + ",";
                    if (!string.IsNullOrEmpty(loc.estado))
                        strTituloE += loc.estado + ",";
                    if (!string.IsNullOrEmpty(loc.pais))
                        strTituloE += loc.pais + ",";

                    if (!string.IsNullOrEmpty(loc.codigoPostal))
                        strTituloE += "\nC.P. " + loc.codigoPostal;


                }
                strTituloE += "\n" + esqFactura.Emisor.rfc;
                if (!string.IsNullOrEmpty(empresa.STelefonos))
                {
                    strTituloE += "\n \n Teléfono(s):" + empresa.STelefonos;
                }

                lbTituloE.Text = strTituloE;
            }
            #endregion

            #region DatosSucursal
            // Unlike ImprimeDesdeXml, the heading is always set. The XML ExpedidoEn address and
            // SucursalDir are both appended when both exist, so the branch can appear twice.
            var strSucursal = string.Empty;
            lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
            if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
            {
                var loc = esqFactura.Emisor.ExpedidoEn;

                strSucursal += loc.calle + "\n";
                if (!string.IsNullOrEmpty(loc.noInterior))
                    strSucursal += "No. Interior " + loc.noInterior + "\n";
                if (!string.IsNullOrEmpty(loc.noExterior))
                    strSucursal += "No. Exterior " + loc.noExterior + "\n";
                if (!string.IsNullOrEmpty(loc.colonia))
                    strSucursal += loc.colonia + "\n";

                if (!string.IsNullOrEmpty(loc.localidad))
                    strSucursal += loc.localidad + ",";
                if (!string.IsNullOrEmpty(loc.municipio))
                    strSucursal += loc.municipio + ",";
                if (!string.IsNullOrEmpty(loc.estado))
                    strSucursal += loc.estado + ",";
                if (!string.IsNullOrEmpty(loc.pais))
                    strSucursal += loc.pais;
                if (!string.IsNullOrEmpty(loc.codigoPostal))
                    strSucursal += "\nC.P. " + loc.codigoPostal;



            }
            // SucursalDir is added after any XML address and ends with a newline.
            if (!string.IsNullOrEmpty(FacLite.SucursalDir))
                strSucursal += FacLite.SucursalDir + "\n";


            lbTituloS.Text = strSucursal;

            #endregion

            #region DatosReceptor
            // Receptor handling matches ImprimeDesdeXml, including the fallback to the issuer's
            // fiscal address.
            if (esqFactura.Receptor != null)
            {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre))
                    lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc))
                    lbRRfc.Text = esqFactura.Receptor.rfc;
                if (esqFactura.Receptor.Domicilio != null)
                {
                    var loc = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = loc.calle;

                    if (!string.IsNullOrEmpty(loc.noInterior))
                    {
                        lbRDireccion.Text += " No. Interior " + loc.noInterior;
                    }
                    if (!string.IsNullOrEmpty(loc.noExterior))
                    {
                        lbRDireccion.Text += " No. Exterior " + loc.noExterior + " ";
                    }

                    if (!string.IsNullOrEmpty(loc.colonia))
                    {
                        lbRDireccion.Text += " " + loc.colonia + " ";
                    }
                    if (!string.IsNullOrEmpty(loc.localidad))
                    {
                        lbRDireccion.Text += loc.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.municipio))
                    {
                        lbRDireccion.Text += loc.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.estado))
                    {
                        lbRDireccion.Text += loc.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.pais))
                        lbRDireccion.Text += loc.pais;
                    if (!string.IsNullOrEmpty(loc.codigoPostal))
                    {
                        lbRDireccion.Text += " C.P. " + loc.codigoPostal;
                    }
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var loc = esqFactura.Emisor.DomicilioFiscal;

                    lbRDireccion.Text = loc.calle + " ";

                    if (!string.IsNullOrEmpty(loc.noInterior))
                    {
                        lbRDireccion.Text += "No. Interior " + loc.noInterior + " ";
                    }

                    if (!string.IsNullOrEmpty(loc.noExterior))
                    {
                        lbRDireccion.Text += "No. Exterior " + loc.noExterior + " ";
                    }

                    if (!string.IsNullOrEmpty(loc.colonia))
                    {
                        lbRDireccion.Text += loc.colonia + " ";
                    }

                    if (!string.IsNullOrEmpty(loc.localidad))
                    {
                        lbRDireccion.Text += loc.localidad + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.municipio))
                    {
                        lbRDireccion.Text += loc.municipio + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.estado))
                    {
                        lbRDireccion.Text += loc.estado + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.pais))
                    {
                        lbRDireccion.Text += loc.pais + ",";
                    }
                    if (!string.IsNullOrEmpty(loc.codigoPostal))
                    {
                        lbRDireccion.Text += " C.P. " + loc.codigoPostal;
                    }
                }


            }
            #endregion

            #region DatosGenerales
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;
            lbFolio.Text = string.Empty;
            // Series and folio are joined with no separator, as in ImprimeDesdeXml.
            if (!string.IsNullOrEmpty(esqFactura.serie))
                lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio))
                lbFolio.Text += esqFactura.folio;
            lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
            lbTituloIva.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
            lbTotalIva.Text = FacLite.Iva.ToString("n2");
            lbTotal.Text = esqFactura.total.ToString("c2");
            // This XML value is replaced two lines below, so the printed payment method always
            // comes from FacLite.
            lbMetodoPago.Text = esqFactura.metodoDePago;
            if (string.IsNullOrEmpty(FacLite.MetodoDePago))
                FacLite.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacLite.MetodoDePago;

            lbLeyenda.Text = FacLite.LeyendaFactura;
            if (FacLite.MetodoDePago.Equals("No Identificado"))
            {
                var pagos = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                if (pagos.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text))
                        lbLeyenda.Text += Environment.NewLine;

                    foreach (PagoLiteXpo pg in pagos)
                    {
                        lbLeyenda.Text += " | " + pg.GetDes() + " | ";
                    }
                }
            }
            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);
            var nl = new Numalet { MascaraSalidaDecimal = "00/100 M.N.", SeparadorDecimalSalida = "pesos", ApocoparUnoParteEntera = true };
            lbTotalConLetra.Text = esqFactura.total > 0 ? nl.ToCustomCardinal(esqFactura.total).ToUpper() : nl.ToCustomCardinal(0).ToUpper();
            #endregion

            #region Articulos
            // The items come from the lite record, not from the XML concepts.
            var listaPrVendidos = FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();
            var bll = dsFactura.Factura.NewFacturaRow();
            bll.id = FacLite.IdComprobante;
            dsFactura.Factura.AddFacturaRow(bll);
            foreach (ProductovendidoLiteXpo productovendidoXpo in listaPrVendidos)
            {
                var prW = dsFactura.ArticulosTable.NewArticulosTableRow();


                prW.Cantidad = Convert.ToInt32(productovendidoXpo.TotalProductos) ==
                               productovendidoXpo.TotalProductos
                                   ? productovendidoXpo.TotalProductos.ToString("n0")
                                   : productovendidoXpo.TotalProductos.ToString("n3");
                prW.Codigo = productovendidoXpo.Codigo;
                prW.IdFactura = FacLite.IdComprobante;
                // An empty description prints the name. A description that already contains the
                // name, compared case-insensitively, prints alone. Otherwise both are joined with
                // a hyphen. With name "Bolt", description "bolt 3/8" prints "bolt 3/8" and
                // description "Steel" prints "Bolt-Steel".
                if (string.IsNullOrEmpty(productovendidoXpo.Descripcion))
                    prW.Descripcion = productovendidoXpo.Nombre;
                else if (productovendidoXpo.Descripcion.ToUpper().Contains(productovendidoXpo.Nombre.ToUpper()))
                    prW.Descripcion = productovendidoXpo.Descripcion;
                else
                    prW.Descripcion = productovendidoXpo.Nombre + "-" +  productovendidoXpo.Descripcion;
                prW.Importe = Convert.ToDecimal(productovendidoXpo.PrecioUnitario *
                                                productovendidoXpo.TotalProductos);
                prW.PrecioUnitario = Convert.ToDecimal(productovendidoXpo.PrecioUnitario);
                prW.TipoIva = "";
                prW.TotalIva = 0;
                prW.Unidad = productovendidoXpo.UnidadMedida;

                dsFactura.ArticulosTable.Rows.Add(prW);
            }
            lbLeyenda.Visible = !String.IsNullOrEmpty(lbLeyenda.Text);


            #endregion

            #region EstaEnCancelacion
            if (!FacLite.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }
            #endregion

            #region ComprobanteSat

            var tipoCom = "Ingreso";

            // The type text comes from the XML enum here, not from FacLite.Tipo.
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso)
                tipoCom = "Egreso";

            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado)
                tipoCom = "Traslado";
            lbFolioFiscal.Text = FacLite.UUID;
            // The issuer seal comes from the XML, and the SAT seal and original string from
            // FacLite.
            lbSelloDigitalEmisor.Text = esqFactura.sello;
            lbSelloDigitalSat.Text = FacLite.SelloSat;
            lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
            lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoCom +
                               ". El Emisor utilizo el Certificado No. " +
                               (string.IsNullOrEmpty(FacLite.NoCer)
                                    ? ""
                                    : FacLite.NoCer) + " y fue timbrado el dia " +
                               FacLite.FechaTimbrado +
                               " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;
            brQr.Text = FacLite.QrCadena;

            if (!string.IsNullOrEmpty(FacLite.VersionDonativo))
            {
                gfDonataria.Visible = true;
                pbImgdonataria.Image = ImageUtil.ByteArrayToImage(FacLite.ImagenCedula);
                lbNoAutorizacion.Text = FacLite.NoAutorizacion;
                lbfechaAutorizacion.Text = FacLite.FechaAutorizacion.ToString("dd/MM/yyyy");
                lbLeyendaDonataria.Text = FacLite.LeyendaDonativo;

                Image im = pbImgdonataria.Image;
                im.RotateFlip(RotateFlipType.Rotate270FlipNone);
                pbImgdonataria.Image = im;
            }
            // Same trailing-comma list as ImprimeDesdeXml, with a lower-case heading, and the same
            // unchecked RegimenFiscal access.
            lbRegimen.Text = "Regímen fiscal: ";
            foreach (ComprobanteEmisorRegimenFiscal t in esqFactura.Emisor.RegimenFiscal)
            {
                lbRegimen.Text += t.Regimen + ",";
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Builds the layout. PageHeader holds the logo, issuer and branch blocks, folio and date.
        /// DetailReport2 is bound to ArticulosTable and carries the client header, the column
        /// titles repeated on every page, one row per article, the cancellation header and the
        /// totals-and-stamp footer. ReportFooter holds the legend, PageFooter the page number, and
        /// gfDonataria starts hidden. The root is bound to dsFactura.Factura, and
        /// DataSourceDemanded is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lbTexto = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lbTituloS1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloS = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolio = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.ghTitulos = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableTitulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailArticulos = new DevExpress.XtraReports.UI.DetailBand();
            this.tableArticulos = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbRegimen = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolioFiscal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTextoComp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape11 = new DevExpress.XtraReports.UI.XRShape();
            this.brQr = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape16 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.lbMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormaPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalConLetra = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloIva = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalIva = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape9 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape8 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape7 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape6 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape12 = new DevExpress.XtraReports.UI.XRShape();
            this.lbSelloDigitalEmisor = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSelloDigitalSat = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCadenaOriginalSat = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lbRRfc = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRDireccion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRRazonSocial = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape14 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape13 = new DevExpress.XtraReports.UI.XRShape();
            this.ghCancelada = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lbCancelada = new DevExpress.XtraReports.UI.XRLabel();
            this.dsFactura = new eEmpresaPyME.entities.dataset.dsArticulos();
            this.lbLeyenda = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.gfDonataria = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lbfechaAutorizacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLeyendaDonataria = new DevExpress.XtraReports.UI.XRLabel();
            this.pbImgdonataria = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbNoAutorizacion = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailGeneral
            // 
            this.DetailGeneral.HeightF = 3.125F;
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
            // lbTexto
            // 
            this.lbTexto.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.lbTexto.LocationFloat = new DevExpress.Utils.PointFloat(83.95847F, 2F);
            this.lbTexto.Name = "lbTexto";
            this.lbTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTexto.SizeF = new System.Drawing.SizeF(580.0414F, 16.04167F);
            this.lbTexto.StylePriority.UseFont = false;
            this.lbTexto.StylePriority.UseTextAlignment = false;
            this.lbTexto.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            this.lbTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.xrShape1.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 30};
            this.xrShape1.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 74.00004F);
            this.xrShape4.Name = "xrShape4";
            this.xrShape4.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 30};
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
            this.lbTituloS1,
            this.lbTituloE1,
            this.lbTituloS,
            this.lbTituloE,
            this.xrLabel12,
            this.xrLabel9,
            this.xrShape4,
            this.xrShape1,
            this.xrpbLogo,
            this.lbFolio,
            this.lbFecha});
            this.PageHeader.HeightF = 143.5417F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lbTituloS1
            // 
            this.lbTituloS1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lbTituloS1.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 0F);
            this.lbTituloS1.Name = "lbTituloS1";
            this.lbTituloS1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS1.SizeF = new System.Drawing.SizeF(188.5417F, 23F);
            this.lbTituloS1.StylePriority.UseFont = false;
            this.lbTituloS1.StylePriority.UseTextAlignment = false;
            this.lbTituloS1.Text = "TituloS:";
            this.lbTituloS1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // lbTituloS
            // 
            this.lbTituloS.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloS.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 23F);
            this.lbTituloS.Multiline = true;
            this.lbTituloS.Name = "lbTituloS";
            this.lbTituloS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS.SizeF = new System.Drawing.SizeF(188.5417F, 115.5417F);
            this.lbTituloS.StylePriority.UseFont = false;
            this.lbTituloS.Text = "TituloS";
            // 
            // lbFolio
            // 
            this.lbFolio.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.lbFolio.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 10.00001F);
            this.lbFolio.Multiline = true;
            this.lbFolio.Name = "lbFolio";
            this.lbFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFolio.SizeF = new System.Drawing.SizeF(156.0831F, 43F);
            this.lbFolio.StylePriority.UseBorders = false;
            this.lbFolio.StylePriority.UseFont = false;
            this.lbFolio.StylePriority.UsePadding = false;
            this.lbFolio.StylePriority.UseTextAlignment = false;
            this.lbFolio.Text = "serie+folio";
            this.lbFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbFecha
            // 
            this.lbFecha.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 84.70833F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 20, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(156.08F, 43F);
            this.lbFecha.StylePriority.UseBorders = false;
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UsePadding = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ghTitulos
            // 
            this.ghTitulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTitulos});
            this.ghTitulos.HeightF = 25F;
            this.ghTitulos.Name = "ghTitulos";
            this.ghTitulos.RepeatEveryPage = true;
            // 
            // tableTitulos
            // 
            this.tableTitulos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.tableTitulos.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.tableTitulos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tableTitulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableTitulos.Name = "tableTitulos";
            this.tableTitulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tableTitulos.SizeF = new System.Drawing.SizeF(764F, 25F);
            this.tableTitulos.StylePriority.UseBackColor = false;
            this.tableTitulos.StylePriority.UseBorders = false;
            this.tableTitulos.StylePriority.UseFont = false;
            this.tableTitulos.StylePriority.UseTextAlignment = false;
            this.tableTitulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Código";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.30464654193498697D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Cant.";
            this.xrTableCell2.Weight = 0.17637460019575968D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Descripción";
            this.xrTableCell3.Weight = 1.5808248469966871D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "UDM";
            this.xrTableCell10.Weight = 0.14594162945972064D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Precio unitario";
            this.xrTableCell11.Weight = 0.33769707405130281D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Importe";
            this.xrTableCell12.Weight = 0.45451530736154298D;
            // 
            // DetailArticulos
            // 
            this.DetailArticulos.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableArticulos});
            this.DetailArticulos.HeightF = 25F;
            this.DetailArticulos.Name = "DetailArticulos";
            // 
            // tableArticulos
            // 
            this.tableArticulos.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.tableArticulos.Font = new System.Drawing.Font("Arial", 6.75F);
            this.tableArticulos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableArticulos.Name = "tableArticulos";
            this.tableArticulos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.tableArticulos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tableArticulos.SizeF = new System.Drawing.SizeF(764F, 25F);
            this.tableArticulos.StylePriority.UseBorders = false;
            this.tableArticulos.StylePriority.UseFont = false;
            this.tableArticulos.StylePriority.UsePadding = false;
            this.tableArticulos.StylePriority.UseTextAlignment = false;
            this.tableArticulos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell8,
            this.xrTableCell7,
            this.xrTableCell9});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Codigo")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.30464657189334248D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad", "{0:n2}")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.17637451032069322D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Descripcion")});
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 1.5808247471355018D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Unidad")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.14594200393916415D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.PrecioUnitario", "{0:c2}")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.33769656975231876D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Importe", "{0:c2}")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell9.Weight = 0.45451559695897919D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailArticulos,
            this.ghTitulos,
            this.ReportFooter1,
            this.ReportHeader,
            this.ghCancelada});
            this.DetailReport2.DataMember = "ArticulosTable";
            this.DetailReport2.DataSource = this.dsFactura;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbRegimen,
            this.xrLabel18,
            this.lbFolioFiscal,
            this.lbTextoComp,
            this.xrLabel16,
            this.xrShape11,
            this.brQr,
            this.xrLabel10,
            this.xrShape16,
            this.xrLabel6,
            this.xrLabel5,
            this.lbSubtotal,
            this.lbDescuento,
            this.lbMetodoPago,
            this.lbFormaPago,
            this.lbTotalConLetra,
            this.lbTituloIva,
            this.lbTotalIva,
            this.lbTotal,
            this.xrLabel31,
            this.xrShape9,
            this.xrLabel35,
            this.xrLabel29,
            this.xrLabel26,
            this.xrLabel32,
            this.xrShape8,
            this.xrShape7,
            this.xrShape5,
            this.xrShape6,
            this.xrLabel8,
            this.xrShape12,
            this.lbSelloDigitalEmisor,
            this.lbSelloDigitalSat,
            this.lbCadenaOriginalSat});
            this.ReportFooter1.HeightF = 422.7083F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // lbRegimen
            // 
            this.lbRegimen.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.lbRegimen.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRegimen.LocationFloat = new DevExpress.Utils.PointFloat(0.0001907349F, 193.7083F);
            this.lbRegimen.Multiline = true;
            this.lbRegimen.Name = "lbRegimen";
            this.lbRegimen.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbRegimen.SizeF = new System.Drawing.SizeF(755.0414F, 18.49969F);
            this.lbRegimen.StylePriority.UseBorders = false;
            this.lbRegimen.StylePriority.UseFont = false;
            this.lbRegimen.StylePriority.UsePadding = false;
            this.lbRegimen.StylePriority.UseTextAlignment = false;
            this.lbRegimen.Text = "Regímen fiscal:";
            this.lbRegimen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(218.0001F, 216.7082F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(103.125F, 18.49969F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UsePadding = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "FOLIO FISCAL:";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbFolioFiscal
            // 
            this.lbFolioFiscal.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.lbFolioFiscal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFolioFiscal.LocationFloat = new DevExpress.Utils.PointFloat(321.1251F, 216.7082F);
            this.lbFolioFiscal.Multiline = true;
            this.lbFolioFiscal.Name = "lbFolioFiscal";
            this.lbFolioFiscal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbFolioFiscal.SizeF = new System.Drawing.SizeF(432.8747F, 18.49969F);
            this.lbFolioFiscal.StylePriority.UseBorders = false;
            this.lbFolioFiscal.StylePriority.UseFont = false;
            this.lbFolioFiscal.StylePriority.UsePadding = false;
            this.lbFolioFiscal.StylePriority.UseTextAlignment = false;
            this.lbFolioFiscal.Text = "FOLIO FISCAL:";
            this.lbFolioFiscal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbTextoComp
            // 
            this.lbTextoComp.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTextoComp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTextoComp.LocationFloat = new DevExpress.Utils.PointFloat(216.7083F, 380.5416F);
            this.lbTextoComp.Multiline = true;
            this.lbTextoComp.Name = "lbTextoComp";
            this.lbTextoComp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbTextoComp.SizeF = new System.Drawing.SizeF(536F, 23.54178F);
            this.lbTextoComp.StylePriority.UseBorders = false;
            this.lbTextoComp.StylePriority.UseFont = false;
            this.lbTextoComp.StylePriority.UsePadding = false;
            this.lbTextoComp.StylePriority.UseTextAlignment = false;
            this.lbTextoComp.Text = "DescripcionComprobante";
            this.lbTextoComp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(216.7084F, 307.2083F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(535.9998F, 23.00003F);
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
            this.xrShape11.LocationFloat = new DevExpress.Utils.PointFloat(218.0001F, 307.2083F);
            this.xrShape11.Name = "xrShape11";
            this.xrShape11.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 40};
            this.xrShape11.SizeF = new System.Drawing.SizeF(535.9997F, 23.00003F);
            this.xrShape11.StylePriority.UseBorders = false;
            // 
            // brQr
            // 
            this.brQr.AutoModule = true;
            this.brQr.LocationFloat = new DevExpress.Utils.PointFloat(0.0001907349F, 212.7083F);
            this.brQr.Module = 3.5F;
            this.brQr.Name = "brQr";
            this.brQr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.brQr.ShowText = false;
            this.brQr.SizeF = new System.Drawing.SizeF(210F, 210F);
            this.brQr.StylePriority.UsePadding = false;
            this.brQr.StylePriority.UseTextAlignment = false;
            this.brQr.Symbology = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator() { Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version10, CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte};
            this.brQr.Text = "?re=XAXX010101000&rr=XAXX010101000&tt=1234567890.123456&id=ad662d33-6934-459c-a1" +
    "28-BDf0393f0f44";
            this.brQr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(218.0001F, 243.4163F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(535.9968F, 23.00002F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "SELLO DIGITAL DEL EMISOR";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape16
            // 
            this.xrShape16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape16.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape16.LocationFloat = new DevExpress.Utils.PointFloat(218.0001F, 243.4163F);
            this.xrShape16.Name = "xrShape16";
            this.xrShape16.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 40};
            this.xrShape16.SizeF = new System.Drawing.SizeF(535.9996F, 23.00002F);
            this.xrShape16.StylePriority.UseBorders = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel6.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(763.9999F, 4.083315F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(500.0001F, 4F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(253.9999F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TOTAL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbSubtotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 24.91669F);
            this.lbSubtotal.Multiline = true;
            this.lbSubtotal.Name = "lbSubtotal";
            this.lbSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSubtotal.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbSubtotal.StylePriority.UseBorders = false;
            this.lbSubtotal.StylePriority.UseFont = false;
            this.lbSubtotal.StylePriority.UseTextAlignment = false;
            this.lbSubtotal.Text = "Factura.Subtotal";
            this.lbSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDescuento
            // 
            this.lbDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDescuento.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbDescuento.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 47.91664F);
            this.lbDescuento.Multiline = true;
            this.lbDescuento.Name = "lbDescuento";
            this.lbDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDescuento.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbDescuento.StylePriority.UseBorders = false;
            this.lbDescuento.StylePriority.UseFont = false;
            this.lbDescuento.StylePriority.UseTextAlignment = false;
            this.lbDescuento.Text = "Factura.Descuento";
            this.lbDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbMetodoPago
            // 
            this.lbMetodoPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(25.00006F, 109.9167F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(425.4583F, 25F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Factura.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(25.00006F, 24.91669F);
            this.lbFormaPago.Multiline = true;
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormaPago.SizeF = new System.Drawing.SizeF(425.4583F, 25F);
            this.lbFormaPago.StylePriority.UseBorders = false;
            this.lbFormaPago.StylePriority.UseFont = false;
            this.lbFormaPago.StylePriority.UseTextAlignment = false;
            this.lbFormaPago.Text = "Factura.FormaDePago";
            this.lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            this.lbTotalConLetra.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(25.00006F, 51.91667F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(425.4583F, 35F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloIva
            // 
            this.lbTituloIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloIva.LocationFloat = new DevExpress.Utils.PointFloat(505.0001F, 70.91666F);
            this.lbTituloIva.Name = "lbTituloIva";
            this.lbTituloIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloIva.SizeF = new System.Drawing.SizeF(95F, 23.00001F);
            this.lbTituloIva.StylePriority.UseBorders = false;
            this.lbTituloIva.StylePriority.UseFont = false;
            this.lbTituloIva.StylePriority.UseTextAlignment = false;
            this.lbTituloIva.Text = "Factura.TituloIva";
            this.lbTituloIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalIva
            // 
            this.lbTotalIva.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbTotalIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalIva.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 70.91666F);
            this.lbTotalIva.Multiline = true;
            this.lbTotalIva.Name = "lbTotalIva";
            this.lbTotalIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalIva.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbTotalIva.StylePriority.UseBorders = false;
            this.lbTotalIva.StylePriority.UseFont = false;
            this.lbTotalIva.StylePriority.UseTextAlignment = false;
            this.lbTotalIva.Text = "Factura.Iva";
            this.lbTotalIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotal
            // 
            this.lbTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbTotal.LocationFloat = new DevExpress.Utils.PointFloat(600.0001F, 93.91667F);
            this.lbTotal.Multiline = true;
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotal.SizeF = new System.Drawing.SizeF(143.5833F, 23F);
            this.lbTotal.StylePriority.UseBorders = false;
            this.lbTotal.StylePriority.UseFont = false;
            this.lbTotal.StylePriority.UseTextAlignment = false;
            this.lbTotal.Text = "Factura.Total";
            this.lbTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel31.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(505.0001F, 24.91669F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(95F, 23F);
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "Subtotal:";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape9
            // 
            this.xrShape9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape9.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(500.0001F, 4F);
            this.xrShape9.Name = "xrShape9";
            this.xrShape9.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 40};
            this.xrShape9.SizeF = new System.Drawing.SizeF(255.0414F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(505.0001F, 93.91667F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(95F, 23F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Total:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(12.50006F, 86.91667F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(457.1249F, 23F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "METODO DE PAGO";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(12.50019F, 4F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(457.1249F, 23F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "TOTAL CON LETRA";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(505.0001F, 47.91664F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(95F, 23F);
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "Descuento:";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(500.0001F, 14.41667F);
            this.xrShape8.Name = "xrShape8";
            this.xrShape8.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 10};
            this.xrShape8.SizeF = new System.Drawing.SizeF(255.0415F, 102.5F);
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(12.50006F, 86.91667F);
            this.xrShape7.Name = "xrShape7";
            this.xrShape7.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 20};
            this.xrShape7.SizeF = new System.Drawing.SizeF(457.1249F, 23F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(12.50006F, 4F);
            this.xrShape5.Name = "xrShape5";
            this.xrShape5.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 40};
            this.xrShape5.SizeF = new System.Drawing.SizeF(457.1248F, 23F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(12.50019F, 14.41669F);
            this.xrShape6.Name = "xrShape6";
            this.xrShape6.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 10};
            this.xrShape6.SizeF = new System.Drawing.SizeF(457.1248F, 120.5F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0.0001589457F, 137.9167F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(763.9998F, 23.00002F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Cadena original del complemento de certificación digital del SAT";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape12
            // 
            this.xrShape12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape12.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape12.LocationFloat = new DevExpress.Utils.PointFloat(0.0001589457F, 137.9167F);
            this.xrShape12.Name = "xrShape12";
            this.xrShape12.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 40};
            this.xrShape12.SizeF = new System.Drawing.SizeF(763.9998F, 23.00002F);
            this.xrShape12.StylePriority.UseBorders = false;
            // 
            // lbSelloDigitalEmisor
            // 
            this.lbSelloDigitalEmisor.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.lbSelloDigitalEmisor.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSelloDigitalEmisor.LocationFloat = new DevExpress.Utils.PointFloat(218.0001F, 254.4163F);
            this.lbSelloDigitalEmisor.Multiline = true;
            this.lbSelloDigitalEmisor.Name = "lbSelloDigitalEmisor";
            this.lbSelloDigitalEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigitalEmisor.SizeF = new System.Drawing.SizeF(535.9968F, 44.37512F);
            this.lbSelloDigitalEmisor.StylePriority.UseBorders = false;
            this.lbSelloDigitalEmisor.StylePriority.UseFont = false;
            this.lbSelloDigitalEmisor.StylePriority.UsePadding = false;
            this.lbSelloDigitalEmisor.StylePriority.UseTextAlignment = false;
            this.lbSelloDigitalEmisor.Text = "Sello Digital";
            this.lbSelloDigitalEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbSelloDigitalSat
            // 
            this.lbSelloDigitalSat.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.lbSelloDigitalSat.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSelloDigitalSat.LocationFloat = new DevExpress.Utils.PointFloat(218.0001F, 320.7915F);
            this.lbSelloDigitalSat.Multiline = true;
            this.lbSelloDigitalSat.Name = "lbSelloDigitalSat";
            this.lbSelloDigitalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigitalSat.SizeF = new System.Drawing.SizeF(535.9996F, 53.75012F);
            this.lbSelloDigitalSat.StylePriority.UseBorders = false;
            this.lbSelloDigitalSat.StylePriority.UseFont = false;
            this.lbSelloDigitalSat.StylePriority.UsePadding = false;
            this.lbSelloDigitalSat.StylePriority.UseTextAlignment = false;
            this.lbSelloDigitalSat.Text = "Sello Digital";
            this.lbSelloDigitalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbCadenaOriginalSat
            // 
            this.lbCadenaOriginalSat.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.lbCadenaOriginalSat.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbCadenaOriginalSat.LocationFloat = new DevExpress.Utils.PointFloat(0.0001589457F, 148.3333F);
            this.lbCadenaOriginalSat.Multiline = true;
            this.lbCadenaOriginalSat.Name = "lbCadenaOriginalSat";
            this.lbCadenaOriginalSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbCadenaOriginalSat.SizeF = new System.Drawing.SizeF(763.0832F, 44.375F);
            this.lbCadenaOriginalSat.StylePriority.UseBorders = false;
            this.lbCadenaOriginalSat.StylePriority.UseFont = false;
            this.lbCadenaOriginalSat.StylePriority.UsePadding = false;
            this.lbCadenaOriginalSat.StylePriority.UseTextAlignment = false;
            this.lbCadenaOriginalSat.Text = "Cadena Original";
            this.lbCadenaOriginalSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbRRfc,
            this.lbRDireccion,
            this.lbRRazonSocial,
            this.xrLabel4,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel1,
            this.xrShape14,
            this.xrShape13});
            this.ReportHeader.HeightF = 101F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lbRRfc
            // 
            this.lbRRfc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRRfc.LocationFloat = new DevExpress.Utils.PointFloat(175F, 46F);
            this.lbRRfc.Multiline = true;
            this.lbRRfc.Name = "lbRRfc";
            this.lbRRfc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRRfc.SizeF = new System.Drawing.SizeF(577.7083F, 23F);
            this.lbRRfc.StylePriority.UseFont = false;
            this.lbRRfc.StylePriority.UseTextAlignment = false;
            this.lbRRfc.Text = "receptor rfc";
            this.lbRRfc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbRDireccion
            // 
            this.lbRDireccion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRDireccion.LocationFloat = new DevExpress.Utils.PointFloat(175F, 69F);
            this.lbRDireccion.Multiline = true;
            this.lbRDireccion.Name = "lbRDireccion";
            this.lbRDireccion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRDireccion.SizeF = new System.Drawing.SizeF(577.7083F, 23F);
            this.lbRDireccion.StylePriority.UseFont = false;
            this.lbRDireccion.StylePriority.UseTextAlignment = false;
            this.lbRDireccion.Text = "Receptor Direccion";
            this.lbRDireccion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbRRazonSocial
            // 
            this.lbRRazonSocial.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRRazonSocial.LocationFloat = new DevExpress.Utils.PointFloat(175F, 23F);
            this.lbRRazonSocial.Multiline = true;
            this.lbRRazonSocial.Name = "lbRRazonSocial";
            this.lbRRazonSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRRazonSocial.SizeF = new System.Drawing.SizeF(577.7083F, 23F);
            this.lbRRazonSocial.StylePriority.UseFont = false;
            this.lbRRazonSocial.StylePriority.UseTextAlignment = false;
            this.lbRRazonSocial.Text = "receptor razonsolcial";
            this.lbRRazonSocial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "CLIENTE";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 46F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(159.7916F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "R.F.C. CLIENTE:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 69F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(159.7916F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "DIRECCIÓN:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 23F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(159.7916F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "NOMBRE O RAZÓN SOCIAL:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape14
            // 
            this.xrShape14.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape14.Name = "xrShape14";
            this.xrShape14.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 40};
            this.xrShape14.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            // 
            // xrShape13
            // 
            this.xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape13.Name = "xrShape13";
            this.xrShape13.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle() {Fillet = 10};
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 96F);
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 60.83334F;
            this.ghCancelada.Level = 1;
            this.ghCancelada.Name = "ghCancelada";
            // 
            // lbCancelada
            // 
            this.lbCancelada.Font = new System.Drawing.Font("Times New Roman", 48F);
            this.lbCancelada.ForeColor = System.Drawing.Color.Red;
            this.lbCancelada.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbCancelada.Name = "lbCancelada";
            this.lbCancelada.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCancelada.SizeF = new System.Drawing.SizeF(763.9999F, 60.83334F);
            this.lbCancelada.StylePriority.UseFont = false;
            this.lbCancelada.StylePriority.UseForeColor = false;
            this.lbCancelada.StylePriority.UseTextAlignment = false;
            this.lbCancelada.Text = "C A N C E L A D A";
            this.lbCancelada.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // dsFactura
            // 
            this.dsFactura.DataSetName = "dsArticulos";
            this.dsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lbLeyenda
            // 
            this.lbLeyenda.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 19.04166F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "Leyenda";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbLeyenda});
            this.ReportFooter.HeightF = 19.04166F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(663.9999F, 2F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 16.04167F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.lbTexto});
            this.PageFooter.HeightF = 18.04167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // gfDonataria
            // 
            this.gfDonataria.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbfechaAutorizacion,
            this.xrLabel15,
            this.lbLeyendaDonataria,
            this.pbImgdonataria,
            this.xrLabel7,
            this.lbNoAutorizacion});
            this.gfDonataria.HeightF = 106.0417F;
            this.gfDonataria.Name = "gfDonataria";
            this.gfDonataria.Visible = false;
            // 
            // lbfechaAutorizacion
            // 
            this.lbfechaAutorizacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbfechaAutorizacion.LocationFloat = new DevExpress.Utils.PointFloat(488.375F, 25F);
            this.lbfechaAutorizacion.Multiline = true;
            this.lbfechaAutorizacion.Name = "lbfechaAutorizacion";
            this.lbfechaAutorizacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbfechaAutorizacion.SizeF = new System.Drawing.SizeF(274.7083F, 21.04171F);
            this.lbfechaAutorizacion.StylePriority.UseFont = false;
            this.lbfechaAutorizacion.StylePriority.UseTextAlignment = false;
            this.lbfechaAutorizacion.Text = "Fecha de Aprobación:";
            this.lbfechaAutorizacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(344.7917F, 25F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(143.5833F, 21.04171F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Fecha de Aprobación:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbLeyendaDonataria
            // 
            this.lbLeyendaDonataria.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbLeyendaDonataria.LocationFloat = new DevExpress.Utils.PointFloat(345.7084F, 50F);
            this.lbLeyendaDonataria.Multiline = true;
            this.lbLeyendaDonataria.Name = "lbLeyendaDonataria";
            this.lbLeyendaDonataria.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyendaDonataria.SizeF = new System.Drawing.SizeF(418.2916F, 21.04171F);
            this.lbLeyendaDonataria.StylePriority.UseFont = false;
            this.lbLeyendaDonataria.StylePriority.UseTextAlignment = false;
            this.lbLeyendaDonataria.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pbImgdonataria
            // 
            this.pbImgdonataria.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pbImgdonataria.Name = "pbImgdonataria";
            this.pbImgdonataria.SizeF = new System.Drawing.SizeF(344.7917F, 106.0417F);
            this.pbImgdonataria.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(344.7917F, 0F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(143.5833F, 21.04171F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Número de Aprobación:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbNoAutorizacion
            // 
            this.lbNoAutorizacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbNoAutorizacion.LocationFloat = new DevExpress.Utils.PointFloat(488.375F, 0F);
            this.lbNoAutorizacion.Multiline = true;
            this.lbNoAutorizacion.Name = "lbNoAutorizacion";
            this.lbNoAutorizacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbNoAutorizacion.SizeF = new System.Drawing.SizeF(274.7083F, 21.04171F);
            this.lbNoAutorizacion.StylePriority.UseFont = false;
            this.lbNoAutorizacion.StylePriority.UseTextAlignment = false;
            this.lbNoAutorizacion.Text = "Número de Aprobación:";
            this.lbNoAutorizacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrFacturaVer1Cfdi
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGeneral,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.DetailReport2,
            this.PageFooter,
            this.gfDonataria});
            this.DataMember = "Factura";
            this.DataSource = this.dsFactura;
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 100);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Disposes the component container when one exists, then lets XtraReport release the bands
        /// and controls.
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
        /// Container checked by Dispose; nothing in the shown code adds to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DetailBand DetailGeneral;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lbTexto;
        private XRPictureBox xrpbLogo;
        private XRShape xrShape1;
        private XRShape xrShape4;
        private XRLabel xrLabel9;
        private XRLabel xrLabel12;
        /// <summary>
        /// Multiline issuer block, filled with "\n"-separated text by every fill path.
        /// </summary>
        private XRLabel lbTituloE;
        private PageHeaderBand PageHeader;
        private XRLabel lbTituloS1;
        private XRLabel lbTituloE1;
        private XRLabel lbFecha;
        private XRLabel lbFolio;
        /// <summary>
        /// Multiline branch block. It keeps the text "TituloS" when a path does not write it.
        /// </summary>
        private XRLabel lbTituloS;
        /// <summary>
        /// Column-title band for the articles. RepeatEveryPage makes it print again on each page
        /// the item list spans.
        /// </summary>
        private GroupHeaderBand ghTitulos;
        private DetailBand DetailArticulos;
        /// <summary>
        /// Detail report bound to dsFactura.ArticulosTable. It prints once per article row added by
        /// the fill methods.
        /// </summary>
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
        /// <summary>
        /// Footer of the articles detail report, carrying totals, amount in words, payment data,
        /// seals, the original string, the QR and the regime line.
        /// </summary>
        private ReportFooterBand ReportFooter1;
        private XRLabel lbSubtotal;
        private XRLabel lbDescuento;
        private XRLabel lbMetodoPago;
        private XRLabel lbFormaPago;
        private XRLabel lbTotalConLetra;
        private XRLabel lbTituloIva;
        private XRLabel lbTotalIva;
        private XRLabel lbTotal;
        private XRShape xrShape7;
        private XRLabel xrLabel31;
        private XRPageInfo xrPageInfo1;
        private XRShape xrShape8;
        private XRShape xrShape6;
        private XRShape xrShape5;
        private XRShape xrShape9;
        private XRLabel xrLabel35;
        private XRLabel xrLabel29;
        private XRLabel xrLabel26;
        private XRLabel xrLabel32;
        /// <summary>
        /// Footer of the main report, holding only the legend label whose visibility the fill
        /// methods toggle.
        /// </summary>
        private ReportFooterBand ReportFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel lbRRfc;
        private XRShape xrShape14;
        /// <summary>
        /// Single-line receptor address built with spaces by every path.
        /// </summary>
        private XRLabel lbRDireccion;
        private XRLabel lbRRazonSocial;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        /// <summary>
        /// Red "C A N C E L A D A" text. It stays visible only for cancelled invoices.
        /// </summary>
        private XRLabel lbCancelada;
        private XRLabel xrLabel3;
        private XRLabel xrLabel1;
        private XRShape xrShape13;
        /// <summary>
        /// Typed dataset shared by the main report (Factura) and DetailReport2 (ArticulosTable).
        /// The fill methods add rows to it before binding happens.
        /// </summary>
        private entities.dataset.dsArticulos dsFactura;
        /// <summary>
        /// Cancellation header at group level 1 inside DetailReport2, hidden by the fill methods
        /// for invoices that are not cancelled.
        /// </summary>
        private GroupHeaderBand ghCancelada;
        private XRLabel xrLabel5;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Legend label. Its text may gain a list of payments, and it is hidden when empty.
        /// </summary>
        private XRLabel lbLeyenda;
        private XRLabel xrLabel6;
        private XRLabel xrLabel10;
        private XRShape xrShape16;
        private XRLabel xrLabel8;
        private XRShape xrShape12;
        private XRLabel lbCadenaOriginalSat;
        private XRLabel lbSelloDigitalEmisor;
        private XRLabel lbTextoComp;
        private XRLabel xrLabel16;
        
        private XRShape xrShape11;
        /// <summary>
        /// QR code whose text is set from the stored QrCadena on every path.
        /// </summary>
        private XRBarCode brQr;
        private XRLabel lbSelloDigitalSat;
        private XRLabel xrLabel18;
        private XRLabel lbFolioFiscal;
        /// <summary>
        /// Donor footer, invisible by default and turned on only when a donation version is
        /// present.
        /// </summary>
        private GroupFooterBand gfDonataria;
        private XRLabel lbfechaAutorizacion;
        private XRLabel xrLabel15;
        private XRLabel lbLeyendaDonataria;
        /// <summary>
        /// Picture of the donor certificate. The fill methods rotate the bitmap before it prints.
        /// </summary>
        private XRPictureBox pbImgdonataria;
        private XRLabel xrLabel7;
        private XRLabel lbNoAutorizacion;
        /// <summary>
        /// Regime line, set from the entity on the non-XML full path and listed from the XML on the
        /// XML paths. The lite field path leaves the layout text.
        /// </summary>
        private XRLabel lbRegimen;
    }
}
