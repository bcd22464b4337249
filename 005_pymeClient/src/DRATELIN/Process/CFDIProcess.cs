/*
 * Builds an in-memory view of one CFDI from stored XML bytes, a database record or a comprobante
 * object, and exposes its dates, taxes, concepts and status for display. The byte-array
 * constructor does most of the work. It detects version 3.2 or 3.3 from the Comprobante attribute,
 * deserializes the comprobante and its complements, and picks a logo. It then finds or builds the
 * matching CFD record and loads per-RFC extras; the other public constructors chain into it and
 * afterwards overwrite display fields. The preview factories skip XML entirely and fill complement
 * and addenda properties by type from loose object lists. PersistCfdi, IsVigenteCfdi and
 * CancelarCfdi act on the record through the data layer or remote services, read the shared
 * EmpresaSingleton configuration and connection string, and update IsCancelada, AckCancelacion and
 * Observaciones.
 */
using System;
using System.Collections.Generic;
using LandaNia.Addendas;
using LandaNia.Complementos.Aerolineas.v10;
using LandaNia.Complementos.CertificadoDeContruccion.v10;
using LandaNia.Complementos.CfdiRegistroFiscal.v10;
using LandaNia.Complementos.ComercioExterior.v10;
using LandaNia.Complementos.ComercioExterior.v11;
using LandaNia.Complementos.Divisas.v10;
using LandaNia.Complementos.Donatarias.v11;
using LandaNia.Complementos.EstadoDeCuentaBancario.v10;
using LandaNia.Complementos.EstadoDeCuentaCombustible.v10;
using LandaNia.Complementos.EstadoDeCuentaCombustible.v11;
using LandaNia.Complementos.IntegranteCoordinado.v10;
using LandaNia.Complementos.Ine.v10;
using LandaNia.Complementos.Ine.v11;
using LandaNia.Complementos.LeyendasFiscales.v10;
using LandaNia.Complementos.NotariosPublicos.v10;
using LandaNia.Complementos.ObrasArte.v10;
using LandaNia.Complementos.Pagos.v10;
using LandaNia.Complementos.PagoEnEspecie.v10;
using LandaNia.Complementos.PrestadoresDeServiciosDeCfd.v10;
using LandaNia.Complementos.RenovacionSustitucionVehiculos.v10;
using LandaNia.Complementos.ServicioParcialConstruccion.v10;
using LandaNia.Complementos.Spei.v10;
using LandaNia.Complementos.TimbreFiscalDigital.v10;
using LandaNia.Complementos.TimbreFiscalDigital.v11;
using LandaNia.Complementos.Turista.v10;
using LandaNia.Complementos.ValesDespensa.v10;
using LandaNia.Complementos.VehiculoUsado.v10;
using LandaNia.Utils;
using LandaNia.Cfdi.v32;
using LandaNia.Cfdi.v33;
using Com.TorriVia.Utils;
using DRATELIN.Utils;
using DrateLin.SofiCOnecta.Rest;
using pymeClient.Brokers.Rest.Cfdi;
using entities.dao.essentials;
using LandaNia.Complementos.Detallista.v131;
using LandaNia.Complementos.ImpuestosLocales.v10;
using pymeClient.entities.orm.empresarial.facturacion;
using Schemas.CFDI;
using pymeClientPerformance.utilsStandalone;
using pymeClient.entities.dao.empresarial.facturacion;
using pymeClient.entities.dao.OrdenesCompra;
using Schemas.CFDI.Version12;
using System.Linq;
using entities.orm.essentials;
using entities.orm.empresarial;
using entities.dao.empresarial.facturacion;
using System.Reflection;
using pymeClient.entities.orm.empresarial.Facturacion;
using pymeClient.utils;


namespace DRATELIN.Process
{
    [Obfuscation(Exclude = true)]
    public class CFDIProcess : CfdiDescriptor
    {
        /// <summary>
        /// Database record for this CFDI. The byte-array constructor sets it last, using the record
        /// passed in or one found by UUID or built from the comprobante. The preview factories
        /// leave it null.
        /// </summary>
        public CFD Cfdi { get; set; }
        /// <summary>
        /// Filled only on the 3.2 path, from the comprobante's largest decimal count; it stays 0
        /// for 3.3 documents and previews.
        /// </summary>
        public int NumeroDecimales { get; set; }

        public string NotaFacturaGlobal { get; set; }
        public string ReceptorCorreoElectronico { get; set; }
        /// <summary>
        /// Falls back to 0 when no record is attached; CancelarCfdi passes this value to the
        /// cancellation callback.
        /// </summary>
        public long IdCfdi => Cfdi != null ? Cfdi.IdCfdi : 0;

        /// <summary>
        /// Holds the message from the last IsVigenteCfdi call, or a fixed unavailable notice when
        /// that check returned no answer.
        /// </summary>
        public string Observaciones { get; set; }
		public bool IsSeleccionado { get; set; }
        /// <summary>
        /// Set only by CargaNumeroOrdenesCompra, so it stays 0 unless the RFC filter in
        /// CargaPersonalizacionesPorRfc passes or a caller invokes that method directly.
        /// </summary>
        public int NumeroOrdenesCompraAsociadas { get; set; }

        /// <summary>
        /// Loads the raw XML by UUID from the given connection and runs the byte-array constructor
        /// with its default flags, so the CFD record is also looked up or built by UUID.
        /// </summary>
        public static CFDIProcess InstanceByUUID(string connectionString, string uuid)
        {
            return new CFDIProcess(StreamManagement.GetBytesCfdiByUUIDD(connectionString, uuid));
        }

        /// <summary>
        /// Builds a preview from an in-memory 3.3 comprobante without serializing it. The private
        /// constructor only stores the comprobante, so version detection, logo choice, the CFD
        /// lookup and the RFC extras never run.
        /// </summary>
        public static CFDIProcess InstanceForPreliminar(LandaNia.Cfdi.v33.Comprobante comprobanteV33,
            List<object> complementos = null,
            List<object> addendas = null)

        {

            // IsPreview marks this instance as built from an unserialized comprobante rather than
            // parsed bytes.
            var response = new CFDIProcess(comprobanteV33) { IsPreview = true };
            if (complementos != null)
            {
                // Each object is tried against every complement type and the ?? keeps the first
                // match per property. A later object of the same type is ignored, and objects
                // matching no listed type are dropped. Example: two Divisas objects leave only the
                // first in Divisas.
                foreach (var complemento in complementos)
                {
                    response.TimbreFiscalV10 = response.TimbreFiscalV10 ?? complemento as LandaNia.Complementos.TimbreFiscalDigital.v10.TimbreFiscalDigital;
                    response.TimbreFiscalV11 = response.TimbreFiscalV11 ?? complemento as LandaNia.Complementos.TimbreFiscalDigital.v11.TimbreFiscalDigital;
                    response.ComplementoDonataria = response.ComplementoDonataria ?? complemento as Donatarias;
                    response.EstadoDeCuentaCombustible = response.EstadoDeCuentaCombustible ?? complemento as LandaNia.Complementos.EstadoDeCuentaCombustible.v10.EstadoDeCuentaCombustible;
                    response.Divisas = response.Divisas ?? complemento as Divisas;
                    response.ImpuestosLocales = response.ImpuestosLocales ?? complemento as ImpuestosLocales;
                    response.LeyendasFiscales = response.LeyendasFiscales ?? complemento as LeyendasFiscales;
                    response.PersonaFintegranteCoordinado = response.PersonaFintegranteCoordinado ?? complemento as PFintegranteCoordinado;
                    response.TuristaPasajeroExtranjero = response.TuristaPasajeroExtranjero ?? complemento as TuristaPasajeroExtranjero;
                    response.Spei = response.Spei ?? complemento as Complemento_SPEI;
                    response.Detallista = response.Detallista ?? complemento as detallista;
                    response.CfdiRegistroFiscal = response.CfdiRegistroFiscal ?? complemento as CFDIRegistroFiscal;
                    response.Nomina11 = response.Nomina11 ?? complemento as Schemas.CFDI.Nomina;
                    response.ComplementoNomina12 = response.ComplementoNomina12 ?? complemento as Schemas.CFDI.Version12.Nomina;
                    response.PagoEnEspecie = response.PagoEnEspecie ?? complemento as PagoEnEspecie;
                    response.ValesDespensa = response.ValesDespensa ?? complemento as ValesDeDespensa;
                    response.ConsumoDeCombustibles = response.ConsumoDeCombustibles ?? complemento as ConsumoDeCombustibles;
                    response.Aerolineas = response.Aerolineas ?? complemento as Aerolineas;
                    response.NotariosPublicos = response.NotariosPublicos ?? complemento as NotariosPublicos;
                    response.VehiculoUsado = response.VehiculoUsado ?? complemento as VehiculoUsado;
                    response.ParcialesConstruccion = response.ParcialesConstruccion ?? complemento as parcialesconstruccion;
                    response.Ine10 = response.Ine10 ?? complemento as LandaNia.Complementos.Ine.v10.INE;
                    response.Ine11 = response.Ine11 ?? complemento as LandaNia.Complementos.Ine.v11.INE;
                    response.ComplementoPagos = response.ComplementoPagos ?? complemento as Pagos;
                    response.ComercioExterior11 = response.ComercioExterior11 ?? complemento as LandaNia.Complementos.ComercioExterior.v11.ComercioExterior;
                    response.Obrasarteantiguedades = response.Obrasarteantiguedades ?? complemento as obrasarteantiguedades;
                    response.Renovacionysustitucionvehiculos = response.Renovacionysustitucionvehiculos ?? complemento as renovacionysustitucionvehiculos;
                }
            }

            if (addendas != null)
            {
                foreach(var addenda1 in addendas)
                {
                    response.AddendaDrateLinConstructora = response.AddendaDrateLinConstructora ?? addenda1 as AddendaDrateLinConstructora;
                    response.AddendaDrateLinReceptorDireccion = response.AddendaDrateLinReceptorDireccion ?? addenda1 as AddendaDrateLinReceptorDireccion;
                    response.AddendaAdo = response.AddendaAdo ?? addenda1 as AddendaADO;
                    response.AddendaDrateLinPropina = response.AddendaDrateLinPropina ?? addenda1 as AddendaDrateLinPropina;
                    response.AddendaDrateLinTaurus = response.AddendaDrateLinTaurus ?? addenda1 as AddendaDrateLinTaurus;
                    // Leyenda addendas are the only kind that accumulate: the list is created on
                    // the first one and keeps the input order, while every other addenda type
                    // keeps its first match.
                    if (addenda1 is AddendaDrateLinLeyenda leyenda)
                    {
                        if(response.AddendaDrateLinLeyenda == null) response.AddendaDrateLinLeyenda = new List<AddendaDrateLinLeyenda>();
                        response.AddendaDrateLinLeyenda.Add(leyenda);
                    }

                }
            }

            return response;
        }

        /// <summary>
        /// Applies the same type matching as the 3.3 overload, here to a 3.2 comprobante.
        /// </summary>
        public static CFDIProcess InstanceForPreliminar(LandaNia.Cfdi.v32.Comprobante comprobanteV32,
            List<object> complementos = null,
            List<object> addendas = null)

        {

            var response = new CFDIProcess(comprobanteV32);
            if (complementos != null)
            {
                foreach (var complemento in complementos)
                {
                    response.TimbreFiscalV10 = response.TimbreFiscalV10 ?? complemento as LandaNia.Complementos.TimbreFiscalDigital.v10.TimbreFiscalDigital;
                    response.TimbreFiscalV11 = response.TimbreFiscalV11 ?? complemento as LandaNia.Complementos.TimbreFiscalDigital.v11.TimbreFiscalDigital;
                    response.ComplementoDonataria = response.ComplementoDonataria ?? complemento as Donatarias;
                    response.EstadoDeCuentaCombustible = response.EstadoDeCuentaCombustible ?? complemento as LandaNia.Complementos.EstadoDeCuentaCombustible.v10.EstadoDeCuentaCombustible;
                    response.Divisas = response.Divisas ?? complemento as Divisas;
                    response.ImpuestosLocales = response.ImpuestosLocales ?? complemento as ImpuestosLocales;
                    response.LeyendasFiscales = response.LeyendasFiscales ?? complemento as LeyendasFiscales;
                    response.PersonaFintegranteCoordinado = response.PersonaFintegranteCoordinado ?? complemento as PFintegranteCoordinado;
                    response.TuristaPasajeroExtranjero = response.TuristaPasajeroExtranjero ?? complemento as TuristaPasajeroExtranjero;
                    response.Spei = response.Spei ?? complemento as Complemento_SPEI;
                    response.Detallista = response.Detallista ?? complemento as detallista;
                    response.CfdiRegistroFiscal = response.CfdiRegistroFiscal ?? complemento as CFDIRegistroFiscal;
                    response.Nomina11 = response.Nomina11 ?? complemento as Schemas.CFDI.Nomina;
                    response.ComplementoNomina12 = response.ComplementoNomina12 ?? complemento as Schemas.CFDI.Version12.Nomina;
                    response.PagoEnEspecie = response.PagoEnEspecie ?? complemento as PagoEnEspecie;
                    response.ValesDespensa = response.ValesDespensa ?? complemento as ValesDeDespensa;
                    response.ConsumoDeCombustibles = response.ConsumoDeCombustibles ?? complemento as ConsumoDeCombustibles;
                    response.Aerolineas = response.Aerolineas ?? complemento as Aerolineas;
                    response.NotariosPublicos = response.NotariosPublicos ?? complemento as NotariosPublicos;
                    response.VehiculoUsado = response.VehiculoUsado ?? complemento as VehiculoUsado;
                    response.ParcialesConstruccion = response.ParcialesConstruccion ?? complemento as parcialesconstruccion;
                    response.Ine10 = response.Ine10 ?? complemento as LandaNia.Complementos.Ine.v10.INE;
                    response.Ine11 = response.Ine11 ?? complemento as LandaNia.Complementos.Ine.v11.INE;
                    response.ComplementoPagos = response.ComplementoPagos ?? complemento as Pagos;
                    response.ComercioExterior11 = response.ComercioExterior11 ?? complemento as LandaNia.Complementos.ComercioExterior.v11.ComercioExterior;
                    response.Obrasarteantiguedades = response.Obrasarteantiguedades ?? complemento as obrasarteantiguedades;
                    response.Renovacionysustitucionvehiculos = response.Renovacionysustitucionvehiculos ?? complemento as renovacionysustitucionvehiculos;
                   
                }

                if (addendas != null)
                {
                    foreach (var adenda in addendas)
                    {
                        response.AddendaDrateLinConstructora = response.AddendaDrateLinConstructora ?? adenda as AddendaDrateLinConstructora;
                        response.AddendaDrateLinReceptorDireccion = response.AddendaDrateLinReceptorDireccion ?? adenda as AddendaDrateLinReceptorDireccion;
                        response.AddendaAdo = response.AddendaAdo ?? adenda as AddendaADO;
                        response.AddendaDrateLinPropina = response.AddendaDrateLinPropina ?? adenda as AddendaDrateLinPropina;
                        response.AddendaDrateLinTaurus = response.AddendaDrateLinTaurus ?? adenda as AddendaDrateLinTaurus;
                        if (adenda is AddendaDrateLinLeyenda leyend)
                        {
                            if (response.AddendaDrateLinLeyenda == null) response.AddendaDrateLinLeyenda = new List<AddendaDrateLinLeyenda>();
                            response.AddendaDrateLinLeyenda.Add(leyend);
                        }
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// Runs the full byte-array constructor first, including the CFD lookup and the logo
        /// choice, and then overwrites display settings. The Leyenda given here replaces the empty
        /// one that constructor set. The cancellation fields are assigned only after the CFD was
        /// already found or built.
        /// </summary>
        public CFDIProcess(byte[] xml, byte[] logo, string leyenda, bool isCancelada,
            string ackCancelacion, decimal estimacion, decimal amortizacion, bool isVersionCompleta,
            bool isPreview,List<PvAux> productosPvAuxes=null)
            : this(xml)
        {
            Logo = logo;
            Leyenda = leyenda;
            Estimacion = estimacion;
            Amortizacion = amortizacion;
            IsVersionCompleta = isVersionCompleta;
            ProductosEEmpresa = productosPvAuxes;
            IsPreview = isPreview;
            IsCancelada = isCancelada;
            AckCancelacion = ackCancelacion;
        }

        /// <summary>
        /// Only stores the comprobante and is used by the preview factories, so CfdiBytes,
        /// CfdiVersion, Logo and Cfdi keep their defaults.
        /// </summary>
        private CFDIProcess(LandaNia.Cfdi.v32.Comprobante comprobanteV32)
        {
            ComprobanteV32 = comprobanteV32;
        }

        private CFDIProcess(LandaNia.Cfdi.v33.Comprobante comprobanteV33)
        {
            ComprobanteV33 = comprobanteV33;
        }

        /// <summary>
        /// Passes false for the emitted-check flag and leaves CFD retrieval on, so Cfdi comes from
        /// a UUID lookup or is built from the parsed XML.
        /// </summary>
        public CFDIProcess(Stream stream) : this(stream.ContentBytes, false)
        {
            if (Cfdi == null) return;
            // Attaches the given stream only when the record has none or its stream has no saved
            // id (IdStream 0), so an already persisted stream is kept.
            if (Cfdi.CfdiStream == null || Cfdi.CfdiStream.IdStream == 0) Cfdi.CfdiStream = stream;
        }

		/// <summary>
		/// Uses the record's own stream bytes when present; when they are missing, the chained
		/// constructor reloads the XML through cfdi.Xml. Because the record itself is passed along,
		/// no lookup or build by UUID happens.
		/// </summary>
		public CFDIProcess(CFD cfdi) : this(cfdi != null && cfdi.CfdiStream != null && cfdi.CfdiStream.ContentBytes!=null ? cfdi.CfdiStream.ContentBytes : null,true,true,cfdi)
        {
            if (cfdi == null) return;
            Leyenda = cfdi.LeyendaCfd;
            // Whether the detailed payroll receipt is shown comes from the company configuration,
            // not from the record.
            IsVersionCompleta = EmpresaSingleton.Configuracion.IsVersionDetalladoReciboNomina;
            // A null IsCancelada on the record counts as not cancelled.
            IsCancelada = cfdi.IsCancelada != null && cfdi.IsCancelada.Value;
            AckCancelacion = cfdi.AckCancelacion;
        }


        /// <summary>
        /// Central parser; every public constructor ends here, unlike the preview factories.
        /// </summary>
        public CFDIProcess(byte[] xml,bool  ValidaEmitido = true, bool ValidaRecibido= true, CFD cfdi = null, bool retriveCfd = true)
        {
            // When no bytes are given but the record points to a stored stream id above 0, the XML
            // is read from MySQL. If that stream is not found, xml stays null.
            if (cfdi != null && xml == null && cfdi.Xml != null && cfdi.Xml > 0)
            {
                var stream = new StreamManagement().ToSelectDesconectadoByIdStream(EmpresaSingleton.GetConnectionStringMYSQL(), cfdi.Xml.Value);
                if(stream!=null) xml= stream.ContentBytes;
            }
          
            CfdiBytes = xml;
            // Detection first tries the lowercase version attribute used by 3.2, on the prefixed
            // tag and then the unprefixed one. Example: version 3.2 selects the 3.2 path, Version
            // 3.3 falls through to the second check, and any other value or no attribute at all
            // throws.
            var strVersion = XmlUtil.GetXmlValueFromTagAtribute("cfdi:Comprobante", "version", xml);
            if (string.IsNullOrEmpty(strVersion)) strVersion = XmlUtil.GetXmlValueFromTagAtribute("Comprobante", "version", xml);
            if (!string.IsNullOrEmpty(strVersion) && strVersion.Equals("3.2"))
            {
                ComprobanteV32 = Cfdi32Serializer.DeserialiceCFDI_3_2(xml);
                // If deserialization returns null, CfdiVersion stays unset and neither version
                // block below runs.
                if (ComprobanteV32!=null)CfdiVersion = CfdiVersionType.V32;
            }
            else
            {
                strVersion = XmlUtil.GetXmlValueFromTagAtribute("cfdi:Comprobante", "Version", xml);
                if(string.IsNullOrEmpty(strVersion)) strVersion = XmlUtil.GetXmlValueFromTagAtribute("Comprobante", "Version", xml);
                if (!string.IsNullOrEmpty(strVersion) && strVersion.Equals("3.3"))
                {
                    ComprobanteV33 = Cfdi33Serializer.Deserialize(xml, false);
                    if (ComprobanteV33 != null) CfdiVersion = CfdiVersionType.V33;
                }
                else throw new Exception("No fue posible identificar la version del cfdi");
            }

            // In 3.2 each complement has its own deserializer that reads the whole XML; payroll
            // 1.1 and 1.2 are read through a separate utility.
            if (CfdiVersion == CfdiVersionType.V32)
            {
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
                Nomina11 = DRATELIN.Utils.CfdiUtil.DeserialiceNominaCFDI_3_2(xml, ComprobanteV32);
                ComplementoNomina12 = DRATELIN.Utils.CfdiUtil.DeserialiceNomina12CFDI_3_2(xml, ComprobanteV32);
                PagoEnEspecie = Cfdi32Serializer.DeserialicePagoEnEspecieCFDI_3_2(xml, ComprobanteV32);
                ValesDespensa = Cfdi32Serializer.DeserialiceValesDeDespensaCFDI_3_2(xml, ComprobanteV32);
                ConsumoDeCombustibles = Cfdi32Serializer.DeserialiceConsumoDeCombustiblesCFDI_3_2(xml, ComprobanteV32);
                Aerolineas = Cfdi32Serializer.DeserialiceAerolineasCFDI_3_2(xml, ComprobanteV32);
                NotariosPublicos = Cfdi32Serializer.DeserialiceNotariosPublicosCFDI_3_2(xml, ComprobanteV32);
                VehiculoUsado = Cfdi32Serializer.DeserialiceVehiculoUsadoCFDI_3_2(xml, ComprobanteV32);
                ParcialesConstruccion = Cfdi32Serializer.DeserialiceParcialesconstruccionCFDI_3_2(xml, ComprobanteV32);
                Ine10 = Cfdi32Serializer.DeserialiceIne10CFDI_3_2(xml, ComprobanteV32);
                Ine11 = Cfdi32Serializer.DeserialiceIne11CFDI_3_2(xml, ComprobanteV32);
                NumeroDecimales = ComprobanteV32.GetNumeroMaximoDecimales();
            }
            if (CfdiVersion == CfdiVersionType.V33)
            {
                // In 3.3 complements are dispatched by element name in CargaComplementos, and
                // addendas load only when the Addenda node has child elements.
                if (ComprobanteV33?.Complemento?.Any?.Length > 0) CargaComplementos(ComprobanteV33.Complemento?.Any);
                if (ComprobanteV33?.Addenda?.Any?.Length > 0) CargaAddendas();
            }
            // When the company RFC is both issuer and receiver, the scan logo wins because it is
            // assigned last. With neither match, Logo stays null.
            if(IsEmitido && EmpresaSingleton.LogoEmpresa!=null)Logo = EmpresaSingleton.LogoEmpresa;
			if (IsRecibido && EmpresaSingleton.LogoCfdiScan!=null) Logo = EmpresaSingleton.LogoCfdiScan;
            // Cleared here, so a caller that wants a legend sets it after chaining, as the CFD and
            // full constructors do.
            Leyenda = string.Empty;
            // A supplied record is used as is; otherwise one is found or built only when
            // retriveCfd is true. This runs after parsing because CfdiFactory reads UUID, stamp
            // data and ImpuestosLocales from the loaded comprobante and complements.
            Cfdi = cfdi ?? (retriveCfd ? CfdiFactory() : null);
            // Runs last because the order count it may load needs UUID from the parsed stamp.
            CargaPersonalizacionesPorRfc();
        }


        /// <summary>
        /// Stores the id returned by ToSelectCreate; success means an id above 0. With no record,
        /// nothing is written and false is returned.
        /// </summary>
        public bool PersistCfdi()
        {
            var mgmt = new CfdManagment();
            var response = false;
            if (Cfdi != null)
            {
                Cfdi.IdCfdi = mgmt.ToSelectCreate(EmpresaSingleton.GetConnectionStringMYSQL(),Cfdi);
                response = Cfdi.IdCfdi > 0; 
            }
            return response;
        }


        /// <summary>
        /// An existing row with the same UUID is returned as is. Only when none exists is a new,
        /// unsaved CFD built from the comprobante, and the 3.3 result wins if both comprobantes
        /// were set.
        /// </summary>
        private CFD CfdiFactory()
        {
            CFD cfdi = null;
            var mgmt = new CfdManagment();

            cfdi = mgmt.ToSelectByUuid(EmpresaSingleton.GetConnectionStringMYSQL(), UUID);
            if (cfdi != null) return cfdi;
            if (this.ComprobanteV32 != null) cfdi = DRATELIN.Utils.CfdiUtil.ParserFromComprobante32ToCfd(ComprobanteV32,
                Nomina11, Leyenda, ReceptorCorreoElectronico, IsCancelada, AckCancelacion, UUID, NoCertificadoSat, SelloSat, FechaTimbrado, ImpuestosLocales, false, null, null);
            if (this.ComprobanteV33 != null) cfdi = DRATELIN.Utils.CfdiUtil.ParserFromComprobante33ToCfd<CFD>(ComprobanteV33, Leyenda, ReceptorCorreoElectronico, IsCancelada, AckCancelacion, null, UUID, NoCertificadoSat, SelloSat, FechaTimbrado, false, null, null);
            return cfdi;
        }

        /// <summary>
        /// Tri-state result: true marks the CFDI as current and false marks it cancelled. Null
        /// leaves IsCancelada untouched and replaces Observaciones with an unavailable notice.
        /// </summary>
        public bool? IsVigenteCfdi()
        {
            bool? response=null;
            var mensaje = "";
            response = CfdManagment.IsVigenteCfd(IsCancelada, EmisorRfc, ReceptorRfc, Total, UUID, ref mensaje, Version, Sello);
            Observaciones = mensaje;
            if(response!=null && response.Value==false)IsCancelada = true;
            if (response != null && response.Value == true) IsCancelada = false;
            if(response==null) Observaciones = "SERVICIO DE VERIFICACION CFDI NO DISPONIBLE INTENTE MAS TARDE";
            return response;
        }


        /// <summary>
        /// Requests cancellation with the active branch's certificate, private key and password,
        /// and records it locally only when an acknowledgement came back.
        /// </summary>
        public bool CancelarCfdi(bool isTest = false)
        {
            var respCancelacion = DrateLinApiClient.CancelaCfdi(
                EmpresaSingleton.Configuracion.CodeAuth, EmisorRfc, UUID, EmpresaSingleton.SucursalActiva?.CertificadoDigital?.ContentBytes,
                EmpresaSingleton.SucursalActiva?.LlavePrivada?.ContentBytes, EmpresaSingleton.SucursalActiva?.PasswordFactura,isTest);
            // Null when the service gave no response, which leads to a false result without any
            // database update.
            var ackCancelacion = respCancelacion?.AcuseCancelacion;
            var response = false;
            if (respCancelacion != null)
            {
                var estatus = respCancelacion.Estatus;
                // Statuses 201 and 202 count as accepted, a listed set of other codes clears the
                // acknowledgement, and any remaining code throws with the status in the message.
                // For example, status 205 returns false without touching the database, while 201
                // with an empty acknowledgement returns true with no database update.
                if (estatus == 201 || estatus == 202)
                {
                    response = true;
                }
                else if (estatus == 203 || estatus == 204 || estatus == 205 || estatus == 402)
                {
                    // Blanking the acknowledgement skips the database update below, so the method
                    // returns false for these codes.
                    ackCancelacion = string.Empty;
                }
                else 
                {
                    throw new CodeException("0", string.Format(
                        "La respuesta de cancelacion ha devuelto el de error:{0} consulte en el SAT el detalle en http://www.sat.gob.mx/informacion_fiscal/factura_electronica/Documents/cfdi/PregFrecTec.pdf.",
                        respCancelacion.Estatus));
                }
            }
            // Here the result is replaced by the database outcome, so an accepted cancellation
            // whose status change fails still returns false.
            if (!string.IsNullOrEmpty(ackCancelacion))
            {
                var mgmt = new FacturaElectronicaManagement();
                response = mgmt.ChangeStatusToCancelCfdi(EmpresaSingleton.GetConnectionStringMYSQL(), UUID, ackCancelacion);
                if (response)
                {
                    AckCancelacion = ackCancelacion;
                    IsCancelada = response;
                    // eEmpresaPyME hands over how the sales that this CFDI invoiced go back to uninvoiced.
                    EmpresaSingleton.CancelaFacturaForPyMeDelegate?.Invoke(IdCfdi);
                }
                
            }
            return response;
        }

        /// <summary>
        /// Loads extra data only for the government and municipal distributions, and only when the
        /// configured company RFC is one of the four listed; otherwise it returns without work.
        /// </summary>
        private void CargaPersonalizacionesPorRfc()
        {
            if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EGobierno &&
                EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EMunicipio) return;

            var rfc = EmpresaSingleton.Configuracion?.RfcEmpresa;
            if (rfc != "AAA010101AAA" &&  rfc != "AAD990814BP7" 
                                      && rfc != "SSP010130T45"
                                      && rfc != "XAXX010101000")return;

			//aqui van los rfc especificos
			CargaNumeroOrdenesCompra();
        }

        /// <summary>
        /// Matches elements by local name, case-sensitively and ignoring namespace. Names not
        /// listed are skipped, and a later element with the same name overwrites an earlier one.
        /// </summary>
        protected override void CargaComplementos(System.Xml.XmlElement[] elementos)
        {
            foreach (var element in elementos)
            {
                try
                {
                    switch (element.LocalName)
                    {
                        // Each of the two properties receives the same element deserialized
                        // against its own version's type; ComercioExterior and INE follow the same
                        // pattern.
                        case "EstadoDeCuentaCombustible":
                            EstadoDeCuentaCombustible = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.EstadoDeCuentaCombustible.v10.EstadoDeCuentaCombustible>(element);
							EstadoDeCuentaCombustibleV11 = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.EstadoDeCuentaCombustible.v11.EstadoDeCuentaCombustible>(element);
							break;
                        case "TimbreFiscalDigital":
							TimbreFiscalV11 = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.TimbreFiscalDigital.v11.TimbreFiscalDigital>(element);
							break;
                        case "PrestadoresDeServiciosDeCFD":
                            PrestadoresDeServiciosDeCfd = Cfdi33Serializer.DeserealizaElementXml<PrestadoresDeServiciosDeCFD>(element);
                            break;
                        case "Donatarias":
                            ComplementoDonataria = Cfdi33Serializer.DeserealizaElementXml<Donatarias>(element);
                            break;
                        case "Divisas":
                            Divisas = Cfdi33Serializer.DeserealizaElementXml<Divisas>(element);
                            break;
						case "EstadoDeCuentaBancario":
							EstadoDeCuentaBancario = Cfdi33Serializer.DeserealizaElementXml<EstadoDeCuentaBancario>(element);
							break;
						case "detallista":
                            Detallista = Cfdi33Serializer.DeserealizaElementXml<detallista>(element);
                            break;
                        case "ImpuestosLocales":
                            ImpuestosLocales = Cfdi33Serializer.DeserealizaElementXml<ImpuestosLocales>(element);
                            break;
                        case "PFintegranteCoordinado":
                            PFintegranteCoordinado = Cfdi33Serializer.DeserealizaElementXml<PFintegranteCoordinado>(element);
                            break;
                        case "TuristaPasajeroExtranjero":
                            TuristaPasajeroExtranjero = Cfdi33Serializer.DeserealizaElementXml<TuristaPasajeroExtranjero>(element);
                            break;
                        case "LeyendasFiscales":
                            LeyendasFiscales = Cfdi33Serializer.DeserealizaElementXml<LeyendasFiscales>(element);
                            break;
                        case "Complemento_SPEI":
                            Spei = Cfdi33Serializer.DeserealizaElementXml<Complemento_SPEI>(element);
                            break;
                        // Payroll in 3.3 is always read as version 1.2; Nomina11 is filled only by
                        // the 3.2 path or by previews.
                        case "Nomina":
                            ComplementoNomina12 = Cfdi33Serializer.DeserealizaElementXml<Schemas.CFDI.Version12.Nomina>(element);
                            break;
                        case "CFDIRegistroFiscal":
                            CfdiRegistroFiscal = Cfdi33Serializer.DeserealizaElementXml<CFDIRegistroFiscal>(element);
                            break;
                        case "PagoEnEspecie":
                            PagoEnEspecie = Cfdi33Serializer.DeserealizaElementXml<PagoEnEspecie>(element);
                            break;
                        case "ConsumoDeCombustibles":
                            ConsumoDeCombustibles = Cfdi33Serializer.DeserealizaElementXml<ConsumoDeCombustibles>(element);
                            break;
                        case "ValesDeDespensa":
                            ValesDespensa = Cfdi33Serializer.DeserealizaElementXml<ValesDeDespensa>(element);
                            break;
                        case "Aerolineas":
                            Aerolineas = Cfdi33Serializer.DeserealizaElementXml<Aerolineas>(element);
                            break;
                        case "NotariosPublicos":
                            NotariosPublicos = Cfdi33Serializer.DeserealizaElementXml<NotariosPublicos>(element);
                            break;
                        case "VehiculoUsado":
                            VehiculoUsado = Cfdi33Serializer.DeserealizaElementXml<VehiculoUsado>(element);
                            break;
                        case "parcialesconstruccion":
                            ParcialesConstruccion = Cfdi33Serializer.DeserealizaElementXml<parcialesconstruccion>(element);
                            break;
                        case "certificadodedestruccion":
                            Certificadodedestruccion = Cfdi33Serializer.DeserealizaElementXml<certificadodedestruccion>(element);
                            break;
                        case "renovacionysustitucionvehiculos":
                            Renovacionysustitucionvehiculos = Cfdi33Serializer.DeserealizaElementXml<renovacionysustitucionvehiculos>(element);
                            break;
                        case "obrasarteantiguedades":
                            Obrasarteantiguedades = Cfdi33Serializer.DeserealizaElementXml<obrasarteantiguedades>(element);
                            break;
                        case "ComercioExterior":
							ComercioExterior10 = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.ComercioExterior.v10.ComercioExterior>(element);
							ComercioExterior11 = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.ComercioExterior.v11.ComercioExterior>(element);
							break;
						case "INE":
							Ine10 = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.Ine.v10.INE>(element);
							Ine11 = Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.Ine.v11.INE>(element);
							break;
						case "Pagos":
							ComplementoPagos = Cfdi33Serializer.DeserealizaElementXml<Pagos>(element);
							break;
					}
				}
                catch (Exception e)
                {
                    // Failures go to the shared handler one element at a time, so one malformed
                    // complement does not stop the rest from loading.
                    ExceptionUtilKernel.HandleKernelException(e);
				}
			}
        }

        public Schemas.CFDI.Version12.Nomina ComplementoNomina12 { get; set; }

		public bool IsCancelada { get; set; }

		public string AckCancelacion { get; set; }

		/// <summary>
		/// 3.2 is checked first, and with no comprobante the default DateTime is returned.
		/// </summary>
		public DateTime Fecha 
        {
            get
            {
                DateTime response = new DateTime();
				if (this.ComprobanteV32!=null) {
					response = this.ComprobanteV32.fecha;
				} else if(this.ComprobanteV33!=null){
					response = this.ComprobanteV33.Fecha;
				} return response;
            }
        }

		/// <summary>
		/// Payroll 1.1 takes precedence over 1.2, and with neither the default DateTime is
		/// returned; the two payroll date properties below follow the same rule.
		/// </summary>
		public DateTime FechaInicialPagoNomina 
		{
			get
			{
				var response = new DateTime();
                if (Nomina11 != null) { response = Nomina11.FechaInicialPago;}
                else if (ComplementoNomina12 != null) { response = ComplementoNomina12.FechaInicialPago; }
				return response;
			}
		}

		public DateTime FechaFinalPagoNomina 
		{
			get
			{
				var response = new DateTime();
                if (Nomina11 != null) { response = Nomina11.FechaFinalPago; }
                else if (ComplementoNomina12 != null) { response = ComplementoNomina12.FechaFinalPago; }
				return response;
			}
		}

		public DateTime FechaPagoNomina 
        {
			get
			{
				var response = new DateTime();
                if (Nomina11 != null) { response = Nomina11.FechaPago; }
                else if (ComplementoNomina12 != null) { response = ComplementoNomina12.FechaPago; }

                return response;
			}
		}

		public string IsCanceladaString => IsCancelada ? "CANCELADO" : "VIGENTE";

        /// <summary>
        /// Concatenates every concept description from whichever comprobante is set, each followed
        /// by a newline. Example: concepts A and B give A\nB\n, and no concepts give an empty
        /// string.
        /// </summary>
        public string ConceptosGlobales
        {
            get
            {
                var response = string.Empty;
                if (ComprobanteV32?.Conceptos != null)
                {
                    foreach (var concepto in ComprobanteV32.Conceptos)
                    {
                        response += concepto.descripcion + "\n";
                    }
                }
                if (ComprobanteV33?.Conceptos !=null)
                {
                    foreach (var concepto in ComprobanteV33.Conceptos)
                    {
                        response += concepto.Descripcion + "\n";
                    }
                }
                return response;
            }
        }

        /// <summary>
        /// Compares the company RFC with the receiver RFC ignoring case, and is false when there is
        /// no configuration or company RFC. IsEmitido applies the same test to the issuer RFC.
        /// </summary>
        public bool IsRecibido => EmpresaSingleton.Configuracion != null && !string.IsNullOrEmpty(EmpresaSingleton.Configuracion.RfcEmpresa) && EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper().Equals(ReceptorRfc.ToUpper());
       
        public bool IsEmitido => EmpresaSingleton.Configuracion != null && !string.IsNullOrEmpty(EmpresaSingleton.Configuracion.RfcEmpresa) && EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper().Equals(EmisorRfc.ToUpper());
    
        /// <summary>
        /// Sums transferred VAT amounts. 3.2 matches by tax name text and 3.3 by the catalog value;
        /// missing tax nodes give 0.
        /// </summary>
        public decimal GetTotalIva 
        {
            get
            {
                decimal response = new decimal ();
                if (this.ComprobanteV32 != null)
                {
                    if (this.ComprobanteV32.Impuestos != null && this.ComprobanteV32.Impuestos.Traslados != null)
                    {
                        foreach (var traslado in this.ComprobanteV32.Impuestos.Traslados)
                        {
                            // Matches by substring of the upper-cased name, so traslados IVA 16.00
                            // and IEPS 8.00 give 16.00.
                            if (traslado.impuesto.ToUpper().Contains("IVA") || traslado.impuesto.ToUpper().Contains("I.V.A")) response += traslado.importe;
                        }
                    }
                }
                else if (this.ComprobanteV33 != null)
                {
                    response = ComprobanteV33.Impuestos?.Traslados?.Where(e => e.Impuesto== c_Impuesto.Iva).Sum(e=>e.Importe)??0;
                }
                return response;


            }
        }

        /// <summary>
        /// Uses the same scheme as GetTotalIva, matching IEPS or I.E.P.S in 3.2 names and the Ieps
        /// catalog value in 3.3.
        /// </summary>
        public decimal GetTotalIeps 
        {
            get
            {
                decimal response = new decimal ();
				if (this.ComprobanteV32 != null)
				{
                    if (this.ComprobanteV32.Impuestos != null && this.ComprobanteV32.Impuestos.Traslados != null)
                    {
                        foreach (var traslado in this.ComprobanteV32.Impuestos.Traslados)
                        {
                            if (traslado.impuesto.ToUpper().Contains("IEPS") || traslado.impuesto.ToUpper().Contains("I.E.P.S")) response += traslado.importe;
                        }
                    }
				}
				else if (this.ComprobanteV33 != null)
				{
                    response = ComprobanteV33.Impuestos?.Traslados?.Where(e => e.Impuesto == c_Impuesto.Ieps).Sum(e => e.Importe) ?? 0;
				}
				return response;
            }
        }

        /// <summary>
        /// Without a UUID the count is 0 and no query runs.
        /// </summary>
        public void CargaNumeroOrdenesCompra() {
            NumeroOrdenesCompraAsociadas = !string.IsNullOrEmpty(UUID) ? new OrdenCompraComprobanteManagment().CountOrdenesByUuid(EmpresaSingleton.GetConnectionStringMYSQL(), UUID) : 0;
        }

        /// <summary>
        /// Chosen by the byte-array constructor from the company or scan logo, and replaced by the
        /// full constructor's logo argument.
        /// </summary>
        public byte[] Logo { get; set; }
        public string Leyenda { get;  set; }
        public decimal Estimacion { get; set; }
        public decimal Amortizacion { get; set; }
        public bool IsVersionCompleta { get; set; }
        public List<PvAux> ProductosEEmpresa { get; set; }
        public bool IsPreview { get; set; }
        public bool IsStored { get; set; }
        public decimal Saldo { get; set; }
        public decimal MontoPago { get; set; }
        public int NumParcialidad { get; set; }
        /// <summary>
        /// Recomputed on each read. It is null when the record or its related documents are
        /// missing; otherwise it keeps only entries whose payment CFDI has IsEliminada equal to
        /// false, so entries without a PagoFiscal are excluded.
        /// </summary>
        public List<DoctoRelacionado> Doctos => Cfdi?.DocumentosRelacionados== null ? null : Cfdi.DocumentosRelacionados.Where(x => x.PagoFiscal?.Cfdi.IsEliminada == false).ToList();

    }
}
