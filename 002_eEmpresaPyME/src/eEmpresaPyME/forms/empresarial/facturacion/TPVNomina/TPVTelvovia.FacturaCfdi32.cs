/*
 * Builds an in-memory CFDI version 3.2 Comprobante for the selected employee from a FeCfdiXpo
 * record and the form's current state, and returns it. The method fills the header amounts and
 * receipt type, then the issuer's fiscal address, an optional issued-at branch address, the
 * receiver and its address, one concept per basket product, and one IVA transfer with one ISR
 * withholding. The company and branch are loaded from the session on first use and kept in _emp
 * and _sucSel for later calls. Certificate and seal are set blank here, and nothing is signed or
 * serialized.
 */
using System;
using LandaNia.Cfdi.v32;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using eEmpresaPyMEPerformance.utilsStandalone;
using NominaKernel;
using pymeClient.DortaVan;


namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    public partial class TPVTelvovia : DevExpress.XtraEditors.XtraForm, eEmpresaPyMEPerformance.utilsStandalone.IStandalone, ITPN<Envios>

    {
        //FACTURA 3.2
        private Comprobante GenerarFacturaCfdi32(FeCfdiXpo facElectronica)
        {
            // Lazy-loads the company and active branch into the shared fields, so later calls
            // reuse the cached objects instead of querying the session again.
            if (_emp == null)
                _emp = EmpresaSingleton.GetInstance(_session);
            if (_sucSel == null)
                _sucSel = _session.GetLoadedObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva);

            var emple = empleadoSeleccionado;
            var comprobante = new Comprobante();
            var emisorCfdi = new ComprobanteEmisor();
            var receptorCfdi = new ComprobanteReceptor();

            comprobante.version = "3.2";
            // Formatting the current time to whole seconds and parsing it back drops the
            // fractional seconds, so the stored date carries only year through second.
            comprobante.fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
            comprobante.formaDePago = facElectronica.FormadePago;
            comprobante.noCertificado = facElectronica.Sucursal.NumeroCetificado;
            comprobante.Emisor = emisorCfdi;
            comprobante.Receptor = receptorCfdi;
            // Default amounts: subtotal comes from the electronic invoice record, discount from
            // descNomina and total from the form's Total property.
            comprobante.subTotal = facElectronica.SubTotal.ToXmlDecimal();
            comprobante.descuento = descNomina.ToXmlDecimal();
            // Setting descuentoSpecified to true makes the discount get serialized even when it is
            // zero, under the usual XmlSerializer Specified-flag convention.
            comprobante.descuentoSpecified = true;
            comprobante.total = Total.ToXmlDecimal();
            // When the second receipt-type option is selected, subtotal and total are recomputed
            // from payroll figures. For example, ImporteTotalBruto 10000, descNomina 500 and Isr
            // 1200 give a total of 10000 - 500 - 1200 = 8300. Note that this Isr is the form's
            // member, not facElectronica.Isr.
            if (radioTipoComprobante.SelectedIndex == 1)
            {
                comprobante.descuento = descNomina.ToXmlDecimal();
                comprobante.subTotal = ImporteTotalBruto.ToXmlDecimal();
                comprobante.total = (comprobante.subTotal - comprobante.descuento - Isr).ToXmlDecimal();
                comprobante.motivoDescuento = "Deducciones Nómina";
            }
            comprobante.metodoDePago = facElectronica.MetodoDePago;

            // Tipo 1, 2 and 3 map to ingreso, egreso and traslado. Any other value, including 0,
            // falls back to ingreso.
            switch (facElectronica.Tipo)
            {
                case 1: comprobante.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso; break;
                case 2: comprobante.tipoDeComprobante = ComprobanteTipoDeComprobante.egreso; break;
                case 3: comprobante.tipoDeComprobante = ComprobanteTipoDeComprobante.traslado; break;
                default: comprobante.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso; break;
            }
            // Both fields are left blank, and this method never fills them.
            comprobante.certificado = string.Empty;
            comprobante.sello = string.Empty;

            // Issuer address rule, repeated for each optional field below: a null source leaves
            // the target field unassigned, and an empty string is stored as null. The referencia
            // is also trimmed.
            emisorCfdi.nombre = _emp.RazonSocial;
            emisorCfdi.rfc = _emp.RFC;
            emisorCfdi.DomicilioFiscal = new t_UbicacionFiscal
            {
                calle = _emp.Direccion.Calle,
                codigoPostal = _emp.Direccion.CodigoPostal,
            };
            if (_emp.DireccionFiscal != null)
                emisorCfdi.DomicilioFiscal.referencia = !_emp.DireccionFiscal.Equals(string.Empty) ? _emp.DireccionFiscal.Trim() : null;
            if (_emp.Direccion.Colonia != null)
                emisorCfdi.DomicilioFiscal.colonia = !_emp.Direccion.Colonia.Equals(string.Empty) ? _emp.Direccion.Colonia : null;
            if (_emp.Direccion.NumeroExterior != null)
                emisorCfdi.DomicilioFiscal.noExterior = !_emp.Direccion.NumeroExterior.Equals(string.Empty)
                    ? _emp.Direccion.NumeroExterior
                    : null;
            if (_emp.Direccion.NumeroInterior != null)
                emisorCfdi.DomicilioFiscal.noInterior = !_emp.Direccion.NumeroInterior.Equals(string.Empty)
                    ? _emp.Direccion.NumeroInterior
                    : null;

            // This line is not null-guarded, so _emp.Direccion.Pais must be present. The Estado,
            // Ciudad and Localidad guards check only the object; a null Nombre on a present object
            // would throw.
            emisorCfdi.DomicilioFiscal.pais = _emp.Direccion.Pais.Nombre;
            if (_emp.Direccion.Estado != null)
                emisorCfdi.DomicilioFiscal.estado = !_emp.Direccion.Estado.Nombre.Equals(string.Empty) ? _emp.Direccion.Estado.Nombre : null;
            if (_emp.Direccion.Ciudad != null)
                emisorCfdi.DomicilioFiscal.municipio = !_emp.Direccion.Ciudad.Nombre.Equals(string.Empty) ? _emp.Direccion.Ciudad.Nombre : null;
            if (_emp.Direccion.Localidad != null)
                emisorCfdi.DomicilioFiscal.localidad = !_emp.Direccion.Localidad.Nombre.Equals(string.Empty) ? _emp.Direccion.Localidad.Nombre : null;

            // Null parts concatenate as empty text, so labels stay in place. For example, calle
            // "Juárez", colonia "Centro", C.P. "06000", noExterior "10" and no interior number
            // yield "Juárez Col. Centro, C.P. 06000 no. Ext. 10 no. Int.  " followed by country
            // and state.
            comprobante.LugarExpedicion = emisorCfdi.DomicilioFiscal.calle + " Col. " + emisorCfdi.DomicilioFiscal.colonia +
                                          ", C.P. " + emisorCfdi.DomicilioFiscal.codigoPostal + " no. Ext. " + emisorCfdi.DomicilioFiscal.noExterior +
                                          " no. Int. " + emisorCfdi.DomicilioFiscal.noInterior + " ";
            comprobante.LugarExpedicion += emisorCfdi.DomicilioFiscal.pais + ", " + emisorCfdi.DomicilioFiscal.estado;
            // Municipio and localidad are appended only when non-empty, each preceded by a comma.
            if (emisorCfdi.DomicilioFiscal.municipio != null && !emisorCfdi.DomicilioFiscal.municipio.Equals(string.Empty))
                comprobante.LugarExpedicion += ", " + emisorCfdi.DomicilioFiscal.municipio;
            if (emisorCfdi.DomicilioFiscal.localidad != null && !emisorCfdi.DomicilioFiscal.localidad.Equals(string.Empty))
                comprobante.LugarExpedicion += ", " + emisorCfdi.DomicilioFiscal.localidad;

            // A non-empty configured place of issue replaces the address built above in full.
            if (!string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion))
                comprobante.LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;

            // When the branch has an active address, the branch is reported as ExpedidoEn and the
            // place of issue is rebuilt from it, overwriting the issuer-based text.
            if (_sucSel.IsDireccionActiva)
            {
                emisorCfdi.ExpedidoEn = new t_Ubicacion();

                if (_sucSel.Referencia != null)
                    emisorCfdi.ExpedidoEn.referencia = !_sucSel.Referencia.Equals(string.Empty) ? _sucSel.Referencia.Trim() : null;
                // Unlike the issuer block, calle, codigoPostal and colonia are copied as-is, so
                // empty strings stay empty rather than becoming null.
                emisorCfdi.ExpedidoEn.calle = _sucSel.Direccion.Calle;
                emisorCfdi.ExpedidoEn.codigoPostal = _sucSel.Direccion.CodigoPostal;
                emisorCfdi.ExpedidoEn.colonia = _sucSel.Direccion.Colonia;
                // Estado, localidad, municipio and pais here use ToString() of the related
                // objects, not their Nombre, so the text depends on those types' ToString.
                emisorCfdi.ExpedidoEn.estado = _sucSel.Direccion.Estado != null ? _sucSel.Direccion.Estado.ToString() : null;
                emisorCfdi.ExpedidoEn.localidad = _sucSel.Direccion.Localidad != null ? _sucSel.Direccion.Localidad.ToString() : null;
                emisorCfdi.ExpedidoEn.municipio = _sucSel.Direccion.Ciudad != null ? _sucSel.Direccion.Ciudad.ToString() : null;
                if (_sucSel.Direccion.NumeroExterior != null)
                    emisorCfdi.ExpedidoEn.noExterior = !_sucSel.Direccion.NumeroExterior.Equals(string.Empty)
                        ? _sucSel.Direccion.NumeroExterior
                        : null;
                if (_sucSel.Direccion.NumeroInterior != null)
                    emisorCfdi.ExpedidoEn.noInterior = !_sucSel.Direccion.NumeroInterior.Equals(string.Empty)
                        ? _sucSel.Direccion.NumeroInterior
                        : null;
                emisorCfdi.ExpedidoEn.pais = _sucSel.Direccion.Pais.ToString();

                comprobante.LugarExpedicion = emisorCfdi.ExpedidoEn.calle + " Col. " + emisorCfdi.ExpedidoEn.colonia +
                                              ", C.P. " + emisorCfdi.ExpedidoEn.codigoPostal + " no. Ext. " +
                                              emisorCfdi.ExpedidoEn.noExterior +
                                              " no. Int. " + emisorCfdi.ExpedidoEn.noInterior + " ";
                comprobante.LugarExpedicion += emisorCfdi.ExpedidoEn.pais + ", " + emisorCfdi.ExpedidoEn.estado;
                if (emisorCfdi.ExpedidoEn.municipio != null && !emisorCfdi.ExpedidoEn.municipio.Equals(string.Empty))
                    comprobante.LugarExpedicion += ", " + emisorCfdi.ExpedidoEn.municipio;
                if (emisorCfdi.ExpedidoEn.localidad != null && !emisorCfdi.ExpedidoEn.localidad.Equals(string.Empty))
                    comprobante.LugarExpedicion += ", " + emisorCfdi.ExpedidoEn.localidad;

                // The configured override is checked again because the rebuild above replaced any
                // earlier override.
                if (!string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion))
                    comprobante.LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;
            }

            // A null RazonSocial becomes empty, and an empty name falls back to NombreCompleto.
            // This step dereferences emple, so an employee must be selected before this method
            // runs.
            receptorCfdi.nombre = emple.RazonSocial ?? string.Empty;

            if (string.IsNullOrEmpty(receptorCfdi.nombre)) receptorCfdi.nombre = emple.NombreCompleto;

            receptorCfdi.rfc = emple.RFC;
            // A receiver Domicilio is always created. It is filled from the employee's address if
            // the employee has one, otherwise from the company's address, using the same
            // null/empty rule as the issuer.
            receptorCfdi.Domicilio = new t_Ubicacion();
            if (emple.Direccion != null)
            {
                if (emple.Direccion.Calle != null)
                    receptorCfdi.Domicilio.calle = !emple.Direccion.Calle.Equals(string.Empty) ? emple.Direccion.Calle : null;
                if (emple.Direccion.CodigoPostal != null)
                    receptorCfdi.Domicilio.codigoPostal = !emple.Direccion.CodigoPostal.Equals(string.Empty)
                        ? emple.Direccion.CodigoPostal
                        : null;
                if (emple.Direccion.Colonia != null)
                    receptorCfdi.Domicilio.colonia = !emple.Direccion.Colonia.Equals(string.Empty) ? emple.Direccion.Colonia : null;
                if (emple.Direccion.Estado != null)
                    receptorCfdi.Domicilio.estado = !emple.Direccion.Estado.Nombre.Equals(string.Empty)
                        ? emple.Direccion.Estado.Nombre
                        : null;
                if (emple.Direccion.Ciudad != null)
                    receptorCfdi.Domicilio.municipio = !emple.Direccion.Ciudad.Nombre.Equals(string.Empty)
                        ? emple.Direccion.Ciudad.Nombre
                        : null;
                if (emple.Direccion.Localidad != null)
                    receptorCfdi.Domicilio.localidad = !emple.Direccion.Localidad.Nombre.Equals(string.Empty)
                        ? emple.Direccion.Localidad.Nombre
                        : null;
                if (emple.Direccion.NumeroExterior != null)
                    receptorCfdi.Domicilio.noExterior = !emple.Direccion.NumeroExterior.Equals(string.Empty)
                        ? emple.Direccion.NumeroExterior
                        : null;
                if (emple.Direccion.NumeroInterior != null)
                    receptorCfdi.Domicilio.noInterior = !emple.Direccion.NumeroInterior.Equals(string.Empty)
                        ? emple.Direccion.NumeroInterior
                        : null;
                // Country is read without a null check in both branches, so the chosen address
                // must have a Pais.
                receptorCfdi.Domicilio.pais = emple.Direccion.Pais.ToString();
            }
            else
            {
                if (_emp.Direccion.Calle != null)
                    receptorCfdi.Domicilio.calle = !_emp.Direccion.Calle.Equals(string.Empty) ? _emp.Direccion.Calle : null;
                if (_emp.Direccion.CodigoPostal != null)
                    receptorCfdi.Domicilio.codigoPostal = !_emp.Direccion.CodigoPostal.Equals(string.Empty)
                        ? _emp.Direccion.CodigoPostal
                        : null;
                if (_emp.Direccion.Colonia != null)
                    receptorCfdi.Domicilio.colonia = !_emp.Direccion.Colonia.Equals(string.Empty) ? _emp.Direccion.Colonia : null;
                if (_emp.Direccion.Estado != null)
                    receptorCfdi.Domicilio.estado = !_emp.Direccion.Estado.Nombre.Equals(string.Empty)
                        ? _emp.Direccion.Estado.Nombre
                        : null;
                if (_emp.Direccion.Ciudad != null)
                    receptorCfdi.Domicilio.municipio = !_emp.Direccion.Ciudad.Nombre.Equals(string.Empty)
                        ? _emp.Direccion.Ciudad.Nombre
                        : null;
                if (_emp.Direccion.Localidad != null)
                    receptorCfdi.Domicilio.localidad = !_emp.Direccion.Localidad.Nombre.Equals(string.Empty)
                        ? _emp.Direccion.Localidad.Nombre
                        : null;
                if (_emp.Direccion.NumeroExterior != null)
                    receptorCfdi.Domicilio.noExterior = !_emp.Direccion.NumeroExterior.Equals(string.Empty)
                        ? _emp.Direccion.NumeroExterior
                        : null;
                if (_emp.Direccion.NumeroInterior != null)
                    receptorCfdi.Domicilio.noInterior = !_emp.Direccion.NumeroInterior.Equals(string.Empty)
                        ? _emp.Direccion.NumeroInterior
                        : null;

                receptorCfdi.Domicilio.pais = _emp.Direccion.Pais.ToString();
            }

            // The array is sized from the basket count, so an empty basket yields a zero-length
            // Conceptos array. Basket order is kept by the running index indProd.
            comprobante.Conceptos = new ComprobanteConceptosConcepto[cestaProductos.Count];

            var indProd = 0;
            foreach (var p in cestaProductos)
            {
                // Only the exact Environment.NewLine sequence is removed from the description. A
                // null UnidadMedida is replaced with "unidad".
                var productosCfdi = new ComprobanteConceptosConcepto
                {
                    noIdentificacion = p.Codigo,
                    cantidad = p.TotalProductos,
                    descripcion = p.Descripcion.Replace(Environment.NewLine, ""),
                    importe = p.Importe.ToXmlDecimal(),
                    unidad = p.UnidadMedida ?? "unidad",
                    valorUnitario = p.PrecioUnitario.ToXmlDecimal(),
                };
                comprobante.Conceptos[indProd] = new ComprobanteConceptosConcepto();
                comprobante.Conceptos[indProd] = productosCfdi;
                indProd++;
            }

            // Exactly one transferred tax is emitted: IVA, with amount and rate taken from the
            // electronic invoice record.
            var impuestos = new ComprobanteImpuestos();
            impuestos.Traslados = new ComprobanteImpuestosTrasladosTraslado[1];
            var trasladado = new ComprobanteImpuestosTrasladosTraslado
            {
                importe = facElectronica.Iva.ToXmlDecimal(),
                impuesto = "IVA",
                tasa = facElectronica.TasaIva.ToXmlDecimal()
            };
            impuestos.Traslados[0] = new ComprobanteImpuestosTrasladosTraslado();
            impuestos.Traslados[0] = trasladado;

            // Exactly one withholding is emitted: ISR, with its amount from facElectronica.Isr and
            // no rate.
            impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];
            var retenciones = new ComprobanteImpuestosRetencionesRetencion
            {
                impuesto = "ISR",
                importe = facElectronica.Isr.ToXmlDecimal()
            };
            impuestos.Retenciones[0] = retenciones;

            comprobante.Impuestos = impuestos;

            // The account number is set only when the employee has a Banco above zero and a
            // non-empty CLABE, and the payment-method combo text contains "transferencia" in any
            // letter case.
            if (empleadoSeleccionado != null)
            {
                if (empleadoSeleccionado.Banco > 0 && !string.IsNullOrEmpty(empleadoSeleccionado.CLABE) &&
                    comboMetodoPago.Text.ToLower().Contains("transferencia"))
                {
                    // The value comes from the txtClabe text box, trimmed, not from the employee's
                    // stored CLABE. In every other case NumCtaPago stays unset.
                    comprobante.NumCtaPago = txtClabe.Text.Trim();
                }
            }
            // The returned Comprobante is unsigned and not yet serialized.
            return comprobante;
        }

    }
}
