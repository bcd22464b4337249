/*
 * Wraps one CFDI XML document of version 3.2 or 3.3 and exposes its header data, fiscal stamp,
 * complements and addendas through properties that work for either version. The byte-array
 * constructor reads the Comprobante version attribute and deserializes the bytes into
 * ComprobanteV32 or ComprobanteV33. It then fills the complement slots: for 3.2 through one
 * serializer call per complement, for 3.3 by walking the Complemento child elements in
 * CargaComplementos and, when an Addenda exists, running CargaAddendas. The read-only properties
 * check ComprobanteV32 first and ComprobanteV33 second, so a 3.2 value wins if both are set. When
 * neither is set, each property falls back to a default such as an empty string, zero, null or the
 * current time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using LandaNia.Cfdi.v32;
using LandaNia.Cfdi.v33;
using LandaNia.Complementos.EstadoDeCuentaCombustible.v10;
using EstadoDeCuentaCombustible = LandaNia.Complementos.EstadoDeCuentaCombustible.v10.EstadoDeCuentaCombustible;
using Divisas = LandaNia.Complementos.Divisas.v10.Divisas;
using LeyendasFiscales = LandaNia.Complementos.LeyendasFiscales.v10.LeyendasFiscales;
using PFintegranteCoordinado_v10 = LandaNia.Complementos.IntegranteCoordinado.v10.PFintegranteCoordinado;
using TuristaPasajeroExtranjero = LandaNia.Complementos.Turista.v10.TuristaPasajeroExtranjero;
using Complemento_SPEI = LandaNia.Complementos.Spei.v10.Complemento_SPEI;
using detallista_v131 = LandaNia.Complementos.Detallista.v131.detallista;
using CFDIRegistroFiscal_v10 = LandaNia.Complementos.CfdiRegistroFiscal.v10.CFDIRegistroFiscal;
using PagoEnEspecie_v10 = LandaNia.Complementos.PagoEnEspecie.v10.PagoEnEspecie;
using ValesDeDespensa_v10 = LandaNia.Complementos.ValesDespensa.v10.ValesDeDespensa;
using Aerolineas_v10 = LandaNia.Complementos.Aerolineas.v10.Aerolineas;
using NotariosPublicos_v10 = LandaNia.Complementos.NotariosPublicos.v10.NotariosPublicos;
using VehiculoUsado_v10 = LandaNia.Complementos.VehiculoUsado.v10.VehiculoUsado;
using INE_v10 = LandaNia.Complementos.Ine.v10.INE;
using INE_v11 = LandaNia.Complementos.Ine.v11.INE;
using parcialesconstruccion = LandaNia.Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion;
using Nomina12 = LandaNia.Complementos.Nomina.v12.Nomina;
using TimbreFiscalDigital10 = LandaNia.Complementos.TimbreFiscalDigital.v10.TimbreFiscalDigital;
using Donatarias = LandaNia.Complementos.Donatarias.v11.Donatarias;
using ImpuestosLocales = LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales;
using Pagos = LandaNia.Complementos.Pagos.v10.Pagos;
using TimbreFiscalDigital11 = LandaNia.Complementos.TimbreFiscalDigital.v11.TimbreFiscalDigital;
using PrestadoresDeServiciosDeCFD = LandaNia.Complementos.PrestadoresDeServiciosDeCfd.v10.PrestadoresDeServiciosDeCFD;
using EstadoDeCuentaBancario = LandaNia.Complementos.EstadoDeCuentaBancario.v10.EstadoDeCuentaBancario;
using PorCuentadeTerceros_v11 = LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTerceros;
using PFintegranteCoordinado_v = LandaNia.Complementos.IntegranteCoordinado.v10.PFintegranteCoordinado;
using certificadodedestruccion = LandaNia.Complementos.CertificadoDeContruccion.v10.certificadodedestruccion;
using renovacionysustitucionvehiculos = LandaNia.Complementos.RenovacionSustitucionVehiculos.v10.renovacionysustitucionvehiculos;
using obrasarteantiguedades = LandaNia.Complementos.ObrasArte.v10.obrasarteantiguedades;
using EstadoDeCuentaCombustible_v11 = LandaNia.Complementos.EstadoDeCuentaCombustible.v11.EstadoDeCuentaCombustible;
using ComercioExterior10 = LandaNia.Complementos.ComercioExterior.v10.ComercioExterior;
using ComercioExterior11 = LandaNia.Complementos.ComercioExterior.v11.ComercioExterior;
using LandaNia.Addendas;
using pymeClient.utils;
using Schemas.CFDI;

namespace LandaNia.Utils
{
    /// <summary>
    /// Holds one parsed comprobante, its raw bytes, and one nullable slot per complement and
    /// addenda type; any slot that no load step assigns keeps its default null.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    
    public class CfdiDescriptor
    {

        #region Comprobantes
        /// <summary>
        /// Set by the byte-array constructor only when the lowercase version attribute equals
        /// exactly "3.2"; when set, every dual-version property below reads from it instead of
        /// ComprobanteV33.
        /// </summary>
        public Cfdi.v32.Comprobante ComprobanteV32 { get; set; }
        /// <summary>
        /// Set only after the 3.2 check fails and the capitalized Version attribute equals exactly
        /// "3.3"; CargaAddendas and the 3.3 complement loading read from this object.
        /// </summary>
        public Cfdi.v33.Comprobante ComprobanteV33 { get; set; }

        /// <summary>
        /// Assigned only when the matching deserializer returns a non-null comprobante, and it
        /// decides which complement-loading branch the constructor runs afterwards.
        /// </summary>
        public CfdiVersionType CfdiVersion { get; set; }
        #endregion

        #region Complementos

        /// <summary>
        /// Filled by the 3.2 serializer call, or in 3.3 from an element named
        /// EstadoDeCuentaCombustible, which is also deserialized a second time as the v11 type into
        /// EstadoDeCuentaCombustibleV11.
        /// </summary>
        public EstadoDeCuentaCombustible EstadoDeCuentaCombustible { get; set; }
        public Divisas Divisas { get; set; }
        public LeyendasFiscales LeyendasFiscales { get; set; }
        /// <summary>
        /// Filled only by the 3.2 path; a 3.3 PFintegranteCoordinado element goes to the
        /// PFintegranteCoordinado slot instead, although both slots hold the same type.
        /// </summary>
        public PFintegranteCoordinado_v10 PersonaFintegranteCoordinado { get; set; }
        public TuristaPasajeroExtranjero TuristaPasajeroExtranjero { get; set; }
        public Complemento_SPEI Spei { get; set; }
        public detallista_v131 Detallista { get; set; }
        public CFDIRegistroFiscal_v10 CfdiRegistroFiscal { get; set; }
        public PagoEnEspecie_v10 PagoEnEspecie { get; set; }
        public ValesDeDespensa_v10 ValesDespensa { get; set; }
        public ConsumoDeCombustibles ConsumoDeCombustibles { get; set; }
        public Aerolineas_v10 Aerolineas { get; set; }
        public NotariosPublicos_v10 NotariosPublicos { get; set; }
        public VehiculoUsado_v10 VehiculoUsado { get; set; }
        /// <summary>
        /// Filled only by the 3.2 path, because an INE element in a 3.3 document is deserialized
        /// into Ine11 alone.
        /// </summary>
        public INE_v10 Ine10 { get; set; }
        public INE_v11 Ine11 { get; set; }
        public parcialesconstruccion ParcialesConstruccion { get; set; }
        /// <summary>
        /// Filled only by the 3.2 path; a Nomina element in a 3.3 document goes to Nomina12.
        /// </summary>
        public Nomina Nomina11 { get; set; }
        public Nomina12 Nomina12 { get; set; }
        /// <summary>
        /// Set only by the 3.2 path, while TimbreFiscalV11 is set only by the 3.3 path; the stamp
        /// properties below check this one first.
        /// </summary>
        public TimbreFiscalDigital10 TimbreFiscalV10 { get; set; }
        public Donatarias ComplementoDonataria { get; set; }
        public ImpuestosLocales ImpuestosLocales { get; set; }
        /// <summary>
        /// Filled only from a Pagos element of a 3.3 document; the 3.2 path never assigns it.
        /// </summary>
        public Pagos ComplementoPagos { get; set; }
        public TimbreFiscalDigital11 TimbreFiscalV11 { get; set; }
        /// <summary>
        /// Filled only from a PrestadoresDeServiciosDeCFD element in the 3.3 path.
        /// </summary>
        public PrestadoresDeServiciosDeCFD PrestadoresDeServiciosDeCfd { get; set; }
        /// <summary>
        /// Filled only from an EstadoDeCuentaBancario element in the 3.3 path.
        /// </summary>
        public EstadoDeCuentaBancario EstadoDeCuentaBancario { get; set; }
        public PorCuentadeTerceros_v11 PorCuentadeTerceros { get; set; }
        /// <summary>
        /// Receives the 3.3 PFintegranteCoordinado element; the 3.2 path uses
        /// PersonaFintegranteCoordinado.
        /// </summary>
        public PFintegranteCoordinado_v PFintegranteCoordinado { get; set; }
        /// <summary>
        /// This slot and the next two are filled only from their same-named lowercase elements in
        /// the 3.3 path.
        /// </summary>
        public certificadodedestruccion Certificadodedestruccion { get; set; }
        public renovacionysustitucionvehiculos Renovacionysustitucionvehiculos { get; set; }
        public obrasarteantiguedades Obrasarteantiguedades { get; set; }
        public EstadoDeCuentaCombustible_v11 EstadoDeCuentaCombustibleV11 { get; set; }
        /// <summary>
        /// Both ComercioExterior slots are filled from the same element, which is tried first as
        /// the v10 type and then as the v11 type.
        /// </summary>
        public ComercioExterior10 ComercioExterior10 { get; set; }
        public ComercioExterior11 ComercioExterior11 { get; set; }
        #endregion

        #region Addendas

        /// <summary>
        /// The addenda slots are assigned only by CargaAddendas, so they stay null for 3.2
        /// documents and for 3.3 documents without an Addenda.
        /// </summary>
        public AddendaADO AddendaAdo { get; set; }
        /// <summary>
        /// Unlike the other addendas, this one is kept as a list, so several leyenda entries can be
        /// held at once.
        /// </summary>
        public List<AddendaDrateLinLeyenda> AddendaDrateLinLeyenda { get; set; }
        public AddendaDrateLinConstructora AddendaDrateLinConstructora { get; set; }
        public AddendaDrateLinPropina AddendaDrateLinPropina { get; set; }
        public AddendaDrateLinReceptorDireccion AddendaDrateLinReceptorDireccion { get; set; }
        public AddendaDrateLinDireccionDetallada AddendaDrateLinDireccionDetallada { get; set; }
        public AddendaDrateLinTaurus AddendaDrateLinTaurus { get; set; }

        /// <summary>
        /// Fills every addenda slot from ComprobanteV33, one serializer call per addenda type, so
        /// ComprobanteV33 must be set before calling it. The constructor calls it only when
        /// Addenda.Any has at least one element, and each call overwrites all seven slots.
        /// </summary>
        public void CargaAddendas()
        {
            AddendaAdo = Cfdi33Serializer.GetAddendaAdo(ComprobanteV33);
            AddendaDrateLinLeyenda = Cfdi33Serializer.GetAddendaDrateLinAddendaLeyenda(ComprobanteV33);
            AddendaDrateLinConstructora = Cfdi33Serializer.GetAddendaDrateLinConstructora(ComprobanteV33);
            AddendaDrateLinPropina = Cfdi33Serializer.GetAddendaDrateLinPropina(ComprobanteV33);
            AddendaDrateLinReceptorDireccion = Cfdi33Serializer.GetAddendaDrateLinReceptorDireccion(ComprobanteV33);
            AddendaDrateLinDireccionDetallada = Cfdi33Serializer.GetAddendaDrateLinDireccionDetallada(ComprobanteV33);
            AddendaDrateLinTaurus = Cfdi33Serializer.GetAddendaDrateLinTaurus(ComprobanteV33);
        }

        #endregion

        /// <summary>
        /// Returns the comprobante's issue date. When neither comprobante is set, it returns
        /// DateTime.Now, so an empty descriptor reports a different time on each read.
        /// </summary>
        public DateTime FechaExpedicion
        {
            get
            {
                DateTime result = DateTime.Now;
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.fecha;
                else if (ComprobanteV33 != null)
                    result = ComprobanteV33.Fecha;
                return result;
            }
        }

        /// <summary>
        /// Returns the version text as stored in the deserialized object, not the attribute the
        /// constructor used to choose the branch; the result is "" when no comprobante is set.
        /// </summary>
        public string Version
        {
            get
            {
                string result = "";
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.version;
                else if (ComprobanteV33 != null)
                    result = ComprobanteV33.Version;
                return result;
            }
        }

        /// <summary>
        /// Joins serie and folio with no separator and trims the result. For example, serie "A" and
        /// folio "123" give "A123". A null serie formats as empty text, so the same document
        /// without a serie gives "123".
        /// </summary>
        public string FolioString
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null)
                    result = string.Format("{0}{1}", ComprobanteV32?.serie, ComprobanteV32?.folio);
                else if (ComprobanteV33 != null)
                    result = string.Format("{0}{1}", ComprobanteV33?.Serie, ComprobanteV33?.Folio);
                return result.Trim();
            }
        }

        /// <summary>
        /// Like FolioString but for one part only: a null folio formats as "", so the result is
        /// never null. Serie below follows the same pattern.
        /// </summary>
        public string Folio
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null)
                    result = string.Format("{0}", ComprobanteV32?.folio);
                else if (ComprobanteV33 != null)
                    result = string.Format("{0}", ComprobanteV33?.Folio);
                return result.Trim();
            }
        }

        public string Serie
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null)
                    result = string.Format("{0}", ComprobanteV32?.serie);
                else if (ComprobanteV33 != null)
                    result = string.Format("{0}", ComprobanteV33?.Serie);
                return result.Trim();
            }
        }

        /// <summary>
        /// Formats issuer name and RFC with one space between them, then trims. If Emisor.Nombre is
        /// null and the RFC is "ABC", the format yields " ABC" and Trim leaves "ABC". If Emisor
        /// itself is null, both parts are empty and the result is "".
        /// </summary>
        public string EmisorString
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null)
                    result = string.Format("{0} {1}", ComprobanteV32.Emisor?.nombre, ComprobanteV32.Emisor?.rfc);
                else if (ComprobanteV33 != null)
                    result = string.Format("{0} {1}", ComprobanteV33.Emisor?.Nombre, ComprobanteV33.Emisor?.Rfc);
                return result.Trim();
            }
        }

        /// <summary>
        /// The null-conditional on Emisor plus string.Format means a missing issuer gives ""
        /// instead of an exception; ReceptorRfc below does the same for the receiver.
        /// </summary>
        public string EmisorRfc
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null)
                    result = string.Format("{0}", ComprobanteV32.Emisor?.rfc);
                else if (ComprobanteV33 != null)
                    result = string.Format("{0}", ComprobanteV33.Emisor?.Rfc);
                return result.Trim();
            }
        }

        public string ReceptorRfc
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null)
                    result = string.Format("{0}", ComprobanteV32.Receptor?.rfc);
                else if (ComprobanteV33 != null)
                    result = string.Format("{0}", ComprobanteV33.Receptor?.Rfc);
                return result.Trim();
            }
        }

        /// <summary>
        /// Returns the issuer's seal from the comprobante, trimmed, or "" when it is absent. It is
        /// not the stamp seal, which SelloSat returns.
        /// </summary>
        public string Sello
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null)
                    result = string.Format("{0}", ComprobanteV32.sello);
                else if (ComprobanteV33 != null)
                    result = string.Format("{0}", ComprobanteV33.Sello);
                return result.Trim();
            }
        }

        /// <summary>
        /// Same name-space-RFC layout and trimming as EmisorString, applied to the Receptor node.
        /// </summary>
        public string ReceptorString
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null)
                    result = string.Format("{0} {1}", ComprobanteV32.Receptor?.nombre, ComprobanteV32.Receptor?.rfc);
                else if (ComprobanteV33 != null)
                    result = string.Format("{0} {1}", ComprobanteV33.Receptor?.Nombre, ComprobanteV33.Receptor?.Rfc);
                return result.Trim();
            }
        }

        /// <summary>
        /// Uses the enum's ToString, so the text is the enum member name of the comprobante type
        /// for either version.
        /// </summary>
        public string Tipo
        {
            get
            {
                String result = string.Empty;
                if (ComprobanteV32 != null)
                    result = String.Format("{0}", ComprobanteV32.tipoDeComprobante.ToString());
                else if (ComprobanteV33 != null)
                    result = String.Format("{0}", ComprobanteV33.TipoDeComprobante.ToString());
                return result.Trim();
            }
        }

        /// <summary>
        /// Reads the stamp UUID, preferring the v10 stamp filled for 3.2 documents over the v11
        /// stamp filled for 3.3 documents. The result is "" when neither stamp was loaded. Unlike
        /// the comprobante properties, it is not trimmed and can be null if the stamp has no UUID.
        /// </summary>
        public string UUID
        {
            get
            {
                string result = "";
                if (TimbreFiscalV10 != null)
                    result = TimbreFiscalV10.UUID;
                else if (TimbreFiscalV11 != null)
                    result = TimbreFiscalV11.UUID;
                return result;
            }
        }

        /// <summary>
        /// Same v10-then-v11 stamp order as UUID, returning the SAT certificate number or "" when
        /// no stamp was loaded.
        /// </summary>
        public string NoCertificadoSat
        {
            get
            {
                string result = "";
                if (TimbreFiscalV10 != null)
                    result = TimbreFiscalV10.noCertificadoSAT;
                else if (TimbreFiscalV11 != null)
                    result = TimbreFiscalV11.NoCertificadoSAT;
                return result;
            }
        }

        /// <summary>
        /// Returns the SAT seal from whichever stamp was loaded, again preferring v10; "" when
        /// there is none.
        /// </summary>
        public string SelloSat
        {
            get
            {
                string result = "";
                if (TimbreFiscalV10 != null)
                    result = TimbreFiscalV10.selloSAT;
                else if (TimbreFiscalV11 != null)
                    result = TimbreFiscalV11.SelloSAT;
                return result;
            }
        }

        /// <summary>
        /// Nullable so that a document with no stamp can be told apart from one with a stamp date:
        /// the result is null only when both stamp slots are null.
        /// </summary>
        public DateTime? FechaTimbrado
        {
            get
            {
                DateTime? result = null;
                if (TimbreFiscalV10 != null)
                    result = TimbreFiscalV10.FechaTimbrado;
                else if (TimbreFiscalV11 != null)
                    result = TimbreFiscalV11.FechaTimbrado;
                return result;
            }
        }

        /// <summary>
        /// Returns 0 when no comprobante is set, which callers cannot tell apart from a real zero
        /// total.
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal result = 0;
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.total;
                else if (ComprobanteV33 != null)
                    result = ComprobanteV33.Total;
                return result;
            }
        }

        /// <summary>
        /// The 3.2 branch is taken only when formaDePago is non-empty; otherwise control falls to
        /// the 3.3 branch. For a 3.2 document with an empty formaDePago, ComprobanteV33 is null
        /// after the constructor, so the result is "". For 3.3, the catalog value is turned into
        /// its description by EnumUtils, but only when FormaPagoSpecified is true. Without that
        /// flag the result is "", so an unset enum default is never shown.
        /// </summary>
        public string FormaPago
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null && !string.IsNullOrEmpty(ComprobanteV32.formaDePago))
                {
                    result = string.Format("{0}", ComprobanteV32.formaDePago);
                }
                else
                {
                    if (ComprobanteV33 != null)
                    {
                        if (ComprobanteV33.FormaPagoSpecified)
                        {
                            result = string.Format("{0}", EnumUtils<c_FormaPago>.GetDescription(ComprobanteV33.FormaPago));
                            result = result.Trim();
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Follows the same fall-through as FormaPago. 3.2 uses the stored metodoPagoDescripcion
        /// text. 3.3 uses the catalog description, and only when MetodoPagoSpecified is true.
        /// </summary>
        public string MetodoPago
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV32 != null && !string.IsNullOrEmpty(ComprobanteV32.metodoPagoDescripcion))
                {
                    result = string.Format("{0}", ComprobanteV32.metodoPagoDescripcion);
                }
                else if (ComprobanteV33 != null)
                {
                    if (ComprobanteV33.MetodoPagoSpecified)
                    {
                        result = string.Format("{0}", EnumUtils<c_MetodoPago>.GetDescription(ComprobanteV33.MetodoPago));
                        result = result.Trim();
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Exists only for 3.3. A 3.2 document, or a 3.3 document without a Receptor node, yields
        /// "".
        /// </summary>
        public string UsoCFDI
        {
            get
            {
                string result = string.Empty;
                if (ComprobanteV33 != null && ComprobanteV33.Receptor != null)
                    result = string.Format("{0}", EnumUtils<c_UsoCFDI>.GetDescription(ComprobanteV33.Receptor.UsoCFDI));
                return result.Trim();
            }
        }

        /// <summary>
        /// Returns the subtotal from whichever comprobante is set, or 0 when neither is.
        /// </summary>
        public decimal SubTotal
        {
            get
            {
                decimal result = 0;
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.subTotal;
                else if (ComprobanteV33 != null)
                    result = ComprobanteV33.SubTotal;
                return result;
            }
        }

        /// <summary>
        /// Also falls back to 0, so a missing comprobante and a document with no discount read the
        /// same.
        /// </summary>
        public decimal Descuento
        {
            get
            {
                decimal result = 0;
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.descuento;
                else if (ComprobanteV33 != null)
                    result = ComprobanteV33.Descuento;
                return result;
            }
        }

        /// <summary>
        /// Only 3.2 carries this field. A 3.3 document always gives "", and a 3.2 document without
        /// the attribute can give null.
        /// </summary>
        public string MotivoDescuento
        {
            get
            {
                string result = "";
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.motivoDescuento;
                return result;
            }
        }

        /// <summary>
        /// Untrimmed passthrough of the currency text, or "" when no comprobante is set; the same
        /// holds for LugarExpedicion and CondicionesDePago below.
        /// </summary>
        public string Moneda
        {
            get
            {
                string result = "";
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.Moneda;
                else if (ComprobanteV33 != null)
                    result = ComprobanteV33.Moneda;
                return result;
            }
        }

        /// <summary>
        /// The 3.2 value is already text and is returned as is. The 3.3 value is converted with
        /// ToString only when TipoCambioSpecified is true, so an absent rate gives "" instead of a
        /// formatted default.
        /// </summary>
        public string TipoCambio
        {
            get
            {
                string result = "";
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.TipoCambio;
                else if (ComprobanteV33 != null)
                    if (ComprobanteV33.TipoCambioSpecified)
                        result = ComprobanteV33.TipoCambio.ToString();
                return result;
            }
        }

        public string LugarExpedicion
        {
            get
            {
                string result = "";
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.LugarExpedicion;
                else if (ComprobanteV33 != null)
                    result = ComprobanteV33.LugarExpedicion;
                return result;
            }
        }

        public string CondicionesDePago
        {
            get
            {
                string result = "";
                if (ComprobanteV32 != null)
                    result = ComprobanteV32.condicionesDePago;
                else if (ComprobanteV33 != null)
                    result = ComprobanteV33.CondicionesDePago;
                return result;
            }
        }

        #region Public Properties

        /// <summary>
        /// The constructor stores the caller's array itself, not a copy of it.
        /// </summary>
        public byte[] CfdiBytes { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Leaves every slot null, so the properties return their fallbacks until ComprobanteV32 or
        /// ComprobanteV33 is assigned; CargaAddendas can then be called by hand for a 3.3
        /// comprobante.
        /// </summary>
        public CfdiDescriptor()
        {
        }

        /// <summary>
        /// Parses the raw CFDI bytes in this order: detect the version, deserialize the
        /// comprobante, set CfdiVersion, then load complements and, for 3.3, addendas. The
        /// complement step depends on CfdiVersion, so it must come after the comprobante is
        /// deserialized.
        /// </summary>
        public CfdiDescriptor(byte[] xml)
        {
            CfdiBytes = xml;
            // 3.2 uses a lowercase version attribute. The prefixed tag name is tried first, then
            // the bare name for documents written without the cfdi prefix.
            string version = XmlUtil.GetXmlValueFromTagAtribute("cfdi:Comprobante", "version", xml);
            if (string.IsNullOrEmpty(version))
                version = XmlUtil.GetXmlValueFromTagAtribute("Comprobante", "version", xml);
            // Only the exact text "3.2" selects this branch; a value such as " 3.2" or "3.20"
            // falls through to the 3.3 check.
            if (!string.IsNullOrEmpty(version) && version.Equals("3.2"))
            {
                ComprobanteV32 = Cfdi32Serializer.DeserialiceCFDI_3_2(xml);
                // If the deserializer returns null, CfdiVersion is left unassigned and the
                // complement branch below depends on its default value.
                if (ComprobanteV32 != null)
                    CfdiVersion = CfdiVersionType.Cfdi32;
            }
            else
            {
                // 3.3 names the attribute Version with a capital V, so it is read again under that
                // name, with the same prefixed-then-bare order.
                version = XmlUtil.GetXmlValueFromTagAtribute("cfdi:Comprobante", "Version", xml);
                if (string.IsNullOrEmpty(version))
                    version = XmlUtil.GetXmlValueFromTagAtribute("Comprobante", "Version", xml);
                if (!string.IsNullOrEmpty(version) && (version.Equals("3.3")))
                {
                    ComprobanteV33 = Cfdi33Serializer.Deserialize(xml, false);
                    if (ComprobanteV33 != null)
                        CfdiVersion = CfdiVersionType.Cfdi33;
                }
                else
                {
                    // Reached when neither attribute gives a known version, so the object is never
                    // built for an unknown or missing version.
                    throw new Exception("No fue posible identificar la version del cfdi");
                }
            }
            // In the 3.2 branch, each complement comes from its own serializer call given both the
            // raw bytes and the parsed comprobante, instead of from the Complemento elements.
            if (CfdiVersion == CfdiVersionType.Cfdi32)
            {
                // The 3.2 path fills only TimbreFiscalV10, which the stamp properties check first.
                TimbreFiscalV10 = Cfdi32Serializer.DeserialiceTimbreCFDI_3_2(xml, ComprobanteV32);
                ComplementoDonataria = Cfdi32Serializer.DeserialiceDonatariasCFDI_3_2(xml, ComprobanteV32);
                EstadoDeCuentaCombustible = Cfdi32Serializer.DeserialiceEstadoDeCuentaCombustibleCFDI_3_2(xml, ComprobanteV32);
                Divisas = Cfdi32Serializer.DeserialiceDivisasCFDI_3_2(xml, ComprobanteV32);
                ImpuestosLocales = Cfdi32Serializer.DeserialiceImpuestosLocalesCFDI_3_2(xml, ComprobanteV32);
                LeyendasFiscales = Cfdi32Serializer.DeserialiceLeyendasFiscalesCFDI_3_2(xml, ComprobanteV32);
                PersonaFintegranteCoordinado = Cfdi32Serializer.DeserialicePFintegranteCoordinadoCFDI_3_2(xml, ComprobanteV32);
                TuristaPasajeroExtranjero = Cfdi32Serializer.DeserialicePasajeroExtranjeroCFDI_3_2(xml, ComprobanteV32);
                Spei = Cfdi32Serializer.DeserialiceSpeiCFDI_3_2(xml, ComprobanteV32);
                Detallista = Cfdi32Serializer.DeserialiceDetallistaCFDI_3_2(xml, ComprobanteV32);
                CfdiRegistroFiscal = Cfdi32Serializer.DeserialiceCfdiRegistroFiscalCFDI_3_2(xml, ComprobanteV32);
                // Both payroll versions are requested for a 3.2 document, so Nomina11 and Nomina12
                // can both be filled by this path.
                Nomina11 = Cfdi32Serializer.DeserialiceNominaCFDI_3_2(xml, ComprobanteV32);
                Nomina12 = Cfdi32Serializer.DeserialiceNomina12CFDI_3_2(xml, ComprobanteV32);
                PagoEnEspecie = Cfdi32Serializer.DeserialicePagoEnEspecieCFDI_3_2(xml, ComprobanteV32);
                ValesDespensa = Cfdi32Serializer.DeserialiceValesDeDespensaCFDI_3_2(xml, ComprobanteV32);
                ConsumoDeCombustibles = Cfdi32Serializer.DeserialiceConsumoDeCombustiblesCFDI_3_2(xml, ComprobanteV32);
                Aerolineas = Cfdi32Serializer.DeserialiceAerolineasCFDI_3_2(xml, ComprobanteV32);
                NotariosPublicos = Cfdi32Serializer.DeserialiceNotariosPublicosCFDI_3_2(xml, ComprobanteV32);
                VehiculoUsado = Cfdi32Serializer.DeserialiceVehiculoUsadoCFDI_3_2(xml, ComprobanteV32);
                ParcialesConstruccion = Cfdi32Serializer.DeserialiceParcialesconstruccionCFDI_3_2(xml, ComprobanteV32);
                Ine10 = Cfdi32Serializer.DeserialiceIne10CFDI_3_2(xml, ComprobanteV32);
                Ine11 = Cfdi32Serializer.DeserialiceIne11CFDI_3_2(xml, ComprobanteV32);
            }
            else if (CfdiVersion == CfdiVersionType.Cfdi33)
            {
                //Complementos
                if (ComprobanteV33?.Complemento?.Any?.Length > 0)
                    CargaComplementos(ComprobanteV33.Complemento?.Any);
                //Addendas
                if (ComprobanteV33?.Addenda?.Any?.Length > 0)
                    CargaAddendas();
            }


        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// For each XmlElement under Complemento, picks a target slot by the element's local name
        /// and deserializes the element into that slot's type. Elements with names not listed are
        /// ignored. If the same name appears twice, the later element overwrites the earlier one.
        /// Because the method is protected virtual, a subclass can replace the mapping.
        /// </summary>
        protected virtual void CargaComplementos(XmlElement[] elementos)
        {
            foreach (var elemento in elementos)
            {
                // The try is inside the loop, so one element that fails to deserialize does not
                // stop the remaining complements from loading; its slot keeps its earlier value.
                try
                {
                    // LocalName drops the namespace prefix, so the match depends on the element
                    // name alone and not on its namespace.
                    switch (elemento.LocalName)
                    {
                        case "EstadoDeCuentaCombustible":
                            // Both versions are tried on the same element. If the v10 call throws,
                            // the v11 line is skipped for this element because control jumps to
                            // the catch.
                            EstadoDeCuentaCombustible = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.EstadoDeCuentaCombustible.v10.EstadoDeCuentaCombustible>(elemento);
                            EstadoDeCuentaCombustibleV11 = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.EstadoDeCuentaCombustible.v11.EstadoDeCuentaCombustible>(elemento);
                            break;
                        case "TimbreFiscalDigital":
                            // The 3.3 path maps the stamp only to the v11 type, so TimbreFiscalV10
                            // stays null for 3.3 documents.
                            TimbreFiscalV11 = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.TimbreFiscalDigital.v11.TimbreFiscalDigital>(elemento);
                            break;
                        case "PrestadoresDeServiciosDeCFD":
                            PrestadoresDeServiciosDeCfd = Cfdi33Serializer.DeserealizaElementXml<PrestadoresDeServiciosDeCFD>(elemento);
                            break;
                        case "Donatarias":
                            ComplementoDonataria = Cfdi33Serializer.DeserealizaElementXml<Donatarias>(elemento);
                            break;
                        case "Divisas":
                            Divisas = Cfdi33Serializer.DeserealizaElementXml<Divisas>(elemento);
                            break;
                        case "EstadoDeCuentaBancario":
                            EstadoDeCuentaBancario = Cfdi33Serializer.DeserealizaElementXml<EstadoDeCuentaBancario>(elemento);
                            break;
                        case "detallista":
                            Detallista = Cfdi33Serializer.DeserealizaElementXml<detallista_v131>(elemento);
                            break;
                        case "ImpuestosLocales":
                            ImpuestosLocales = Cfdi33Serializer.DeserealizaElementXml<ImpuestosLocales>(elemento);
                            break;
                        case "PFintegranteCoordinado":
                            PFintegranteCoordinado = Cfdi33Serializer.DeserealizaElementXml<PFintegranteCoordinado_v>(elemento);
                            break;
                        case "TuristaPasajeroExtranjero":
                            TuristaPasajeroExtranjero = Cfdi33Serializer.DeserealizaElementXml<TuristaPasajeroExtranjero>(elemento);
                            break;
                        case "LeyendasFiscales":
                            LeyendasFiscales = Cfdi33Serializer.DeserealizaElementXml<LeyendasFiscales>(elemento);
                            break;
                        case "Complemento_SPEI":
                            Spei = Cfdi33Serializer.DeserealizaElementXml<Complemento_SPEI>(elemento);
                            break;
                        case "Nomina":
                            // A Nomina element is read only as the v12 type, leaving Nomina11 null
                            // in the 3.3 path.
                            Nomina12 = Cfdi33Serializer.DeserealizaElementXml<Nomina12>(elemento);
                            break;
                        case "CFDIRegistroFiscal":
                            CfdiRegistroFiscal = Cfdi33Serializer.DeserealizaElementXml<CFDIRegistroFiscal_v10>(elemento);
                            break;
                        case "PagoEnEspecie":
                            PagoEnEspecie = Cfdi33Serializer.DeserealizaElementXml<PagoEnEspecie_v10>(elemento);
                            break;
                        case "ConsumoDeCombustibles":
                            ConsumoDeCombustibles = Cfdi33Serializer.DeserealizaElementXml<ConsumoDeCombustibles>(elemento);
                            break;
                        case "ValesDeDespensa":
                            ValesDespensa = Cfdi33Serializer.DeserealizaElementXml<ValesDeDespensa_v10>(elemento);
                            break;
                        case "Aerolineas":
                            Aerolineas = Cfdi33Serializer.DeserealizaElementXml<Aerolineas_v10>(elemento);
                            break;
                        case "NotariosPublicos":
                            NotariosPublicos = Cfdi33Serializer.DeserealizaElementXml<NotariosPublicos_v10>(elemento);
                            break;
                        case "VehiculoUsado":
                            VehiculoUsado = Cfdi33Serializer.DeserealizaElementXml<VehiculoUsado_v10>(elemento);
                            break;
                        case "parcialesconstruccion":
                            ParcialesConstruccion = Cfdi33Serializer.DeserealizaElementXml<parcialesconstruccion>(elemento);
                            break;
                        case "certificadodedestruccion":
                            Certificadodedestruccion = Cfdi33Serializer.DeserealizaElementXml<certificadodedestruccion>(elemento);
                            break;
                        case "renovacionysustitucionvehiculos":
                            Renovacionysustitucionvehiculos = Cfdi33Serializer.DeserealizaElementXml<renovacionysustitucionvehiculos>(elemento);
                            break;
                        case "obrasarteantiguedades":
                            Obrasarteantiguedades = Cfdi33Serializer.DeserealizaElementXml<obrasarteantiguedades>(elemento);
                            break;
                        case "ComercioExterior":
                            // Same two-step pattern as EstadoDeCuentaCombustible: a failure in the
                            // v10 call skips the v11 call.
                            ComercioExterior10 = Cfdi33Serializer.DeserealizaElementXml<ComercioExterior10>(elemento);
                            ComercioExterior11 = Cfdi33Serializer.DeserealizaElementXml<ComercioExterior11>(elemento);
                            break;
                        case "INE":
                            // INE maps only to the v11 type; Ine10 is never filled here.
                            Ine11 = Cfdi33Serializer.DeserealizaElementXml<INE_v11>(elemento);
                            break;
                        case "Pagos":
                            ComplementoPagos = Cfdi33Serializer.DeserealizaElementXml<Pagos>(elemento);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // The exception is written to the console and then discarded, so callers get
                    // no signal that a complement failed to load.
                    Console.WriteLine(e);
                }
            }
        }

        #endregion

    }
}
