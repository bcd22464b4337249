/*
 * Fills the labels and dataset of a DevExpress invoice report from a parsed CFDI 3.2
 * `Comprobante`. It combines XML values with the stored `FacElectronica` record, the `_facelec`
 * totals and the company returned by `EmpresaSingleton`. It fills, in order, the issuer block, the
 * expedition place, the receiver address, the totals and amount in words, and the product rows in
 * `dsFactura`. It then sets the cancellation marks and the stamp data. These members are shared
 * fields of the partial class and must be set before this method runs.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Xpo;
using UtilCODE;
using eEmpresaPyME.entities.XpoDB;
using LandaNia.Cfdi.v32;
using ZenmeRex.Utilerias;


namespace eEmpresaPyME.reportes.FacturasCfdi
{
	public partial class xrFacturaVerConsCfdi : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Each section runs only when its part of the XML or record exists, so any label not
		/// reached keeps its designer text.
		/// </summary>
		private void ImprimeDesdeXml(Comprobante esqFactura)
		{
            //Imprime los datos del Emisor
            EmpresaXpo empresa = entities.orm.empresarial.EmpresaSingleton.GetInstance(_session);
            if (esqFactura.Emisor != null)
            {
                // Without a company image, `xrpbLogo` keeps whatever image it already had.
                if (empresa.Imagen != null)
                    xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);

                string cadenaEmisor = string.Empty;
                lbTituloE1.Text = "DOMICILIO FISCAL"; 
                // Example: calle "Av. Juarez", noExterior "10", colonia "Centro", estado
                // "Jalisco", pais "Mexico", codigoPostal "44100" gives "Name\nAv. Juarez\nNo.
                // Exterior 10\nCentro\nJalisco,Mexico,\nC.P. 44100". The last place field keeps
                // its trailing comma.
                cadenaEmisor += esqFactura.Emisor.nombre + "\n";
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    t_UbicacionFiscal ltodf = esqFactura.Emisor.DomicilioFiscal;
                    cadenaEmisor += ltodf.calle + "\n";
                    if (!string.IsNullOrEmpty(ltodf.noInterior))
                        cadenaEmisor += "No. Interior " + ltodf.noInterior + "\n";
                    if (!string.IsNullOrEmpty(ltodf.noExterior))
                        cadenaEmisor += "No. Exterior " + ltodf.noExterior + "\n";
                    if (!string.IsNullOrEmpty(ltodf.colonia))
                        cadenaEmisor += ltodf.colonia + "\n";
                    if (!string.IsNullOrEmpty(ltodf.localidad))
                        cadenaEmisor += ltodf.localidad + ",";
                    if (!string.IsNullOrEmpty(ltodf.municipio))
                        cadenaEmisor += ltodf.municipio + ",";
                    if (!string.IsNullOrEmpty(ltodf.estado))
                        cadenaEmisor += ltodf.estado + ",";
                    if (!string.IsNullOrEmpty(ltodf.pais))
                        cadenaEmisor += ltodf.pais + ",";
                    if (!string.IsNullOrEmpty(ltodf.codigoPostal))
                        cadenaEmisor += "\nC.P. " + ltodf.codigoPostal; 
                }
                // The RFC is appended even when `DomicilioFiscal` is null, so the block then holds
                // just the name and RFC.
                cadenaEmisor += "\n" + esqFactura.Emisor.rfc;
				if (!string.IsNullOrEmpty(empresa.STelefonos))
				{
					cadenaEmisor += "\n \n Teléfono(s):" + empresa.STelefonos;
				}
                lbTituloE.Text = cadenaEmisor;
            }
                   
            // The expedition block appears only when the stored invoice has a branch; the XML
            // `ExpedidoEn` alone is not enough.
            if (FacElectronica.Sucursal != null)
            {
				string cadenaSucursal = string.Empty;
                lbTituloS1.Text = "LUGAR DE EXPEDICIÓN"; 
                // This branch and the one below exclude each other: XML `ExpedidoEn` wins, and the
                // branch's own `Direccion` is used only when it is missing.
                if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
                {
					        var df = esqFactura.Emisor.ExpedidoEn;
					        cadenaSucursal += df.calle + "\n";
					        if (!string.IsNullOrEmpty(df.noInterior))
						        cadenaSucursal += "No. Interior " + df.noInterior + "\n";
					        if (!string.IsNullOrEmpty(df.noExterior))
						        cadenaSucursal += "No. Exterior " + df.noExterior + "\n";
					        if (!string.IsNullOrEmpty(df.colonia))
						        cadenaSucursal += df.colonia + "\n";
					        if (!string.IsNullOrEmpty(df.localidad))
						        cadenaSucursal += df.localidad + ",";
					        if (!string.IsNullOrEmpty(df.municipio))
						        cadenaSucursal += df.municipio + ",";
					        if (!string.IsNullOrEmpty(df.estado))
						        cadenaSucursal += df.estado + ",";
					        // Unlike the issuer block, pais gets no trailing comma here.
					        if (!string.IsNullOrEmpty(df.pais))
						        cadenaSucursal += df.pais;
					        if (!string.IsNullOrEmpty(df.codigoPostal))
						        cadenaSucursal += "\nC.P. " + df.codigoPostal; 
				}
				// If `ExpedidoEn` is missing and the branch has no `Direccion`, `lbTituloS` is set
				// to an empty string.
				if (FacElectronica.Sucursal.Direccion != null && (esqFactura.Emisor == null || esqFactura.Emisor.ExpedidoEn == null))
				{
					var df = FacElectronica.Sucursal.Direccion;
					cadenaSucursal += df.Calle + "\n";
					if (!string.IsNullOrEmpty(df.NumeroInterior))
						cadenaSucursal += "No. Interior " + df.NumeroInterior + "\n";
					if (!string.IsNullOrEmpty(df.NumeroExterior))
						cadenaSucursal += "No. Exterior " + df.NumeroExterior + "\n";
					if (!string.IsNullOrEmpty(df.Colonia))
						cadenaSucursal += df.Colonia + "\n";
					// The fallback prints the `Nombre` of related objects. City, state and country
					// get a leading space, so the result reads like "Loc, City, State, Country".
					if (df.Localidad != null)
						cadenaSucursal += df.Localidad.Nombre + ",";
					if (df.Ciudad != null)
						cadenaSucursal += " " + df.Ciudad.Nombre + ",";
					if (df.Estado != null)
						cadenaSucursal += " " + df.Estado.Nombre + ",";
					if (df.Pais != null)
						cadenaSucursal += " " + df.Pais.Nombre;
					if (!string.IsNullOrEmpty(df.CodigoPostal))
							cadenaSucursal += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
				}
				lbTituloS.Text = cadenaSucursal;
            }

            //Imprime los datos del Receptor
            if (esqFactura.Receptor != null)
            {
                // Name and RFC overwrite the label only when non-empty.
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre))
                    lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc))
                    lbRRfc.Text = esqFactura.Receptor.rfc;
                if (esqFactura.Receptor.Domicilio != null)
                {
                    var ord = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = ord.calle;
                    if (!string.IsNullOrEmpty(ord.noInterior))
                        lbRDireccion.Text += " No. Interior " + ord.noInterior;
                    if (!string.IsNullOrEmpty(ord.noExterior))
                        lbRDireccion.Text += " No. Exterior " + ord.noExterior + " ";
                    if (!string.IsNullOrEmpty(ord.colonia))
                        lbRDireccion.Text += " " + ord.colonia + " ";
                    if (!string.IsNullOrEmpty(ord.localidad))
                        lbRDireccion.Text += ord.localidad + ",";
                    if (!string.IsNullOrEmpty(ord.municipio))
                        lbRDireccion.Text += ord.municipio + ",";
                    if (!string.IsNullOrEmpty(ord.estado))
                        lbRDireccion.Text += ord.estado + ",";
                    if (!string.IsNullOrEmpty(ord.pais))
                        lbRDireccion.Text += ord.pais;
                    if (!string.IsNullOrEmpty(ord.codigoPostal))
                        lbRDireccion.Text += " C.P. " + ord.codigoPostal;
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    t_UbicacionFiscal df = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = df.calle + " ";
                    if (!string.IsNullOrEmpty(df.noInterior))
                        lbRDireccion.Text += "No. Interior " + df.noInterior + " ";
                    if (!string.IsNullOrEmpty(df.noExterior))
                        lbRDireccion.Text += "No. Exterior " + df.noExterior + " ";
                    if (!string.IsNullOrEmpty(df.colonia))
                        lbRDireccion.Text += df.colonia + " ";
                    if (!string.IsNullOrEmpty(df.localidad))
                        lbRDireccion.Text += (df.localidad + ",");
                    if (!string.IsNullOrEmpty(df.municipio))
                        lbRDireccion.Text += (df.municipio + ",");
                    if (!string.IsNullOrEmpty(df.estado))
                        lbRDireccion.Text += (df.estado + ",");
                    if (!string.IsNullOrEmpty(df.pais))
                        lbRDireccion.Text += (df.pais + ",");
                    if (!string.IsNullOrEmpty(df.codigoPostal))
                        lbRDireccion.Text += " C.P. " + df.codigoPostal;
                }
            }
            //fin de dirección de receptor

			lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
			// `formaDePago` is copied unchanged from the XML.
			lbFormaPago.Text = esqFactura.formaDePago;
			// Serie and folio are joined without a separator, e.g. serie "A" and folio "125" give
			// "A125".
			lbFolio.Text = string.Empty;
			if (!string.IsNullOrEmpty(esqFactura.serie))
				lbFolio.Text += esqFactura.serie;
			if (!string.IsNullOrEmpty(esqFactura.folio))
				lbFolio.Text += esqFactura.folio;
			// Estimacion, Amortizacion, IVA and the two per-thousand amounts come from `_facelec`;
			// subtotal, discount and total come from the XML.
			lbEstimacion.Text = _facelec.Estimacion.ToString("c2");
			lbAmortizacion.Text = _facelec.Amortizacion.ToString("c2");
			lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
			// A discount of zero or less prints the literal "$0.00" rather than a
			// culture-formatted value.
			lbDescuento.Text = (esqFactura.descuento > 0) ? esqFactura.descuento.ToString("c2") : "$0.00";
			// IVA uses "n2" (no currency symbol); a rate of 16 gives the title "IVA (16.00%)",
			// with the culture's decimal separator.
			lbTotalIVA.Text = _facelec.Iva.ToString("n2");
			lbTituloIVA.Text = "IVA (" + _facelec.TasaIva.ToString("n2") + "%)";
			// Computed locally, not read from the XML: subtotal 1000, discount 100, IVA 144 gives
			// 1044. `lbTotalPagar` shows the XML total separately.
			lbTotalsindeduc.Text = (esqFactura.subTotal - esqFactura.descuento + _facelec.Iva).ToString("c2");
			lbDosMillar.Text = _facelec.DosMillar.ToString("c2");
			lbCincoMillar.Text = _facelec.CincoMillar.ToString("c2");
			lbTotalPagar.Text = esqFactura.total.ToString("c2");
			// The default "Efectivo" is written into the shared `FacElectronica` object itself,
			// not only into the label.
			if (string.IsNullOrEmpty(FacElectronica.MetodoDePago))
			    FacElectronica.MetodoDePago = "Efectivo";
			lbMetodoPago.Text = FacElectronica.MetodoDePago;
			lbLeyenda.Text = FacElectronica.LeyendaFactura;

			//Leyendas agregadas para complementos no identificados
			if (FacElectronica.MetodoDePago.Equals("No Identificado"))
			{
				List<PagoXpo> pagos = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
				if (pagos.Count > 1)
				{
					//Si es mas de un complemento anade un retorno de carro
					if (!string.IsNullOrEmpty(lbLeyenda.Text))
						lbLeyenda.Text += Environment.NewLine;
				    foreach (PagoXpo pag in pagos)
				    {
						lbLeyenda.Text += " | " + pag.GetDes() + " | ";
				    }
				}
			}

			// Evaluated after all appends, so the legend shows if either the stored legend or the
			// payment texts produced text.
			lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

			// The `Numalet` settings give the amount in words with a "00/100 M.N." style cents
			// mask; zero or negative totals are written as zero.
			Numalet numalet = new Numalet();
			numalet.MascaraSalidaDecimal = "00/100 M.N.";
			numalet.SeparadorDecimalSalida = "pesos";
			numalet.ApocoparUnoParteEntera = true;
			lbTotalConLetra.Text = esqFactura.total > 0 ? numalet.ToCustomCardinal(esqFactura.total).ToUpper() : numalet.ToCustomCardinal(0).ToUpper();
			//Obtenemos los productos de la factura
			List<ProductovendidoXpo> productos =
				FacElectronica.ProductosVendidos.Cast
					<ProductovendidoXpo>
					().ToList();

			//Crea el registro de la factura en el Dataset
			dsArticulos.FacturaRow facturaRow = dsFactura.Factura.NewFacturaRow();
			facturaRow.id = FacElectronica.IdComprobante;
			dsFactura.Factura.AddFacturaRow(facturaRow);

			//Se itera c/u de los productos para sacar la informacion necesaria
			foreach (ProductovendidoXpo pv in productos)
			{
				dsArticulos.ArticulosTableRow newRow = dsFactura.ArticulosTable.NewArticulosTableRow();
				// Whole quantities print with no decimals and fractional ones with three: 2.0
				// gives "2", 2.5 gives "2.500".
				newRow.Cantidad = ((int)pv.TotalProductos ==  pv.TotalProductos) ? pv.TotalProductos.ToString("n0") : pv.TotalProductos.ToString("n3");
				newRow.Codigo = pv.Codigo;
				newRow.IdFactura = FacElectronica.IdComprobante;
				newRow.Descripcion = pv.Descripcion;
				// Importe is recomputed as price times quantity (12.5 × 3 = 37.5), not taken from
				// the XML. Per-row IVA fields are left empty or zero.
				newRow.Importe = Convert.ToDecimal(pv.PrecioUnitario * pv.TotalProductos);
				newRow.PrecioUnitario = Convert.ToDecimal(pv.PrecioUnitario);
				newRow.TipoIva = "";
				newRow.TotalIva = 0;
				newRow.Unidad = pv.UnidadMedida;
				dsFactura.ArticulosTable.Rows.Add(newRow);
			}

			// Cancellation band and label are hidden only for non-cancelled invoices; otherwise
			// their designer visibility stands.
			if (!FacElectronica.IsCancelado)
			{
				ghCancelada.Visible = false;
				lbCancelada.Visible = false;
			}

			// Any type other than egreso or traslado, including ingreso, prints as "Ingreso".
			string svctipoDoc = "Ingreso";
			if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso)
				svctipoDoc = "Egreso";
			if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado)
				svctipoDoc = "Traslado";

			// UUID, SAT seal and original chain come from the stored record; only the issuer seal
			// comes from the XML.
			lbFolioFiscal.Text = FacElectronica.UUID;
			lbSelloDigitalEmisor.Text = esqFactura.sello;



			lbSelloDigitalSat.Text = FacElectronica.SelloSat;
			lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
			// An empty `NoCer` leaves a blank in the sentence, and the version text is fixed at
			// 3.2.
			lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + svctipoDoc + ". El Emisor utilizo el Certificado No. " + ((string.IsNullOrEmpty(FacElectronica.NoCer)) ? "" : FacElectronica.NoCer) + " y fue timbrado el dia " + FacElectronica.FechaTimbrado + " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;
			// The QR content is the stored `QrCadena`, printed as is.
			brQr.Text = FacElectronica.QrCadena;
            
            //se obtiene el regimen fiscal
            lbRegimen.Text = "Regímen Fiscal: ";
            // Every regime, including the last, is followed by a comma.
            foreach (var regimenFiscal in esqFactura.Emisor.RegimenFiscal) {
                lbRegimen.Text += regimenFiscal.Regimen + ",";
            }
        }
	}
}
