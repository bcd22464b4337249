/*
 * Builds a CFDI version 3.2 comprobante carrying a payroll (Nomina 1.1) complement from the state
 * of this form, and returns it as XML bytes. It reads the selected employee, the company record in
 * _emp, the branch in _sucSel, the product basket, tax totals and many form controls, and fills a
 * Comprobante section by section: header and totals, issuer with its addresses, receiver, line
 * items, taxes and fiscal regimes. The Nomina object is built from one of two sources of
 * perceptions and deductions, then serialized separately, parsed back into an XmlDocument and
 * attached as a complement element. Finally the whole Comprobante is serialized with its namespace
 * prefixes, and the bytes of that stream are returned.
 */
using DevExpress.Spreadsheet.Export;
using Schemas.CFDI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using eEmpresaPyME.entities.dao;
using eEmpresaPyME.entities.dao.empresarial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using eEmpresaPyMEPerformance.utilsStandalone;
using pymeClient.BussinessObjects;
using pymeClient.DortaVan;
using System.Text;
using System.Data;
using System.Security.Policy;
using System.Resources;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DevExpress.UserSkins;
using eEmpresaPyMEPerformance;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using NominaKernel;
using LandaNia.Cfdi.v32;

namespace eEmpresaPyME.forms.empresarial.facturacion.TPVNomina
{
    public partial class TPVTelvovia : XtraForm, IStandalone, ITPN<Envios>
    {
        #region EMPRESARIAL

        /// <summary>
        /// Returns the UTF-8 XML of the finished comprobante. The sello and certificado attributes
        /// are cleared before serialization, so the caller receives an unsigned document. Every
        /// value comes from fields and controls of this form and from EmpresaSingleton, so the
        /// employee, company, branch, basket and payroll inputs must be loaded before this is
        /// called.
        /// </summary>
        private byte[] GenerarFacturaCfdi32FromTpn()
        {
            // These two calls run before any form value or total is read, so any state they set is
            // already in place when the comprobante is filled.
            IsValidForStored();
            ReajustarCuentas();
            var emp = empleadoSeleccionado;
            // The document type and the total formula below both depend on the same test: radio
            // index 1 or IsNominaOwner selects egreso, and anything else selects ingreso.
            // Formatting the current time and parsing it back drops fractional seconds, so
            // 10:15:30.742 becomes 10:15:30.
            var c = new Comprobante
            {
                version = "3.2",
                folio = "0",
                sello = "XXXXX-XXXXX-XXXXX-XXXXX-XXXXX",
                tipoDeComprobante = (this.radioTipoComprobante.SelectedIndex == 1 || IsNominaOwner)
                    ? ComprobanteTipoDeComprobante.egreso
                    : ComprobanteTipoDeComprobante.ingreso,
                fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")),
                formaDePago = comboFormaPago.Text.Trim(),
                noCertificado = EmpresaSingleton.SucursalActiva.NumeroCetificado
            };
            // Emisor and Receptor are created empty here and filled piece by piece further down.
            // Later steps write into them without creating them again.
            c.Emisor = new ComprobanteEmisor();
            c.Receptor = new ComprobanteReceptor();

            // These are the default totals for an ingreso document. When the egreso condition
            // holds, the next block replaces subTotal, descuento and total.
            c.subTotal = Subtotal.ToXmlDecimal();
            // The discount is the sum of the general discount and the per-product discount.
            // Setting descuentoSpecified to true makes XmlSerializer write the attribute even when
            // the value is zero.
            c.descuento = this.DescuentoGeneral + this.DescuentoPorProducto;
            c.descuentoSpecified = true;
            c.total = Total.ToXmlDecimal();

            // In the payroll or egreso case, subTotal is the gross amount and the total subtracts
            // both the payroll discount and the ISR. For example, a gross of 10000, a descNomina
            // of 1500 and an Isr of 800 give a total of 7700.
            if (this.radioTipoComprobante.SelectedIndex == 1 || IsNominaOwner)
            {
                c.descuento = this.descNomina;
                c.subTotal = ImporteTotalBruto.ToXmlDecimal();
                c.total = (c.subTotal - c.descuento - this.Isr).ToXmlDecimal();
                c.motivoDescuento = "Deducciones nómina";
            }

            // The checked list items and the DataSource list are matched by position. The index of
            // each checked item in Items is used to pick the ObjMetodoDePago at the same index, so
            // both collections must stay in the same order.
            var metodosPago = comboMetodoPago.Properties.DataSource as List<ObjMetodoDePago>;

            foreach (CheckedListBoxItem item in comboMetodoPago.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    var itemSeleccionado =
                        metodosPago[
                            ((ListBoxItemCollection)this.comboMetodoPago.Properties.Items).IndexOf(item)];

                    // The keys of the checked methods are joined with commas in list order. If
                    // methods with keys A and B are checked, the result is "A,B". If nothing is
                    // checked, metodoDePago keeps its default value.
                    c.metodoDePago += string.IsNullOrEmpty(c.metodoDePago)
                        ? itemSeleccionado.Clave
                        : "," + itemSeleccionado.Clave;
                }
            }

            // Both are cleared before serialization, so the values set in the initializer never
            // reach the output.
            c.certificado = string.Empty;
            c.sello = string.Empty;

            // The issuer name and RFC come from the company record _emp. Later, _emp.Direccion is
            // dereferenced without a null check, so the company must have an address.
            c.Emisor.nombre = this._emp.RazonSocial;
            c.Emisor.rfc = this._emp.RFC;

            // Calle and codigoPostal are copied as they are. The optional parts that follow are
            // copied only when they are non-null, and an empty string becomes null so the
            // attribute is left out of the XML.
            c.Emisor.DomicilioFiscal = new t_UbicacionFiscal
            {
                calle = this._emp.Direccion.Calle,
                codigoPostal = this._emp.Direccion.CodigoPostal
            };

            // DireccionFiscal is a text field on the company. It is trimmed and stored as the
            // referencia of the fiscal address.
            if (this._emp.DireccionFiscal != null)
                c.Emisor.DomicilioFiscal.referencia = !this._emp.DireccionFiscal.Equals(string.Empty)
                    ? this._emp.DireccionFiscal.Trim()
                    : null;
            if (this._emp.Direccion.Colonia != null)
                c.Emisor.DomicilioFiscal.colonia = !this._emp.Direccion.Colonia.Equals(string.Empty)
                    ? this._emp.Direccion.Colonia
                    : null;
            if (this._emp.Direccion.NumeroExterior != null)
                c.Emisor.DomicilioFiscal.noExterior = !this._emp.Direccion.NumeroExterior.Equals(string.Empty)
                    ? this._emp.Direccion.NumeroExterior
                    : null;
            if (this._emp.Direccion.NumeroInterior != null)
                c.Emisor.DomicilioFiscal.noInterior = !this._emp.Direccion.NumeroInterior.Equals(string.Empty)
                    ? this._emp.Direccion.NumeroInterior
                    : null;

            // Pais is read without a null check, so the company address must have a country.
            // Estado, Ciudad and Localidad each contribute their Nombre only when they are
            // present.
            c.Emisor.DomicilioFiscal.pais = this._emp.Direccion.Pais.Nombre;

            if (this._emp.Direccion.Estado != null)
                c.Emisor.DomicilioFiscal.estado = !this._emp.Direccion.Estado.Nombre.Equals(string.Empty)
                    ? this._emp.Direccion.Estado.Nombre
                    : null;
            if (this._emp.Direccion.Ciudad != null)
                c.Emisor.DomicilioFiscal.municipio = !this._emp.Direccion.Ciudad.Nombre.Equals(string.Empty)
                    ? this._emp.Direccion.Ciudad.Nombre
                    : null;
            if (this._emp.Direccion.Localidad != null)
                c.Emisor.DomicilioFiscal.localidad = !this._emp.Direccion.Localidad.Nombre.Equals(string.Empty)
                    ? this._emp.Direccion.Localidad.Nombre
                    : null;

            // LugarExpedicion is built from the fiscal address in a fixed pattern: street, colony,
            // postal code, exterior and interior numbers, then country and state. Municipality and
            // locality are appended only when they are non-empty. A null part appears as an empty
            // piece between its labels.
            c.LugarExpedicion = c.Emisor.DomicilioFiscal.calle + " Col. " + c.Emisor.DomicilioFiscal.colonia + ", C.P. " +
                                c.Emisor.DomicilioFiscal.codigoPostal + " no. Ext. " + c.Emisor.DomicilioFiscal.noExterior +
                                " no. Int. " + c.Emisor.DomicilioFiscal.noInterior + " ";
            c.LugarExpedicion += c.Emisor.DomicilioFiscal.pais + ", " + c.Emisor.DomicilioFiscal.estado;

            if (c.Emisor.DomicilioFiscal.municipio != null && !c.Emisor.DomicilioFiscal.municipio.Equals(string.Empty))
                c.LugarExpedicion += ", " + c.Emisor.DomicilioFiscal.municipio;

            if (c.Emisor.DomicilioFiscal.localidad != null && !c.Emisor.DomicilioFiscal.localidad.Equals(string.Empty))
                c.LugarExpedicion += ", " + c.Emisor.DomicilioFiscal.localidad;

            // A non-empty LugarExpedicion in the configuration replaces the composed address text.
            if (!string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion))
                c.LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;

            // An ExpedidoEn address is included only when the selected branch has its address
            // active. Otherwise the element stays null and is not serialized.
            if (this._sucSel.IsDireccionActiva)
            {
                // Unlike the fiscal address, estado, localidad, municipio and pais here use the
                // ToString() of each object rather than its Nombre. Colonia, calle and
                // codigoPostal are copied without the empty-to-null step.
                c.Emisor.ExpedidoEn = new t_Ubicacion();
                if (this._sucSel.Referencia != null)
                    c.Emisor.ExpedidoEn.referencia = !this._sucSel.Referencia.Equals(string.Empty)
                        ? this._sucSel.Referencia.Trim()
                        : null;
                c.Emisor.ExpedidoEn.calle = this._sucSel.Direccion.Calle;
                c.Emisor.ExpedidoEn.codigoPostal = this._sucSel.Direccion.CodigoPostal;
                c.Emisor.ExpedidoEn.colonia = this._sucSel.Direccion.Colonia;
                c.Emisor.ExpedidoEn.estado = this._sucSel.Direccion.Estado != null
                    ? this._sucSel.Direccion.Estado.ToString()
                    : null;
                c.Emisor.ExpedidoEn.localidad = this._sucSel.Direccion.Localidad != null
                    ? this._sucSel.Direccion.Localidad.ToString()
                    : null;
                c.Emisor.ExpedidoEn.municipio = this._sucSel.Direccion.Ciudad != null
                    ? this._sucSel.Direccion.Ciudad.ToString()
                    : null;
                if (this._sucSel.Direccion.NumeroExterior != null)
                    c.Emisor.ExpedidoEn.noExterior = !this._sucSel.Direccion.NumeroExterior.Equals(string.Empty)
                        ? this._sucSel.Direccion.NumeroExterior
                        : null;
                if (this._sucSel.Direccion.NumeroInterior != null)
                    c.Emisor.ExpedidoEn.noInterior = !this._sucSel.Direccion.NumeroInterior.Equals(string.Empty)
                        ? this._sucSel.Direccion.NumeroInterior
                        : null;
                c.Emisor.ExpedidoEn.pais = this._sucSel.Direccion.Pais.ToString();

                // This recomposes LugarExpedicion from the branch address in the same pattern as
                // above, and the configured value again takes priority.
                c.LugarExpedicion = c.Emisor.ExpedidoEn.calle + " Col. " + c.Emisor.ExpedidoEn.colonia + ", C.P. " +
                                    c.Emisor.ExpedidoEn.codigoPostal + " no. Ext. " + c.Emisor.ExpedidoEn.noExterior +
                                    " no. Int. " + c.Emisor.ExpedidoEn.noInterior + " ";
                c.LugarExpedicion += c.Emisor.ExpedidoEn.pais + ", " + c.Emisor.ExpedidoEn.estado;

                if (c.Emisor.ExpedidoEn.municipio != null && !c.Emisor.ExpedidoEn.municipio.Equals(string.Empty))
                    c.LugarExpedicion += ", " + c.Emisor.ExpedidoEn.municipio;

                if (c.Emisor.ExpedidoEn.localidad != null && !c.Emisor.ExpedidoEn.localidad.Equals(string.Empty))
                    c.LugarExpedicion += ", " + c.Emisor.ExpedidoEn.localidad;
                if (!string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion))
                    c.LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;
            }

            // This block sets the value of LugarExpedicion that is serialized. A non-empty
            // configured text wins; otherwise the value is the text composed from the company's
            // fiscal address.
            if (string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion))
            {
                c.LugarExpedicion = c.Emisor.DomicilioFiscal.calle + " Col. " + c.Emisor.DomicilioFiscal.colonia +
                                    ", C.P. " +
                                    c.Emisor.DomicilioFiscal.codigoPostal + " no. Ext. " +
                                    c.Emisor.DomicilioFiscal.noExterior +
                                    " no. Int. " + c.Emisor.DomicilioFiscal.noInterior + " ";
                c.LugarExpedicion += c.Emisor.DomicilioFiscal.pais + ", " + c.Emisor.DomicilioFiscal.estado;

                if (c.Emisor.DomicilioFiscal.municipio != null &&
                    !c.Emisor.DomicilioFiscal.municipio.Equals(string.Empty))
                    c.LugarExpedicion += ", " + c.Emisor.DomicilioFiscal.municipio;

                if (c.Emisor.DomicilioFiscal.localidad != null &&
                    !c.Emisor.DomicilioFiscal.localidad.Equals(string.Empty))
                    c.LugarExpedicion += ", " + c.Emisor.DomicilioFiscal.localidad;
            }
            else
                c.LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;

            // The receiver is the selected employee. A null RazonSocial becomes an empty name, and
            // the RFC is copied unchanged.
            c.Receptor.nombre = emp.RazonSocial != null ? emp.RazonSocial : string.Empty;
            c.Receptor.rfc = emp.RFC;

            // Receptor.Domicilio is always created. It is filled from the employee's address when
            // the employee has one, and from the company address otherwise.
            c.Receptor.Domicilio = new t_Ubicacion();
            // Each optional part is copied only when it is non-null, and an empty string becomes
            // null so its attribute is omitted. Pais is read without a check, so an employee
            // address must have a country.
            if (emp.Direccion != null)
            {
                if (emp.Direccion.Calle != null)
                    c.Receptor.Domicilio.calle = !emp.Direccion.Calle.Equals(string.Empty)
                        ? emp.Direccion.Calle
                        : null;
                if (emp.Direccion.CodigoPostal != null)
                    c.Receptor.Domicilio.codigoPostal = !emp.Direccion.CodigoPostal.Equals(string.Empty)
                        ? emp.Direccion.CodigoPostal
                        : null;
                if (emp.Direccion.Colonia != null)
                    c.Receptor.Domicilio.colonia = !emp.Direccion.Colonia.Equals(string.Empty)
                        ? emp.Direccion.Colonia
                        : null;
                if (emp.Direccion.Estado != null)
                    c.Receptor.Domicilio.estado = !emp.Direccion.Estado.Nombre.Equals(string.Empty)
                        ? emp.Direccion.Estado.Nombre
                        : null;
                if (emp.Direccion.Ciudad != null)
                    c.Receptor.Domicilio.municipio = !emp.Direccion.Ciudad.Nombre.Equals(string.Empty)
                        ? emp.Direccion.Ciudad.Nombre
                        : null;
                if (emp.Direccion.Localidad != null)
                    c.Receptor.Domicilio.localidad = !emp.Direccion.Localidad.Nombre.Equals(string.Empty)
                        ? emp.Direccion.Localidad.Nombre
                        : null;
                if (emp.Direccion.NumeroExterior != null)
                    c.Receptor.Domicilio.noExterior = !emp.Direccion.NumeroExterior.Equals(string.Empty)
                        ? emp.Direccion.NumeroExterior
                        : null;
                if (emp.Direccion.NumeroInterior != null)
                    c.Receptor.Domicilio.noInterior = !emp.Direccion.NumeroInterior.Equals(string.Empty)
                        ? emp.Direccion.NumeroInterior
                        : null;
                c.Receptor.Domicilio.pais = emp.Direccion.Pais.ToString();
            }
            else
            {
                // With no employee address, the receiver's domicile reuses every part of the
                // company address under the same null and empty rules.
                if (this._emp.Direccion.Calle != null)
                    c.Receptor.Domicilio.calle = !this._emp.Direccion.Calle.Equals(string.Empty)
                        ? this._emp.Direccion.Calle
                        : null;
                if (this._emp.Direccion.CodigoPostal != null)
                    c.Receptor.Domicilio.codigoPostal = !this._emp.Direccion.CodigoPostal.Equals(string.Empty)
                        ? this._emp.Direccion.CodigoPostal
                        : null;
                if (this._emp.Direccion.Colonia != null)
                    c.Receptor.Domicilio.colonia = !this._emp.Direccion.Colonia.Equals(string.Empty)
                        ? this._emp.Direccion.Colonia
                        : null;
                if (this._emp.Direccion.Estado != null)
                    c.Receptor.Domicilio.estado = !this._emp.Direccion.Estado.Nombre.Equals(string.Empty)
                        ? this._emp.Direccion.Estado.Nombre
                        : null;
                if (this._emp.Direccion.Ciudad != null)
                    c.Receptor.Domicilio.municipio = !this._emp.Direccion.Ciudad.Nombre.Equals(string.Empty)
                        ? this._emp.Direccion.Ciudad.Nombre
                        : null;
                if (this._emp.Direccion.Localidad != null)
                    c.Receptor.Domicilio.localidad = !this._emp.Direccion.Localidad.Nombre.Equals(string.Empty)
                        ? this._emp.Direccion.Localidad.Nombre
                        : null;
                if (this._emp.Direccion.NumeroExterior != null)
                    c.Receptor.Domicilio.noExterior = !this._emp.Direccion.NumeroExterior.Equals(string.Empty)
                        ? this._emp.Direccion.NumeroExterior
                        : null;
                if (this._emp.Direccion.NumeroInterior != null)
                    c.Receptor.Domicilio.noInterior = !this._emp.Direccion.NumeroInterior.Equals(string.Empty)
                        ? this._emp.Direccion.NumeroInterior
                        : null;
                c.Receptor.Domicilio.pais = this._emp.Direccion.Pais.ToString();
            }

            // There is one concepto per basket entry, in basket order. An empty basket gives an
            // empty Conceptos array.
            c.Conceptos = new ComprobanteConceptosConcepto[cestaProductos.Count];
            var i = 0;

            foreach (var productovendidoAux in cestaProductos)
            {
                // Line breaks are removed from the description so that each concept stays on a
                // single line in the XML attribute. A null UnidadMedida defaults to "unidad", and
                // amounts pass through ToXmlDecimal.
                var concepto = new ComprobanteConceptosConcepto
                {
                    noIdentificacion = productovendidoAux.Codigo,
                    cantidad = productovendidoAux.TotalProductos,
                    descripcion = productovendidoAux.Descripcion.Replace(Environment.NewLine, ""),
                    importe = productovendidoAux.Importe.ToXmlDecimal(),
                    unidad = productovendidoAux.UnidadMedida ?? "unidad",
                    valorUnitario = productovendidoAux.PrecioUnitario.ToXmlDecimal()
                };
                c.Conceptos[i] = new ComprobanteConceptosConcepto();
                c.Conceptos[i] = concepto;
                i++;
            }


            // The taxes section always has exactly one transfer, IVA, with its rate from
            // DetectaTasaIVA, and exactly one withholding, ISR. Both amounts come from the form's
            // totals, even when they are zero.
            c.Impuestos = new ComprobanteImpuestos();

            c.Impuestos.Traslados = new ComprobanteImpuestosTrasladosTraslado[1];
            var traslado = new ComprobanteImpuestosTrasladosTraslado
            {
                importe = this.Iva.ToXmlDecimal(),
                impuesto = "IVA",
                tasa = this.DetectaTasaIVA()
            };
            c.Impuestos.Traslados[0] = new ComprobanteImpuestosTrasladosTraslado();
            c.Impuestos.Traslados[0] = traslado;


            // The single withholding uses the same Isr value that is subtracted from the total in
            // the payroll case.
            c.Impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];

            var retencion = new ComprobanteImpuestosRetencionesRetencion
            {
                impuesto = "ISR",
                importe = this.Isr.ToXmlDecimal()
            };
            c.Impuestos.Retenciones[0] = retencion;


            // Each active fiscal regime found through _session becomes one RegimenFiscal entry,
            // using its Descripcion. When none are active, RegimenFiscal stays unset.
            var regimenFiscal = new RegimenManagementXpo(_session).ToSelectAllActivos(_session);
            if (regimenFiscal.Count > 0)
            {
                c.Emisor.RegimenFiscal = new ComprobanteEmisorRegimenFiscal[regimenFiscal.Count];
                var i1 = 0;
                foreach (var regimenXpo in regimenFiscal)
                {
                    var regimenFi = new ComprobanteEmisorRegimenFiscal { Regimen = regimenXpo.Descripcion, };
                    c.Emisor.RegimenFiscal[i1] = regimenFi;
                    i1++;
                }
            }

            // Version 1.1 of the payroll complement. Its fields come from the selected employee,
            // the company and the payroll controls on the form.
            var n = new Nomina();

            n.Version = "1.1";
            // This optional-text pattern recurs in the Nomina section: an empty or null string
            // becomes null, so that attribute is omitted from the serialized complement.
            n.RegistroPatronal = !string.IsNullOrEmpty(_emp.NumeroDeRegistroPatronal)
                ? _emp.NumeroDeRegistroPatronal
                : null;
            n.NumEmpleado = !string.IsNullOrEmpty(empleadoSeleccionado.Codigo) ? empleadoSeleccionado.Codigo : null;
            n.CURP = !string.IsNullOrEmpty(empleadoSeleccionado.CURP) ? empleadoSeleccionado.CURP : null;
            n.TipoRegimen = empleadoSeleccionado.TipoRegimen;
            n.NumSeguridadSocial = !string.IsNullOrEmpty(empleadoSeleccionado.Nss) ? empleadoSeleccionado.Nss : null;
            // The three payroll dates go through the same format-and-parse round trip as the
            // header date, which drops fractional seconds.
            n.FechaPago = DateTime.Parse(this.dteFechaPago.DateTime.ToString("yyyy-MM-ddTHH:mm:ss"));
            n.FechaInicialPago =
                DateTime.Parse(this.dateFechaInicialPago.DateTime.ToString("yyyy-MM-ddTHH:mm:ss"));
            n.FechaFinalPago = DateTime.Parse(this.dateFechaFinalPago.DateTime.ToString("yyyy-MM-ddTHH:mm:ss"));
            n.NumDiasPagados = this.spinDiasPagados.Value;
            n.Departamento = !string.IsNullOrEmpty(this.txtDepartamento.Text) ? this.txtDepartamento.Text : null;
            n.CLABE = !string.IsNullOrEmpty(this.txtClabe.Text) ? this.txtClabe.Text : null;
            // A bank number is written as at least three digits, so 2 becomes "002". Zero or a
            // negative value leaves Banco null.
            n.Banco = empleadoSeleccionado.Banco > 0 ? empleadoSeleccionado.Banco.ToString("000") : null;
            n.FechaInicioRelLaboral =
                DateTime.Parse(empleadoSeleccionado.FechaIngreso.ToString("yyyy-MM-ddTHH:mm:ss"));
            // Seniority is counted in whole weeks from the hire date to now, truncated. For
            // example, 400.9 days becomes 57.
            n.Antiguedad = (int)(DateTime.Now.Subtract(empleadoSeleccionado.FechaIngreso).TotalDays / 7);
            n.Puesto = !string.IsNullOrEmpty(this.txtPuesto.Text) ? this.txtPuesto.Text : null;
            n.TipoContrato = !string.IsNullOrEmpty(empleadoSeleccionado.TipoContrato.Descripcion)
                ? empleadoSeleccionado.TipoContrato.Descripcion
                : null;
            n.TipoJornada = !string.IsNullOrEmpty(empleadoSeleccionado.TipoJornada.Descripcion)
                ? empleadoSeleccionado.TipoJornada.Descripcion
                : null;
            n.PeriodicidadPago = !string.IsNullOrEmpty(empleadoSeleccionado.PeriocidadPago.Descripcion)
                ? empleadoSeleccionado.PeriocidadPago.Descripcion
                : null;
            // The salary text has its "$" and "," removed before parsing, so "$1,234.50" is parsed
            // as 1234.50. Text that is empty or not numeric after stripping makes decimal.Parse
            // throw.
            n.SalarioBaseCotApor =
                decimal.Parse(this.txtSalarioBaseConAport.Text.Replace("$", "").Replace(",", "")).ToXmlDecimal();
            n.SalarioBaseCotAporSpecified = true;
            // The Specified flags force both salary attributes into the XML whatever their value.
            n.SalarioDiarioIntegrado = empleadoSeleccionado.SalarioDiarioIntegrado;
            n.SalarioDiarioIntegradoSpecified = true;
            n.RiesgoPuesto = empleadoSeleccionado.RiesgoPuesto;

            // These are the next free positions in the Percepcion and Deduccion arrays. Whichever
            // branch runs advances them as items are placed.
            int index = 0, indexDed = 0;
            // Without IsNominaOwner, the lines come from _listaPerDecAplicada. With it, they come
            // from the employee's own EmpleadoPercepcionDeduccion collection.
            if (!IsNominaOwner)
            {
                var percepDeduc = _listaPerDecAplicada;

                // Each array is sized to the exact count of its kind and is only created when that
                // count is above zero. A list with only deductions therefore leaves Percepciones
                // null, and the loop never touches it.
                if (percepDeduc.Count(x1 => x1.IsPercepcion) > 0)
                {
                    n.Percepciones = new NominaPercepciones();
                    n.Percepciones.Percepcion = new NominaPercepcionesPercepcion[
                        percepDeduc.Count(x1 => x1.IsPercepcion)];
                }

                if (percepDeduc.Count(x1 => !x1.IsPercepcion) > 0)
                {
                    n.Deducciones = new NominaDeducciones();
                    n.Deducciones.Deduccion = new NominaDeduccionesDeduccion[
                        percepDeduc.Count(x2 => !x2.IsPercepcion)];
                }

                // Each item goes to the perceptions or the deductions array depending on
                // IsPercepcion, keeping its relative order within that kind.
                foreach (var item in percepDeduc)
                {
                    if (item.IsPercepcion)
                    {
                        var percepcionesPercepcion = new NominaPercepcionesPercepcion();
                        percepcionesPercepcion.Clave = !string.IsNullOrEmpty(item.ClavePatron)
                            ? item.ClavePatron
                            : null;
                        percepcionesPercepcion.Concepto = !string.IsNullOrEmpty(item.DescripcionPatron)
                            ? item.DescripcionPatron
                            : null;
                        percepcionesPercepcion.ImporteExento = item.ImporteExcentoIsr.ToXmlDecimal();
                        percepcionesPercepcion.ImporteGravado = item.ImporteGravadoIsr.ToXmlDecimal();

                        // The section totals accumulate the exempt and taxed amounts of each line
                        // as it is added. For example, lines with 100/50 and 200/0 give
                        // TotalExento 300 and TotalGravado 50.
                        n.Percepciones.TotalExento += percepcionesPercepcion.ImporteExento.ToXmlDecimal();
                        n.Percepciones.TotalGravado += percepcionesPercepcion.ImporteGravado.ToXmlDecimal();
                        // The type code is zero-padded to three digits, so 1 becomes "001" and 12
                        // becomes "012".
                        percepcionesPercepcion.TipoPercepcion = item.TipoPercepcionDeduccion.ToString("D3");
                        n.Percepciones.Percepcion[index] = percepcionesPercepcion;
                        index++;
                    }
                    else
                    {
                        var deduccionesDeduccion = new NominaDeduccionesDeduccion();
                        deduccionesDeduccion.Clave = !string.IsNullOrEmpty(item.ClavePatron) ? item.ClavePatron : null;
                        deduccionesDeduccion.Concepto = !string.IsNullOrEmpty(item.DescripcionPatron)
                            ? item.DescripcionPatron
                            : null;
                        deduccionesDeduccion.ImporteExento = item.ImporteExcentoIsr.ToXmlDecimal();
                        deduccionesDeduccion.ImporteGravado = item.ImporteGravadoIsr.ToXmlDecimal();

                        n.Deducciones.TotalExento += deduccionesDeduccion.ImporteExento.ToXmlDecimal();
                        n.Deducciones.TotalGravado += deduccionesDeduccion.ImporteGravado.ToXmlDecimal();
                        deduccionesDeduccion.TipoDeduccion = item.TipoPercepcionDeduccion.ToString("D3");
                        n.Deducciones.Deduccion[indexDed] = deduccionesDeduccion;
                        indexDed++;
                    }
                }
            }
            else
            {
                // Each element of the employee's collection is cast to the NominaKernel
                // EmpleadoPercepcionDeduccion type. The code, description and type are read from
                // its PercepcionDeduccion, and the amounts are read from the element itself.
                var percepDeduc =
                    empleadoSeleccionado.EmpleadoPercepcionDeduccion
                        .Cast<NominaKernel.entities.orm.EmpleadoPercepcionDeduccion>();

                if (percepDeduc != null)
                {
                    // In this branch both sections are always created, sized by their counts. A
                    // kind with no lines gets an empty array instead of being left null.
                    n.Percepciones = new NominaPercepciones();
                    n.Percepciones.Percepcion = new NominaPercepcionesPercepcion[
                        percepDeduc.Count(x1 => x1.PercepcionDeduccion.IsPercepcion)];
                    n.Deducciones = new NominaDeducciones();
                    n.Deducciones.Deduccion = new NominaDeduccionesDeduccion[
                        percepDeduc.Count(x2 => !x2.PercepcionDeduccion.IsPercepcion)];
                    foreach (var empleadoPercepcionDeduccion in percepDeduc)
                    {
                        if (empleadoPercepcionDeduccion.PercepcionDeduccion.IsPercepcion)
                        {
                            var percepcionesPercepcion = new NominaPercepcionesPercepcion();
                            percepcionesPercepcion.Clave =
                                !string.IsNullOrEmpty(empleadoPercepcionDeduccion.PercepcionDeduccion.Clave)
                                    ? empleadoPercepcionDeduccion.PercepcionDeduccion.Clave
                                    : null;
                            percepcionesPercepcion.Concepto =
                                !string.IsNullOrEmpty(empleadoPercepcionDeduccion.PercepcionDeduccion.Descripcion)
                                    ? empleadoPercepcionDeduccion.PercepcionDeduccion.Descripcion
                                    : null;
                            percepcionesPercepcion.ImporteExento =
                                empleadoPercepcionDeduccion.ImporteExcentoIsr.ToXmlDecimal();
                            percepcionesPercepcion.ImporteGravado =
                                empleadoPercepcionDeduccion.ImporteGravadoIsr.ToXmlDecimal();

                            n.Percepciones.TotalExento += percepcionesPercepcion.ImporteExento.ToXmlDecimal();
                            n.Percepciones.TotalGravado += percepcionesPercepcion.ImporteGravado.ToXmlDecimal();
                            percepcionesPercepcion.TipoPercepcion = empleadoPercepcionDeduccion.PercepcionDeduccion
                                .TipoPercepcionDeduccion.ToString("D3");
                            n.Percepciones.Percepcion[index] = percepcionesPercepcion;
                            index++;
                        }
                        else
                        {
                            var deduccionesDeduccion = new NominaDeduccionesDeduccion();
                            deduccionesDeduccion.Clave =
                                !string.IsNullOrEmpty(empleadoPercepcionDeduccion.PercepcionDeduccion.Clave)
                                    ? empleadoPercepcionDeduccion.PercepcionDeduccion.Clave
                                    : null;
                            deduccionesDeduccion.Concepto =
                                !string.IsNullOrEmpty(empleadoPercepcionDeduccion.PercepcionDeduccion.Descripcion)
                                    ? empleadoPercepcionDeduccion.PercepcionDeduccion.Descripcion
                                    : null;
                            deduccionesDeduccion.ImporteExento =
                                empleadoPercepcionDeduccion.ImporteExcentoIsr.ToXmlDecimal();
                            deduccionesDeduccion.ImporteGravado =
                                empleadoPercepcionDeduccion.ImporteGravadoIsr.ToXmlDecimal();

                            n.Deducciones.TotalExento += deduccionesDeduccion.ImporteExento.ToXmlDecimal();
                            n.Deducciones.TotalGravado += deduccionesDeduccion.ImporteGravado.ToXmlDecimal();
                            deduccionesDeduccion.TipoDeduccion = empleadoPercepcionDeduccion.PercepcionDeduccion
                                .TipoPercepcionDeduccion.ToString("D3");
                            n.Deducciones.Deduccion[indexDed] = deduccionesDeduccion;
                            indexDed++;
                        }
                    }
                }
            }

            // An incapacidad entry is added only when a positive number of disability days is
            // entered. A type must then be selected in comboTipoIncapacidad, because its Clave is
            // read without a null check.
            if (this.spinDiasIncapacidad.Value > 0)
            {
                var tipoIncapacidad = comboTipoIncapacidad.SelectedItem as TipoIncapacidad;
                decimal descuento;
                // If the discount text does not parse, TryParse leaves descuento at zero, and zero
                // is written.
                decimal.TryParse(this.txtDescuentoIncapacidad.Text, out descuento);
                n.Incapacidades = new NominaIncapacidad[1];
                n.Incapacidades[0] = new NominaIncapacidad();
                n.Incapacidades[0].TipoIncapacidad = tipoIncapacidad.Clave;
                n.Incapacidades[0].Descuento = descuento.ToXmlDecimal();
                n.Incapacidades[0].DiasIncapacidad = this.spinDiasIncapacidad.Value.ToXmlDecimal();
            }

            // When both double and triple overtime days are positive, two entries are written,
            // double first and then triple. When only one is positive, a single entry of that kind
            // is written. Days and hours are truncated to int.
            if (this.spinDiasExtraDobles.Value > 0 && this.spinDiasExtraTriples.Value > 0)
            {
                n.HorasExtras = new NominaHorasExtra[2];
                n.HorasExtras[0] = new NominaHorasExtra();
                n.HorasExtras[0].Dias = (int)this.spinDiasExtraDobles.Value;
                n.HorasExtras[0].HorasExtra = (int)this.spinHorasExtraDobles.Value;
                n.HorasExtras[0].TipoHoras = NominaHorasExtraTipoHoras.Dobles;
                n.HorasExtras[0].ImportePagado = this.spinImportePagadoHorasExtraDobles.Value.ToXmlDecimal();
                n.HorasExtras[1] = new NominaHorasExtra();
                n.HorasExtras[1].Dias = (int)this.spinDiasExtraTriples.Value;
                n.HorasExtras[1].HorasExtra = (int)this.spinHorasExtraTriples.Value;
                n.HorasExtras[1].TipoHoras = NominaHorasExtraTipoHoras.Triples;
                n.HorasExtras[1].ImportePagado = this.spinImportePagadoHorasExtraTriples.Value.ToXmlDecimal();
            }
            else if (this.spinDiasExtraDobles.Value > 0)
            {
                // Only double overtime was entered, so the single entry is of the Dobles type.
                n.HorasExtras = new NominaHorasExtra[1];
                n.HorasExtras[0] = new NominaHorasExtra();
                n.HorasExtras[0].Dias = (int)this.spinDiasExtraDobles.Value;
                n.HorasExtras[0].HorasExtra = (int)this.spinHorasExtraDobles.Value;
                n.HorasExtras[0].TipoHoras = NominaHorasExtraTipoHoras.Dobles;
                n.HorasExtras[0].ImportePagado = this.spinImportePagadoHorasExtraDobles.Value.ToXmlDecimal();
            }
            else if (this.spinDiasExtraTriples.Value > 0)
            {
                // Only triple overtime was entered, so the single entry is of the Triples type.
                n.HorasExtras = new NominaHorasExtra[1];
                n.HorasExtras[0] = new NominaHorasExtra();
                n.HorasExtras[0].Dias = (int)this.spinDiasExtraTriples.Value;
                n.HorasExtras[0].HorasExtra = (int)this.spinHorasExtraTriples.Value;
                n.HorasExtras[0].TipoHoras = NominaHorasExtraTipoHoras.Triples;
                n.HorasExtras[0].ImportePagado = this.spinImportePagadoHorasExtraTriples.Value.ToXmlDecimal();
            }

            // The payroll complement is serialized on its own with the nomina and xsi prefixes.
            // The result is then attached to the comprobante as an XML element rather than as a
            // typed member.
            var ns = new XmlSerializerNamespaces();
            ns.Add("nomina", "http://www.sat.gob.mx/nomina");
            ns.Add("schemaLocation",
                "http://www.sat.gob.mx/nomina http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina11.xsd");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            // Serialization writes into an in-memory stream as indented UTF-8. The stream is
            // rewound before loading, because after writing its position is at the end and Load
            // would find no content.
            var store = new MemoryStream();
            var txtWriter = new XmlTextWriter(store, Encoding.UTF8) { Formatting = Formatting.Indented };
            var serializer = new XmlSerializer(typeof(Nomina));
            serializer.Serialize(txtWriter, n, ns);

            // Convertimos el XML en XmlDocument
            var xDoc = new XmlDocument();
            store.Seek(0, SeekOrigin.Begin);
            xDoc.Load(store);

            // Cerramos el store
            store.Close();
            txtWriter.Close();
            store.Close();

            // The complement's root element is added to Complemento.Any. If a complement already
            // exists, its array grows by one, the existing elements keep their positions and the
            // payroll element goes last.
            if (c.Complemento == null)
            {
                c.Complemento = new ComprobanteComplemento();
                c.Complemento.Any = new XmlElement[1];
                c.Complemento.Any[0] = xDoc.DocumentElement;
            }
            else
            {
                var vXmlElement = c.Complemento.Any;
                c.Complemento.Any = new XmlElement[vXmlElement.Length + 1];
                for (var i1 = 0; i1 < vXmlElement.Length; i1++) c.Complemento.Any[i1] = vXmlElement[i1];
                c.Complemento.Any[c.Complemento.Any.Length - 1] = xDoc.DocumentElement;
            }

            // The final document declares the cfdi, xsi, tfd and donat prefixes and a
            // schemaLocation list. It is serialized the same way as the complement.
            ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            ns.Add("donat", "http://www.sat.gob.mx/donat");
            ns.Add("schemaLocation",
                "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd http://www.sat.gob.mx/implocal http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd http://www.sat.gob.mx/donat http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd http://www.sat.gob.mx/TimbreFiscalDigital http://www.sat.gob.mx/TimbreFiscalDigital/TimbreFiscalDigital.xsd");

            store = new MemoryStream();
            txtWriter = new XmlTextWriter(store, Encoding.UTF8) { Formatting = Formatting.Indented };
            serializer = new XmlSerializer(typeof(Comprobante));
            serializer.Serialize(txtWriter, c, ns);

            // Convertimos el XML en XmlDocument
            xDoc = new XmlDocument();
            store.Seek(0, SeekOrigin.Begin);
            xDoc.Load(store);

            // Cerramos el store
            store.Close();
            txtWriter.Close();
            store.Close();

            // MemoryStream.ToArray still returns the written bytes after the stream is closed, so
            // the full XML of the comprobante is returned.
            return store.ToArray();
        }

        #endregion
    }
}
