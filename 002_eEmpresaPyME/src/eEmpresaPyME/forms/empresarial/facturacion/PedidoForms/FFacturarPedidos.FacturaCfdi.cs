/*
 * Turns the pedidos selected on the form into a CFDI 3.2 invoice on a BackgroundWorker, saves it,
 * then lets the user email or print it. IniciaworkerFacturaCfdi disables the UI and starts the
 * worker. WorkerFacturaCfdiDoWork fills a FeCfdiAux from form fields and state, builds the
 * Comprobante with GenerarFacturaCfdi32 and saves both through
 * FeCfdiManagementXpo.ToSaveFromPedXpo. It leaves the result in _facElecCfdi and
 * _resultadoFacturaCfd. WorkerFacturaCfdiRunWorkerCompleted reads those two fields on the UI
 * thread to decide whether to offer email, ticket printing or a report preview. All three share
 * the form's _session, _folSelCfdi, _sucActiva, _clienteXpoSel and _listaPvAux.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DRATELIN.Process;
using LandaNia.Cfdi.v32;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using eEmpresaPyME.utils.mysqldb;
using NominaKernel.utils;
using Config = eEmpresaPyME.utils.Config;
using MysqlFun = eEmpresaPyME.entities.dao.especial.MysqlFun;
using RestSharp;
using Comprobante = LandaNia.Cfdi.v32.Comprobante;


namespace eEmpresaPyME.forms.empresarial.facturacion.PedidoForms
{
    public partial class FFacturarPedidos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Maps facElectronica plus form state (_folSelCfdi, _sucActiva, _clienteXpoSel,
        /// _listaPvAux, cbeTipo) into a version 3.2 Comprobante. As a side effect it sets
        /// facElectronica.EsExenta, which the caller later saves together with the comprobante.
        /// </summary>
        private Comprobante GenerarFacturaCfdi32(FeCfdiAux facElectronica)
        {
            var sucSelect = _sucActiva;
            var empresaActiva = EmpresaSingleton.GetInstance(_session);

            // Moneda falls back to "MXN" when the configured currency is null or empty.
            var xx = new Comprobante
            {
                version = "3.2",
                Moneda = string.IsNullOrEmpty(EmpresaSingleton.Configuracion.Moneda) ? "MXN" : EmpresaSingleton.Configuracion.Moneda
            };
            // A null Serie leaves serie unset, and an empty one is stored as null. In both cases
            // XmlSerializer omits the attribute instead of writing serie="".
            if (_folSelCfdi.Serie != null)
                xx.serie = _folSelCfdi.Serie.Equals(string.Empty) ? null : _folSelCfdi.Serie;
            xx.folio = _folSelCfdi.NFolio.ToString();
            // Formatting to whole seconds and parsing back drops the fractional part. For example,
            // 10:15:30.842 becomes 10:15:30.
            xx.fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
            xx.formaDePago = facElectronica.FormadePago;
            xx.noCertificado = facElectronica.Sucursal.NumeroCetificado;
            var e1 = new ComprobanteEmisor();
            var r1 = new ComprobanteReceptor();
            xx.Emisor = e1;
            xx.Receptor = r1;
            // Amounts go through the ToString(2) extension and back through decimal.Parse, which
            // uses the current culture, so the formatted text must parse under that culture.
            xx.subTotal = decimal.Parse(facElectronica.SubTotal.ToString(2));
            xx.descuento = decimal.Parse(facElectronica.Descuento.ToString(2));
            // descuentoSpecified is set unconditionally, so descuento is serialized even when it
            // is zero.
            xx.descuentoSpecified = true;
            xx.total = decimal.Parse(facElectronica.Total.ToString(2));

            xx.metodoDePago = facElectronica.MetodoDePago;
            // An empty account number becomes null so the NumCtaPago attribute is left out.
            xx.NumCtaPago = string.IsNullOrEmpty(facElectronica.NumCtaPago) ? null : facElectronica.NumCtaPago;

            // Tipo 1, 2 and 3 map to ingreso, egreso and traslado; any other value falls back to
            // ingreso. DoWork sets Tipo to rgTipoFac.SelectedIndex + 1, so radio index 0 gives
            // ingreso.
            switch (facElectronica.Tipo)
            {
                case 1:
                    xx.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso;
                    break;
                case 2:
                    xx.tipoDeComprobante = ComprobanteTipoDeComprobante.egreso;
                    break;
                case 3:
                    xx.tipoDeComprobante = ComprobanteTipoDeComprobante.traslado;
                    break;
                default:
                    xx.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso;
                    break;
            }

            // certificado and sello are set to empty strings, and nothing in this method fills
            // them.
            xx.certificado = string.Empty;
            xx.sello = string.Empty;
            e1.nombre = empresaActiva.RazonSocial;
            e1.rfc = empresaActiva.RFC;

            // The issuer's fiscal address comes from the company's Direccion. calle and
            // codigoPostal are copied as they are; the optional fields below follow one pattern: a
            // null source leaves the field unset, an empty string becomes null, and anything else
            // is copied.
            e1.DomicilioFiscal = new t_UbicacionFiscal
            {
                calle = empresaActiva.Direccion.Calle,
                codigoPostal = empresaActiva.Direccion.CodigoPostal,
            };
            //AGREGAR REFERACIA A DIRECCION FISCAL DE LA EMPRESA
            if (empresaActiva.DireccionFiscal != null)
                e1.DomicilioFiscal.referencia = !empresaActiva.DireccionFiscal.Equals(string.Empty) ? empresaActiva.DireccionFiscal.Trim() : null;
            // colonia, noExterior and noInterior use the null/empty-to-null pattern directly on
            // the string.
            if (empresaActiva.Direccion.Colonia != null)
                e1.DomicilioFiscal.colonia = !empresaActiva.Direccion.Colonia.Equals(string.Empty) ? empresaActiva.Direccion.Colonia : null;
            if (empresaActiva.Direccion.NumeroExterior != null)
                e1.DomicilioFiscal.noExterior = !empresaActiva.Direccion.NumeroExterior.Equals(string.Empty) ? empresaActiva.Direccion.NumeroExterior : null;
            if (empresaActiva.Direccion.NumeroInterior != null)
                e1.DomicilioFiscal.noInterior = !empresaActiva.Direccion.NumeroInterior.Equals(string.Empty) ? empresaActiva.Direccion.NumeroInterior : null;
            // pais is copied with no null or empty check, unlike the fields around it.
            e1.DomicilioFiscal.pais = empresaActiva.Direccion.Pais.Nombre;
            // For Estado, Ciudad and Localidad, the null check is on the related object and the
            // empty check is on its Nombre.
            if (empresaActiva.Direccion.Estado != null)
                e1.DomicilioFiscal.estado = !empresaActiva.Direccion.Estado.Nombre.Equals(string.Empty) ? empresaActiva.Direccion.Estado.Nombre : null;
            if (empresaActiva.Direccion.Ciudad != null)
                e1.DomicilioFiscal.municipio = !empresaActiva.Direccion.Ciudad.Nombre.Equals(string.Empty) ? empresaActiva.Direccion.Ciudad.Nombre : null;
            if (empresaActiva.Direccion.Localidad != null)
                e1.DomicilioFiscal.localidad = !empresaActiva.Direccion.Localidad.Nombre.Equals(string.Empty) ? empresaActiva.Direccion.Localidad.Nombre : null;
            //lugarExpedicion
            if (string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion))
            {
                // With no configured LugarExpedicion, the text is built from the fiscal address.
                // Null parts concatenate as empty text: with calle "C1", colonia "K1", CP "P1",
                // noExterior "E1" and noInterior null, it starts "C1 Col. K1, C.P. P1 no. Ext. E1
                // no. Int.  " before pais.
                xx.LugarExpedicion = e1.DomicilioFiscal.calle + @" Col. " + e1.DomicilioFiscal.colonia + @", C.P. " +
                                     e1.DomicilioFiscal.codigoPostal +
                                     @" no. Ext. " + e1.DomicilioFiscal.noExterior + @" no. Int. " +
                                     e1.DomicilioFiscal.noInterior + @" ";
                xx.LugarExpedicion += e1.DomicilioFiscal.pais + @", " + e1.DomicilioFiscal.estado;
                // municipio and localidad are appended only when non-empty, each preceded by ", ",
                // so a missing value leaves no dangling separator.
                if (e1.DomicilioFiscal.municipio != null && !e1.DomicilioFiscal.municipio.Equals(string.Empty))
                    xx.LugarExpedicion += @", " + e1.DomicilioFiscal.municipio;
                if (e1.DomicilioFiscal.localidad != null && !e1.DomicilioFiscal.localidad.Equals(string.Empty))
                    xx.LugarExpedicion += @", " + e1.DomicilioFiscal.localidad;
            }
            else
                xx.LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;
            // When the branch has an active address, ExpedidoEn is filled. LugarExpedicion is then
            // rebuilt from it, replacing both the configured value and the fiscal-address text set
            // above.
            if (sucSelect.IsDireccionActiva)
            {
                e1.ExpedidoEn = new t_Ubicacion();
                if (sucSelect.Referencia != null)
                    e1.ExpedidoEn.referencia = !sucSelect.Referencia.Equals(string.Empty) ? sucSelect.Referencia.Trim() : null;
                e1.ExpedidoEn.calle = sucSelect.Direccion.Calle;
                e1.ExpedidoEn.codigoPostal = sucSelect.Direccion.CodigoPostal;
                e1.ExpedidoEn.colonia = sucSelect.Direccion.Colonia;
                // Here estado, localidad, municipio and pais come from ToString() of the related
                // objects rather than Nombre, so their text depends on how those types implement
                // ToString. colonia is copied without the empty-to-null step.
                e1.ExpedidoEn.estado = sucSelect.Direccion.Estado != null ? sucSelect.Direccion.Estado.ToString() : null;
                e1.ExpedidoEn.localidad = sucSelect.Direccion.Localidad != null ? sucSelect.Direccion.Localidad.ToString() : null;
                e1.ExpedidoEn.municipio = sucSelect.Direccion.Ciudad != null ? sucSelect.Direccion.Ciudad.ToString() : null;
                if (sucSelect.Direccion.NumeroExterior != null)
                    e1.ExpedidoEn.noExterior = !sucSelect.Direccion.NumeroExterior.Equals(string.Empty) ? sucSelect.Direccion.NumeroExterior : null;
                if (sucSelect.Direccion.NumeroInterior != null)
                    e1.ExpedidoEn.noInterior = !sucSelect.Direccion.NumeroInterior.Equals(string.Empty) ? sucSelect.Direccion.NumeroInterior : null;
                e1.ExpedidoEn.pais = sucSelect.Direccion.Pais.ToString();

                // Same layout as the fiscal-address version, including the conditional ",
                // municipio" and ", localidad" suffixes below.
                xx.LugarExpedicion = e1.ExpedidoEn.calle + @" Col. " + e1.ExpedidoEn.colonia + @", C.P. " + e1.ExpedidoEn.codigoPostal +
                                     @" no. Ext. " + e1.ExpedidoEn.noExterior + @" no. Int. " + e1.ExpedidoEn.noInterior + @" ";
                xx.LugarExpedicion += e1.ExpedidoEn.pais + @", " + e1.ExpedidoEn.estado;
                if (e1.ExpedidoEn.municipio != null && !e1.ExpedidoEn.municipio.Equals(string.Empty))
                    xx.LugarExpedicion += @", " + e1.ExpedidoEn.municipio;
                if (e1.ExpedidoEn.localidad != null && !e1.ExpedidoEn.localidad.Equals(string.Empty))
                    xx.LugarExpedicion += @", " + e1.ExpedidoEn.localidad;
            }
            //RECEPTOR
            r1.nombre = _clienteXpoSel.NombreCompleto != null ? _clienteXpoSel.NombreCompleto : string.Empty;
            // The RFC is stored as it is; Trim is applied only in the comparison that follows.
            r1.rfc = _clienteXpoSel.RFC;
            r1.Domicilio = new t_Ubicacion();
            // For the two generic RFC values checked here, the receiver's Domicilio is filled from
            // the issuer's own address rather than the client's.
            if (_clienteXpoSel.RFC.Trim().Equals("XAXX010101000") || _clienteXpoSel.RFC.Trim().Equals("XEXX010101000"))
            {
                if (empresaActiva.Direccion.Calle != null)
                    r1.Domicilio.calle = !empresaActiva.Direccion.Calle.Equals(string.Empty) ? empresaActiva.Direccion.Calle : null;
                if (empresaActiva.Direccion.CodigoPostal != null)
                    r1.Domicilio.codigoPostal = !empresaActiva.Direccion.CodigoPostal.Equals(string.Empty) ? empresaActiva.Direccion.CodigoPostal : null;
                if (empresaActiva.Direccion.Colonia != null)
                    r1.Domicilio.colonia = !empresaActiva.Direccion.Colonia.Equals(string.Empty) ? empresaActiva.Direccion.Colonia : null;
                if (empresaActiva.Direccion.Estado != null)
                    r1.Domicilio.estado = !empresaActiva.Direccion.Estado.Nombre.Equals(string.Empty) ? empresaActiva.Direccion.Estado.Nombre : null;
                if (empresaActiva.Direccion.Ciudad != null)
                    r1.Domicilio.municipio = !empresaActiva.Direccion.Ciudad.Nombre.Equals(string.Empty) ? empresaActiva.Direccion.Ciudad.Nombre : null;
                if (empresaActiva.Direccion.Localidad != null)
                    r1.Domicilio.localidad = !empresaActiva.Direccion.Localidad.Nombre.Equals(string.Empty) ? empresaActiva.Direccion.Localidad.Nombre : null;
                if (empresaActiva.Direccion.NumeroExterior != null)
                    r1.Domicilio.noExterior = !empresaActiva.Direccion.NumeroExterior.Equals(string.Empty) ? empresaActiva.Direccion.NumeroExterior : null;
                if (empresaActiva.Direccion.NumeroInterior != null)
                    r1.Domicilio.noInterior = !empresaActiva.Direccion.NumeroInterior.Equals(string.Empty) ? empresaActiva.Direccion.NumeroInterior : null;
                r1.Domicilio.pais = empresaActiva.Direccion.Pais.ToString();
            }
            else
            {
                // A client with its own address gets that address. A client without one falls back
                // to the issuer's address, exactly as in the generic-RFC branch.
                if (_clienteXpoSel.Direccion != null)
                {
                    if (_clienteXpoSel.Direccion.Calle != null)
                        r1.Domicilio.calle = !_clienteXpoSel.Direccion.Calle.Equals(string.Empty) ? _clienteXpoSel.Direccion.Calle : null;
                    if (_clienteXpoSel.Direccion.CodigoPostal != null)
                        r1.Domicilio.codigoPostal = !_clienteXpoSel.Direccion.CodigoPostal.Equals(string.Empty) ? _clienteXpoSel.Direccion.CodigoPostal : null;
                    if (_clienteXpoSel.Direccion.Colonia != null)
                        r1.Domicilio.colonia = !_clienteXpoSel.Direccion.Colonia.Equals(string.Empty) ? _clienteXpoSel.Direccion.Colonia : null;
                    if (_clienteXpoSel.Direccion.Estado != null)
                        r1.Domicilio.estado = !_clienteXpoSel.Direccion.Estado.Nombre.Equals(string.Empty) ? _clienteXpoSel.Direccion.Estado.Nombre : null;
                    if (_clienteXpoSel.Direccion.Ciudad != null)
                        r1.Domicilio.municipio = !_clienteXpoSel.Direccion.Ciudad.Nombre.Equals(string.Empty) ? _clienteXpoSel.Direccion.Ciudad.Nombre : null;
                    if (_clienteXpoSel.Direccion.Localidad != null)
                        r1.Domicilio.localidad = !_clienteXpoSel.Direccion.Localidad.Nombre.Equals(string.Empty) ? _clienteXpoSel.Direccion.Localidad.Nombre : null;
                    if (_clienteXpoSel.Direccion.NumeroExterior != null)
                        r1.Domicilio.noExterior = !_clienteXpoSel.Direccion.NumeroExterior.Equals(string.Empty) ? _clienteXpoSel.Direccion.NumeroExterior : null;
                    if (_clienteXpoSel.Direccion.NumeroInterior != null)
                        r1.Domicilio.noInterior = !_clienteXpoSel.Direccion.NumeroInterior.Equals(string.Empty) ? _clienteXpoSel.Direccion.NumeroInterior : null;
                    // pais is copied via ToString() without a null check, as in the other two
                    // branches.
                    r1.Domicilio.pais = _clienteXpoSel.Direccion.Pais.ToString();
                }
                else
                {
                    if (empresaActiva.Direccion.Calle != null)
                        r1.Domicilio.calle = !empresaActiva.Direccion.Calle.Equals(string.Empty) ? empresaActiva.Direccion.Calle : null;
                    if (empresaActiva.Direccion.CodigoPostal != null)
                        r1.Domicilio.codigoPostal = !empresaActiva.Direccion.CodigoPostal.Equals(string.Empty) ? empresaActiva.Direccion.CodigoPostal : null;
                    if (empresaActiva.Direccion.Colonia != null)
                        r1.Domicilio.colonia = !empresaActiva.Direccion.Colonia.Equals(string.Empty) ? empresaActiva.Direccion.Colonia : null;
                    if (empresaActiva.Direccion.Estado != null)
                        r1.Domicilio.estado = !empresaActiva.Direccion.Estado.Nombre.Equals(string.Empty) ? empresaActiva.Direccion.Estado.Nombre : null;
                    if (empresaActiva.Direccion.Ciudad != null)
                        r1.Domicilio.municipio = !empresaActiva.Direccion.Ciudad.Nombre.Equals(string.Empty) ? empresaActiva.Direccion.Ciudad.Nombre : null;
                    if (empresaActiva.Direccion.Localidad != null)
                        r1.Domicilio.localidad = !empresaActiva.Direccion.Localidad.Nombre.Equals(string.Empty) ? empresaActiva.Direccion.Localidad.Nombre : null;
                    if (empresaActiva.Direccion.NumeroExterior != null)
                        r1.Domicilio.noExterior = !empresaActiva.Direccion.NumeroExterior.Equals(string.Empty) ? empresaActiva.Direccion.NumeroExterior : null;
                    if (empresaActiva.Direccion.NumeroInterior != null)
                        r1.Domicilio.noInterior = !empresaActiva.Direccion.NumeroInterior.Equals(string.Empty) ? empresaActiva.Direccion.NumeroInterior : null;
                    r1.Domicilio.pais = empresaActiva.Direccion.Pais.ToString();
                }
            }

            // Agregar Conceptos en comprobante Xml

            xx.Conceptos = new ComprobanteConceptosConcepto[_listaPvAux.Count];

            // Lista de IEPS
            var lista5 = new List<ComprobanteImpuestosTrasladosTraslado>();

            // i indexes Conceptos, which is sized to _listaPvAux.Count, so each product fills
            // exactly one slot in list order.
            int i = 0;
            foreach (ProductovendidoAux producto in _listaPvAux)
            {
                // importe and valorUnitario go through ToString(6) rather than ToString(2). Line
                // breaks are removed from the description, and a null UnidadMedida becomes
                // "unidad".
                var add = new ComprobanteConceptosConcepto
                {
                    cantidad = producto.TotalProductos,
                    descripcion = producto.Descripcion.Replace(Environment.NewLine, ""),
                    importe = decimal.Parse(producto.Importe.ToString(6)),
                    unidad = producto.UnidadMedida ?? "unidad",
                    valorUnitario = decimal.Parse(producto.PrecioUnitario.ToString(6))
                };
                xx.Conceptos[i] = new ComprobanteConceptosConcepto();
                xx.Conceptos[i] = add;
                i++;

                // Si el concepto tiene ieps se agrega si el listado y se trasaladan
                if (producto.TasaIEPS > 0)
                {
                    // IEPS is grouped by rate: products with an equal tasa add their IEPS into one
                    // traslado. For example, two products at rate 8 with IEPS 1.50 and 2.25 yield
                    // a single traslado with importe 3.75.
                    var find = lista5.Find(x1 => x1.tasa == producto.TasaIEPS);
                    if (find != null)
                        find.importe += decimal.Parse(producto.IEPS.ToString(2));
                    else
                    {
                        find = new ComprobanteImpuestosTrasladosTraslado
                        {
                            importe = decimal.Parse(producto.IEPS.ToString(2)),
                            tasa = decimal.Parse(producto.TasaIEPS.ToString(2)),
                            impuesto = "IEPS"
                        };

                        // The first product at a new rate creates the entry, and later products at
                        // that rate update it through find.
                        lista5.Add(find);
                    }
                }


            }

            // Agregar Impuestos(Traslados-Retenciones) EN CFDI

            var impsCombrobante = new ComprobanteImpuestos();

            // existIva decides whether slot 0 of Traslados is reserved for IVA, which shifts every
            // IEPS entry by one.
            bool existIva = false;

            //Agrega IVA tras a CFDI
            if (_listaPvAux.FindAll(p => !p.IsIvaExcento).Count > 0)
            {
                // If at least one product is not IVA-exempt, the invoice gets an IVA traslado and
                // is marked non-exempt on the caller's facElectronica.
                facElectronica.EsExenta = false;

                existIva = true;
                // The array holds IVA plus one entry per IEPS rate. With two IEPS rates its length
                // is 3: IVA at index 0 and IEPS at 1 and 2.
                impsCombrobante.Traslados = new ComprobanteImpuestosTrasladosTraslado[lista5.Count + 1];
                var addTras = new ComprobanteImpuestosTrasladosTraslado();
                // decimal.Round with two digits uses banker's rounding, so 16.125 becomes 16.12
                // and 16.135 becomes 16.14, before ToXmlDecimal is applied.
                addTras.importe = decimal.Round(facElectronica.Iva, 2).ToXmlDecimal();
                addTras.impuesto = "IVA";
                addTras.tasa = decimal.Round(facElectronica.TasaIva, 2).ToXmlDecimal();
                impsCombrobante.Traslados[0] = new ComprobanteImpuestosTrasladosTraslado();
                impsCombrobante.Traslados[0] = addTras;
            }
            else
            {
                // With every product exempt and no IEPS, Traslados stays null, so
                // totalImpuestosTrasladados is never set below.
                if (lista5.Count > 0)
                    impsCombrobante.Traslados = new ComprobanteImpuestosTrasladosTraslado[lista5.Count];

                facElectronica.EsExenta = true;
            }

            // Copies the IEPS entries into Traslados after IVA when it is present, otherwise from
            // index 0.
            for (int cod = 0; cod < lista5.Count; cod++)
                if (existIva)
                    impsCombrobante.Traslados[cod + 1] = lista5[cod];
                else
                    impsCombrobante.Traslados[cod] = lista5[cod];


            // cbeTipo.SelectedIndex picks the retentions: 0 means none, 1 means ISR then IVA, 2
            // means IVA only and 3 means ISR only. Any other index, such as -1, leaves Retenciones
            // null, as 0 does.
            switch (cbeTipo.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    // ISR is placed at index 0 and IVA at index 1.
                    impsCombrobante.Retenciones = new ComprobanteImpuestosRetencionesRetencion[2];
                    var ddd = new ComprobanteImpuestosRetencionesRetencion();
                    ddd.impuesto = "ISR";
                    ddd.importe = decimal.Parse(facElectronica.Isr.ToString(2));
                    impsCombrobante.Retenciones[0] = ddd;
                    var dde = new ComprobanteImpuestosRetencionesRetencion();
                    dde.impuesto = "IVA";
                    dde.importe = decimal.Parse(facElectronica.RetIva.ToString(2));
                    impsCombrobante.Retenciones[1] = dde;
                    break;
                case 2:
                    impsCombrobante.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];
                    var dd = new ComprobanteImpuestosRetencionesRetencion();
                    dd.impuesto = "IVA";
                    dd.importe = decimal.Parse(facElectronica.RetIva.ToString(2));
                    impsCombrobante.Retenciones[0] = dd;
                    break;
                case 3:
                    impsCombrobante.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];
                    var ddz = new ComprobanteImpuestosRetencionesRetencion();
                    ddz.impuesto = "ISR";
                    ddz.importe = decimal.Parse(facElectronica.Isr.ToString(2));
                    impsCombrobante.Retenciones[0] = ddz;
                    break;
            }


            // impsCombrobante is a new object at this point, so Impuestos is never null here; only
            // Traslados and Retenciones may be null.
            xx.Impuestos = impsCombrobante;

            if (xx.Impuestos != null)
            {
                if (xx.Impuestos.Traslados != null)
                {
                    // The total is the sum over all traslados. For example, IVA 160.00 plus IEPS
                    // 3.75 gives 163.75.
                    xx.Impuestos.totalImpuestosTrasladados = xx.Impuestos.Traslados.Sum(xtras =>
                        xtras.importe);
                    // The Specified flags are set only when the matching array exists, so totals
                    // for absent arrays are not serialized.
                    xx.Impuestos.totalImpuestosTrasladadosSpecified = true;
                }
                if (xx.Impuestos.Retenciones != null)
                {
                    // Retention totals add ISR and IVA when both are present.
                    xx.Impuestos.totalImpuestosRetenidos = xx.Impuestos.Retenciones.Sum(xret =>
                        xret.importe);
                    xx.Impuestos.totalImpuestosRetenidosSpecified = true;
                }
            }

            // The comprobante is returned unsigned; DoWork passes it by ref to ToSaveFromPedXpo.
            return xx;
        }

        /// <summary>
        /// Starts invoicing in the background; the IsBusy guard stops a second click from starting
        /// a second run.
        /// </summary>
        private void IniciaworkerFacturaCfdi()
        {
            if (workerFacturaCfdi.IsBusy) return;
            // Controls are disabled before the worker starts and re-enabled in the completed
            // handler.
            Deshabilitar();
            workerFacturaCfdi.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread, so progress text on pbCarga is always set through Invoke.
        /// </summary>
        private void WorkerFacturaCfdiDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando...";
                }));
                // Reconnects when the session is missing or disconnected. This replaces the form's
                // shared _session, which the completed handler reuses for printing.
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // A company already loaded in _empresa takes precedence over the singleton lookup.
                var empresaActiva = _empresa ?? EmpresaSingleton.GetInstance(_session);

                var dao = new FeCfdiManagementXpo(_session);

                // Pago equals Total, with Saldo 0 and IsPagado true, so the invoice is saved as
                // fully paid. Tipo adds 1 to the radio index to match the 1/2/3 switch in
                // GenerarFacturaCfdi32.
                var facElectronica = new FeCfdiAux
                {
                    Cambio = 0,
                    Cliente = _clienteXpoSel,
                    DescGral = 0,
                    Descuento = _descuento,
                    FechaExpedicion = MysqlFun.GetFechaFromMySql(),
                    FolioCfdi = _folSelCfdi,
                    Iva = _iva,
                    IsPagado = true,
                    Pago = _total,
                    Saldo = 0,
                    SubTotal = _subtotal,
                    Sucursal = _sucActiva,
                    TasaIva = _tasaIva,
                    Total = _total,
                    UsuarioXpo = _usuLogeado,
                    Isr = _retIsr,
                    RetIva = _retIva,
                    MetodoDePago = ultimoMetodoPago,
                    FormadePago = teFormaPago.Text.Trim(),
                    ImpuestoHospedaje = _hospedaje,
                    DosMillar = _dos,
                    CincoMillar = _cinco,
                    Estimacion = seEstimacion.Value,
                    Amortizacion = seAmortizacion.Value,
                    Tipo = rgTipoFac.SelectedIndex + 1,
                    NoCer = _sucActiva.NumeroCetificado,
                    TasaCincoMillar = _porcentaje5Millar,
                    TasaDosMillar = _porcentaje2Millar,
                    TasaImpuestoHospedaje = _porcentajeHospedaje,
                    CuentaCorte = false,
                    TipoCambio = Config.TipoCambioDolar,
                    LeyendaFactura = meLeyenda.Text,
                    Ieps = _dTotalIeps,
                    NumCtaPago = _ultimoNumCtaPago
                };

                // An empty last payment method is replaced by "No Identificado" before the XML is
                // built.
                if (string.IsNullOrEmpty(ultimoMetodoPago))
                    facElectronica.MetodoDePago = "No Identificado";

                // Runs before generation, so anything it sets on facElectronica through ref is
                // seen by GenerarFacturaCfdi32.
                DefineTipoDeImpresionCfd(ref facElectronica);

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Generando Xml...";
                }));
                // Generation also sets facElectronica.EsExenta, so it must happen before the save
                // below.
                var comprobante = GenerarFacturaCfdi32(facElectronica);

                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Guardando factura...";
                }));
                // Both objects are passed by ref along with the pedidos and product and payment
                // lists. A null result is treated as a failed save.
                _facElecCfdi = dao.ToSaveFromPedXpo(ref facElectronica, ref comprobante, ListaAFacturar, _listaPvAux, _listaPvAuxOrg, _listaPagosAuxGuardar, _session);

                // 0 marks success and 5 marks a failed save; the completed handler acts only on 0
                // with a non-null _facElecCfdi.
                if (_facElecCfdi != null)
                    _resultadoFacturaCfd = 0;
                else
                {
                    _resultadoFacturaCfd = 5;
                    XtraMessageBox.Show(@"Ocurrio un problema al realizar la venta, intente mas tarde. Si el problema persiste consulte a su proveedor de software.", @"Advertecia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // After an exception, _resultadoFacturaCfd and _facElecCfdi keep whatever values
                // they held before this run.
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends, whether it succeeded or not.
        /// </summary>
        private void WorkerFacturaCfdiRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Controls are re-enabled before the outcome check, so a failed run leaves the form
            // usable for a retry.
            Habilitar();
            if (_resultadoFacturaCfd != 0 || _facElecCfdi == null) return;
            // After a successful invoice, Aceptar and Cancelar are disabled and their Click
            // handlers detached, so the same pedidos cannot be invoiced twice from this form.
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;
            sbAceptar.Click -= SbAceptarClick;
            sbCancelar.Click -= SbCancelarClick;
            // With KeyPreview off, the form no longer sees key events before its controls.
            KeyPreview = false;
            // The choices are exclusive: answering Yes sends email only, and answering No goes to
            // ticket printing and the report preview.
            if (XtraMessageBox.Show("¡DESEA ENVIAR LA FACTURA POR CORREO ELECTRÓNICO?", "Notificación",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Enviando correo electrónico...";
                }));
                // The email path loads the logo through QueryMysql and passes the acuse, while the
                // print path uses _empresa.Imagen and an empty acuse.
                var img = QueryMysql.GetImgenEmpresaBytes();
                var cfdiProcess = new CFDIProcess(_facElecCfdi.Xml.ContentBytes, img, _facElecCfdi.LeyendaFactura, _facElecCfdi.IsCancelado, _facElecCfdi.AcuseBase64, _facElecCfdi.Estimacion, _facElecCfdi.Amortizacion, true, false, ProductovendidoManagementXpo.GetPvAux(_facElecCfdi.IdComprobante, null, null));
                NominaKernel.formas.Custom.MailSend ml = null;
                // Recipients are joined with commas: the client's email, its CC address and the
                // company's addresses. An empty part still leaves its comma, giving consecutive
                // separators.
                ml = new NominaKernel.formas.Custom.MailSend(cfdiProcess, _facElecCfdi.Cliente.CorreoElectronico + "," + _facElecCfdi.Cliente.CorreoCcp + "," + (_empresa != null ? _empresa.GetCorreos : string.Empty), _empresa != null ? _empresa.STelefonos : null, _empresa != null ? _empresa.GetCorreos : string.Empty)
                {
                    NombreXML = string.Format("COMPROBANTE_CFDI_{0}.xml", _facElecCfdi.UUID)
                };
                // Modal, so the handler does not finish until the mail dialog closes.
                ml.ShowDialog();
            }
            else
            {
                // A ticket is printed only when its checkbox is on and ValidaImpresora returns
                // true, using the configured ticket printer.
                if (cheTicket.Checked)
                    if (ReportesProc.ValidaImpresora())
                    {
                        var dao = new FeCfdiManagementXpo(_session);
                        dao.ImprimirFacturaElectronica(_facElecCfdi, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
                    }
                if (cheImpRep.Checked)
                {
                    // The logo is null when there is no loaded company or it has no image.
                    var bytes = _empresa != null && _empresa.Imagen != null ? _empresa.Imagen.ContentBytes : null;
                    var cfdiProcess = new CFDIProcess(_facElecCfdi.Xml.ContentBytes, bytes, _facElecCfdi.LeyendaFactura, _facElecCfdi.IsCancelado, "", _facElecCfdi.Estimacion, _facElecCfdi.Amortizacion, !EmpresaSingleton.Configuracion.NominaImpresionCorta, false, GeneraListaPvAuxParaImprimir(_facElecCfdi.GetProductosVendidos));
                    // Builds a comma-separated list of pedido ids, such as 12,15,20. The separator
                    // is added only when the builder already has text, so there is no leading
                    // comma.
                    var sb = ListaAFacturar.Aggregate(new StringBuilder(),
                        (a, b) =>
                        {
                            if (a.Length > 0) a.Append(",");
                            a.Append(b.IdPedido.ToString());
                            return a;
                        });
                    // The pedido id list is passed as the report's global-invoice note.
                    cfdiProcess.NotaFacturaGlobal = sb.ToString();
                    // The preview opens as a modal dialog.
                    new XrFacturaGralCfdi(cfdiProcess).ShowPreviewDialog();
                }
            }

        }
    }
}
