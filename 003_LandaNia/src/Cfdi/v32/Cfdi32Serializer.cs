/*
 * Parses CFDI 3.2 XML into a Comprobante with XmlSerializer and pulls typed complements out of its
 * Complemento.Any element list. Each complement extractor either reuses a Comprobante the caller
 * already parsed or parses the bytes itself through DeserialiceCFDI_3_2. It then takes the first
 * element whose local name matches and hands that element to XmlUtil.DeserializeXmlElement,
 * returning null when any step finds nothing. The INE and Nomina extractors also check the Version
 * attribute, because two class versions read the same element name. A few helpers only type-test
 * concept-level items, and GetAddendaAdo pairs two addenda elements into one result.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using LandaNia.Addendas;
using LandaNia.Complementos.Divisas.v10;
using LandaNia.Complementos.EstadoDeCuentaCombustible.v10;
using LandaNia.Complementos.Ine.v10;
using LandaNia.Complementos.Ine.v11;
using LandaNia.Complementos.LeyendasFiscales.v10;
using LandaNia.Complementos.ImpuestosLocales.v10;
using LandaNia.Utils;
using Schemas.CFDI;
using LandaNia.Complementos.Nomina.v12;
using LandaNia.Complementos.PagoEnEspecie.v10;
using LandaNia.Complementos.ValesDespensa.v10;
using LandaNia.Complementos.Aerolineas.v10;
using LandaNia.Complementos.NotariosPublicos.v10;
using LandaNia.Complementos.ServicioParcialConstruccion.v10;
using LandaNia.Complementos.VehiculoUsado.v10;
using LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11;
using LandaNia.ComplementosConcepto.VentaVehiculos.v11;
using LandaNia.Complementos.IntegranteCoordinado.v10;
using LandaNia.Complementos.Turista.v10;
using LandaNia.Complementos.Spei.v10;
using LandaNia.Complementos.Detallista.v131;
using LandaNia.Complementos.Donatarias.v11;
using LandaNia.Complementos.CfdiRegistroFiscal.v10;
using LandaNia.Complementos.TimbreFiscalDigital.v10;

namespace LandaNia.Cfdi.v32
{
    /// <summary>
    /// Holds no fields and every method is static, so calls share no state and may run in any order
    /// or concurrently.
    /// </summary>
    public class Cfdi32Serializer
    {
		#region Addendas

		/// <summary>
		/// Scans every element under Addenda and tries to read each one both as a Proveedor and as
		/// an Addenda, so the two parts can appear in either order. Returns null when the
		/// Comprobante is null, has no Addenda or Any list, or lacks either part. For example, with
		/// Any = [P, A], P fills proveedorTemp, A fills addendaTemp, and both land in a new
		/// AddendaADO.
		/// </summary>
		public static AddendaADO GetAddendaAdo(Comprobante cfdiDeserealizada) {

            AddendaADO add = null;
			if (cfdiDeserealizada != null) {

				if (cfdiDeserealizada.Addenda != null && cfdiDeserealizada.Addenda.Any != null) {

					Proveedor proveedorTemp = null;
					LandaNia.Addendas.Addenda addendaTemp = null;
					for (int i = 0; i < cfdiDeserealizada.Addenda.Any.Length; i++) {
						XmlElement Cfdi_S = cfdiDeserealizada.Addenda.Any[i];
						// The null guards keep the first successful match of each type, so later
						// elements never overwrite an earlier Proveedor or Addenda.
						if (proveedorTemp == null) proveedorTemp = XmlUtil.DeserializeXmlElement(Cfdi_S, typeof (Proveedor)) as Proveedor;
						if (addendaTemp == null) addendaTemp = XmlUtil.DeserializeXmlElement(Cfdi_S, typeof (LandaNia.Addendas.Addenda)) as LandaNia.Addendas.Addenda;
					}
					
					// Both parts are required; a lone Proveedor or a lone Addenda gives a null
					// result rather than a half-filled AddendaADO.
					if (proveedorTemp != null && addendaTemp != null) {
						add = new AddendaADO();
						add.proveedor = proveedorTemp;
						add.addenda = addendaTemp;
					}
				}
			}
			return add;
		}

		#endregion

		/// <summary>
		/// Extracts the PagoEnEspecie complement and returns null when the document cannot be
		/// parsed, has no Complemento, or has no element of that name.
		/// </summary>
		public static Complementos.PagoEnEspecie.v10.PagoEnEspecie DeserialicePagoEnEspecieCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.PagoEnEspecie.v10.PagoEnEspecie pagoEnEspecie = null;
			// A non-null cfdiDeserealizada takes priority and the byte array is then ignored, so
			// one parse can serve many extractor calls; XML may be null in that case.
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				// The match compares LocalName only, so the namespace prefix and URI play no part,
				// and FirstOrDefault keeps only the first element in document order.
				XmlElement xml_element_PagoEnEspecie = (from e in c.Complemento.Any
													 where e.LocalName == "PagoEnEspecie"
													 select e).FirstOrDefault();

				if (xml_element_PagoEnEspecie != null)
				{
					pagoEnEspecie =
						XmlUtil.DeserializeXmlElement(xml_element_PagoEnEspecie, typeof(Complementos.PagoEnEspecie.v10.PagoEnEspecie)) as Complementos.PagoEnEspecie.v10.PagoEnEspecie;
					
				}

			}
			return pagoEnEspecie;
		}

		/// <summary>
		/// Reads the INE element as the 1.0 class. It shares its element name with the 1.1
		/// extractor below, so the Version check decides which of the two returns an object.
		/// </summary>
		public static Complementos.Ine.v10.INE DeserialiceIne10CFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.Ine.v10.INE ine10 = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_INE = (from e in c.Complemento.Any
														   where e.LocalName == "INE"
														   select e).FirstOrDefault();
				

				if (xml_element_INE != null)
				{
					
					ine10 =
						XmlUtil.DeserializeXmlElement(xml_element_INE, typeof(Complementos.Ine.v10.INE)) as Complementos.Ine.v10.INE;
					// Discards the result unless Version is exactly "1.0". For example, an INE
					// element with Version "1.1" yields null here and an object from
					// DeserialiceIne11CFDI_3_2.
					if (ine10 != null && !ine10.Version.Equals("1.0"))
						ine10 = null;
				}

			}
			return ine10;
		}

		/// <summary>
		/// Reads the same INE element as the 1.1 class; together with the 1.0 extractor, at most
		/// one of the two returns non-null for a given element.
		/// </summary>
		public static Complementos.Ine.v11.INE DeserialiceIne11CFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.Ine.v11.INE ine11 = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_INE = (from e in c.Complemento.Any
											  where e.LocalName == "INE"
											  select e).FirstOrDefault();

				if (xml_element_INE != null)
				{
					ine11 =
						XmlUtil.DeserializeXmlElement(xml_element_INE, typeof(Complementos.Ine.v11.INE)) as Complementos.Ine.v11.INE;
					// The comparison is an exact, case-sensitive string match, so "1.10" or "1.1 "
					// are rejected.
					if (ine11 != null && !ine11.Version.Equals("1.1"))
						ine11 = null;
				}

			}
			return ine11;
		}

		/// <summary>
		/// Extracts the ValesDeDespensa complement; unlike the INE and Nomina readers, it applies
		/// no version filter.
		/// </summary>
		public static Complementos.ValesDespensa.v10.ValesDeDespensa DeserialiceValesDeDespensaCFDI_3_2(byte[] xml, Comprobante cfdiDeserealizada = null)
		{
			Complementos.ValesDespensa.v10.ValesDeDespensa vd = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(xml);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_vd = (from e in c.Complemento.Any
													 where e.LocalName == "ValesDeDespensa"
													 select e).FirstOrDefault();

				if (xml_element_vd != null)
				{
					vd =
						XmlUtil.DeserializeXmlElement(xml_element_vd, typeof(Complementos.ValesDespensa.v10.ValesDeDespensa)) as Complementos.ValesDespensa.v10.ValesDeDespensa;
					
				}

			}
			return vd;
		}

		/// <summary>
		/// The target type comes from Schemas.CFDI rather than a LandaNia.Complementos namespace,
		/// but lookup and deserialization follow the same pattern.
		/// </summary>
		public static Schemas.CFDI.ConsumoDeCombustibles DeserialiceConsumoDeCombustiblesCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
		    Schemas.CFDI.ConsumoDeCombustibles consumo = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_consumo = (from e in c.Complemento.Any
												  where e.LocalName == "ConsumoDeCombustibles"
												  select e).FirstOrDefault();

				if (xml_element_consumo != null)
				{
					consumo =
						XmlUtil.DeserializeXmlElement(xml_element_consumo, typeof(Schemas.CFDI.ConsumoDeCombustibles)) as Schemas.CFDI.ConsumoDeCombustibles;
				}

			}
			return consumo;
		}

		/// <summary>
		/// Extracts the Aerolineas complement, taking only the first element of that name if
		/// several are present.
		/// </summary>
		public static Complementos.Aerolineas.v10.Aerolineas DeserialiceAerolineasCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
		    Complementos.Aerolineas.v10.Aerolineas aerolineas = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_aero = (from e in c.Complemento.Any
											   where e.LocalName == "Aerolineas"
											   select e).FirstOrDefault();

				if (xml_element_aero != null)
				{
					 aerolineas =
						XmlUtil.DeserializeXmlElement(xml_element_aero, typeof(Complementos.Aerolineas.v10.Aerolineas)) as Complementos.Aerolineas.v10.Aerolineas;
				}

			}
			return aerolineas;
		}

		/// <summary>
		/// Extracts the NotariosPublicos complement; a null Comprobante or an empty Complemento
		/// gives null without any exception.
		/// </summary>
		public static Complementos.NotariosPublicos.v10.NotariosPublicos DeserialiceNotariosPublicosCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.NotariosPublicos.v10.NotariosPublicos notarios = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_notario = (from e in c.Complemento.Any
												  where e.LocalName == "NotariosPublicos"
											 select e).FirstOrDefault();

				if (xml_element_notario != null)
				{
					notarios =
						XmlUtil.DeserializeXmlElement(xml_element_notario, typeof(Complementos.NotariosPublicos.v10.NotariosPublicos)) as Complementos.NotariosPublicos.v10.NotariosPublicos;

				}

			}
			return notarios;
		}

		/// <summary>
		/// The element name is matched in lower case, and the == comparison is case-sensitive, so
		/// "ParcialesConstruccion" would not match.
		/// </summary>
		public static Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion DeserialiceParcialesconstruccionCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
		    Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion parci = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_parci = (from e in c.Complemento.Any
											   where e.LocalName == "parcialesconstruccion"
											 select e).FirstOrDefault();

				if (xml_element_parci != null)
				{
				    parci =
						XmlUtil.DeserializeXmlElement(xml_element_parci, typeof(Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion)) as Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion;

				}

			}
			return parci;
		}

		/// <summary>
		/// Extracts the VehiculoUsado complement the same way, returning null when the element is
		/// absent.
		/// </summary>
		public static Complementos.VehiculoUsado.v10.VehiculoUsado DeserialiceVehiculoUsadoCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{

			Complementos.VehiculoUsado.v10.VehiculoUsado vehiculo_usado = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_vehiculo = (from e in c.Complemento.Any
											 where e.LocalName == "VehiculoUsado"
											 select e).FirstOrDefault();

				if (xml_element_vehiculo != null)
				{
					
					vehiculo_usado =
						XmlUtil.DeserializeXmlElement(xml_element_vehiculo, typeof(Complementos.VehiculoUsado.v10.VehiculoUsado)) as Complementos.VehiculoUsado.v10.VehiculoUsado;

				}

			}
			return vehiculo_usado;
		}

		/// <summary>
		/// Extracts the PFintegranteCoordinado complement, matching that exact mixed-case local
		/// name.
		/// </summary>
		public static Complementos.IntegranteCoordinado.v10.PFintegranteCoordinado DeserialicePFintegranteCoordinadoCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
		    Complementos.IntegranteCoordinado.v10.PFintegranteCoordinado pfi = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_pfi = (from e in c.Complemento.Any
												 where e.LocalName == "PFintegranteCoordinado"
												 select e).FirstOrDefault();

				if (xml_element_pfi != null)
				{
					 pfi =
						XmlUtil.DeserializeXmlElement(xml_element_pfi, typeof(Complementos.IntegranteCoordinado.v10.PFintegranteCoordinado)) as Complementos.IntegranteCoordinado.v10.PFintegranteCoordinado;

				}

			}
			return pfi;

		}

		/// <summary>
		/// The method name is shorter than the element it looks for; the lookup key is the full
		/// local name TuristaPasajeroExtranjero.
		/// </summary>
		public static Complementos.Turista.v10.TuristaPasajeroExtranjero DeserialicePasajeroExtranjeroCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.Turista.v10.TuristaPasajeroExtranjero tpe = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_Tpe = (from e in c.Complemento.Any
											   where e.LocalName == "TuristaPasajeroExtranjero"
											   select e).FirstOrDefault();

				if (xml_element_Tpe != null)
				{
					tpe =
						XmlUtil.DeserializeXmlElement(xml_element_Tpe, typeof(Complementos.Turista.v10.TuristaPasajeroExtranjero)) as Complementos.Turista.v10.TuristaPasajeroExtranjero;

				}

			}
			return tpe;
		}

		/// <summary>
		/// Extracts the SPEI complement, whose element local name includes the underscore,
		/// Complemento_SPEI.
		/// </summary>
		public static Complementos.Spei.v10.Complemento_SPEI DeserialiceSpeiCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.Spei.v10.Complemento_SPEI spei = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_spei = (from e in c.Complemento.Any
												 where e.LocalName == "Complemento_SPEI"
												 select e).FirstOrDefault();

				if (xml_element_spei != null)
				{
					spei =
						XmlUtil.DeserializeXmlElement(xml_element_spei, typeof(Complementos.Spei.v10.Complemento_SPEI)) as Complementos.Spei.v10.Complemento_SPEI;

				}

			}
			return spei;
		}

		/// <summary>
		/// Extracts the detallista complement with a lower-case local name match into the v131
		/// class.
		/// </summary>
		public static Complementos.Detallista.v131.detallista DeserialiceDetallistaCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
		    Complementos.Detallista.v131.detallista detallista = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_detallista = (from e in c.Complemento.Any
											  where e.LocalName == "detallista"
											 select e).FirstOrDefault();

				if (xml_element_detallista != null)
				{
					detallista =
						XmlUtil.DeserializeXmlElement(xml_element_detallista, typeof(Complementos.Detallista.v131.detallista)) as Complementos.Detallista.v131.detallista;
				}

			}
			return detallista;

		}

		/// <summary>
		/// Extracts the CFDIRegistroFiscal complement; the upper-case prefix in the element name
		/// must match exactly.
		/// </summary>
		public static Complementos.CfdiRegistroFiscal.v10.CFDIRegistroFiscal DeserialiceCfdiRegistroFiscalCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.CfdiRegistroFiscal.v10.CFDIRegistroFiscal registroFiscal = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_registroFiscal = (from e in c.Complemento.Any
                                                 where e.LocalName == "CFDIRegistroFiscal"
												 select e).FirstOrDefault();

				if (xml_element_registroFiscal != null)
				{
					registroFiscal =
						XmlUtil.DeserializeXmlElement(xml_element_registroFiscal, typeof(Complementos.CfdiRegistroFiscal.v10.CFDIRegistroFiscal)) as Complementos.CfdiRegistroFiscal.v10.CFDIRegistroFiscal;

				}

			}
			return registroFiscal;

		}


		/// <summary>
		/// Does no XML parsing: it only type-tests an item the caller already deserialized and
		/// returns null when the item is null or of another type.
		/// </summary>
		public static LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosInformacionAduanera DeserializeComplementoConceptoPorCuentadeTercerosInformacionAduaneraCFDI_3_2(object item)
		{
			ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosInformacionAduanera parcial = null;
			if (parcial == null) parcial = item as ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosInformacionAduanera;
			return parcial;
		}

		/// <summary>
		/// Same plain type test for the PorCuentadeTercerosParte item; it returns the item
		/// unchanged or null.
		/// </summary>
		public static LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosParte DeserializeComplementoConceptoPorCuentadeTercerosParteCFDI_3_2(object item)
		{
			ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosParte parcial = null;
			if (parcial == null) parcial = item as ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosParte;
			return parcial;
		}

		/// <summary>
		/// Unlike the type-test helpers, this one takes a raw XmlElement and deserializes it
		/// itself, but only when its local name is VentaVehiculos.
		/// </summary>
		public static LandaNia.ComplementosConcepto.VentaVehiculos.v11.VentaVehiculos DeserializeComplementoConceptoVentaVehiculosCFDI_3_2(XmlElement XML)
		{
			ComplementosConcepto.VentaVehiculos.v11.VentaVehiculos Venta = null;
			// A null element or one with any other local name short-circuits to null, so XmlUtil
			// is called only with a matching element.
			XmlElement xml_element_VentaV =
											  XML != null && XML.LocalName == "VentaVehiculos" ? XML : null;
			if (xml_element_VentaV != null)
			{
				Venta =
					XmlUtil.DeserializeXmlElement(xml_element_VentaV, typeof(ComplementosConcepto.VentaVehiculos.v11.VentaVehiculos)) as ComplementosConcepto.VentaVehiculos.v11.VentaVehiculos;

			}

			
			return Venta;
		}

		/// <summary>
		/// Type test only; it returns the item as VentaVehiculosParte or null when it is of another
		/// type.
		/// </summary>
		public static LandaNia.ComplementosConcepto.VentaVehiculos.v11.VentaVehiculosParte DeserializeComplementoConceptoVentaVehiculosParteCFDI_3_2(object item)
		{
			ComplementosConcepto.VentaVehiculos.v11.VentaVehiculosParte parcial = null;
			if (parcial == null) parcial = item as ComplementosConcepto.VentaVehiculos.v11.VentaVehiculosParte;
			return parcial;
		}

		/// <summary>
		/// Type test only; it returns the item as t_InformacionAduanera or null.
		/// </summary>
		public static t_InformacionAduanera DeserializeComplementoConceptoInformacionAduaneraCFDI_3_2(object item)
		{
			t_InformacionAduanera aduana = null;
			if (aduana == null) aduana = item as t_InformacionAduanera;
			return aduana;
		}

		/// <summary>
		/// Parses the whole byte array as a Comprobante. Every extractor that is not given a
		/// Comprobante depends on this method, so a failure here shows up downstream as a null
		/// complement.
		/// </summary>
		public static Comprobante DeserialiceCFDI_3_2(byte[] XML)
		{
			Comprobante c = null;

			try
			{
				// A new serializer is built on each call, so repeated extractor calls without a
				// shared Comprobante each pay that construction cost.
				XmlSerializer serializer =
					new XmlSerializer(typeof(Comprobante));

				MemoryStream memStream = new MemoryStream(XML);
				using (StreamReader sr = new StreamReader(memStream, System.Text.Encoding.UTF8, true))
				{
					object obj = serializer.Deserialize(memStream);

					// The as cast turns any unexpected root object into null instead of throwing.
					c = obj as Comprobante;

					sr.Close();
				}

				memStream.Close();
			}
			catch (Exception exc)
			{
				// Any exception, such as a null array, malformed XML or a root element that does
				// not match, is written to the console and swallowed, so callers see only a null
				// return and cannot tell the causes apart.
				Console.WriteLine(exc);
			}

			return c;
		}

		/// <summary>
		/// Extracts the TimbreFiscalDigital element from the Complemento list, returning null for
		/// unstamped documents that lack it.
		/// </summary>
		public static TimbreFiscalDigital DeserialiceTimbreCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			TimbreFiscalDigital timbre = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_timbre = (from e in c.Complemento.Any
												 where e.LocalName == "TimbreFiscalDigital"
												 select e).FirstOrDefault();

				if (xml_element_timbre != null)
				{
					timbre =
						XmlUtil.DeserializeXmlElement(xml_element_timbre, typeof(TimbreFiscalDigital)) as TimbreFiscalDigital;
				}

			}
			return timbre;
		}

		/// <summary>
		/// Extracts ImpuestosLocales, folding the null checks and the lookup into one conditional
		/// expression; the outcome matches the other extractors.
		/// </summary>
		public static Complementos.ImpuestosLocales.v10.ImpuestosLocales DeserialiceImpuestosLocalesCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.ImpuestosLocales.v10.ImpuestosLocales implocal = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);

			XmlElement xml_element_cfdiel =
				(c != null && c.Complemento != null && c.Complemento.Any != null) ? (from e in c.Complemento.Any where e.LocalName == "ImpuestosLocales" select e).FirstOrDefault() : null;
			if (xml_element_cfdiel != null)
			{
				implocal =
					XmlUtil.DeserializeXmlElement(xml_element_cfdiel, typeof(Complementos.ImpuestosLocales.v10.ImpuestosLocales)) as Complementos.ImpuestosLocales.v10.ImpuestosLocales;
			}

			return implocal;
		}

		/// <summary>
		/// Extracts the LeyendasFiscales complement by first local-name match.
		/// </summary>
		public static Complementos.LeyendasFiscales.v10.LeyendasFiscales DeserialiceLeyendasFiscalesCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.LeyendasFiscales.v10.LeyendasFiscales leyenda = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_leye = (from e in c.Complemento.Any where e.LocalName == "LeyendasFiscales" select e).FirstOrDefault();
				if (xml_element_leye != null)
				{
					leyenda =
						XmlUtil.DeserializeXmlElement(xml_element_leye, typeof(Complementos.LeyendasFiscales.v10.LeyendasFiscales)) as Complementos.LeyendasFiscales.v10.LeyendasFiscales;
				}

			}
			return leyenda;
		}

		/// <summary>
		/// Extracts the Donatarias complement into the v11 class, with no version filter.
		/// </summary>
		public static Complementos.Donatarias.v11.Donatarias DeserialiceDonatariasCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.Donatarias.v11.Donatarias donatan = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_donat = (from e in c.Complemento.Any where e.LocalName == "Donatarias" select e).FirstOrDefault();
				if (xml_element_donat != null)
				{
					donatan =
						XmlUtil.DeserializeXmlElement(xml_element_donat, typeof(Complementos.Donatarias.v11.Donatarias)) as Complementos.Donatarias.v11.Donatarias;
				}

			}
			return donatan;
		}

		/// <summary>
		/// Extracts the EstadoDeCuentaCombustible complement the same way, returning null when it
		/// is absent.
		/// </summary>
		public static Complementos.EstadoDeCuentaCombustible.v10.EstadoDeCuentaCombustible DeserialiceEstadoDeCuentaCombustibleCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Complementos.EstadoDeCuentaCombustible.v10.EstadoDeCuentaCombustible estado = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_estado = (from e in c.Complemento.Any
												 where e.LocalName == "EstadoDeCuentaCombustible"
												 select e).FirstOrDefault();

				if (xml_element_estado != null)
				{
					estado =
						XmlUtil.DeserializeXmlElement(xml_element_estado, typeof(Complementos.EstadoDeCuentaCombustible.v10.EstadoDeCuentaCombustible)) as Complementos.EstadoDeCuentaCombustible.v10.EstadoDeCuentaCombustible;
				}

			}
			return estado;
		}

		/// <summary>
		/// Extracts the Divisas complement, taking only the first matching element.
		/// </summary>
		public static Complementos.Divisas.v10.Divisas DeserialiceDivisasCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
		    Complementos.Divisas.v10.Divisas divisa = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_divisa = (from e in c.Complemento.Any
												where e.LocalName == "Divisas"
												 select e).FirstOrDefault();

				if (xml_element_divisa != null)
				{
					divisa =
						XmlUtil.DeserializeXmlElement(xml_element_divisa, typeof(Complementos.Divisas.v10.Divisas)) as Complementos.Divisas.v10.Divisas;

				}

			}
			return divisa;
		}

		/// <summary>
		/// Reads the Nomina element into the Schemas.CFDI class. The 1.2 reader below uses the same
		/// element name, so each one keeps its result only for its own version.
		/// </summary>
		public static Schemas.CFDI.Nomina DeserialiceNominaCFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			Schemas.CFDI.Nomina nomina = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_nomina = (from e in c.Complemento.Any
												 where e.LocalName == "Nomina"
												 select e).FirstOrDefault();

				if (xml_element_nomina != null)
				{
					nomina =
						XmlUtil.DeserializeXmlElement(xml_element_nomina, typeof(Schemas.CFDI.Nomina)) as Schemas.CFDI.Nomina;

					// A Nomina element with Version "1.2" is dropped here and returned by
					// DeserialiceNomina12CFDI_3_2, while one with "1.1" comes back only from this
					// method.
					if (nomina != null && !nomina.Version.Equals("1.1"))
						nomina = null;
					
				}

			}
			return nomina;
		}

		/// <summary>
		/// Reads the shared Nomina element into the 1.2 class and keeps it only when Version is
		/// "1.2".
		/// </summary>
		public static LandaNia.Complementos.Nomina.v12.Nomina DeserialiceNomina12CFDI_3_2(byte[] XML, Comprobante cfdiDeserealizada = null)
		{
			LandaNia.Complementos.Nomina.v12.Nomina nomina = null;
			Comprobante c = cfdiDeserealizada != null ? cfdiDeserealizada : DeserialiceCFDI_3_2(XML);
			if (c != null && c.Complemento != null && c.Complemento.Any != null)
			{
				XmlElement xml_element_nomina = (from e in c.Complemento.Any
												 where e.LocalName == "Nomina"
												 select e).FirstOrDefault();

				if (xml_element_nomina != null)
				{
					nomina =
						XmlUtil.DeserializeXmlElement(xml_element_nomina, typeof(LandaNia.Complementos.Nomina.v12.Nomina)) as LandaNia.Complementos.Nomina.v12.Nomina;

					// The exact match rejects any other version string, so a document carrying
					// Nomina 1.1 yields null here.
					if (nomina != null && !nomina.Version.Equals("1.2"))
						nomina = null;
					

				}

			}
			return nomina;
		}
	}
}
