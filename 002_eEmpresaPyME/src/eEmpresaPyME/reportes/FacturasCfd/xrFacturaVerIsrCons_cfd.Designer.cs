using System;
using eEmpresaPyME.entities.dataset;
using System.IO;
using System.Linq;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;

namespace eEmpresaPyME.reportes.FacturasCfd
{
    public class xrFacturaVerIsrCons_cfd : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public xrFacturaVerIsrCons_cfd(DevExpress.Xpo.UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        public entities.XpoDB.FacturaelectronicaXpo FacElectronica
        {
            get { return _facelec; }
            set { _facelec = value; }
        }

        /// <summary>
        /// Method for register data into the data source.
        /// </summary>
        private void XrFacturaVer1DataSourceDemanded(object sender, System.EventArgs e)
        {
            try
            {
                if (FacElectronica.Xml != null)
                {
                    //Se debe de imprimir leyendo el XML
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Schemas.Comprobante));
                    var ming = new MemoryStream(FacElectronica.Xml.ContentBytes);
                    Schemas.Comprobante esqFactura = serializer.Deserialize(ming) as Schemas.Comprobante;
                    if (esqFactura != null)
                    {
                        ImprimeDesdeXml(esqFactura);
                        return;
                    }
                }
                EmpresaXpo emp = EmpresaSingleton.GetInstance(_session);
                if (emp != null)
                {
                    if (emp.Imagen != null)
                    {
                        xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(emp.Imagen.ContentBytes);
                    }

                    string txt = String.Empty;
                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    txt += emp.RazonSocial + "\n";
                    if (emp.Direccion != null)
                    {
                        txt += emp.Direccion.Calle + "\n";
                        if (emp.Direccion.NumeroInterior != null && !emp.Direccion.NumeroInterior.Trim().Equals(""))
                            txt += "No. Interior " + emp.Direccion.NumeroInterior + "\n";
                        if (emp.Direccion.NumeroExterior != null && !emp.Direccion.NumeroExterior.Trim().Equals(""))
                            txt += "No. Exterior " + emp.Direccion.NumeroExterior + "\n";
                        if (emp.Direccion.Colonia != null && !emp.Direccion.Colonia.Trim().Equals(""))
                            txt += emp.Direccion.Colonia + "\n";
                        if (emp.Direccion.Localidad != null)
                            txt += emp.Direccion.Localidad.Nombre + ",";
                        if (emp.Direccion.Ciudad != null)
                            txt += " " + emp.Direccion.Ciudad.Nombre + ",";
                        if (emp.Direccion.Estado != null)
                            txt += " " + emp.Direccion.Estado.Nombre + ",";
                        if (emp.Direccion.Pais != null)
                            txt += " " + emp.Direccion.Pais.Nombre;
                        if (emp.Direccion.CodigoPostal != null && !emp.Direccion.CodigoPostal.Equals(String.Empty))
                            txt += "\nC.P. " + emp.Direccion.CodigoPostal;
                    }
                    txt += "\n" + emp.RFC;
                    if (emp.STelefonos != null && !emp.STelefonos.Trim().Equals(String.Empty))
                        txt += "\n \n Teléfono(s):" + emp.STelefonos;                    

                    lbTituloE.Text = txt;
                }

                if (FacElectronica.Sucursal != null)
                {
                    String txt = String.Empty;
                                        
                        
                        lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";
                        txt += FacElectronica.Sucursal.Direccion.Calle + "\n";
                        if (FacElectronica.Sucursal.Direccion.NumeroInterior != null && !FacElectronica.Sucursal.Direccion.NumeroInterior.Trim().Equals(""))
                            txt += "No. Interior " + FacElectronica.Sucursal.Direccion.NumeroInterior + "\n";
                        if (FacElectronica.Sucursal.Direccion.NumeroExterior != null && !FacElectronica.Sucursal.Direccion.NumeroExterior.Trim().Equals(""))
                            txt += "No. Exterior " + FacElectronica.Sucursal.Direccion.NumeroExterior + "\n";
                        if (FacElectronica.Sucursal.Direccion.Colonia != null && !FacElectronica.Sucursal.Direccion.Colonia.Trim().Equals(""))
                            txt += FacElectronica.Sucursal.Direccion.Colonia + "\n";
                        if (FacElectronica.Sucursal.Direccion.Localidad != null)
                            txt += FacElectronica.Sucursal.Direccion.Localidad.Nombre + ",";
                        if (FacElectronica.Sucursal.Direccion.Ciudad != null)
                            txt += " " + FacElectronica.Sucursal.Direccion.Ciudad.Nombre + ",";
                        if (FacElectronica.Sucursal.Direccion.Estado != null)
                            txt += " " + FacElectronica.Sucursal.Direccion.Estado.Nombre + ",";
                        if (FacElectronica.Sucursal.Direccion.Pais != null)
                            txt += " " + FacElectronica.Sucursal.Direccion.Pais.Nombre;
                        if (FacElectronica.Sucursal.Direccion.CodigoPostal != null && !FacElectronica.Sucursal.Direccion.CodigoPostal.Equals(String.Empty))
                            txt += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;

                        lbTituloS.Text = txt;
                }

                if (FacElectronica.Cliente != null)
                {
                    if (FacElectronica.Cliente.Direccion != null)
                    {
                        lbRDireccion.Text = FacElectronica.Cliente.Direccion.Calle;
                        if (FacElectronica.Cliente.Direccion.NumeroInterior != null && !FacElectronica.Cliente.Direccion.NumeroInterior.Trim().Equals(""))
                            lbRDireccion.Text += " No. Interior " + FacElectronica.Cliente.Direccion.NumeroInterior;
                        if (FacElectronica.Cliente.Direccion.NumeroExterior != null && !FacElectronica.Cliente.Direccion.NumeroExterior.Trim().Equals(""))
                            lbRDireccion.Text += " No. Exterior " + FacElectronica.Cliente.Direccion.NumeroExterior;
                        if (FacElectronica.Cliente.Direccion.Colonia != null && !FacElectronica.Cliente.Direccion.Colonia.Trim().Equals(""))
                            lbRDireccion.Text += " Col. " + FacElectronica.Cliente.Direccion.Colonia;
                        if (FacElectronica.Cliente.Direccion.Localidad != null)
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Localidad.Nombre + ",";
                        if (FacElectronica.Cliente.Direccion.Ciudad != null)
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Ciudad.Nombre + ",";
                        if (FacElectronica.Cliente.Direccion.Estado != null)
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Estado.Nombre + ",";
                        if (FacElectronica.Cliente.Direccion.Pais != null)
                            lbRDireccion.Text += " " + FacElectronica.Cliente.Direccion.Pais.Nombre;
                        if (FacElectronica.Cliente.Direccion.CodigoPostal != null && !FacElectronica.Cliente.Direccion.CodigoPostal.Equals(String.Empty))
                            lbRDireccion.Text += " C.P. " + FacElectronica.Cliente.Direccion.CodigoPostal;
                    }
                    else
                    {
                        lbRDireccion.Text = emp.Direccion.Calle;
                        if (emp.Direccion.NumeroInterior != null && !emp.Direccion.NumeroInterior.Trim().Equals(""))
                            lbRDireccion.Text += " No. Interior " + emp.Direccion.NumeroInterior;
                        if (emp.Direccion.NumeroExterior != null && !emp.Direccion.NumeroExterior.Trim().Equals(""))
                            lbRDireccion.Text += " No. Exterior " + emp.Direccion.NumeroExterior;
                        if (emp.Direccion.Colonia != null && !emp.Direccion.Colonia.Trim().Equals(""))
                            lbRDireccion.Text += " Col. " + emp.Direccion.Colonia;
                        if (emp.Direccion.Localidad != null)
                            lbRDireccion.Text += " " + emp.Direccion.Localidad.Nombre + ",";
                        if (emp.Direccion.Ciudad != null)
                            lbRDireccion.Text += " " + emp.Direccion.Ciudad.Nombre + ",";
                        if (emp.Direccion.Estado != null)
                            lbRDireccion.Text += " " + emp.Direccion.Estado.Nombre + ",";
                        if (emp.Direccion.Pais != null)
                            lbRDireccion.Text += " " + emp.Direccion.Pais.Nombre;
                        if (emp.Direccion.CodigoPostal != null && !emp.Direccion.CodigoPostal.Equals(String.Empty))
                            lbRDireccion.Text += " C.P. " + emp.Direccion.CodigoPostal;
                    }
                }
                lbRRazonSocial.Text = FacElectronica.Cliente != null ? FacElectronica.Cliente.Nombre : String.Empty;
                lbRRfc.Text = FacElectronica.Cliente != null ? FacElectronica.Cliente.RFC : String.Empty;
                lbDescuento.Text = FacElectronica.Descuento > 0
                                        ? FacElectronica.Descuento.ToString("c2")
                                        : "$0.00";
                                                            
                lbFecha.Text = FacElectronica.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacElectronica.FormadePago;
                lbCadenaOriginal.Text = _facelec.CadenaOriginal;
                lbSelloDigital.Text = _facelec.SelloDigital;
                lbNumCertificado.Text = _facelec.Sucursal != null ? _facelec.Sucursal.NumeroCetificado : String.Empty;
                lbAñoAprovacion.Text = _facelec.FolioCfd.AnioAprobacion.ToString();
                lbNumAprovacion.Text = _facelec.FolioCfd.NumeroAprobacion.ToString();
                

                lbFolio.Text = FacElectronica.FolioCfd.Serie != null ? FacElectronica.FolioCfd.Serie + " " + FacElectronica.FolioCfd.NFolio : FacElectronica.FolioCfd.NFolio.ToString();
                if (String.IsNullOrEmpty(FacElectronica.MetodoDePago)) 
                    FacElectronica.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacElectronica.MetodoDePago;
                lbLeyenda.Text = FacElectronica.LeyendaFactura;

                //Si el pago identificado que solo llego el deposito sin factura debo de imprimir en el comentario de la factura
                //los datos donde fue pagado.
                if (FacElectronica.MetodoDePago.Equals("No Identificado"))
                {
                    var listaPagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                    //si el count es 1 es pago en efectivo.
                    if (listaPagos.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text))
                            lbLeyenda.Text += Environment.NewLine;
                        foreach (var pago in listaPagos)
                        {
                            lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                        }
                    }
                }
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

                var numalet = new ZenmeRex.Utilerias.Numalet();
                numalet.MascaraSalidaDecimal = "00/100 M.N.";
                numalet.SeparadorDecimalSalida = "pesos";
                numalet.ApocoparUnoParteEntera = true;
                lbTotalConLetra.Text = FacElectronica.Total > 0 ? numalet.ToCustomCardinal(Convert.ToDecimal(FacElectronica.Total)).ToUpper() : numalet.ToCustomCardinal(Convert.ToDecimal(0)).ToUpper();
                RetIsr.Text = FacElectronica.Isr.ToString("c2");
                lbRetIva.Text = FacElectronica.RetIva.ToString("c2");
                lbTituloIVA.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                lbEstimacion.Text = FacElectronica.Estimacion.ToString("c2");
                lbAmortizacion.Text = FacElectronica.Amortizacion.ToString("c2");
                lbSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
                lbDescuento.Text = FacElectronica.Descuento.ToString("c2");
                lbTituloIVA.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
                lbTotalIVA.Text = FacElectronica.Iva.ToString("c2");
                lbTotalsindeduc.Text = ((FacElectronica.SubTotal - FacElectronica.Descuento) + FacElectronica.Iva).ToString("c2");
                lbDosMillar.Text = FacElectronica.DosMillar.ToString("c2");
                lbCincoMillar.Text = FacElectronica.CincoMillar.ToString("c2");
                lbTotalPagar.Text = FacElectronica.Total.ToString("c2");

                var pv = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

                dsArticulos.FacturaRow factura = (dsArticulos.FacturaRow)dsFactura.Factura.NewFacturaRow();
                factura.id = FacElectronica.IdComprobante;
                dsFactura.Factura.AddFacturaRow(factura);
                foreach (var item in pv)
                {
                    dsArticulos.ArticulosTableRow articulo = (dsArticulos.ArticulosTableRow)dsFactura.ArticulosTable.NewArticulosTableRow();
                    articulo.Cantidad = ((int)item.TotalProductos) == item.TotalProductos ? item.TotalProductos.ToString("n0") : item.TotalProductos.ToString("n3");
                    articulo.Codigo = item.Codigo;
                    articulo.IdFactura = FacElectronica.IdComprobante;
                    articulo.Descripcion = item.Descripcion;
                    articulo.Importe = Convert.ToDecimal(item.PrecioUnitario) * item.TotalProductos; 
                    articulo.PrecioUnitario = Convert.ToDecimal(item.PrecioUnitario);
                    articulo.TipoIva = String.Empty;
                    articulo.TotalIva = Decimal.Zero;
                    articulo.Unidad = item.UnidadMedida;
                    dsFactura.ArticulosTable.AddArticulosTableRow(articulo);
                }
                if (!FacElectronica.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }
            }
            catch (Exception ex)
            {
                utils.ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Method for register data into the dats source desde un XML.
        /// </summary>
        private void ImprimeDesdeXml(Schemas.Comprobante esqFactura)
        {
            EmpresaXpo emp = EmpresaSingleton.GetInstance(_session);

            if (esqFactura != null)
            {                

                if (emp.Imagen != null)
                    xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(emp.Imagen.ContentBytes);

                string txt = String.Empty;
                lbTituloE1.Text = "DOMICILIO FISCAL";
                txt += esqFactura.Emisor.nombre + "\n";
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var dom = esqFactura.Emisor.DomicilioFiscal;
                    txt += dom.calle + "\n";
                    if (!String.IsNullOrEmpty(dom.noInterior))
                        txt += "No. Interior " + dom.noInterior + "\n";
                    if (!String.IsNullOrEmpty(dom.noExterior))
                        txt += "No. Exterior " + dom.noExterior + "\n";
                    if (!String.IsNullOrEmpty(dom.colonia))
                        txt += dom.colonia + "\n";
                    if (!String.IsNullOrEmpty(dom.localidad))
                        txt += dom.localidad + ",";
                    if (!String.IsNullOrEmpty(dom.municipio))
                        txt += dom.municipio + ",";
                    if (!String.IsNullOrEmpty(dom.estado))
                        txt += dom.estado + ",";
                    if (!String.IsNullOrEmpty(dom.pais))
                        txt += dom.pais + ",";
                    if (!String.IsNullOrEmpty(dom.codigoPostal))
                        txt += "\nC.P. " + dom.codigoPostal;
                }
                txt += "\n" + esqFactura.Emisor.rfc;
                if (!String.IsNullOrEmpty(emp.STelefonos))
                    txt += "\n \n Teléfono(s):" + emp.STelefonos;

                lbTituloE.Text = txt;
            }

            // Se pintara la direccion de la sucursal.
            if (FacElectronica.Sucursal != null)
            {
                String txt = String.Empty;


                lbTituloS1.Text = "DOMICILIO ESTABLECIMIENTO";
                if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
                {
                    var dom = esqFactura.Emisor.ExpedidoEn;
                    txt += dom.calle + "\n";
                    if (!String.IsNullOrEmpty(dom.noInterior))
                        txt += "No. Interior " + dom.noInterior + "\n";
                    if (!String.IsNullOrEmpty(dom.noExterior))
                        txt += "No. Exterior " + dom.noExterior + "\n";
                    if (!String.IsNullOrEmpty(dom.colonia))
                        txt += dom.colonia + "\n";
                    if (!String.IsNullOrEmpty(dom.localidad))
                        txt += dom.localidad + ",";
                    if (!String.IsNullOrEmpty(dom.municipio))
                        txt += dom.municipio + ",";
                    if (!String.IsNullOrEmpty(dom.estado))
                        txt += dom.estado + ",";
                    if (!String.IsNullOrEmpty(dom.pais))
                        txt += dom.pais;
                    if (!String.IsNullOrEmpty(dom.codigoPostal))
                        txt += "\nC.P. " + dom.codigoPostal;
                }

                if (FacElectronica.Sucursal.Direccion != null && (esqFactura.Emisor == null || esqFactura.Emisor.ExpedidoEn == null))
                {
                    var dom = FacElectronica.Sucursal.Direccion;
                    txt += dom.Calle + "\n";
                    if (!String.IsNullOrEmpty(dom.NumeroInterior))
                        txt += "No. Interior " + dom.NumeroInterior + "\n";
                    if (!String.IsNullOrEmpty(dom.NumeroExterior))
                        txt += "No. Exterior " + dom.NumeroExterior + "\n";
                    if (!String.IsNullOrEmpty(dom.Colonia))
                        txt += dom.Colonia + "\n";
                    if (dom.Localidad != null)
                        txt += dom.Localidad.Nombre + ",";
                    if (dom.Ciudad != null)
                        txt += " " + dom.Ciudad.Nombre + ",";
                    if (dom.Estado != null)
                        txt += " " + dom.Estado.Nombre + ",";
                    if (dom.Pais != null)
                        txt += " " + dom.Pais.Nombre;
                    if (!String.IsNullOrEmpty(dom.CodigoPostal))
                        txt += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                }

                lbTituloS.Text = txt;
            }


            //Obtengo los datos del cliente y datos de la factura del objeto schemas
            if (esqFactura.Receptor != null)
            {
                if(!String.IsNullOrEmpty(esqFactura.Receptor.nombre))
                    lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if(!String.IsNullOrEmpty(esqFactura.Receptor.rfc))
                    lbRRfc.Text = esqFactura.Receptor.rfc;
                if (esqFactura.Receptor.Domicilio != null)
                {
                    var dom = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = dom.calle;
                    if (!String.IsNullOrEmpty(dom.noInterior))
                        lbRDireccion.Text += " No. Interior " + dom.noInterior;
                    if (!String.IsNullOrEmpty(dom.noExterior))
                        lbRDireccion.Text += " No. Exterior " + dom.noExterior + " ";
                    if (!String.IsNullOrEmpty(dom.colonia))
                        lbRDireccion.Text += " " + dom.colonia + " ";
                    if (!String.IsNullOrEmpty(dom.localidad))
                        lbRDireccion.Text += dom.localidad + ",";
                    if (!String.IsNullOrEmpty(dom.municipio))
                        lbRDireccion.Text += dom.municipio + ",";
                    if (!String.IsNullOrEmpty(dom.estado))
                        lbRDireccion.Text += dom.estado + ",";
                    if (!String.IsNullOrEmpty(dom.pais))
                        lbRDireccion.Text += dom.pais;
                    if (!String.IsNullOrEmpty(dom.codigoPostal))
                        lbRDireccion.Text += " C.P. " + dom.codigoPostal;
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var dom = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text =  dom.calle;
                    if (!String.IsNullOrEmpty(dom.noInterior))
                        lbRDireccion.Text += "No. Interior " + dom.noInterior + " ";
                    if (!String.IsNullOrEmpty(dom.noExterior))
                        lbRDireccion.Text += "No. Exterior " + dom.noExterior + " ";
                    if (!String.IsNullOrEmpty(dom.colonia))
                        lbRDireccion.Text += dom.colonia + " ";
                    if (!String.IsNullOrEmpty(dom.localidad))
                        lbRDireccion.Text += dom.localidad + ",";
                    if (!String.IsNullOrEmpty(dom.municipio))
                        lbRDireccion.Text += dom.municipio + ",";
                    if (!String.IsNullOrEmpty(dom.estado))
                        lbRDireccion.Text += dom.estado + ",";
                    if (!String.IsNullOrEmpty(dom.pais))
                        lbRDireccion.Text += dom.pais + ",";
                    if (!String.IsNullOrEmpty(dom.codigoPostal))
                        lbRDireccion.Text += " C.P. " + dom.codigoPostal;
                }
            }
            //Otras propiedades
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;
            lbFolio.Text = string.Empty;
            if (!String.IsNullOrEmpty(esqFactura.serie))
                lbFolio.Text += esqFactura.serie;
            if (!String.IsNullOrEmpty(esqFactura.folio))
                lbFolio.Text += esqFactura.folio;

            lbEstimacion.Text = FacElectronica.Estimacion.ToString("c2");
            lbAmortizacion.Text = FacElectronica.Amortizacion.ToString("c2");
            lbSubtotal.Text = FacElectronica.SubTotal.ToString("c2");
            lbDescuento.Text = FacElectronica.Descuento.ToString("c2");
            lbTotalIVA.Text = FacElectronica.Iva.ToString("c2");
            lbTituloIVA.Text = "IVA (" + FacElectronica.TasaIva.ToString("n2") + "%)";
            lbTotalsindeduc.Text = ((FacElectronica.SubTotal - FacElectronica.Descuento) + FacElectronica.Iva).ToString("c2");
            RetIsr.Text = FacElectronica.Isr.ToString("c2");
            lbRetIva.Text = FacElectronica.RetIva.ToString("c2");
            lbDosMillar.Text = FacElectronica.DosMillar.ToString("c2");
            lbCincoMillar.Text = FacElectronica.CincoMillar.ToString("c2");
            lbTotalPagar.Text = FacElectronica.Total.ToString("c2");

            lbCadenaOriginal.Text = _facelec.CadenaOriginal;
            lbSelloDigital.Text = _facelec.SelloDigital;
            lbNumCertificado.Text = _facelec.Sucursal != null ? _facelec.Sucursal.NumeroCetificado : String.Empty;
            lbAñoAprovacion.Text = _facelec.FolioCfd.AnioAprobacion.ToString();
            lbNumAprovacion.Text = _facelec.FolioCfd.NumeroAprobacion.ToString();


            lbMetodoPago.Text = esqFactura.metodoDePago;
            if (String.IsNullOrEmpty(FacElectronica.MetodoDePago))
                FacElectronica.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacElectronica.MetodoDePago;
            lbLeyenda.Text = FacElectronica.LeyendaFactura;


            //Si el pago identificado que solo llego el deposito sin factura debo de imprimir en el comentario de la factura
            //los datos donde fue pagado.
            if (FacElectronica.MetodoDePago.Equals("No Identificado"))
            {
                var listaPagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                //si el count es 1 es pago en efectivo.
                if (listaPagos.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text))
                        lbLeyenda.Text += Environment.NewLine;
                    foreach (var pago in listaPagos)
                    {
                        lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                    }
                }
            }
            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

            var numalet = new ZenmeRex.Utilerias.Numalet();
            numalet.MascaraSalidaDecimal = "00/100 M.N.";
            numalet.SeparadorDecimalSalida = "pesos";
            numalet.ApocoparUnoParteEntera = true;
            lbTotalConLetra.Text = esqFactura.total > 0 ? numalet.ToCustomCardinal(esqFactura.total).ToUpper() : numalet.ToCustomCardinal(0).ToUpper();

            var pv = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();

            dsArticulos.FacturaRow factura = (dsArticulos.FacturaRow)dsFactura.Factura.NewFacturaRow();
            factura.id = FacElectronica.IdComprobante;
            dsFactura.Factura.AddFacturaRow(factura);
            foreach (var item in pv)
            {
                dsArticulos.ArticulosTableRow articulo = (dsArticulos.ArticulosTableRow)dsFactura.ArticulosTable.NewArticulosTableRow();
                articulo.Cantidad = ((int)item.TotalProductos) == item.TotalProductos ? item.TotalProductos.ToString("n0") : item.TotalProductos.ToString("n3");
                articulo.Codigo = item.Codigo;
                articulo.IdFactura = FacElectronica.IdComprobante;
                articulo.Descripcion = item.Descripcion;
                articulo.Importe = Convert.ToDecimal(item.PrecioUnitario) * item.TotalProductos; 
                articulo.PrecioUnitario = Convert.ToDecimal(item.PrecioUnitario);
                articulo.TipoIva = String.Empty;
                articulo.TotalIva = Decimal.Zero;
                articulo.Unidad = item.UnidadMedida;
                dsFactura.ArticulosTable.AddArticulosTableRow(articulo);
            }
            if (!FacElectronica.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailGeneral = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrShape3 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape2 = new DevExpress.XtraReports.UI.XRShape();
            this.xrpbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lbTituloS1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFecha = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFolio = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloS = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRetIva = new DevExpress.XtraReports.UI.XRLabel();
            this.RetIsr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRetIsr = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalPagar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCincoMillar = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDosMillar = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalsindeduc = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalIVA = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAmortizacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTituloIVA = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitulo2Millar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotalEfecPag = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTitulo5Millar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbEstimacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFormaPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalConLetra = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlSubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlEstimacion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape9 = new DevExpress.XtraReports.UI.XRShape();
            this.xrlDescuento = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlAmortizacionAnt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape8 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape7 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape6 = new DevExpress.XtraReports.UI.XRShape();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape12 = new DevExpress.XtraReports.UI.XRShape();
            this.xrShape16 = new DevExpress.XtraReports.UI.XRShape();
            this.lbSelloDigital = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCadenaOriginal = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrShape18 = new DevExpress.XtraReports.UI.XRShape();
            this.lbNumAprovacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAñoAprovacion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbNumCertificado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lbTexto = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).BeginInit();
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
            this.BottomMargin.HeightF = 206.875F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrShape3
            // 
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 91.92432F);
            this.xrShape3.Name = "xrShape3";
            this.xrShape3.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 20
            };
            this.xrShape3.SizeF = new System.Drawing.SizeF(156.0834F, 34.62505F);
            // 
            // xrShape2
            // 
            this.xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 25.70839F);
            this.xrShape2.Name = "xrShape2";
            this.xrShape2.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 20
            };
            this.xrShape2.SizeF = new System.Drawing.SizeF(156.0832F, 35.62502F);
            // 
            // xrpbLogo
            // 
            this.xrpbLogo.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrpbLogo.Name = "xrpbLogo";
            this.xrpbLogo.SizeF = new System.Drawing.SizeF(137.5F, 143.54F);
            this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrShape1
            // 
            this.xrShape1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 10.00001F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 30
            };
            this.xrShape1.SizeF = new System.Drawing.SizeF(156.0833F, 23F);
            // 
            // xrShape4
            // 
            this.xrShape4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(597.9167F, 75.21597F);
            this.xrShape4.Name = "xrShape4";
            this.xrShape4.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 30
            };
            this.xrShape4.SizeF = new System.Drawing.SizeF(156.0834F, 23F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(600.9168F, 10.00001F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(153.083F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "FACTURA";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(597.9169F, 75.21597F);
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
            this.lbTituloE.SizeF = new System.Drawing.SizeF(205.2083F, 95.75761F);
            this.lbTituloE.StylePriority.UseFont = false;
            this.lbTituloE.Text = "lbTituloE";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTituloS1,
            this.lbTituloE1,
            this.lbFecha,
            this.lbFolio,
            this.lbTituloS,
            this.lbTituloE,
            this.xrLabel12,
            this.xrLabel9,
            this.xrShape4,
            this.xrShape1,
            this.xrpbLogo,
            this.xrShape2,
            this.xrShape3});
            this.PageHeader.HeightF = 143.54F;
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
            // lbFecha
            // 
            this.lbFecha.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFecha.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 98.21597F);
            this.lbFecha.Multiline = true;
            this.lbFecha.Name = "lbFecha";
            this.lbFecha.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFecha.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
            this.lbFecha.StylePriority.UseFont = false;
            this.lbFecha.StylePriority.UseTextAlignment = false;
            this.lbFecha.Text = "fecha";
            this.lbFecha.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFolio
            // 
            this.lbFolio.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFolio.LocationFloat = new DevExpress.Utils.PointFloat(603.9167F, 33.00001F);
            this.lbFolio.Multiline = true;
            this.lbFolio.Name = "lbFolio";
            this.lbFolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFolio.SizeF = new System.Drawing.SizeF(143.5833F, 28.33338F);
            this.lbFolio.StylePriority.UseFont = false;
            this.lbFolio.StylePriority.UseTextAlignment = false;
            this.lbFolio.Text = "serie+folio";
            this.lbFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTituloS
            // 
            this.lbTituloS.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloS.LocationFloat = new DevExpress.Utils.PointFloat(387.7083F, 23.00004F);
            this.lbTituloS.Multiline = true;
            this.lbTituloS.Name = "lbTituloS";
            this.lbTituloS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloS.SizeF = new System.Drawing.SizeF(188.5417F, 95.75757F);
            this.lbTituloS.StylePriority.UseFont = false;
            this.lbTituloS.Text = "TituloS";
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
            this.tableTitulos.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCell2.Weight = 0.1763746001957597D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Descripción";
            this.xrTableCell3.Weight = 1.5808248469966872D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "UDM";
            this.xrTableCell10.Weight = 0.14594162945972058D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Precio unitario";
            this.xrTableCell11.Weight = 0.3376970740513028D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Importe";
            this.xrTableCell12.Weight = 0.4545153073615429D;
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
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Codigo")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.30464657189334254D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Cantidad", "{0:n2}")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.1763745103206933D;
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
            this.xrTableCell6.Weight = 1.580824747135502D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticulosTable.Unidad")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 0.14594200393916418D;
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
            this.xrTableCell9.Weight = 0.45451559695897925D;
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
            this.xrLabel7,
            this.lbRetIva,
            this.RetIsr,
            this.xrLabel6,
            this.lbRetIsr,
            this.lbTotalPagar,
            this.xrlTotal,
            this.lbCincoMillar,
            this.lbDosMillar,
            this.lbTotalsindeduc,
            this.lbTotalIVA,
            this.lbDescuento,
            this.lbSubtotal,
            this.lbAmortizacion,
            this.lbTituloIVA,
            this.xrlTitulo2Millar,
            this.xrlTotalEfecPag,
            this.xrlTitulo5Millar,
            this.xrLabel5,
            this.lbEstimacion,
            this.lbMetodoPago,
            this.lbFormaPago,
            this.lbTotalConLetra,
            this.xrlSubtotal,
            this.xrlEstimacion,
            this.xrShape9,
            this.xrlDescuento,
            this.xrLabel29,
            this.xrLabel26,
            this.xrlAmortizacionAnt,
            this.xrShape8,
            this.xrShape7,
            this.xrShape5,
            this.xrShape6,
            this.xrLabel16,
            this.xrLabel10,
            this.xrShape12,
            this.xrShape16,
            this.lbSelloDigital,
            this.lbCadenaOriginal});
            this.ReportFooter1.HeightF = 368.403F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel7.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(763.9999F, 4.083315F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbRetIva
            // 
            this.lbRetIva.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRetIva.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRetIva.LocationFloat = new DevExpress.Utils.PointFloat(588.4974F, 167.0833F);
            this.lbRetIva.Name = "lbRetIva";
            this.lbRetIva.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetIva.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.lbRetIva.StylePriority.UseBorders = false;
            this.lbRetIva.StylePriority.UseFont = false;
            this.lbRetIva.StylePriority.UseTextAlignment = false;
            this.lbRetIva.Text = "RetIVA:";
            this.lbRetIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // RetIsr
            // 
            this.RetIsr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.RetIsr.Font = new System.Drawing.Font("Arial", 8.25F);
            this.RetIsr.LocationFloat = new DevExpress.Utils.PointFloat(588.4974F, 147.0833F);
            this.RetIsr.Name = "RetIsr";
            this.RetIsr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RetIsr.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.RetIsr.StylePriority.UseBorders = false;
            this.RetIsr.StylePriority.UseFont = false;
            this.RetIsr.StylePriority.UseTextAlignment = false;
            this.RetIsr.Text = "RetISR:";
            this.RetIsr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(441.3892F, 167.0833F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "IVA Retenido:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbRetIsr
            // 
            this.lbRetIsr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRetIsr.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbRetIsr.LocationFloat = new DevExpress.Utils.PointFloat(441.389F, 147.0833F);
            this.lbRetIsr.Name = "lbRetIsr";
            this.lbRetIsr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetIsr.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.lbRetIsr.StylePriority.UseBorders = false;
            this.lbRetIsr.StylePriority.UseFont = false;
            this.lbRetIsr.StylePriority.UseTextAlignment = false;
            this.lbRetIsr.Text = "ISR Retenido:";
            this.lbRetIsr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalPagar
            // 
            this.lbTotalPagar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalPagar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbTotalPagar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 227.0833F);
            this.lbTotalPagar.Name = "lbTotalPagar";
            this.lbTotalPagar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalPagar.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbTotalPagar.StylePriority.UseBorders = false;
            this.lbTotalPagar.StylePriority.UseFont = false;
            this.lbTotalPagar.StylePriority.UseTextAlignment = false;
            this.lbTotalPagar.Text = "Total pagar numero";
            this.lbTotalPagar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTotal
            // 
            this.xrlTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTotal.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 127.0833F);
            this.xrlTotal.Name = "xrlTotal";
            this.xrlTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotal.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlTotal.StylePriority.UseBorders = false;
            this.xrlTotal.StylePriority.UseFont = false;
            this.xrlTotal.StylePriority.UseTextAlignment = false;
            this.xrlTotal.Text = "Total:";
            this.xrlTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbCincoMillar
            // 
            this.lbCincoMillar.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbCincoMillar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbCincoMillar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 207.0833F);
            this.lbCincoMillar.Multiline = true;
            this.lbCincoMillar.Name = "lbCincoMillar";
            this.lbCincoMillar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCincoMillar.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbCincoMillar.StylePriority.UseBorders = false;
            this.lbCincoMillar.StylePriority.UseFont = false;
            this.lbCincoMillar.StylePriority.UseTextAlignment = false;
            this.lbCincoMillar.Text = "cinco millar";
            this.lbCincoMillar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDosMillar
            // 
            this.lbDosMillar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDosMillar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbDosMillar.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 187.0833F);
            this.lbDosMillar.Multiline = true;
            this.lbDosMillar.Name = "lbDosMillar";
            this.lbDosMillar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDosMillar.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbDosMillar.StylePriority.UseBorders = false;
            this.lbDosMillar.StylePriority.UseFont = false;
            this.lbDosMillar.StylePriority.UseTextAlignment = false;
            this.lbDosMillar.Text = "dos millar";
            this.lbDosMillar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalsindeduc
            // 
            this.lbTotalsindeduc.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotalsindeduc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalsindeduc.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 127.0833F);
            this.lbTotalsindeduc.Multiline = true;
            this.lbTotalsindeduc.Name = "lbTotalsindeduc";
            this.lbTotalsindeduc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalsindeduc.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbTotalsindeduc.StylePriority.UseBorders = false;
            this.lbTotalsindeduc.StylePriority.UseFont = false;
            this.lbTotalsindeduc.StylePriority.UseTextAlignment = false;
            this.lbTotalsindeduc.Text = "Total sin deducciones";
            this.lbTotalsindeduc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalIVA
            // 
            this.lbTotalIVA.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbTotalIVA.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalIVA.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 107.0833F);
            this.lbTotalIVA.Multiline = true;
            this.lbTotalIVA.Name = "lbTotalIVA";
            this.lbTotalIVA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalIVA.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbTotalIVA.StylePriority.UseBorders = false;
            this.lbTotalIVA.StylePriority.UseFont = false;
            this.lbTotalIVA.StylePriority.UseTextAlignment = false;
            this.lbTotalIVA.Text = "Total IVA";
            this.lbTotalIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDescuento
            // 
            this.lbDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDescuento.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbDescuento.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 87.08331F);
            this.lbDescuento.Multiline = true;
            this.lbDescuento.Name = "lbDescuento";
            this.lbDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDescuento.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbDescuento.StylePriority.UseBorders = false;
            this.lbDescuento.StylePriority.UseFont = false;
            this.lbDescuento.StylePriority.UseTextAlignment = false;
            this.lbDescuento.Text = "Descuento";
            this.lbDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbSubtotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 67.08331F);
            this.lbSubtotal.Multiline = true;
            this.lbSubtotal.Name = "lbSubtotal";
            this.lbSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSubtotal.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbSubtotal.StylePriority.UseBorders = false;
            this.lbSubtotal.StylePriority.UseFont = false;
            this.lbSubtotal.StylePriority.UseTextAlignment = false;
            this.lbSubtotal.Text = "Subtotal";
            this.lbSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbAmortizacion
            // 
            this.lbAmortizacion.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbAmortizacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbAmortizacion.LocationFloat = new DevExpress.Utils.PointFloat(589.8915F, 47.08331F);
            this.lbAmortizacion.Multiline = true;
            this.lbAmortizacion.Name = "lbAmortizacion";
            this.lbAmortizacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAmortizacion.SizeF = new System.Drawing.SizeF(147.1084F, 20F);
            this.lbAmortizacion.StylePriority.UseBorders = false;
            this.lbAmortizacion.StylePriority.UseFont = false;
            this.lbAmortizacion.StylePriority.UseTextAlignment = false;
            this.lbAmortizacion.Text = "Amortización";
            this.lbAmortizacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTituloIVA
            // 
            this.lbTituloIVA.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTituloIVA.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTituloIVA.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 107.0833F);
            this.lbTituloIVA.Name = "lbTituloIVA";
            this.lbTituloIVA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTituloIVA.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.lbTituloIVA.StylePriority.UseBorders = false;
            this.lbTituloIVA.StylePriority.UseFont = false;
            this.lbTituloIVA.StylePriority.UseTextAlignment = false;
            this.lbTituloIVA.Text = "Titulo IVA:";
            this.lbTituloIVA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTitulo2Millar
            // 
            this.xrlTitulo2Millar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTitulo2Millar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTitulo2Millar.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 187.0833F);
            this.xrlTitulo2Millar.Name = "xrlTitulo2Millar";
            this.xrlTitulo2Millar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTitulo2Millar.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlTitulo2Millar.StylePriority.UseBorders = false;
            this.xrlTitulo2Millar.StylePriority.UseFont = false;
            this.xrlTitulo2Millar.StylePriority.UseTextAlignment = false;
            this.xrlTitulo2Millar.Text = "2 al Millar CMIC:";
            this.xrlTitulo2Millar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTotalEfecPag
            // 
            this.xrlTotalEfecPag.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTotalEfecPag.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrlTotalEfecPag.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 227.0833F);
            this.xrlTotalEfecPag.Name = "xrlTotalEfecPag";
            this.xrlTotalEfecPag.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotalEfecPag.SizeF = new System.Drawing.SizeF(148.5025F, 20F);
            this.xrlTotalEfecPag.StylePriority.UseBorders = false;
            this.xrlTotalEfecPag.StylePriority.UseFont = false;
            this.xrlTotalEfecPag.StylePriority.UseTextAlignment = false;
            this.xrlTotalEfecPag.Text = "Total para efecto de pago:";
            this.xrlTotalEfecPag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlTitulo5Millar
            // 
            this.xrlTitulo5Millar.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlTitulo5Millar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlTitulo5Millar.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 207.0833F);
            this.xrlTitulo5Millar.Name = "xrlTitulo5Millar";
            this.xrlTitulo5Millar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTitulo5Millar.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlTitulo5Millar.StylePriority.UseBorders = false;
            this.xrlTitulo5Millar.StylePriority.UseFont = false;
            this.xrlTitulo5Millar.StylePriority.UseTextAlignment = false;
            this.xrlTitulo5Millar.Text = "5 al Millar SFP:";
            this.xrlTitulo5Millar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083305F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(324.7753F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "TOTAL";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbEstimacion
            // 
            this.lbEstimacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbEstimacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(589.8916F, 27.08331F);
            this.lbEstimacion.Multiline = true;
            this.lbEstimacion.Name = "lbEstimacion";
            this.lbEstimacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbEstimacion.SizeF = new System.Drawing.SizeF(147.1083F, 20F);
            this.lbEstimacion.StylePriority.UseBorders = false;
            this.lbEstimacion.StylePriority.UseFont = false;
            this.lbEstimacion.StylePriority.UseTextAlignment = false;
            this.lbEstimacion.Text = "Estimación";
            this.lbEstimacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbMetodoPago
            // 
            this.lbMetodoPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 167.0833F);
            this.lbMetodoPago.Multiline = true;
            this.lbMetodoPago.Name = "lbMetodoPago";
            this.lbMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMetodoPago.SizeF = new System.Drawing.SizeF(367.0974F, 80F);
            this.lbMetodoPago.StylePriority.UseFont = false;
            this.lbMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbMetodoPago.Text = "Factura.MetodoPago";
            this.lbMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbFormaPago.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbFormaPago.LocationFloat = new DevExpress.Utils.PointFloat(25F, 25.00005F);
            this.lbFormaPago.Multiline = true;
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbFormaPago.SizeF = new System.Drawing.SizeF(367.0974F, 30F);
            this.lbFormaPago.StylePriority.UseBorders = false;
            this.lbFormaPago.StylePriority.UseFont = false;
            this.lbFormaPago.StylePriority.UseTextAlignment = false;
            this.lbFormaPago.Text = "Factura.FormaDePago";
            this.lbFormaPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTotalConLetra
            // 
            this.lbTotalConLetra.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbTotalConLetra.LocationFloat = new DevExpress.Utils.PointFloat(25F, 55.00005F);
            this.lbTotalConLetra.Multiline = true;
            this.lbTotalConLetra.Name = "lbTotalConLetra";
            this.lbTotalConLetra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalConLetra.SizeF = new System.Drawing.SizeF(367.0974F, 75.45049F);
            this.lbTotalConLetra.StylePriority.UseFont = false;
            this.lbTotalConLetra.StylePriority.UseTextAlignment = false;
            this.lbTotalConLetra.Text = "Factura.TotalAPagarLetra";
            this.lbTotalConLetra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlSubtotal
            // 
            this.xrlSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSubtotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 67.08331F);
            this.xrlSubtotal.Name = "xrlSubtotal";
            this.xrlSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSubtotal.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlSubtotal.StylePriority.UseBorders = false;
            this.xrlSubtotal.StylePriority.UseFont = false;
            this.xrlSubtotal.StylePriority.UseTextAlignment = false;
            this.xrlSubtotal.Text = "Subtotal:";
            this.xrlSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlEstimacion
            // 
            this.xrlEstimacion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlEstimacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlEstimacion.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 27.08331F);
            this.xrlEstimacion.Name = "xrlEstimacion";
            this.xrlEstimacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlEstimacion.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlEstimacion.StylePriority.UseBorders = false;
            this.xrlEstimacion.StylePriority.UseFont = false;
            this.xrlEstimacion.StylePriority.UseTextAlignment = false;
            this.xrlEstimacion.Text = "Estimación (       ):";
            this.xrlEstimacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape9
            // 
            this.xrShape9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape9.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083315F);
            this.xrShape9.Name = "xrShape9";
            this.xrShape9.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 40
            };
            this.xrShape9.SizeF = new System.Drawing.SizeF(324.7751F, 23F);
            this.xrShape9.StylePriority.UseBorders = false;
            // 
            // xrlDescuento
            // 
            this.xrlDescuento.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlDescuento.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlDescuento.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 87.08331F);
            this.xrlDescuento.Name = "xrlDescuento";
            this.xrlDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDescuento.SizeF = new System.Drawing.SizeF(148.5024F, 20F);
            this.xrlDescuento.StylePriority.UseBorders = false;
            this.xrlDescuento.StylePriority.UseFont = false;
            this.xrlDescuento.StylePriority.UseTextAlignment = false;
            this.xrlDescuento.Text = "Descuento:";
            this.xrlDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 143.5659F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(396.2805F, 23.5174F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "METODO DE PAGO";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(396.2805F, 22.99999F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "TOTAL CON LETRA";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlAmortizacionAnt
            // 
            this.xrlAmortizacionAnt.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlAmortizacionAnt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrlAmortizacionAnt.LocationFloat = new DevExpress.Utils.PointFloat(441.3891F, 47.08331F);
            this.xrlAmortizacionAnt.Name = "xrlAmortizacionAnt";
            this.xrlAmortizacionAnt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlAmortizacionAnt.SizeF = new System.Drawing.SizeF(148.5025F, 20F);
            this.xrlAmortizacionAnt.StylePriority.UseBorders = false;
            this.xrlAmortizacionAnt.StylePriority.UseFont = false;
            this.xrlAmortizacionAnt.StylePriority.UseTextAlignment = false;
            this.xrlAmortizacionAnt.Text = "Amortizacion de Ant.(       ):";
            this.xrlAmortizacionAnt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrShape8
            // 
            this.xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(430.2662F, 4.083318F);
            this.xrShape8.Name = "xrShape8";
            this.xrShape8.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 5
            };
            this.xrShape8.SizeF = new System.Drawing.SizeF(324.7755F, 243F);
            // 
            // xrShape7
            // 
            this.xrShape7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 143.5659F);
            this.xrShape7.Name = "xrShape7";
            this.xrShape7.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 20
            };
            this.xrShape7.SizeF = new System.Drawing.SizeF(396.2805F, 23.51738F);
            // 
            // xrShape5
            // 
            this.xrShape5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083315F);
            this.xrShape5.Name = "xrShape5";
            this.xrShape5.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 40
            };
            this.xrShape5.SizeF = new System.Drawing.SizeF(396.2804F, 22.99999F);
            this.xrShape5.StylePriority.UseBorders = false;
            // 
            // xrShape6
            // 
            this.xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 4.083318F);
            this.xrShape6.Name = "xrShape6";
            this.xrShape6.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 5
            };
            this.xrShape6.SizeF = new System.Drawing.SizeF(396.2805F, 243F);
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0.0002881606F, 311.528F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(763.9998F, 23F);
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "SELLO DIGITAL";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 253.0825F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "CADENA ORIGINAL";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrShape12
            // 
            this.xrShape12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape12.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 253.0825F);
            this.xrShape12.Name = "xrShape12";
            this.xrShape12.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 40
            };
            this.xrShape12.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.xrShape12.StylePriority.UseBorders = false;
            // 
            // xrShape16
            // 
            this.xrShape16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape16.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape16.LocationFloat = new DevExpress.Utils.PointFloat(0.0002675777F, 311.528F);
            this.xrShape16.Name = "xrShape16";
            this.xrShape16.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 40
            };
            this.xrShape16.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            this.xrShape16.StylePriority.UseBorders = false;
            // 
            // lbSelloDigital
            // 
            this.lbSelloDigital.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbSelloDigital.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSelloDigital.LocationFloat = new DevExpress.Utils.PointFloat(0.0002881606F, 324.028F);
            this.lbSelloDigital.Multiline = true;
            this.lbSelloDigital.Name = "lbSelloDigital";
            this.lbSelloDigital.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbSelloDigital.SizeF = new System.Drawing.SizeF(763.9997F, 44.37503F);
            this.lbSelloDigital.StylePriority.UseBorders = false;
            this.lbSelloDigital.StylePriority.UseFont = false;
            this.lbSelloDigital.StylePriority.UsePadding = false;
            this.lbSelloDigital.StylePriority.UseTextAlignment = false;
            this.lbSelloDigital.Text = "Sello Digital";
            this.lbSelloDigital.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbCadenaOriginal
            // 
            this.lbCadenaOriginal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbCadenaOriginal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbCadenaOriginal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 265.5823F);
            this.lbCadenaOriginal.Multiline = true;
            this.lbCadenaOriginal.Name = "lbCadenaOriginal";
            this.lbCadenaOriginal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbCadenaOriginal.SizeF = new System.Drawing.SizeF(763.9998F, 44.375F);
            this.lbCadenaOriginal.StylePriority.UseBorders = false;
            this.lbCadenaOriginal.StylePriority.UseFont = false;
            this.lbCadenaOriginal.StylePriority.UsePadding = false;
            this.lbCadenaOriginal.StylePriority.UseTextAlignment = false;
            this.lbCadenaOriginal.Text = "Cadena Original";
            this.lbCadenaOriginal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.ReportHeader.HeightF = 96F;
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
            this.xrShape14.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 40
            };
            this.xrShape14.SizeF = new System.Drawing.SizeF(763.9999F, 23F);
            // 
            // xrShape13
            // 
            this.xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrShape13.Name = "xrShape13";
            this.xrShape13.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 10
            };
            this.xrShape13.SizeF = new System.Drawing.SizeF(764F, 96F);
            // 
            // ghCancelada
            // 
            this.ghCancelada.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCancelada});
            this.ghCancelada.HeightF = 77.54484F;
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
            this.lbCancelada.SizeF = new System.Drawing.SizeF(763.9999F, 77.54484F);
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
            this.lbLeyenda.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.37501F);
            this.lbLeyenda.Name = "lbLeyenda";
            this.lbLeyenda.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLeyenda.SizeF = new System.Drawing.SizeF(763.9999F, 19.04166F);
            this.lbLeyenda.StylePriority.UseFont = false;
            this.lbLeyenda.StylePriority.UseTextAlignment = false;
            this.lbLeyenda.Text = "Leyenda";
            this.lbLeyenda.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lbLeyenda.Visible = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.xrLabel14,
            this.xrLabel11,
            this.xrShape18,
            this.lbNumAprovacion,
            this.lbAñoAprovacion,
            this.lbNumCertificado,
            this.lbLeyenda});
            this.ReportFooter.HeightF = 76.41667F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(455.4166F, 3F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(150.4583F, 22.99997F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "AÑO DE APROBACIÓN";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(605.8749F, 3F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(158.1248F, 22.99997F);
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "NO. DE APROBACIÓN";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(273.7082F, 3F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(181.7083F, 22.99997F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "NO. CERTIFICADO";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape18
            // 
            this.xrShape18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape18.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrShape18.LocationFloat = new DevExpress.Utils.PointFloat(273.5833F, 3F);
            this.xrShape18.Name = "xrShape18";
            this.xrShape18.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle()
            {
                Fillet = 40
            };
            this.xrShape18.SizeF = new System.Drawing.SizeF(490.4166F, 22.99997F);
            this.xrShape18.StylePriority.UseBorders = false;
            // 
            // lbNumAprovacion
            // 
            this.lbNumAprovacion.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbNumAprovacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbNumAprovacion.LocationFloat = new DevExpress.Utils.PointFloat(605.9995F, 13F);
            this.lbNumAprovacion.Multiline = true;
            this.lbNumAprovacion.Name = "lbNumAprovacion";
            this.lbNumAprovacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbNumAprovacion.SizeF = new System.Drawing.SizeF(158.0002F, 44.37502F);
            this.lbNumAprovacion.StylePriority.UseBorders = false;
            this.lbNumAprovacion.StylePriority.UseFont = false;
            this.lbNumAprovacion.StylePriority.UsePadding = false;
            this.lbNumAprovacion.StylePriority.UseTextAlignment = false;
            this.lbNumAprovacion.Text = "No de Aprobacion";
            this.lbNumAprovacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbAñoAprovacion
            // 
            this.lbAñoAprovacion.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbAñoAprovacion.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbAñoAprovacion.LocationFloat = new DevExpress.Utils.PointFloat(455.4166F, 12.99997F);
            this.lbAñoAprovacion.Multiline = true;
            this.lbAñoAprovacion.Name = "lbAñoAprovacion";
            this.lbAñoAprovacion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbAñoAprovacion.SizeF = new System.Drawing.SizeF(151.3752F, 44.37501F);
            this.lbAñoAprovacion.StylePriority.UseBorders = false;
            this.lbAñoAprovacion.StylePriority.UseFont = false;
            this.lbAñoAprovacion.StylePriority.UsePadding = false;
            this.lbAñoAprovacion.StylePriority.UseTextAlignment = false;
            this.lbAñoAprovacion.Text = "Año Aprobacion";
            this.lbAñoAprovacion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lbNumCertificado
            // 
            this.lbNumCertificado.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lbNumCertificado.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbNumCertificado.LocationFloat = new DevExpress.Utils.PointFloat(273.7083F, 12.99997F);
            this.lbNumCertificado.Multiline = true;
            this.lbNumCertificado.Name = "lbNumCertificado";
            this.lbNumCertificado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 15, 0, 100F);
            this.lbNumCertificado.SizeF = new System.Drawing.SizeF(181.7082F, 44.37501F);
            this.lbNumCertificado.StylePriority.UseBorders = false;
            this.lbNumCertificado.StylePriority.UseFont = false;
            this.lbNumCertificado.StylePriority.UsePadding = false;
            this.lbNumCertificado.StylePriority.UseTextAlignment = false;
            this.lbNumCertificado.Text = "No. certificado";
            this.lbNumCertificado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(664.0001F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(99.99994F, 16.04167F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.lbTexto});
            this.PageFooter.HeightF = 16.04167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lbTexto
            // 
            this.lbTexto.Font = new System.Drawing.Font("Trebuchet MS", 6F);
            this.lbTexto.LocationFloat = new DevExpress.Utils.PointFloat(83.95863F, 0F);
            this.lbTexto.Name = "lbTexto";
            this.lbTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTexto.SizeF = new System.Drawing.SizeF(580.0414F, 16.04167F);
            this.lbTexto.StylePriority.UseFont = false;
            this.lbTexto.StylePriority.UseTextAlignment = false;
            this.lbTexto.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFD";
            this.lbTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrFacturaVerIsrCons_cfd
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
            this.Margins = new System.Drawing.Printing.Margins(51, 35, 25, 207);
            this.Version = "11.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrFacturaVer1DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.tableTitulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private entities.XpoDB.FacturaelectronicaXpo _facelec;
        private readonly DevExpress.Xpo.UnitOfWork _session;
        private DevExpress.XtraReports.UI.DetailBand DetailGeneral;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        private DevExpress.XtraReports.UI.XRPictureBox xrpbLogo;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS1;
        private DevExpress.XtraReports.UI.XRLabel lbTituloE1;
        private DevExpress.XtraReports.UI.XRLabel lbFecha;
        private DevExpress.XtraReports.UI.XRLabel lbFolio;
        private DevExpress.XtraReports.UI.XRLabel lbTituloS;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghTitulos;
        private DevExpress.XtraReports.UI.DetailBand DetailArticulos;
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
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLabel lbEstimacion;
        private DevExpress.XtraReports.UI.XRLabel lbMetodoPago;
        private DevExpress.XtraReports.UI.XRLabel lbFormaPago;
        private DevExpress.XtraReports.UI.XRLabel lbTotalConLetra;
        private DevExpress.XtraReports.UI.XRLabel xrlSubtotal;
        private DevExpress.XtraReports.UI.XRShape xrShape7;
        private DevExpress.XtraReports.UI.XRLabel xrlEstimacion;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRShape xrShape8;
        private DevExpress.XtraReports.UI.XRShape xrShape6;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        private DevExpress.XtraReports.UI.XRShape xrShape9;
        private DevExpress.XtraReports.UI.XRLabel xrlDescuento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrlAmortizacionAnt;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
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
        private eEmpresaPyME.entities.dataset.dsArticulos dsFactura;
        private DevExpress.XtraReports.UI.GroupHeaderBand ghCancelada;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lbTituloIVA;
        private DevExpress.XtraReports.UI.XRLabel xrlTitulo2Millar;
        private DevExpress.XtraReports.UI.XRLabel xrlTotalEfecPag;
        private DevExpress.XtraReports.UI.XRLabel xrlTitulo5Millar;
        private DevExpress.XtraReports.UI.XRLabel lbTotalPagar;
        private DevExpress.XtraReports.UI.XRLabel xrlTotal;
        private DevExpress.XtraReports.UI.XRLabel lbCincoMillar;
        private DevExpress.XtraReports.UI.XRLabel lbDosMillar;
        private DevExpress.XtraReports.UI.XRLabel lbTotalsindeduc;
        private DevExpress.XtraReports.UI.XRLabel lbTotalIVA;
        private DevExpress.XtraReports.UI.XRLabel lbDescuento;
        private DevExpress.XtraReports.UI.XRLabel lbSubtotal;
        private DevExpress.XtraReports.UI.XRLabel lbAmortizacion;
        private DevExpress.XtraReports.UI.XRLabel lbRetIva;
        private DevExpress.XtraReports.UI.XRLabel RetIsr;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lbRetIsr;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lbLeyenda;
        private DevExpress.XtraReports.UI.XRLabel lbTexto;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRShape xrShape18;
        private DevExpress.XtraReports.UI.XRLabel lbNumAprovacion;
        private DevExpress.XtraReports.UI.XRLabel lbAñoAprovacion;
        private DevExpress.XtraReports.UI.XRLabel lbNumCertificado;
        private DevExpress.XtraReports.UI.XRShape xrShape16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel lbSelloDigital;
        private DevExpress.XtraReports.UI.XRLabel lbCadenaOriginal;
        private DevExpress.XtraReports.UI.XRShape xrShape12;
    }
}
