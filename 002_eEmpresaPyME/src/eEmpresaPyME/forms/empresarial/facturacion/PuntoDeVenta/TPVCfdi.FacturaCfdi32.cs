/*
 * Builds a CFDI 3.2 Comprobante from the point-of-sale control's current sale, and handles edits
 * to the sale's price cell and to its tax and total fields. GenerarFacturaCfdi32 combines the
 * FeCfdiAux argument with the control's fields (_empresa, _sucSel, _clienteXpoSel,
 * _listaProductosVenAux, _vCobrar, cbeTipo) into header, issuer, buyer, line items and taxes. It
 * also writes TasaIva and EsExenta back onto that argument. The spin-edit handlers ignore changes
 * while _realizandoCuentas is true, clamp negative values to zero and then call
 * RecalculaTotal(false). The two millar handlers also copy their value into a matching local
 * retained tax.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows;
using System.Windows.Controls;
using LandaNia.Cfdi.v32;
using LandaNia.Complementos.TimbreFiscalDigital.v11;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using static eEmpresaPyME.utils.Auxiliares;

#endregion

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    public partial class TPVCfdi : UserControl
    {
        /// <summary>
        /// Fills a new Comprobante in four stages: header, issuer and place of issue, buyer
        /// address, then line items with their taxes. Certificado and sello are set to empty
        /// strings and are not filled anywhere in this method. The argument is changed in place:
        /// TasaIva may be raised from a compound product's components, and EsExenta is set from the
        /// products' IVA exemption.
        /// </summary>
        private Comprobante GenerarFacturaCfdi32(FeCfdiAux facElectronica)
        {
            // Emisor and receptor are attached to f at the top and filled field by field further
            // down, so f carries whatever is later assigned to them.
            var f = new Comprobante();
            var emisor = new ComprobanteEmisor();
            var receptor = new ComprobanteReceptor();


            f.version = "3.2";
            // The currency comes from the company configuration and falls back to "MXN" when that
            // value is null or empty.
            f.Moneda = string.IsNullOrEmpty(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion.Moneda)
                ? "MXN"
                : eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion.Moneda;
            // Formatting to "yyyy-MM-ddTHH:mm:ss" and parsing it back drops the fraction of a
            // second, so 10:15:30.456 becomes 10:15:30.
            f.fecha =
                DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));

            f.formaDePago = facElectronica.FormadePago;
            f.noCertificado = facElectronica.Sucursal.NumeroCetificado;
            f.Emisor = emisor;
            f.Receptor = receptor;
            // Amounts are rounded to two places with decimal.Round, which by default rounds a
            // midpoint to the even digit: 10.125 gives 10.12, while 10.135 gives 10.14.
            f.subTotal = decimal.Round(facElectronica.SubTotal, 2).ToXmlDecimal();
            f.descuento = decimal.Round(facElectronica.Descuento, 2).ToXmlDecimal();
            // With the Specified flag set, XmlSerializer writes the discount even when it is zero.
            f.descuentoSpecified = true;
            f.total = decimal.Round(facElectronica.Total, 2).ToXmlDecimal();
            // An empty account number is stored as null rather than as an empty string.
            f.NumCtaPago = string.IsNullOrEmpty(_vCobrar.NumCtaPago) ? null : _vCobrar.NumCtaPago;
            // Maps the numeric type: 1 is ingreso, 2 is egreso and 3 is traslado. Any other value,
            // 0 included, falls back to ingreso.
            switch (facElectronica.Tipo)
            {
                case 1:
                    f.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso;
                    break;
                case 2:
                    f.tipoDeComprobante = ComprobanteTipoDeComprobante.egreso;
                    break;
                case 3:
                    f.tipoDeComprobante = ComprobanteTipoDeComprobante.traslado;
                    break;
                default:
                    f.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso;
                    break;
            }
            f.certificado = string.Empty;
            f.sello = string.Empty;

            #region Datos del emisor

            // The issuer's name, RFC, street and postal code are copied as they are, without empty
            // checks.
            emisor.nombre = _empresa.RazonSocial;
            emisor.rfc = _empresa.RFC;
            emisor.DomicilioFiscal = new t_UbicacionFiscal
            {
                calle = _empresa.Direccion.Calle,
                codigoPostal = _empresa.Direccion.CodigoPostal
            };

            // Each optional field below is set only when its source is not null, and it becomes
            // null when the source is an empty string. For Estado, Ciudad and Localidad only the
            // object is checked for null, not its Nombre.
            if (_empresa.DireccionFiscal != null)
                emisor.DomicilioFiscal.referencia = !_empresa.DireccionFiscal.Equals(string.Empty)
                    ? _empresa.DireccionFiscal.Trim()
                    : null;

            if (_empresa.Direccion.Colonia != null)
                emisor.DomicilioFiscal.colonia = !_empresa.Direccion.Colonia.Equals(string.Empty)
                    ? _empresa.Direccion.Colonia
                    : null;

            if (_empresa.Direccion.NumeroExterior != null)
                emisor.DomicilioFiscal.noExterior = !_empresa.Direccion.NumeroExterior.Equals(string.Empty)
                    ? _empresa.Direccion.NumeroExterior
                    : null;

            if (_empresa.Direccion.NumeroInterior != null)
                emisor.DomicilioFiscal.noInterior = !_empresa.Direccion.NumeroInterior.Equals(string.Empty)
                    ? _empresa.Direccion.NumeroInterior
                    : null;

            // The country comes from Pais.Nombre with no null check on Pais.
            emisor.DomicilioFiscal.pais = _empresa.Direccion.Pais.Nombre;

            if (_empresa.Direccion.Estado != null)
                emisor.DomicilioFiscal.estado = !_empresa.Direccion.Estado.Nombre.Equals(string.Empty)
                    ? _empresa.Direccion.Estado.Nombre
                    : null;

            if (_empresa.Direccion.Ciudad != null)
                emisor.DomicilioFiscal.municipio = !_empresa.Direccion.Ciudad.Nombre.Equals(string.Empty)
                    ? _empresa.Direccion.Ciudad.Nombre
                    : null;

            if (_empresa.Direccion.Localidad != null)
                emisor.DomicilioFiscal.localidad = !_empresa.Direccion.Localidad.Nombre.Equals(string.Empty)
                    ? _empresa.Direccion.Localidad.Nombre
                    : null;

            #endregion

            #region Expedicion

            // When no place of issue is configured, it is composed from the fiscal address. Null
            // parts concatenate as empty text, so street "A", colonia null, postal code "12345",
            // exterior "7" and no interior give "A Col. , C.P. 12345 no. Ext. 7 no. Int.  "
            // followed by country and state.
            if (string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion))
            {
                f.LugarExpedicion = emisor.DomicilioFiscal.calle + " Col. " + emisor.DomicilioFiscal.colonia +
                                        ", C.P. " + emisor.DomicilioFiscal.codigoPostal +
                                        " no. Ext. " + emisor.DomicilioFiscal.noExterior + " no. Int. " +
                                        emisor.DomicilioFiscal.noInterior + " ";

                f.LugarExpedicion = f.LugarExpedicion + emisor.DomicilioFiscal.pais + ", " +
                                        emisor.DomicilioFiscal.estado;

                // Municipality and locality are appended, each after ", ", only when they are
                // non-empty.
                if (emisor.DomicilioFiscal.municipio != null && !emisor.DomicilioFiscal.municipio.Equals(string.Empty))
                    f.LugarExpedicion = f.LugarExpedicion + ", " + emisor.DomicilioFiscal.municipio;

                if (emisor.DomicilioFiscal.localidad != null && !emisor.DomicilioFiscal.localidad.Equals(string.Empty))
                    f.LugarExpedicion = f.LugarExpedicion + ", " + emisor.DomicilioFiscal.localidad;
            }
            else
                f.LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;

            // A branch with an active address fills ExpedidoEn and then overwrites
            // LugarExpedicion, whether that value was configured or composed above. Otherwise
            // ExpedidoEn stays unset and LugarExpedicion keeps its earlier value.
            if (_sucSel.IsDireccionActiva && _sucSel.Direccion != null)
            {
                emisor.ExpedidoEn = new t_Ubicacion();

                    // The branch reference is trimmed, and an empty reference becomes null.
                    if (_sucSel.Referencia != null)
                        emisor.ExpedidoEn.referencia =
                            !_sucSel.Referencia.Equals(string.Empty)
                                ? _sucSel.Referencia.Trim()
                                : null;

                    // Street, postal code and colonia are copied without empty checks. State,
                    // locality and municipality use ToString() of their objects, unlike the Nombre
                    // used for the fiscal address.
                    emisor.ExpedidoEn.calle =
                        _sucSel.Direccion.Calle;
                    emisor.ExpedidoEn.codigoPostal =
                        _sucSel.Direccion.CodigoPostal;
                    emisor.ExpedidoEn.colonia =
                        _sucSel.Direccion.Colonia;
                    emisor.ExpedidoEn.estado =
                        _sucSel.Direccion.Estado != null
                            ? _sucSel.Direccion.Estado.ToString()
                            : null;
                    emisor.ExpedidoEn.localidad =
                        _sucSel.Direccion.Localidad != null
                            ? _sucSel.Direccion.Localidad.ToString()
                            : null;
                    emisor.ExpedidoEn.municipio =
                        _sucSel.Direccion.Ciudad != null
                            ? _sucSel.Direccion.Ciudad.ToString()
                            : null;

                    if (_sucSel.Direccion.NumeroExterior != null)
                        emisor.ExpedidoEn.noExterior = !_sucSel.Direccion.NumeroExterior.Equals(string.Empty)
                            ? _sucSel.Direccion.NumeroExterior
                            : null;

                    if (_sucSel.Direccion.NumeroInterior != null)
                        emisor.ExpedidoEn.noInterior = !_sucSel.Direccion.NumeroInterior.Equals(string.Empty)
                            ? _sucSel.Direccion.NumeroInterior
                            : null;
                    // The country is taken by ToString() and has no null check on Pais.
                    emisor.ExpedidoEn.pais = _sucSel.Direccion.Pais.ToString();

                    // Uses the same layout as the fiscal-address text above, built here from the
                    // branch address.
                    f.LugarExpedicion = emisor.ExpedidoEn.calle + " Col. " + emisor.ExpedidoEn.colonia +
                                        ", C.P. " + emisor.ExpedidoEn.codigoPostal +
                                        " no. Ext. " + emisor.ExpedidoEn.noExterior + " no. Int. " +
                                        emisor.ExpedidoEn.noInterior + " ";

                    f.LugarExpedicion = f.LugarExpedicion + emisor.ExpedidoEn.pais + ", " +
                                        emisor.ExpedidoEn.estado;

                    if (emisor.ExpedidoEn.municipio != null && !emisor.ExpedidoEn.municipio.Equals(string.Empty))
                        f.LugarExpedicion = f.LugarExpedicion + ", " + emisor.ExpedidoEn.municipio;

                    if (emisor.ExpedidoEn.localidad != null && !emisor.ExpedidoEn.localidad.Equals(string.Empty))
                        f.LugarExpedicion = f.LugarExpedicion + ", " + emisor.ExpedidoEn.localidad;
            }
            else
            {
            }

            #endregion



            #region Datos Receptor

            // The buyer name is set from NombreCompleto when it is not null; otherwise it
            // is an empty string.
            receptor.nombre = _clienteXpoSel.NombreCompleto != null ? _clienteXpoSel.NombreCompleto : string.Empty;
            // The buyer RFC is copied unchanged. The buyer name was set just above from
            // NombreCompleto, with an empty string when it is null.
            receptor.rfc = _clienteXpoSel.RFC;
            
            // A Domicilio object is created for every buyer. When the client has no address, it is
            // filled from the company's own address.
            receptor.Domicilio = new t_Ubicacion();
            if (_clienteXpoSel.Direccion == null)
            {
                // Each field follows the same rule as the issuer's: it is set only when the source
                // is not null, and an empty string becomes null.
                if (_empresa.Direccion.Calle != null)
                    receptor.Domicilio.calle = !_empresa.Direccion.Calle.Equals(string.Empty)
                        ? _empresa.Direccion.Calle
                        : null;

                if (_empresa.Direccion.CodigoPostal != null)
                    receptor.Domicilio.codigoPostal = !_empresa.Direccion.CodigoPostal.Equals(string.Empty)
                        ? _empresa.Direccion.CodigoPostal
                        : null;

                if (_empresa.Direccion.Colonia != null)
                    receptor.Domicilio.colonia = !_empresa.Direccion.Colonia.Equals(string.Empty)
                        ? _empresa.Direccion.Colonia
                        : null;

                if (_empresa.Direccion.Estado != null)
                    receptor.Domicilio.estado = !_empresa.Direccion.Estado.Nombre.Equals(string.Empty)
                        ? _empresa.Direccion.Estado.Nombre
                        : null;

                if (_empresa.Direccion.Ciudad != null)
                    receptor.Domicilio.municipio = !_empresa.Direccion.Ciudad.Nombre.Equals(string.Empty)
                        ? _empresa.Direccion.Ciudad.Nombre
                        : null;

                if (_empresa.Direccion.Localidad != null)
                    receptor.Domicilio.localidad = !_empresa.Direccion.Localidad.Nombre.Equals(string.Empty)
                        ? _empresa.Direccion.Localidad.Nombre
                        : null;

                if (_empresa.Direccion.NumeroExterior != null)
                    receptor.Domicilio.noExterior = !_empresa.Direccion.NumeroExterior.Equals(string.Empty)
                        ? _empresa.Direccion.NumeroExterior
                        : null;

                if (_empresa.Direccion.NumeroInterior != null)
                    receptor.Domicilio.noInterior = !_empresa.Direccion.NumeroInterior.Equals(string.Empty)
                        ? _empresa.Direccion.NumeroInterior
                        : null;

                // Uses Pais.ToString() here, where the issuer address uses Pais.Nombre.
                receptor.Domicilio.pais = _empresa.Direccion.Pais.ToString();
            }
            else
            {
                // The client's own address is copied with the same null and empty rules as the
                // company fallback.
                if (_clienteXpoSel.Direccion.Calle != null)
                    receptor.Domicilio.calle = !_clienteXpoSel.Direccion.Calle.Equals(string.Empty)
                        ? _clienteXpoSel.Direccion.Calle
                        : null;

                if (_clienteXpoSel.Direccion.CodigoPostal != null)
                    receptor.Domicilio.codigoPostal = !_clienteXpoSel.Direccion.CodigoPostal.Equals(string.Empty)
                        ? _clienteXpoSel.Direccion.CodigoPostal
                        : null;

                if (_clienteXpoSel.Direccion.Colonia != null)
                    receptor.Domicilio.colonia = !_clienteXpoSel.Direccion.Colonia.Equals(string.Empty)
                        ? _clienteXpoSel.Direccion.Colonia
                        : null;

                if (_clienteXpoSel.Direccion.Estado != null)
                    receptor.Domicilio.estado = !_clienteXpoSel.Direccion.Estado.Nombre.Equals(string.Empty)
                        ? _clienteXpoSel.Direccion.Estado.Nombre
                        : null;

                if (_clienteXpoSel.Direccion.Ciudad != null)
                    receptor.Domicilio.municipio = !_clienteXpoSel.Direccion.Ciudad.Nombre.Equals(string.Empty)
                        ? _clienteXpoSel.Direccion.Ciudad.Nombre
                        : null;

                if (_clienteXpoSel.Direccion.Localidad != null)
                    receptor.Domicilio.localidad = !_clienteXpoSel.Direccion.Localidad.Nombre.Equals(string.Empty)
                        ? _clienteXpoSel.Direccion.Localidad.Nombre
                        : null;

                if (_clienteXpoSel.Direccion.NumeroExterior != null)
                    receptor.Domicilio.noExterior = !_clienteXpoSel.Direccion.NumeroExterior.Equals(string.Empty)
                        ? _clienteXpoSel.Direccion.NumeroExterior
                        : null;

                if (_clienteXpoSel.Direccion.NumeroInterior != null)
                    receptor.Domicilio.noInterior = !_clienteXpoSel.Direccion.NumeroInterior.Equals(string.Empty)
                        ? _clienteXpoSel.Direccion.NumeroInterior
                        : null;

                // The client's country has no null check on Pais.
                receptor.Domicilio.pais = _clienteXpoSel.Direccion.Pais.ToString();
            }

            #endregion

            #region Carga de conceptos en Factura 3.2

            // Holds one concept per sold product, in list order, so an empty product list gives an
            // empty array.
            f.Conceptos = new ComprobanteConceptosConcepto[_listaProductosVenAux.Count];

            // Nuevo algoritmo para categorização de impuestos 
            List<ComprobanteImpuestosTrasladosTraslado> productoted = new List<ComprobanteImpuestosTrasladosTraslado>();

            int index = 0;
            foreach (ProductovendidoAux producto in _listaProductosVenAux)
            {
                // The concept has newline sequences stripped from the description, an amount
                // rounded to 2 places, a unit price rounded to 6 places, and "unidad" when no unit
                // of measure is set.
                var concep = new ComprobanteConceptosConcepto
                {
                    cantidad = producto.TotalProductos,
                    descripcion = producto.Descripcion.Replace(Environment.NewLine, ""),
                    importe = decimal.Round(producto.Importe, 2).ToXmlDecimal(),
                    unidad = producto.UnidadMedida ?? "unidad",
                    valorUnitario = decimal.Round(producto.PrecioUnitario,6).ToXmlDecimal(),
                    noIdentificacion = producto.Codigo
                };
                
                // The empty instance is replaced by concep on the next line.
                f.Conceptos[index] = new ComprobanteConceptosConcepto();
                f.Conceptos[index] = concep;
                index++;

                // Null when the product has no components or an empty component list. Otherwise it
                // holds the components whose IEPS rate is above zero.
                var compuestoTipoIeps =
                    producto.Componentes != null
                        ? (producto.Componentes.Any()
                            ? producto.Componentes.FindAll(xx => xx.TasaIEPS > 0)
                            : null)
                        : null;

                // IEPS traslados are collected in productoted, one entry per rate. A product with
                // qualifying components adds the components' IEPS, and any other product adds its
                // own IEPS.
                if (producto.TasaIEPS > 0 || compuestoTipoIeps != null)
                {
                    if (compuestoTipoIeps != null)
                    {
                        foreach (var componente in compuestoTipoIeps)
                        {
                            // The first component with a positive IVA rate supplies
                            // facElectronica.TasaIva, and only when that rate was zero or
                            // negative. This rate is used later for the IVA traslado.
                            if (facElectronica.TasaIva <= 0 && componente.TasaIva > 0)
                                facElectronica.TasaIva = componente.TasaIva;

                            // Amounts are merged into an existing entry with the same rate. For
                            // example, two components at 0.08 with 3.333 × 3 (rounded to 10.00)
                            // and 5.00 end up as one IEPS entry of 15.00.
                            var impuestoTrasladoIeps = productoted.Find(x1 => x1.tasa == componente.TasaIEPS);
                            if (impuestoTrasladoIeps != null)
                                impuestoTrasladoIeps.importe += decimal.Round(componente.TotalIepsUnitario * componente.TotalProductos, 2).ToXmlDecimal();
                            else
                            {
                                impuestoTrasladoIeps = new ComprobanteImpuestosTrasladosTraslado();

                                impuestoTrasladoIeps.importe = decimal.Round(componente.TotalIepsUnitario * componente.TotalProductos, 2).ToXmlDecimal();
                                impuestoTrasladoIeps.tasa = decimal.Round(componente.TasaIEPS, 2).ToXmlDecimal();
                                impuestoTrasladoIeps.impuesto = "IEPS";

                                productoted.Add(impuestoTrasladoIeps);
                            }
                        }
                    }
                    else
                    {
                        // Without components, the product's IEPS is taken as an already-totalled
                        // amount rather than unit IEPS times quantity.
                        var impuestoTrasladoIeps = productoted.Find(x1 => x1.tasa == producto.TasaIEPS);
                        if (impuestoTrasladoIeps != null)
                            impuestoTrasladoIeps.importe += decimal.Round(producto.IEPS, 2).ToXmlDecimal();
                        else
                        {
                            impuestoTrasladoIeps = new ComprobanteImpuestosTrasladosTraslado();

                            impuestoTrasladoIeps.importe = decimal.Round(producto.IEPS, 2).ToXmlDecimal();
                            impuestoTrasladoIeps.tasa = decimal.Round(producto.TasaIEPS, 2).ToXmlDecimal();
                            impuestoTrasladoIeps.impuesto = "IEPS";

                            productoted.Add(impuestoTrasladoIeps);
                        }
                    }
                }
            }

            #endregion

            #region Carga de impuestos
            //Impuestos de la factura
            var impuestos = new ComprobanteImpuestos();

            // Records whether slot 0 of Traslados holds IVA, which shifts where the IEPS entries
            // are placed below.
            var tieneIva = false;

            // Asigna el impuesto IVA si algún producto no está exento
            if (_listaProductosVenAux.FindAll(p => p.IsIvaExcento == false).Count > 0)
            {
                // At least one non-exempt product makes the invoice non-exempt. The IVA amount and
                // rate come from facElectronica.
                facElectronica.EsExenta = false;

                tieneIva = true;

                // Slot 0 is IVA and the IEPS entries follow it, so two IEPS rates give an array of
                // 3.
                impuestos.Traslados = new ComprobanteImpuestosTrasladosTraslado[productoted.Count + 1];
                var ttras = new ComprobanteImpuestosTrasladosTraslado();

                ttras.importe = decimal.Round(facElectronica.Iva, 2).ToXmlDecimal();
                ttras.impuesto = "IVA";
                ttras.tasa = decimal.Round(facElectronica.TasaIva, 2).ToXmlDecimal();

                // The empty instance is replaced by ttras on the next line.
                impuestos.Traslados[0] = new ComprobanteImpuestosTrasladosTraslado();
                impuestos.Traslados[0] = ttras;

            }
            else
            {
                // When every product is exempt (including an empty product list), Traslados is
                // created only if there is IEPS. With no IEPS it stays null, and no traslado total
                // is set later.
                if (productoted.Count > 0)
                    impuestos.Traslados = new ComprobanteImpuestosTrasladosTraslado[productoted.Count];

                facElectronica.EsExenta = true;
            }


            // Agrega los traslados de IEPS
            for (int i = 0; i < productoted.Count; i++)
            {
                // With IVA present each IEPS entry moves up one slot. Without IVA they start at 0.
                if (tieneIva)
                    impuestos.Traslados[i + 1] = productoted[i];
                else
                     impuestos.Traslados[i] = productoted[i];
            }
               


            //Retencion
            if (cbeTipo.SelectedIndex == 3)
            {
                // ISR is taken from facElectronica.Isr and IVA from facElectronica.RetIva, each
                // rounded to 2 places.
                impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[2];

                var ret = new ComprobanteImpuestosRetencionesRetencion();
                ret.impuesto = "ISR";
                ret.importe = decimal.Round(facElectronica.Isr, 2).ToXmlDecimal();

                impuestos.Retenciones[0] = ret;

                var ret2 = new ComprobanteImpuestosRetencionesRetencion();
                ret2.impuesto = "IVA";
                ret2.importe = decimal.Round(facElectronica.RetIva, 2).ToXmlDecimal();

                impuestos.Retenciones[1] = ret2;
            }

            // Retención de IVA
            if (cbeTipo.SelectedIndex == 4)
            {
                impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];

                var ret = new ComprobanteImpuestosRetencionesRetencion();
                ret.impuesto = "IVA";
                ret.importe = decimal.Round(facElectronica.RetIva, 2).ToXmlDecimal();

                impuestos.Retenciones[0] = ret;
            }

            // Retención de ISR
            if (cbeTipo.SelectedIndex == 5)
            {
                impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];

                var ret = new ComprobanteImpuestosRetencionesRetencion();
                ret.impuesto = "ISR";
                ret.importe = decimal.Round(facElectronica.Isr, 2).ToXmlDecimal();

                impuestos.Retenciones[0] = ret;
            }

            // Impuestos is assigned even when it has neither traslados nor retentions.
            f.Impuestos = impuestos;

            #endregion

            #region Totales de impuestos

            if (f.Impuestos != null)
            {
                //Totales de impuestos
                if (f.Impuestos.Traslados != null)
                {
                    // The total adds up the already-rounded entries, so IVA 16.00 plus IEPS 8.00
                    // gives 24.00.
                    f.Impuestos.totalImpuestosTrasladados =
                        f.Impuestos.Traslados.Sum(xtras => xtras.importe).ToXmlDecimal();
                    f.Impuestos.totalImpuestosTrasladadosSpecified = true;
                }
                //Total retencion
                if (f.Impuestos.Retenciones != null)
                {
                    // Only the retentions chosen by cbeTipo above are added here.
                    f.Impuestos.totalImpuestosRetenidos =
                        f.Impuestos.Retenciones.Sum(xret => xret.importe).ToXmlDecimal();
                    f.Impuestos.totalImpuestosRetenidosSpecified = true;
                }
            }

            #endregion

            // The returned Comprobante still has an empty certificado and sello.
            return f;
        }

       
        // evento de seteo de propiedades del celdaeditor de la tabla venta 
        private void TvVentasShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            // Only the unit-price column is checked here. Edits in other columns open without
            // these checks.
            if (!e.Column.Name.Equals("gcPrecioUnitario"))
                return;

            var articulo = e.Row as ProductovendidoAux;
            if (articulo == null)
                return;

            // The price of a compound product (TipoItem 3) cannot be edited in the grid. The edit
            // is cancelled and focus goes back to the product field.
            if (articulo.TipoItem == 3) //Si el producto es compuesto
            {
                XtraMessageBox.Show(
                    "Para modificar el Precio Unitario de un \"PRODUCTO COMPUESTO\" debe hacerlo en el modulo correspondiente, utilice el menu de arriba.",
                    "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                e.Cancel = true;
                teProducto.Focus();
                return;
            }

            var usuariopermite = _usuarioLogeado;

            // A user without permission "EMPRESA-03-03-09" must get approval through the modal
            // FAutoriza dialog. If nobody approves, the edit is cancelled, chbDescuentoPro is
            // checked and a warning is shown. With approval, the editor opens.
            if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-09")))
            {
                var fautoriza = new FAutoriza(_session, "EMPRESA-03-03-09") {TituloVentana = "Autoriza cambio de precio"};
                fautoriza.ShowDialog();

                if (!fautoriza.Autorizo)
                {
                    e.Cancel = true;
                    chbDescuentoPro.IsChecked = true;
                    XtraMessageBox.Show("No tiene permisos para cambiar precios.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                    teProducto.Focus();
                    return;
                }
                usuariopermite = fautoriza.UsuAutorizo;
            }
        }

        private void BActualizaItemsClick(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Changes that arrive while _realizandoCuentas is true are ignored, so they do not start
        /// another RecalculaTotal.
        /// </summary>
        private void SeIvaEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_realizandoCuentas)
                return;

            // After validation, the backing field _iva is the value checked. A negative value sets
            // both the editor and _iva to 0.
            seIva.DoValidate();

            if (_iva < 0)
                seIva.Value = _iva = 0;

            RecalculaTotal(false);
        }

        /// <summary>
        /// Uses the same guard and clamp as the IVA handler, but checks the editor's Value instead
        /// of a backing field.
        /// </summary>
        private void SeRetIsrEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_realizandoCuentas)
                return;

            seRetIsr.DoValidate();

            // A negative value resets both the editor and _retIsr to 0.
            if (seRetIsr.Value < 0)
                seRetIsr.Value = _retIsr = 0;

            RecalculaTotal(false);
        }

        private void SeRetIvaEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_realizandoCuentas)
                return;

            seRetIva.DoValidate();

            // A negative value resets both the editor and _retIva to 0.
            if (seRetIva.Value < 0)
                seRetIva.Value = _retIva = 0;

            RecalculaTotal(false);
        }

        private void seDesc_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_realizandoCuentas)
                return;

            seDescuentoTotal.DoValidate();

            // The backing field _descuento is checked after validation, and a negative discount
            // resets it and the editor to 0.
            if (_descuento < 0)
                seDescuentoTotal.Value = _descuento = 0;

            RecalculaTotal(false);
        }

        private void seSubtotal_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_realizandoCuentas)
                return;

            seSubtotal.DoValidate();

            // A negative subtotal resets both _subtotal and the editor to 0 before the totals are
            // recalculated.
            if (_subtotal < 0)
                seSubtotal.Value = _subtotal = 0;

            // Calcula de nuevo las cuentas
            RecalculaTotal(false);
        }

        private void SeIeps_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_realizandoCuentas)
                return;

            seIeps.DoValidate();

            // The backing field _dTotalIeps is checked, and a negative IEPS total resets it and
            // the editor to 0.
            if (_dTotalIeps < 0)
                seIeps.Value = _dTotalIeps = 0;

            RecalculaTotal(false);
        }

        private void Se2Millar_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_realizandoCuentas) return;
            se2Millar.DoValidate();
            // After the clamp, _dos always takes the editor's value, including a valid positive
            // one.
            if (se2Millar.Value < 0) se2Millar.Value = _dos = 0;
            _dos = se2Millar.Value;

            if (_impuestosLocalesRetenidos != null)
            {
                // Finds the first local retained tax whose upper-cased name contains "2MILLAR"
                // (for example "ret 2millar") and copies _dos into its amount. Nothing changes if
                // there is no list or no match.
                var impuesto = _impuestosLocalesRetenidos.FirstOrDefault(x => x.ImpLocRetenido.ToUpper().Contains("2MILLAR"));
                if (impuesto != null)
                {
                    impuesto.Importe = _dos;
                }
            }

            RecalculaTotal(false);
        }

        private void Se5Millar_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_realizandoCuentas) return;
            se5Millar.DoValidate();
            // Same flow as the 2 millar handler: clamp, copy to _cinco, then update the first
            // local retained tax matching "5MILLAR".
            if (se5Millar.Value < 0) se5Millar.Value = _cinco = 0;

            _cinco = se5Millar.Value;

            if (_impuestosLocalesRetenidos != null)
            {
                // Matching is done on the upper-cased name, so any letter case of "5millar" in the
                // name matches.
                var impuesto = _impuestosLocalesRetenidos.FirstOrDefault(x => x.ImpLocRetenido.ToUpper().Contains("5MILLAR"));
                if (impuesto != null)
                {
                    impuesto.Importe = _cinco;
                }
            }

            RecalculaTotal(false);
        }
    }
}
