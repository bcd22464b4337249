/*
 * Stores one CFDI electronic invoice: header amounts, issuer and receiver data, SAT stamp fields,
 * payroll details, and relations to other CFDIs and to payment complements. It implements ICFD and
 * adds display helpers: EmisorString, ReceptorString and FolioString format names and folios, and
 * ToString builds a one-line summary. SaldoFiscal computes the unpaid balance of a version 3.3 PPD
 * invoice from DocumentosRelacionados. Each of those entries reaches back to its payment's own
 * CFD, so cancelled or deleted payments can be left out.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using entities.orm.essentials;
using entities.orm;

namespace pymeClient.entities.orm.empresarial.facturacion
{
    [Serializable()]
    [Obfuscation(Exclude = true)]
    public class CFD: ICFD
    {
        /// <summary>
        /// Both flags are bool? and would otherwise start as null. A payment CFD whose IsCancelada
        /// or IsEliminada is null fails SaldoFiscal's == false filter, so starting them at false
        /// keeps new records countable.
        /// </summary>
        public CFD()
        {
            IsCancelada = false;
            IsEliminada = false;
            this.CfdiRelacionado = new HashSet<CfdiRelacionado>();
            this.PagosFiscales = new HashSet<pymeClient.entities.orm.empresarial.Facturacion.PagoFiscal>();
            // DocumentosRelacionados starts as a List, while the other two collections are
            // HashSets, so it keeps insertion order and accepts duplicates.
            this.DocumentosRelacionados = new List<pymeClient.entities.orm.empresarial.Facturacion.DoctoRelacionado>();
        }

        public string EmisorString {
            // EmisorRazonSocial "Tienda" with EmisorRFC "ABC123" gives "Tienda (ABC123)"; null
            // parts become empty text, giving " ()".
            get { return string.Format("{0} ({1})", EmisorRazonSocial, EmisorRFC); }
        }

        public string ReceptorString
        {
            get { return string.Format("{0} ({1})", ReceptorRazonSocial, ReceptorRFC); }
        }

        public string FolioString {
            // Serie "A" with Folio "15" gives "A15". Trim removes the trailing space in the
            // format, and with both null the result is empty.
            get { return string.Format("{0}{1} ", Serie, Folio).Trim(); }
        }

        /// <summary>
        /// IsSeleccionado, CfdiStream, SourceMd5 and SourceRow are not part of ICFD.
        /// </summary>
        public bool IsSeleccionado { get; set; }

        /// <summary>
        /// global:: makes the name resolve from the root entities namespace instead of
        /// pymeClient.entities, which name lookup from this namespace would reach first.
        /// </summary>
        public global::entities.orm.essentials.Stream CfdiStream { get; set; }

        public string SourceMd5 { get; set; }

        public int? SourceRow { get; set; }

        public Int64 IdCfdi { get; set; }

        public string Version { get; set; }

        public string Serie { get; set; }

        public string Folio { get; set; }

        public DateTime? FechaExpedicion { get; set; }

        public decimal Subtotal { get; set; }

        public decimal Descuento { get; set; }

        public decimal Total { get; set; }

        public string TipoDeComprobante { get; set; }

        public string MetodoDePago { get; set; }

        public string FormaDePago { get; set; }

        public string LugarExpedicion { get; set; }

        public string EmisorRFC { get; set; }

        public string EmisorRazonSocial { get; set; }

        public string EmisorDireccion { get; set; }

        public string ReceptorRFC { get; set; }

        public string ReceptorRazonSocial { get; set; }

        public string ReceptorDireccion { get; set; }

        public string MotivoDescuento { get; set; }

        public string SelloDigital { get; set; }

        public string CadenaOriginal { get; set; }

        public bool? IsCancelada { get; set; }

        public DateTime? FechaCancelacion { get; set; }

        public string AckCancelacion { get; set; }

        public string Uuid { get; set; }

        public string NoCertificadoSat { get; set; }

        public string SelloSat { get; set; }

        public DateTime? FechaTimbrado { get; set; }

        public string NumCtaPago { get; set; }

        public decimal TotalImpuestosTrasladados { get; set; }

        public decimal TotalImpuestosRetenidos { get; set; }

        public decimal TotalImpuestosTrasladadosLocales { get; set; }

        public decimal TotalImpuestosRetenidosLocales { get; set; }

        public int? CfdiType { get; set; }

        public Int64? FolioTelvovia { get; set; }

        public Int64? Xml { get; set; }

        public Int64? Sucursal { get; set; }

        public string Login { get; set; }

        public Int64? IdUsuario { get; set; }

        public Int64? IdTerminal { get; set; }

        public string LeyendaCfd { get; set; }

        public bool? IsPagado { get; set; }

        public bool? IsImport { get; set; }

        public DateTime? DateImport { get; set; }

        public bool? IsEliminada { get; set; }

        public bool? HaveNominaComplement { get; set; }

        public string Curp { get; set; }

        public string Nss { get; set; }

        public string Departamento { get; set; }

        public string Puesto { get; set; }

        public DateTime? FechaRecepcion { get; set; }

        public string ReceptorCorreoElectronico { get; set; }

        public string CodigoEmpleado { get; set; }

        public DateTime? FechaPago { get; set; }

        public DateTime? FechaInicialPago { get; set; }

        public DateTime? FechaFinalPago { get; set; }

        public decimal IvaTras { get; set; }

        public decimal IvaRet { get; set; }

        public decimal IsrRet { get; set; }

        public string Moneda { get; set; }

        public DateTime? FechaUltimoAnalisis { get; set; }

        public string ObservacionesAnalisis { get; set; }

        public string Concepto { get; set; }

        public string VersionComplementoNomina { get; set; }

        public string ClaveInternaTimbrado { get; set; }

        public string DescripcionInternaTimbrado { get; set; }

        public override string ToString()
        {
            // Requires FechaExpedicion and Uuid to be set, because .Value and ToUpper are called
            // on them directly. The date prints as day/month/year followed by a colon and 24-hour
            // time with seconds.
            return string.Format("CFDI EMITIDO:{0}, FOLIO FISCAL:{1}, EMISOR:{2}  ", this.FechaExpedicion.Value.ToString("dd/MM/yyyy:HH:mm:ss"), this.Uuid.ToUpper(), this.EmisorString.ToUpper());
        }

        public string ClaveRegimenFiscalEmisorSat { get; set; }

        public string ClaveUsoCfdiSat { get; set; }

        public string ClaveTipoRelacionCfdi { get; set; }

        public decimal? TotalIepsTrasladado { get; set; }

        public decimal? TotalIepsRetenido { get; set; }

        public ICollection<CfdiRelacionado> CfdiRelacionado { get; set; }

        public virtual ICollection<pymeClient.entities.orm.empresarial.Facturacion.PagoFiscal> PagosFiscales { get; set; }

        public virtual ICollection<pymeClient.entities.orm.empresarial.Facturacion.DoctoRelacionado> DocumentosRelacionados { get; set; }

        public decimal SaldoFiscal {
            get
            {
                decimal? cantidadPagada;
                cantidadPagada = default(decimal?);
                // Only version "3.3" documents paid by method PPD carry a balance; every other
                // version or method returns zero, not the total.
                if (!string.IsNullOrEmpty(this.Version) && this.Version.Equals("3.3"))
                {
                    // The comparison uses ToUpper, so "ppd" also qualifies.
                    if (!string.IsNullOrEmpty(this.MetodoDePago) && this.MetodoDePago.ToUpper().Equals("PPD")) //metodo de pago PPD.
                    {
                        // Sums ImportePagado over related documents whose IdDocumento equals this
                        // Uuid and whose payment's CFD has both flags exactly false. Each entry's
                        // PagoFiscal and Cfdi must be loaded for the filter to run.
                        cantidadPagada = DocumentosRelacionados
                            .Where(e =>e.IdDocumento == this.Uuid && e.PagoFiscal.Cfdi.IsCancelada == false && e.PagoFiscal.Cfdi.IsEliminada == false)
                            .Sum(e => e.ImportePagado);

                        if (!cantidadPagada.HasValue)
                            cantidadPagada = decimal.Zero;

                        // Total 1000 with counted payments of 300 and 200 gives 500; payments
                        // above the total yield a negative balance.
                        return (this.Total - cantidadPagada.Value);
                    }
                    else
                    {
                        return decimal.Zero;
                    }
                }
                else
                {
                    return decimal.Zero;
                }             
            }
        }

        public string Confirmacion { get; set; }

        public bool? TieneComplementoDonataria { get; set; }

        public string NombreSucursal { get; set; }
    }
}
