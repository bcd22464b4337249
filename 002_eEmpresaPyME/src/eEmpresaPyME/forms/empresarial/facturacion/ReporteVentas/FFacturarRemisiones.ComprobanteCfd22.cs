/*
 * Two invoice paths live here, and both read the same form state (_sucActiva, _clienteXpoSel,
 * _listaPvAux, _session). The first path is GenerarFacturaCfd22, which fills a CFD 2.2
 * Schemas.Comprobante from a FacturaelectronicaXpo: the header, the issuer, the receiver, the line
 * items and the taxes. The second path is a BackgroundWorker in three steps, which must run in
 * this order. IniciarWorkerFacturaCfdi disables the form and starts the worker.
 * WorkerFacturaCfdiDoWork builds a CFDI 3.2 comprobante and stores the saved invoice in
 * _facElecCfdi. WorkerFacturaCfdiRunWorkerCompleted re-enables the form and then emails, prints or
 * previews that invoice.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DRATELIN.Process;
using LandaNia;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using eEmpresaPyME.utils.mysqldb;
using LandaNia.Cfdi.v32;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using NominaKernel.utils;
using NominaKernel.formas.Custom;
using Config = eEmpresaPyME.utils.Config;
using MysqlFun = eEmpresaPyME.entities.dao.especial.MysqlFun;

#endregion

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    public partial class FFacturarRemisiones : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        ///   GENERA FACTURA ELECTRONICA CFD 2.2
        /// </summary>
        /// <param name="facElectronica"></param>
        /// <returns></returns>
        private Schemas.Comprobante GenerarFacturaCfd22(FacturaelectronicaXpo facElectronica)
        {
            // The branch is read without a null check further down (IsDireccionActiva), so
            // _sucActiva must be set before this method runs.
            SucursalXpo sucursalActiva = _sucActiva;

            // Company data from the singleton fills the Emisor. It is also the fallback address
            // for the Receptor when the client has a generic RFC or no address.
            EmpresaXpo facturadoA = EmpresaSingleton.GetInstance(_session);

            // The emisor and receptor objects are attached to the comprobante before they are
            // filled. Because they are references, the later assignments still end up in the
            // comprobante.
            var comprobante = new Schemas.Comprobante();
            var comprobanteEmisor = new Schemas.ComprobanteEmisor();
            var comprobanteReceptor = new Schemas.ComprobanteReceptor();

            #region HEADER (serie, folio, fecha, noCertificado, subTotal,total,formaDePago, tipoDeComprobante, noAprobacion, añoAprobacion)

            comprobante.version = "2.2";

            // A null Serie leaves serie unassigned, and an empty Serie is turned into null, so
            // both cases end up the same.
            if (_folSelCfd.Serie != null)
                comprobante.serie = _folSelCfd.Serie.Equals(string.Empty) ? null : _folSelCfd.Serie;

            comprobante.folio = _folSelCfd.NFolio.ToString();
            // Formatting to whole seconds and parsing back drops the fractional part. For example,
            // 10:15:30.789 becomes 10:15:30.
            comprobante.fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));

            comprobante.noAprobacion = _folSelCfd.NumeroAprobacion.ToString();

            comprobante.anoAprobacion = _folSelCfd.AnioAprobacion.ToString();
            comprobante.formaDePago = facElectronica.FormadePago;
            comprobante.noCertificado = facElectronica.Sucursal.NumeroCetificado;

            comprobante.Emisor = comprobanteEmisor;
            comprobante.Receptor = comprobanteReceptor;

            // Amounts are rounded to two decimals with midpoints going away from zero: 10.125
            // gives 10.13 and -10.125 gives -10.13. descuentoSpecified is set so the discount
            // counts as present even when it is 0.00.
            comprobante.subTotal = decimal.Round(facElectronica.SubTotal, 2, MidpointRounding.AwayFromZero);
            comprobante.descuento = decimal.Round(facElectronica.Descuento, 2, MidpointRounding.AwayFromZero);
            comprobante.descuentoSpecified = true;
            comprobante.total = decimal.Round(facElectronica.Total, 2, MidpointRounding.AwayFromZero);

            comprobante.metodoDePago = facElectronica.MetodoDePago;

            // Tipo 1, 2 and 3 map to ingreso, egreso and traslado. Any other value, including 0,
            // falls back to ingreso.
            switch (facElectronica.Tipo)
            {
                case 1:
                    comprobante.tipoDeComprobante = Schemas.CFD.ComprobanteTipoDeComprobante.ingreso;
                    break;
                case 2:
                    comprobante.tipoDeComprobante = Schemas.CFD.ComprobanteTipoDeComprobante.egreso;
                    break;
                case 3:
                    comprobante.tipoDeComprobante = Schemas.CFD.ComprobanteTipoDeComprobante.traslado;
                    break;
                default:
                    comprobante.tipoDeComprobante = Schemas.CFD.ComprobanteTipoDeComprobante.ingreso;
                    break;
            }

            // Certificate and seal are left as empty strings. This method does not sign the
            // comprobante.
            comprobante.certificado = string.Empty;
            comprobante.sello = string.Empty;

            #endregion HEADER (serie, folio, fecha, noCertificado, subTotal,total,formaDePago, tipoDeComprobante, noAprobacion, añoAprobacion)

            #region EMISOR (nombre, calle, codigoPostal, rfc, noExterior, noInterior, pais, estado, municipio

            // Name and RFC are copied as stored. Street and postal code are copied as they are
            // too, so an empty string stays empty instead of becoming null like the optional
            // fields below.
            comprobanteEmisor.nombre = facturadoA.RazonSocial;
            comprobanteEmisor.rfc = facturadoA.RFC;
            comprobanteEmisor.DomicilioFiscal = new Schemas.t_UbicacionFiscal
            {
                calle = facturadoA.Direccion.Calle,
                codigoPostal = facturadoA.Direccion.CodigoPostal
            };

            // The optional fields follow one pattern: skip when null and turn an empty string into
            // null. Only referencia is trimmed, and a whitespace-only value trims to an empty
            // string, not null.
            if (facturadoA.DireccionFiscal != null)
                comprobanteEmisor.DomicilioFiscal.referencia = facturadoA.DireccionFiscal.Equals(string.Empty) ? null : facturadoA.DireccionFiscal.Trim();

            if (facturadoA.Direccion.Colonia != null)
                comprobanteEmisor.DomicilioFiscal.colonia = facturadoA.Direccion.Colonia.Equals(string.Empty) ? null : facturadoA.Direccion.Colonia;

            if (facturadoA.Direccion.NumeroExterior != null)
                comprobanteEmisor.DomicilioFiscal.noExterior = facturadoA.Direccion.NumeroExterior.Equals(string.Empty) ? null : facturadoA.Direccion.NumeroExterior;

            if (facturadoA.Direccion.NumeroInterior != null)
                comprobanteEmisor.DomicilioFiscal.noInterior = facturadoA.Direccion.NumeroInterior.Equals(string.Empty) ? null : facturadoA.Direccion.NumeroInterior;

            // Pais is dereferenced with no check, so the company address and its country must
            // exist.
            comprobanteEmisor.DomicilioFiscal.pais = facturadoA.Direccion.Pais.Nombre;

            // Only Estado is checked for null, so its Nombre must be non-null whenever Estado is
            // set. The same holds for Ciudad and Localidad below.
            if (facturadoA.Direccion.Estado != null)
                comprobanteEmisor.DomicilioFiscal.estado = facturadoA.Direccion.Estado.Nombre.Equals(string.Empty) ? null : facturadoA.Direccion.Estado.Nombre;

            if (facturadoA.Direccion.Ciudad != null)
                comprobanteEmisor.DomicilioFiscal.municipio = facturadoA.Direccion.Ciudad.Nombre.Equals(string.Empty) ? null : facturadoA.Direccion.Ciudad.Nombre;

            if (facturadoA.Direccion.Localidad != null)
                comprobanteEmisor.DomicilioFiscal.localidad = facturadoA.Direccion.Localidad.Nombre.Equals(string.Empty) ? null : facturadoA.Direccion.Localidad.Nombre;

            // Null parts concatenate as empty text. With calle A, colonia B, C.P. 1, exterior 2,
            // no interior, country P and state E the result is "A Col. B, C.P. 1 no. Ext. 2 no.
            // Int.  P, E".
            comprobante.LugarExpedicion = comprobanteEmisor.DomicilioFiscal.calle + " Col. " + comprobanteEmisor.DomicilioFiscal.colonia + ", C.P. " +
                                          comprobanteEmisor.DomicilioFiscal.codigoPostal + " no. Ext. " + comprobanteEmisor.DomicilioFiscal.noExterior + " no. Int. " +
                                          comprobanteEmisor.DomicilioFiscal.noInterior + " ";
            comprobante.LugarExpedicion += comprobanteEmisor.DomicilioFiscal.pais + ", " + comprobanteEmisor.DomicilioFiscal.estado;

            // Municipio and localidad are appended, each after a comma, only when they are
            // non-empty.
            if (comprobanteEmisor.DomicilioFiscal.municipio != null && !comprobanteEmisor.DomicilioFiscal.municipio.Equals(string.Empty))
                comprobante.LugarExpedicion += ", " + comprobanteEmisor.DomicilioFiscal.municipio;
            if (comprobanteEmisor.DomicilioFiscal.localidad != null && !comprobanteEmisor.DomicilioFiscal.localidad.Equals(string.Empty))
                comprobante.LugarExpedicion += ", " + comprobanteEmisor.DomicilioFiscal.localidad;

            // An active branch address adds ExpedidoEn and completely replaces the LugarExpedicion
            // built from the fiscal address.
            if (sucursalActiva.IsDireccionActiva)
            {
                comprobanteEmisor.ExpedidoEn = new Schemas.t_Ubicacion();

                if (sucursalActiva.Referencia != null)
                    comprobanteEmisor.ExpedidoEn.referencia = sucursalActiva.Referencia.Equals(string.Empty) ? null : sucursalActiva.Referencia.Trim();

                comprobanteEmisor.ExpedidoEn.calle = sucursalActiva.Direccion.Calle;
                comprobanteEmisor.ExpedidoEn.codigoPostal = sucursalActiva.Direccion.CodigoPostal;
                comprobanteEmisor.ExpedidoEn.colonia = sucursalActiva.Direccion.Colonia;
                // Estado, Localidad and Ciudad use the related object's ToString() rather than
                // Nombre as above. Colonia is copied without turning an empty string into null.
                comprobanteEmisor.ExpedidoEn.estado = sucursalActiva.Direccion.Estado != null ? sucursalActiva.Direccion.Estado.ToString() : null;
                comprobanteEmisor.ExpedidoEn.localidad = sucursalActiva.Direccion.Localidad != null ? sucursalActiva.Direccion.Localidad.ToString() : null;
                comprobanteEmisor.ExpedidoEn.municipio = sucursalActiva.Direccion.Ciudad != null ? sucursalActiva.Direccion.Ciudad.ToString() : null;

                if (sucursalActiva.Direccion.NumeroExterior != null)
                    comprobanteEmisor.ExpedidoEn.noExterior = sucursalActiva.Direccion.NumeroExterior.Equals(string.Empty) ? null : sucursalActiva.Direccion.NumeroExterior;

                if (sucursalActiva.Direccion.NumeroInterior != null)
                    comprobanteEmisor.ExpedidoEn.noInterior = sucursalActiva.Direccion.NumeroInterior.Equals(string.Empty) ? null : sucursalActiva.Direccion.NumeroInterior;

                // Pais is dereferenced without a check, so the branch address must have a country.
                comprobanteEmisor.ExpedidoEn.pais = sucursalActiva.Direccion.Pais.ToString();

                // Same text layout as the fiscal version, but built from the ExpedidoEn values.
                comprobante.LugarExpedicion = comprobanteEmisor.ExpedidoEn.calle + " Col. " + comprobanteEmisor.ExpedidoEn.colonia + ", C.P. " +
                                              comprobanteEmisor.ExpedidoEn.codigoPostal + " no. Ext. " + comprobanteEmisor.ExpedidoEn.noExterior +
                                              " no. Int. " + comprobanteEmisor.ExpedidoEn.noInterior + " ";
                comprobante.LugarExpedicion += comprobanteEmisor.ExpedidoEn.pais + ", " + comprobanteEmisor.ExpedidoEn.estado;

                if (comprobanteEmisor.ExpedidoEn.municipio != null && !comprobanteEmisor.ExpedidoEn.municipio.Equals(string.Empty))
                    comprobante.LugarExpedicion += ", " + comprobanteEmisor.ExpedidoEn.municipio;
                if (comprobanteEmisor.ExpedidoEn.localidad != null && !comprobanteEmisor.ExpedidoEn.localidad.Equals(string.Empty))
                    comprobante.LugarExpedicion += ", " + comprobanteEmisor.ExpedidoEn.localidad;
            }

            #endregion EMISOR (nombre, calle, codigoPostal, rfc, noExterior, noInterior, pais, estado, municipio

            #region RECEPTOR (rfc, nombreCompleto, calle, entreCalles, cP, colonia, localidad, noExterior, noInterior, pais, estado, municipio

            // A null client name becomes an empty string. The RFC is copied untouched.
            comprobanteReceptor.nombre = _clienteXpoSel.NombreCompleto == null ? string.Empty : _clienteXpoSel.NombreCompleto;
            comprobanteReceptor.rfc = _clienteXpoSel.RFC;
            comprobanteReceptor.Domicilio = new Schemas.t_Ubicacion();

            // RFC must be non-null because it is trimmed. For either of the two generic RFCs
            // compared here, the receiver address is filled from the issuing company's own address
            // instead of the client's.
            if (_clienteXpoSel.RFC.Trim().Equals("XAXX010101000") || _clienteXpoSel.RFC.Trim().Equals("XEXX010101000"))
            {
                // Each field is skipped when null and set to null when empty. Estado, Ciudad and
                // Localidad also need a non-null Nombre.
                if (facturadoA.Direccion.Calle != null)
                    comprobanteReceptor.Domicilio.calle = facturadoA.Direccion.Calle.Equals(string.Empty) ? null : facturadoA.Direccion.Calle;

                if (facturadoA.Direccion.CodigoPostal != null)
                    comprobanteReceptor.Domicilio.codigoPostal = facturadoA.Direccion.CodigoPostal.Equals(string.Empty) ? null : facturadoA.Direccion.CodigoPostal;

                if (facturadoA.Direccion.Colonia != null)
                    comprobanteReceptor.Domicilio.colonia = facturadoA.Direccion.Colonia.Equals(string.Empty) ? null : facturadoA.Direccion.Colonia;

                if (facturadoA.Direccion.Estado != null)
                    comprobanteReceptor.Domicilio.estado = facturadoA.Direccion.Estado.Nombre.Equals(string.Empty) ? null : facturadoA.Direccion.Estado.Nombre;

                if (facturadoA.Direccion.Ciudad != null)
                    comprobanteReceptor.Domicilio.municipio = facturadoA.Direccion.Ciudad.Nombre.Equals(string.Empty)
                                                                  ? null
                                                                  : facturadoA.Direccion.Ciudad.Nombre;

                if (facturadoA.Direccion.Localidad != null)
                    comprobanteReceptor.Domicilio.localidad = facturadoA.Direccion.Localidad.Nombre.Equals(string.Empty)
                                                                  ? null
                                                                  : facturadoA.Direccion.Localidad.Nombre;

                if (facturadoA.Direccion.NumeroExterior != null)
                    comprobanteReceptor.Domicilio.noExterior = facturadoA.Direccion.NumeroExterior.Equals(string.Empty) ? null : facturadoA.Direccion.NumeroExterior;

                if (facturadoA.Direccion.NumeroInterior != null)
                    comprobanteReceptor.Domicilio.noInterior = facturadoA.Direccion.NumeroInterior.Equals(string.Empty) ? null : facturadoA.Direccion.NumeroInterior;

                // The country is taken from Pais.ToString(), unlike the Emisor, which uses
                // Pais.Nombre.
                comprobanteReceptor.Domicilio.pais = facturadoA.Direccion.Pais.ToString();
            }
            else
            {
                // A client with its own address uses it. A client without one falls back to the
                // company address, exactly as in the generic-RFC branch.
                if (_clienteXpoSel.Direccion != null)
                {
                    if (_clienteXpoSel.Direccion.Calle != null)
                        comprobanteReceptor.Domicilio.calle = _clienteXpoSel.Direccion.Calle.Equals(string.Empty) ? null : _clienteXpoSel.Direccion.Calle;

                    if (_clienteXpoSel.Direccion.CodigoPostal != null)
                        comprobanteReceptor.Domicilio.codigoPostal = _clienteXpoSel.Direccion.CodigoPostal.Equals(string.Empty) ? null : _clienteXpoSel.Direccion.CodigoPostal;

                    if (_clienteXpoSel.Direccion.Colonia != null)
                        comprobanteReceptor.Domicilio.colonia = _clienteXpoSel.Direccion.Colonia.Equals(string.Empty) ? null : _clienteXpoSel.Direccion.Colonia;

                    if (_clienteXpoSel.Direccion.Estado != null)
                        comprobanteReceptor.Domicilio.estado = _clienteXpoSel.Direccion.Estado.Nombre.Equals(string.Empty) ? null : _clienteXpoSel.Direccion.Estado.Nombre;

                    if (_clienteXpoSel.Direccion.Ciudad != null)
                        comprobanteReceptor.Domicilio.municipio = _clienteXpoSel.Direccion.Ciudad.Nombre.Equals(string.Empty)
                                                                      ? null
                                                                      : _clienteXpoSel.Direccion.Ciudad.Nombre;

                    if (_clienteXpoSel.Direccion.Localidad != null)
                        comprobanteReceptor.Domicilio.localidad = _clienteXpoSel.Direccion.Localidad.Nombre.Equals(string.Empty)
                                                                      ? null
                                                                      : _clienteXpoSel.Direccion.Localidad.Nombre;

                    if (_clienteXpoSel.Direccion.NumeroExterior != null)
                        comprobanteReceptor.Domicilio.noExterior = _clienteXpoSel.Direccion.NumeroExterior.Equals(string.Empty) ? null : _clienteXpoSel.Direccion.NumeroExterior;

                    if (_clienteXpoSel.Direccion.NumeroInterior != null)
                        comprobanteReceptor.Domicilio.noInterior = _clienteXpoSel.Direccion.NumeroInterior.Equals(string.Empty) ? null : _clienteXpoSel.Direccion.NumeroInterior;

                    // Pais must be set on the client address because it is dereferenced without a
                    // check.
                    comprobanteReceptor.Domicilio.pais = _clienteXpoSel.Direccion.Pais.ToString();
                }
                else
                {
                    if (facturadoA.Direccion.Calle != null)
                        comprobanteReceptor.Domicilio.calle = facturadoA.Direccion.Calle.Equals(string.Empty) ? null : facturadoA.Direccion.Calle;

                    if (facturadoA.Direccion.CodigoPostal != null)
                        comprobanteReceptor.Domicilio.codigoPostal = facturadoA.Direccion.CodigoPostal.Equals(string.Empty) ? null : facturadoA.Direccion.CodigoPostal;

                    if (facturadoA.Direccion.Colonia != null)
                        comprobanteReceptor.Domicilio.colonia = facturadoA.Direccion.Colonia.Equals(string.Empty) ? null : facturadoA.Direccion.Colonia;

                    if (facturadoA.Direccion.Estado != null)
                        comprobanteReceptor.Domicilio.estado = facturadoA.Direccion.Estado.Nombre.Equals(string.Empty) ? null : facturadoA.Direccion.Estado.Nombre;

                    if (facturadoA.Direccion.Ciudad != null)
                        comprobanteReceptor.Domicilio.municipio = facturadoA.Direccion.Ciudad.Nombre.Equals(string.Empty)
                                                                      ? null
                                                                      : facturadoA.Direccion.Ciudad.Nombre;

                    if (facturadoA.Direccion.Localidad != null)
                        comprobanteReceptor.Domicilio.localidad = facturadoA.Direccion.Localidad.Nombre.Equals(string.Empty)
                                                                      ? null
                                                                      : facturadoA.Direccion.Localidad.Nombre;

                    if (facturadoA.Direccion.NumeroExterior != null)
                        comprobanteReceptor.Domicilio.noExterior = facturadoA.Direccion.NumeroExterior.Equals(string.Empty) ? null : facturadoA.Direccion.NumeroExterior;

                    if (facturadoA.Direccion.NumeroInterior != null)
                        comprobanteReceptor.Domicilio.noInterior = facturadoA.Direccion.NumeroInterior.Equals(string.Empty) ? null : facturadoA.Direccion.NumeroInterior;

                    comprobanteReceptor.Domicilio.pais = facturadoA.Direccion.Pais.ToString();
                }
            }

            #endregion RECEPTOR (rfc, nombreCompleto, calle, entreCalles, cP, colonia, localidad, noExterior, noInterior, pais, estado, municipio

            #region CONCEPTOS

            // The array is sized to the sold-product list, and the index i walks it in the same
            // order. An empty list gives an empty Conceptos array.
            comprobante.Conceptos = new Schemas.ComprobanteConceptosConcepto[_listaPvAux.Count];
            int i = 0;

            foreach (Auxiliares.ProductovendidoAux pv in _listaPvAux)
            {
                // Quantity, unit price and amount are copied without the two-decimal rounding
                // applied to the header totals. A null unit becomes "unidad", while an empty
                // string is kept as it is.
                var c = new Schemas.ComprobanteConceptosConcepto
                {
                    cantidad = pv.TotalProductos,
                    descripcion = pv.Descripcion,
                    importe = pv.Importe,
                    unidad = pv.UnidadMedida ?? "unidad",
                    valorUnitario = pv.PrecioUnitario
                };

                // The fresh instance is replaced on the next line, so only c remains in the array.
                comprobante.Conceptos[i] = new Schemas.ComprobanteConceptosConcepto();
                comprobante.Conceptos[i] = c;
                i++;
            }

            #endregion CONCEPTOS

            #region IMPUESTOS

            // One IVA transfer is always added, even when the IVA amount is zero. The rate is
            // copied unrounded.
            var impuestos = new Schemas.ComprobanteImpuestos();

            impuestos.Traslados = new Schemas.ComprobanteImpuestosTrasladosTraslado[1];

            var traslado = new Schemas.ComprobanteImpuestosTrasladosTraslado
            {
                importe = decimal.Round(facElectronica.Iva, 2, MidpointRounding.AwayFromZero),
                impuesto = "IVA",
                tasa = facElectronica.TasaIva
            };

            // Again the placeholder instance is overwritten by traslado straight away.
            impuestos.Traslados[0] = new Schemas.ComprobanteImpuestosTrasladosTraslado();
            impuestos.Traslados[0] = traslado;

            // Withholdings depend on the selected index of cbeTipo: 3 gives ISR then IVA, 4 gives
            // IVA only, and 5 gives ISR only. Any other index leaves Retenciones unset. The blocks
            // cannot overlap because only one index is selected.
            if (cbeTipo.SelectedIndex == 3)
            {
                // The array order matters to anyone reading Retenciones by position: ISR goes at
                // index 0 and IVA at index 1.
                impuestos.Retenciones = new Schemas.ComprobanteImpuestosRetencionesRetencion[2];
                var retenciones2 = new Schemas.ComprobanteImpuestosRetencionesRetencion
                {
                    impuesto = "ISR",
                    importe = decimal.Round(facElectronica.Isr, 2, MidpointRounding.AwayFromZero),
                };
                impuestos.Retenciones[0] = retenciones2;

                var retenciones = new Schemas.ComprobanteImpuestosRetencionesRetencion
                {
                    impuesto = "IVA",
                    importe = decimal.Round(facElectronica.RetIva, 2, MidpointRounding.AwayFromZero),
                };
                impuestos.Retenciones[1] = retenciones;
            }

            if (cbeTipo.SelectedIndex == 4)
            {
                impuestos.Retenciones = new Schemas.ComprobanteImpuestosRetencionesRetencion[1];

                var retenciones = new Schemas.ComprobanteImpuestosRetencionesRetencion
                {
                    impuesto = "IVA",
                    importe = decimal.Round(facElectronica.RetIva, 2, MidpointRounding.AwayFromZero),
                };

                impuestos.Retenciones[0] = retenciones;
            }

            if (cbeTipo.SelectedIndex == 5)
            {
                impuestos.Retenciones = new Schemas.ComprobanteImpuestosRetencionesRetencion[1];

                var retenciones = new Schemas.ComprobanteImpuestosRetencionesRetencion
                {
                    impuesto = "ISR",
                    importe = decimal.Round(facElectronica.Isr, 2, MidpointRounding.AwayFromZero),
                };

                impuestos.Retenciones[0] = retenciones;
            }

            // Only the transfer and withholding arrays are filled. No tax totals are set on
            // Impuestos here.
            comprobante.Impuestos = impuestos;

            #endregion IMPUESTOS

            // The comprobante is returned unsigned, with empty certificado and sello.
            return comprobante;
        }

        /// <summary>
        /// The IsBusy guard keeps a second click from starting the worker twice. _errorworker is
        /// reset so the completion handler reflects only this run.
        /// </summary>
        private void IniciarWorkerFacturaCfdi()
        {
            if (workerFacturaCfdi.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerFacturaCfdi.RunWorkerAsync();
        }

        /// <summary>
        /// This runs on a worker thread, so progress text is marshalled to the UI through
        /// pbCarga.Invoke.
        /// </summary>
        private void WorkerFacturaCfdiDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Conectando..."; }));

                // A missing or disconnected session is replaced by a new connection. The new one
                // is stored in the shared _session field, which the completion handler later uses
                // for printing.
                if (_session == null || !_session.IsConnected)
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                var dao = new FeCfdiManagementXpo(_session);

                // The invoice is recorded as fully paid: Pago equals Total and Saldo and Cambio
                // are zero. Tipo is the radio index plus one, so index 0 gives 1. Several values
                // are read from form controls on this worker thread.
                var feCfdiAux = new Auxiliares.FeCfdiAux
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
                    MetodoDePago = _ultimoMetodoPago,
                    NumCtaPago = _ultimoNumCtaPago,
                    FormadePago = teFormaPago.Text.Trim(),
                    ImpuestoHospedaje = _hospedaje,
                    DosMillar = _dos,
                    CincoMillar = _cinco,
                    Estimacion = seEstimacion.Value,
                    Amortizacion = seAmortizacion.Value,
                    Tipo = rgTipoFac.SelectedIndex + 1,
                    NoCer = _sucActiva.NumeroCetificado,
                    CuentaCorte = false,
                    LeyendaFactura = meLeyenda.Text,
                    Ieps = _dTotalIeps,
                    Moneda = EmpresaSingleton.Configuracion.Moneda,
                    IsDonativo = false,
                };

                // A null or empty payment method overrides the value set in the initializer with
                // "No Identificado".
                if (string.IsNullOrEmpty(_ultimoMetodoPago))
                    feCfdiAux.MetodoDePago = "No Identificado";

                // The filled object is passed here before the XML is generated from it.
                DefineTipoDeImpresionCfdi(feCfdiAux);

                #region generacion factura electronica cfdi 3.2

                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Generando Xml..."; }));

                // The 3.2 generator is used for this path; GenerarFacturaCfd22 above is not
                // called.
                Comprobante cfd = GenerarFacturaCfdi32(feCfdiAux);

                #endregion generacion factura electronica cfdi 3.2

                pbCarga.Invoke(new Action(() => { pbCarga.Text = "Guardando factura..."; }));

                // The comprobante is passed by ref, so the save may replace cfd. The returned
                // record in _facElecCfdi is what the completion handler prints or emails.
                _facElecCfdi = dao.ToSaveSinReducirInventarioReXpo(feCfdiAux, ref cfd, ListaAFacturar, _listaPvAux, _listaPagosAuxGuardar, _session, _porcentaje2Millar,
                                                                   _porcentaje5Millar, _porcentajeHospedaje, pbCarga);
            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException only sets the error flag and ends the workers.
                // Because exceptions are caught, the completion handler relies on _errorworker
                // rather than e.Error.
                _errorworker = true;
                FinalizarWorkers();
            }
            catch (Exception ex)
            {
                // Any other exception is also passed to ExceptionUtil.HandleException with false
                // before the workers are finished.
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// This runs after DoWork, and both the error branch and the success branch re-enable the
        /// form first.
        /// </summary>
        private void WorkerFacturaCfdiRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
                return;
            }
            {
                Habilitar();

                // Continues only when _resultadoFactura is 0 and a saved invoice exists. Otherwise
                // the form is simply left enabled.
                if (_resultadoFactura != 0 || _facElecCfdi == null) return;

                // Both buttons are disabled and keyboard preview is turned off, so the form cannot
                // start another invoice after this one was saved.
                sbAceptar.Enabled = false;
                sbCancelar.Enabled = false;
                KeyPreview = false;
                sbAceptar.Click += null;
                sbCancelar.Click += null;

                // Answering Yes sends the invoice by email. Answering No goes to the print options
                // instead.
                if (XtraMessageBox.Show("¡DESEA ENVIAR LA FACTURA POR CORREO ELECTRÓNICO?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // This handler already runs on the UI thread, so the Invoke runs
                    // synchronously.
                    pbCarga.Invoke(new Action(() => { pbCarga.Text = "Enviando correo electrónico..."; }));

                    // The email attachment is rendered from the saved XML, the company image and
                    // the sold products loaded again by IdComprobante.
                    var imgenEmpresaBytes = QueryMysql.GetImgenEmpresaBytes();

                    var cfdiProcess = new CFDIProcess(_facElecCfdi.Xml.ContentBytes, imgenEmpresaBytes, _facElecCfdi.LeyendaFactura, _facElecCfdi.IsCancelado,
                                                      _facElecCfdi.AcuseBase64, _facElecCfdi.Estimacion, _facElecCfdi.Amortizacion, true, false,
                                                      ProductovendidoManagementXpo.GetPvAux(_facElecCfdi.IdComprobante, null, null));

                    // Recipients are joined with commas: client email, client CC, then company
                    // emails, or an empty tail when _empresa is null.
                    var mailSend = new MailSend(cfdiProcess, _facElecCfdi.Cliente.CorreoElectronico + "," + _facElecCfdi.Cliente.CorreoCcp + "," + (_empresa != null ? _empresa.GetCorreos : string.Empty), _empresa != null ? _empresa.STelefonos : string.Empty, _empresa != null ? _empresa.GetCorreos : string.Empty);
                    // The XML attachment is named after the invoice UUID.
                    mailSend.NombreXML = string.Format("COMPROBANTE_CFDI_{0}.xml", _facElecCfdi.UUID);
                    mailSend.ShowDialog();
                }
                else
                {
                    // A ticket is printed only when the ticket option is on and
                    // ReportesProc.ValidaImpresora accepts the printer.
                    if (_imprimirTicket)
                        if (ReportesProc.ValidaImpresora())
                            new FeCfdiManagementXpo(_session).ImprimirFacturaElectronica(_facElecCfdi, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);

                    if (_imprimirReporte)
                    {
                        // The logo is null when there is no company or no company image.
                        byte[] logotipo = _empresa != null && _empresa.Imagen != null ? _empresa.Imagen.ContentBytes : null;

                        // Builds a comma-separated list of the invoiced documents' ids. For
                        // example, ids 5, 8 and 13 give "5,8,13", which becomes the global-invoice
                        // note on the preview.
                        StringBuilder sb = ListaAFacturar.Aggregate(new StringBuilder(), (a, b) =>
                        {
                            if (a.Length > 0) a.Append(",");
                            a.Append(b.IdComprobante.ToString());
                            return a;
                        });

                        // The print preview takes its short-format flag from configuration and
                        // uses products taken from the saved invoice rather than _listaPvAux.
                        var cfdiProcess = new CFDIProcess(_facElecCfdi.Xml.ContentBytes, logotipo, _facElecCfdi.LeyendaFactura, _facElecCfdi.IsCancelado,
                                                          _facElecCfdi.AcuseBase64, _facElecCfdi.Estimacion, _facElecCfdi.Amortizacion,
                                                          EmpresaSingleton.Configuracion.NominaImpresionCorta, false, Auxiliares.GeneraListaPvAuxParaImprimir(_facElecCfdi.GetProductosVendidos));
                        cfdiProcess.NotaFacturaGlobal = sb.ToString();
                        new XrFacturaGralCfdi(cfdiProcess).ShowPreviewDialog();
                    }

                    // The saved invoice is cleared only on the print path. After the email path
                    // _facElecCfdi keeps its value.
                    _facElecCfdi = null;
                }
            }
        }
    }
}
