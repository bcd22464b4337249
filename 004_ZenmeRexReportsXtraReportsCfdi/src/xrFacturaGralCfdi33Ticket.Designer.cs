using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LandaNia.Utils;
using DevExpress.XtraReports.UI;
using LandaNia.Cfdi.v33;
using LandaNia.Addendas;
using LandaNia.Complementos.Pagos.v10;
using c_FormaPago = LandaNia.Complementos.Pagos.v10.c_FormaPago;
using ZenmeRex.Utilerias;
using System.Drawing;
using System.Windows.Forms;
using LandaNia.Complementos.Nomina.v12;
using pymeClient.utils;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport
    {
        #region "Metodos"

        private void XrFacturaGralCfdi_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (string.IsNullOrEmpty(_NombreReporte))
            {
                _NombreReporte = _NombreReporte + _CFDIProcess.EmisorRfc + "_" + _CFDIProcess.UUID;
            }

            if (!string.IsNullOrEmpty(_ColorFondoTitulo))
            {
                xrControlStyleTitulos.BackColor = ColorTranslator.FromHtml(_ColorFondoTitulo);
            }

            if (!string.IsNullOrEmpty(_ColorLetraTitulo))
            {
                xrControlStyleTitulos.ForeColor = ColorTranslator.FromHtml(_ColorLetraTitulo);
            }

            xrControlStyleContenido.Font = new Font(_Fuente, _TamanioFuente);
            xrControlStyleTitulos.Font = new Font(_Fuente, _TamanioFuente);
            if (_CFDIProcess.ComplementoDonataria == null)
            {
                this.DetailDonatariaV.Visible = false;
            }

            if (!string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.CondicionesDePago))
            {
                this.GFCondicionesPago.Visible = true;
                this.xrTableCellCondicionesPago.Text = this._CFDIProcess.ComprobanteV33.CondicionesDePago;
            }
            else
            {
                this.GFCondicionesPago.Visible = false;
            }

			//CFDI relacionados
			if (_CFDIProcess.ComprobanteV33.CfdiRelacionados != null)
			{
				this.DetailCFDIRelacionados.Visible = true;
				this.xrTableCellTipoRelacion.Text = _CFDIProcess.ComprobanteV33.CfdiRelacionados.TipoRelacion;
				List<ComprobanteCfdiRelacionadosCfdiRelacionado> cfdiRelacionList = _CFDIProcess.ComprobanteV33.CfdiRelacionados.CfdiRelacionado.ToList();
				DetailCFDIRelacionados.DataSource = cfdiRelacionList;
				this.cellUUIDCfdiRelacionado.DataBindings.Add("Text", null, "UUID");
			}
			else
			{
				this.DetailCFDIRelacionados.Visible = false;
			}

			//Datos del empleado
			if (_CFDIProcess.Nomina12 == null)
			{
				this.DetailEmpleado.Visible = false;
				this.DetailNomina.Visible = false;
				this.DetailHorasExtra.Visible = false;
                this.DetailIncapacidades.Visible = false;
				this.DetailSubcontratacion.Visible = false;
                this.DetailCliente.Visible = true;
            }
			else
			{
                this.DetailCliente.Visible = false;
                if (_VersionCortaNomina == false)
				{
					this.DetailEmpleadoLargo.Visible = true;
					this.DetailEmpleadoCorto.Visible = false;
				} else 
				{
					this.DetailEmpleadoLargo.Visible = false;
					this.DetailEmpleadoCorto.Visible = true;
				}

				//Validar las incapacidades
				if (_CFDIProcess.Nomina12.Incapacidades != null)
				{
                    this.DetailIncapacidades.Visible = true;
				}
				else
				{
                    this.DetailIncapacidades.Visible = false;
                }

				//Validar si existen Percepciones
				if (_CFDIProcess.Nomina12.Percepciones != null)
				{
					//Datos de separacion indemnizacion
					if (_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion != null)
					{
						this.DetailSeparacionIndemnizacion.Visible = true;
                        var sepInd = new List<NominaPercepcionesSeparacionIndemnizacion>();
                        sepInd.Add(_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion);
                        DetailSeparacionIndemnizacion.DataSource = sepInd;
                        this.xrCellSepIndTotalPagado.DataBindings.Add("Text", null, "TotalPagado");
						this.xrCellSepIndNumAnioServicio.DataBindings.Add("Text", null, "NumAñosServicio");
						this.xrCellSepIndUltimoSueldo.DataBindings.Add("Text", null, "UltimoSueldoMensOrd");
						this.xrCellSepIndIngresoAcumulable.DataBindings.Add("Text", null, "IngresoAcumulable");
						this.xrCellSepIndIngresoNoAcumulable.DataBindings.Add("Text", null, "IngresoNoAcumulable");
					}
					else
					{
						this.DetailSeparacionIndemnizacion.Visible = false;
					}

					//Datos de jubilacion
					if (_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro != null)
					{
						this.DetailJubilaciones.Visible = true;
                        var jubiPenRetiro = new List<NominaPercepcionesJubilacionPensionRetiro>();
                        jubiPenRetiro.Add(_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro);
                        DetailJubilaciones.DataSource = jubiPenRetiro;
						this.xrCellJubiIngresoAcumulable.DataBindings.Add("Text", null, "IngresoAcumulable");
						this.xrCellJubiIngresoNoAcumulable.DataBindings.Add("Text", null, "IngresoNoAcumulable");
						this.xrCellJubiMontoDiario.DataBindings.Add("Text", null, "MontoDiario");
						this.xrCellJubiTotalParcial.DataBindings.Add("Text", null, "TotalParcialidad");
						this.xrCellJubiTotalUnaExhibicion.DataBindings.Add("Text", null, "TotalUnaExhibicion");
					}
					else
					{
						this.DetailJubilaciones.Visible = false;
					}

					bool existeHorasExtas = false;
					bool existeAcciones = false;

					foreach (NominaPercepcionesPercepcion percepcion in _CFDIProcess.Nomina12.Percepciones.Percepcion)
					{
						//Datos de las horas extras
						if (percepcion.TipoPercepcion == c_TipoPercepcion.Item019 &&
							percepcion.HorasExtra != null &&
							percepcion.HorasExtra.Count() > 0)
						{
							existeHorasExtas = true;
							DetailHorasExtra.DataSource = percepcion.HorasExtra;
							this.xrCellHrExtraTipo.DataBindings.Add("Text", null, "TipoHorasString");
							this.xrCellHrExtraImporte.DataBindings.Add("Text", null, "ImportePagado", "{0:c" + _NumDecimales + "}");
							this.xrCellHrExtraHoras.DataBindings.Add("Text", null, "HorasExtra");
							this.xrCellHrExtraDias.DataBindings.Add("Text", null, "Dias");
						}

						//Datos de las acciones
						if (percepcion.TipoPercepcion == c_TipoPercepcion.Item045 &&
							percepcion.AccionesOTitulos != null)
						{
							existeAcciones = true;
							var accionesTit = new List<NominaPercepcionesPercepcionAccionesOTitulos>();
							accionesTit.Add(percepcion.AccionesOTitulos);
							DetailAccionesoTitulos.DataSource = accionesTit;
							this.xrCellAccTitValor.DataBindings.Add("Text", null, "ValorMercado");
							this.xrCellAccTitPrecio.DataBindings.Add("Text", null, "PrecioAlOtorgarse");
						}
					}

					this.DetailHorasExtra.Visible = existeHorasExtas;
					this.DetailAccionesoTitulos.Visible = existeAcciones;
				}
				else
				{
					this.DetailSeparacionIndemnizacion.Visible = false;
					this.DetailJubilaciones.Visible = false;
					this.DetailHorasExtra.Visible = false;
					this.DetailAccionesoTitulos.Visible = false;
				}

				//Datos de subcontratacion
				if (_CFDIProcess.Nomina12.Receptor.SubContratacion != null)
				{
					this.DetailSubcontratacion.Visible = true;
					this.DetailSubcontratacion.DataSource = _CFDIProcess.Nomina12.Receptor.SubContratacion;
					this.cellSubcontratacionRfc.DataBindings.Add("Text", null, "RfcLabora");
					this.cellSubcontratacionPorcentaje.DataBindings.Add("Text", null, "PorcentajeTiempo");
				}
				else
				{
					this.DetailSubcontratacion.Visible = false;
				}
			}

			if (_CFDIProcess.Ine11 == null)
			{
				this.DetailINE.Visible = false;
			}

			if (_CFDIProcess.ParcialesConstruccion == null)
			{
				this.DetailParcialConstruccion.Visible = false;
			}
			else
			{
				this.DetailParcialConstruccion.Visible = true;
			}

			if (_CFDIProcess.EstadoDeCuentaCombustibleV11 == null)
			{
				this.DetailECC.Visible = false;
			}

			if (_CFDIProcess.Divisas == null)
			{
				this.DetailDivisas.Visible = false;
			}

			if (_CFDIProcess.LeyendasFiscales == null)
			{
				this.DetailLeyendaFiscal.Visible = false;
			}
			else
			{
				this.DetailLeyendaFiscal.Visible = true;
			}

			if (_CFDIProcess.PFintegranteCoordinado == null)
			{
				this.DetailPfic.Visible = false;
			}

			if (_CFDIProcess.Aerolineas == null)
			{
				this.DetailAerolinea.Visible = false;
			}

			if (_CFDIProcess.Spei == null)
			{
				this.DetailSpei.Visible = false;
			}

			if (_CFDIProcess.ConsumoDeCombustibles == null)
			{
				this.DetailConsumoCombustible.Visible = false;
			}

			if (_CFDIProcess.NotariosPublicos == null)
			{
				this.DetailNotarioPublico.Visible = false;
			}

			if (_CFDIProcess.AddendaAdo != null)
			{
				this.DetailAdendaADO.Visible = true;
				
				this.xrTableCellValorADO.Text = _CFDIProcess.AddendaAdo.addenda.valor;
				this.xrTableCellTipoADO.Text = _CFDIProcess.AddendaAdo.proveedor.tipoAddenda;
			}
			else
			{
				this.DetailAdendaADO.Visible = false;
			}

            if (_CFDIProcess.AddendaDrateLinLeyenda != null &&
                _CFDIProcess.AddendaDrateLinLeyenda.Count > 0)
            {
                StringBuilder sbLeyenda = new StringBuilder();
                foreach (var addenda in _CFDIProcess.AddendaDrateLinLeyenda)
                   sbLeyenda.AppendLine(addenda.LeyendaPiePagina);

                this.lbLeyendaV.Text = sbLeyenda.ToString();
            }

            if (_CFDIProcess.ComplementoPagos != null)
            {
                this.DetailPagos.Visible = true;
                List<PagosPago> Pagos = new List<PagosPago>();
                Pagos = _CFDIProcess.ComplementoPagos.Pago.ToList();
                this.DetailPagos.DataSource = Pagos;
                this.cellPagoFecha.DataBindings.Add("Text", null, "FechaPago");
                this.cellPagoForma.DataBindings.Add("Text", null, "FormaDePagoString");
                this.cellPagoMoneda.DataBindings.Add("Text", null, "MonedaP");
                this.cellPagoMonto.DataBindings.Add("Text", null, "MontoString");
                this.cellPagoNumOperacion.DataBindings.Add("Text", null, "NumOperacion");
                this.cellPagoTipoCambio.DataBindings.Add("Text", null, "TipoCambioP");

                //Datos de los documentos relacioandos
                this.DetailPagosDatosExtra.Visible = false;
                bool mostrarDatosExtra = false;
                foreach (PagosPago pago in Pagos)
                {
                    switch (pago.FormaDePagoP)
                    {
                        case c_FormaPago.Item01:
                        case c_FormaPago.Item08:
                        case c_FormaPago.Item12:
                        case c_FormaPago.Item13:
                        case c_FormaPago.Item14:
                        case c_FormaPago.Item15:
                        case c_FormaPago.Item17:
                        case c_FormaPago.Item23:
                        case c_FormaPago.Item24:
                        case c_FormaPago.Item25:
                        case c_FormaPago.Item26:
                        case c_FormaPago.Item27:
                            break;
                        case c_FormaPago.Item02:
                        case c_FormaPago.Item03:
                        case c_FormaPago.Item04:
                        case c_FormaPago.Item05:
                        case c_FormaPago.Item06:
                        case c_FormaPago.Item28:
                        case c_FormaPago.Item29:
                        case c_FormaPago.Item30:
                            mostrarDatosExtra = true;
                            break;
                    }
                    if(pago.TipoCadPagoSpecified)
                    {
                        mostrarDatosExtra = true;
                    }
                }

                if (mostrarDatosExtra)
                {
                    this.DetailPagosDatosExtra.Visible = true;

                    this.cellPagoRFCOrdenante.DataBindings.Add("Text", null, "RfcEmisorCtaOrd");
                    this.cellPagoNombreBanco.DataBindings.Add("Text", null, "NomBancoOrdExt");
                    this.cellPagoCuentaOrdenante.DataBindings.Add("Text", null, "CtaOrdenante");
                    this.cellPagoRfcBeneficiario.DataBindings.Add("Text", null, "RfcEmisorCtaBen");
                    this.cellPagoCuentaBeneficiario.DataBindings.Add("Text", null, "CtaBeneficiario");
                    this.cellPagoTipoCadena.DataBindings.Add("Text", null, "TipoCadPagoString");
                    this.cellPagoCertificado.DataBindings.Add("Text", null, "");
                    this.cellPagoCadena.DataBindings.Add("Text", null, "");
                }

                this.DetailPagosDoctos.DataMember = "DoctoRelacionado";
                this.cellDoctoFolio.DataBindings.Add("Text", null, "Folio");
                this.cellDoctoImporte.DataBindings.Add("Text", null, "ImpPagadoString");
                this.cellDoctoInsoluto.DataBindings.Add("Text", null, "ImpSaldoInsolutoString");
                this.cellDoctoParcialidad.DataBindings.Add("Text", null, "NumParcialidad");
                this.cellDoctoSaldoAnterior.DataBindings.Add("Text", null, "ImpSaldoAntString");
                this.cellDoctoSerie.DataBindings.Add("Text", null, "Serie");
                this.cellDoctoUuid.DataBindings.Add("Text", null, "IdDocumento");
            }
            else
            {
                this.DetailPagos.Visible = false;
            }

            //Tipo de comprobante
            string strTipoComp = "";
            switch (_CFDIProcess.ComprobanteV33.TipoDeComprobante)
            {
                case c_TipoDeComprobante.E:
                    strTipoComp = "Egreso";
                    break;
                case c_TipoDeComprobante.I:
                    strTipoComp = "Ingreso";
                    break;
                case c_TipoDeComprobante.N:
                    strTipoComp = "Nómina";
                    break;
                case c_TipoDeComprobante.P:
                    strTipoComp = "Pago";
                    break;
                case c_TipoDeComprobante.T:
                    strTipoComp = "Traslado";
                    break;
            }

            this.xrTableCellTipoComprobante.Text = strTipoComp.ToUpper();

            if (_CFDIProcess.TimbreFiscalV11 != null)
            {
                this.lbTextoCompV.Text = ("Este es un Comprobante Fiscal Digital Version 3.3 de tipo " + strTipoComp + ". El Emisor utilizo el Certificado No. "
                    + (string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado)
                    + " y fue timbrado el dia " + _CFDIProcess.FechaTimbrado
                    + " usando el certificado del SAT No. " + _CFDIProcess.NoCertificadoSat
                    + ". RFC del proveedor de certificación " + _CFDIProcess.TimbreFiscalV11.RfcProvCertif).ToUpper();
            }
            else
            {
                this.lbTextoCompV.Text = ("Este es un Comprobante Fiscal Digital Version 3.3 de tipo " + strTipoComp + ". El Emisor utilizo el Certificado No. "
                    + (string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado)
                    + " y fue timbrado el dia " + _CFDIProcess.FechaTimbrado
                    + " usando el certificado del SAT No. " + _CFDIProcess.NoCertificadoSat).ToUpper();
            }

            //TRaslado de cadena original
            if (_CFDIProcess.TimbreFiscalV11 != null)
            {
                this.cellCadenaOriginal.Text = "||" + _CFDIProcess.TimbreFiscalV11.Version.Trim() + "|" + _CFDIProcess.TimbreFiscalV11.UUID.Trim()
                     + "|" + _CFDIProcess.TimbreFiscalV11.FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss") + "|" + _CFDIProcess.TimbreFiscalV11.RfcProvCertif + "|" + (string.IsNullOrEmpty(_CFDIProcess.TimbreFiscalV11.Leyenda) ? "" : _CFDIProcess.TimbreFiscalV11.Leyenda + "|") + _CFDIProcess.TimbreFiscalV11.SelloCFD + "|" + _CFDIProcess.TimbreFiscalV11.NoCertificadoSAT + "||";
            }

            //Total con letras
            Numalet l = new Numalet();
            l.MascaraSalidaDecimal = "00/100 M.N.";
            l.SeparadorDecimalSalida = "pesos";
            l.ApocoparUnoParteEntera = true;
            decimal deTotal = 0;
            decimal.TryParse(this._CFDIProcess.Total + "", out deTotal);
            string strNumLetra = this._CFDIProcess.Total > 0 ? l.ToCustomCardinal(deTotal).ToUpper() : l.ToCustomCardinal(0).ToUpper();
            if (!string.IsNullOrEmpty(this._CFDIProcess.ComprobanteV33.Moneda))
            {
                if (this._CFDIProcess.ComprobanteV33.Moneda.Equals("USD"))
                {
                    strNumLetra = strNumLetra.Replace("PESOS", "DÓLARES");
                    strNumLetra = strNumLetra.Replace("M.N.", "USD");
                }
            }
            this.cellTotalPagarLetra.Text = strNumLetra;

            if (_CFDIProcess.Nomina12 != null)
            {
                this.cellTituloEmpresa.Text = "EMISOR";
            }
            else
            {
                this.cellTituloEmpresa.Text = "INFORMACIÓN FISCAL";
            }

            //direccion fiscal
            
            string strDireccion = "";
            if (string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.Emisor.Nombre))
            {
                strDireccion = strDireccion + _CFDIProcess.ComprobanteV33.Emisor.Rfc + "\n";
            }
            else
            {
                strDireccion = strDireccion + _CFDIProcess.ComprobanteV33.Emisor.Nombre + "\n" + _CFDIProcess.ComprobanteV33.Emisor.Rfc + "\n";
            }

            strDireccion = strDireccion + _DireccionFiscal + "\n";

            strDireccion += ("Regimen Fiscal \n" + EnumUtils<c_RegimenFiscal>.GetDescription(_CFDIProcess.ComprobanteV33.Emisor.RegimenFiscal)).ToUpper();
            this.cellDatosEmpresa.Text = strDireccion;

            if (_CFDIProcess.Nomina12 != null &&
                _CFDIProcess.Nomina12.Emisor != null &&
                _CFDIProcess.Nomina12.Emisor.EntidadSNCF != null)
            {
                this.cellDatosEmpresa.Text = this.cellDatosEmpresa.Text + "\n\nORIGEN DEL RECURSO\n" + _CFDIProcess.Nomina12.Emisor.EntidadSNCF.OrigenRecursoString;
            }

            //Cargar detalle del documento
            DetailArtSerV.DataSource = _CFDIProcess.ComprobanteV33.Conceptos.ToList();

            this.xrCellCantidad.DataBindings.Add("Text", null, "Cantidad");
            this.xrCellDescripcion.DataBindings.Add("Text", null, "DescripcionGlobal");
            this.xrCellPrecioUnitario.DataBindings.Add("Text", null, "ValorUnitarioString");
            this.xrCellImporte.DataBindings.Add("Text", null, "ImporteString");

            // Add montos impuestos
            List<CfdiDescriptor> datoTicketList = new List<CfdiDescriptor>();
            datoTicketList.Add(_CFDIProcess);

            xrSubImpuestosTicket XrSubImpuestosTicket = new xrSubImpuestosTicket(_CFDIProcess, _ColorFondoTitulo, _ColorLetraTitulo, _Fuente, _TamanioFuente);
            XrSubImpuestosTicket.DataSource = datoTicketList;
            this.xrSubreport1.ReportSource = XrSubImpuestosTicket;

            bool hasDeducciones = false;
            int numRegNominaDeduccion = 0;
            if (_CFDIProcess != null &&
                _CFDIProcess.Nomina12 != null &&
                _CFDIProcess.Nomina12.Deducciones != null &&
                _CFDIProcess.Nomina12.Deducciones.Deduccion != null)
            {
                hasDeducciones = true;
            }

            xrSubPercepcionesTicket XrSubPercepcionesTicket = new xrSubPercepcionesTicket(_CFDIProcess, numRegNominaDeduccion, _NumDecimales, _ColorFondoTitulo, _ColorLetraTitulo, _Fuente, _TamanioFuente);
            this.xrSubPercepcion.ReportSource = XrSubPercepcionesTicket;
            if (!hasDeducciones)
            {
                this.xrSubDeduccion.Visible = hasDeducciones;
            }
            else
            {
                xrSubDeduccionesTicket XrSubDeduccionesTicket = new xrSubDeduccionesTicket(_CFDIProcess, _ColorFondoTitulo, _ColorLetraTitulo,  _NumDecimales, _Fuente, _TamanioFuente);
                this.xrSubDeduccion.ReportSource = XrSubDeduccionesTicket;
            }

            //Formato de plantilla
            if (_IsTest)
            {
                SetTextWatermark("VERSIÓN PRELIMINAR", _TamanioFuente * 6);
                this.lbTextoV.Text = "";
                SetTextWatermark("Esta es solo una versión de prueba. \n No tiene validez fiscal.", _TamanioFuente * 6);
            }
            else
            {
                // QrIMage
                this.brQr.Text = string.Format("https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id={0}&re={1}&rr={2}&tt={3}&fe={4}",
                    _CFDIProcess.UUID,
                    _CFDIProcess.EmisorRfc,
                    _CFDIProcess.ReceptorRfc,
                    _CFDIProcess.Total,
                    _CFDIProcess.ComprobanteV33.Sello.Substring(_CFDIProcess.ComprobanteV33.Sello.Length - 8));

                this.lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            }

            //Cancelada
            if (_IsCancelada)
            {
                if (!string.IsNullOrEmpty(_AckCancelacion))
                {
                    byte[] XmlBytes = System.Convert.FromBase64String(_AckCancelacion);

                    if (XmlBytes != null &&
                        XmlBytes.Length > 0)
                    {
                        string strAk = System.Text.Encoding.UTF8.GetString(XmlBytes);
                        System.Xml.XmlDocument ackXml = new System.Xml.XmlDocument();
                        ackXml.XmlResolver = null;
                        ackXml.LoadXml(strAk);

                        System.Xml.XmlNode ackNode = ackXml.SelectSingleNode("//@Fecha");
                        if (ackNode != null)
                        {
                            if (!string.IsNullOrEmpty(ackNode.Value))
                            {
                                SetTextWatermark("FECHA DE CANCELACIÓN SAT: " + ackNode.Value, _TamanioFuente * 5);
                            }
                        }

                        ackNode = ackXml.SelectSingleNode("//@DigestValue");
                        if (ackNode != null)
                        {
                            if (!string.IsNullOrEmpty(ackNode.Value))
                            {
                                SetTextWatermark("ACK: " + ackNode.Value, _TamanioFuente * 5);
                            }
                        }

                        System.Xml.XmlNodeList ackNodeNumMotCan = ackXml.GetElementsByTagName("SignatureValue");
                        if (ackNodeNumMotCan != null)
                        {
                            if (ackNodeNumMotCan.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(ackNodeNumMotCan[0].InnerText))
                                {
                                    SetTextWatermark("\nACK: " + ackNodeNumMotCan[0].InnerText, _TamanioFuente * 5);
                                }
                            }
                        }
                    }
                }
                else
                {
                    SetTextWatermark("CANCELADA", _TamanioFuente * 8);
                }
            }
        }

        #endregion
    }
}
