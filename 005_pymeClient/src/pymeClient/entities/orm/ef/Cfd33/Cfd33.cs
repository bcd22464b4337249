/*
 * SAT catalog entities for CFDI 3.3, mapped by Entity Framework. Every class except
 * MetodoPagoTransaccion implements IVersionCatalogoSat and carries Version, Revision, Clave and a
 * catalog validity window whose end date is nullable. Several classes also carry a second
 * FechaInicioVigencia/FechaFinVigencia pair. ImpuestoSat holds a collection of TasaCuotaSat, and
 * each TasaCuotaSat points back to one ImpuestoSat through ImpuestoSatRefId and a navigation
 * property. ToString overrides supply display text, and the ToEnumSat33-style getters turn Clave
 * into nullable enum values from the LandaNia libraries.
 */
using System;
using System.Collections.Generic;
using pymeClient.utils;



namespace pymeClient.entities.orm.ef.Cfd33
{
    /// <summary>
    /// Customs office catalog row. It has no ToString override, so binding it to a list shows the
    /// default type name.
    /// </summary>
    public class AduanaSat : IVersionCatalogoSat
    {
        public long IdAduanaSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        /// <summary>
        /// The end of the catalog window is nullable, so an entry can be stored with no end date.
        /// </summary>
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
    }

    /// <summary>
    /// Product and service code row that keeps both the catalog window and its own
    /// FechaInicioVigencia/FechaFinVigencia pair, each with an optional end.
    /// </summary>
    public class ClaveProdServSat : IVersionCatalogoSat
    {
        public long IdClaveProdServSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigencia { get; set; }
        public DateTime? FechaFinVigencia { get; set; }
        /// <summary>
        /// IncluirIvaTrasladado, IncluirIepsTrasladado and ComplementoRequerido are stored as raw
        /// strings, not booleans, so any comparison must be done on text.
        /// </summary>
        public string IncluirIvaTrasladado { get; set; }
        public string IncluirIepsTrasladado { get; set; }
        public string ComplementoRequerido { get; set; }

        /// <summary>
        /// Shows as "Clave - Descripcion". String concatenation turns null into an empty string, so
        /// a null Descripcion gives "Clave - " rather than throwing.
        /// </summary>
        public override string ToString() { return Clave + " - " + Descripcion; }
    }

    public class ClaveUnidadSat : IVersionCatalogoSat
    {
        public long IdClaveUnidadSat { get; set; }
        public string Clave { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Simbolo { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public DateTime FechaInicioVigencia { get; set; }
        public DateTime? FechaFinVigencia { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }

        /// <summary>
        /// The display text uses Nombre rather than Descripcion, unlike most classes here.
        /// </summary>
        public override string ToString() { return Clave + " - " + Nombre; }
    }

    public class CodigoPostalSat : IVersionCatalogoSat
    {
        public long IdCodigoPostal { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// The state, municipality and locality keys are plain strings with no navigation
        /// properties to other catalogs.
        /// </summary>
        public string ClaveEstado { get; set; }
        public string ClaveMunicipio { get; set; }
        public string ClaveLocalidad { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
    }

    public class FormaPagoSat : IVersionCatalogoSat
    {
        public long IdFormaPagoSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Every field from Bancarizado through NombreBancoEmisorCuentaOrdenanteExtranjero is a
        /// string, so the flag and pattern values stay as text.
        /// </summary>
        public string Bancarizado { get; set; }
        public string NumeroOperacion { get; set; }
        public string RfcEmisorCuentaOrdenante { get; set; }
        public string CuentaOrdenante { get; set; }
        public string PatronCuentaOrdenante { get; set; }
        public string RfcEmisorCuentaBeneficiario { get; set; }
        public string CuentaBeneficiario { get; set; }
        public string PatronCuentaBeneficiaria { get; set; }
        public string TipoCadenaPago { get; set; }
        public string NombreBancoEmisorCuentaOrdenanteExtranjero { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }

        public override string ToString() { return Clave + " - " + Descripcion; }
        /// <summary>
        /// This getter and the next one convert the same Clave into two different nullable enums,
        /// one from the Cfdi.v33 namespace and one from Complementos.Pagos.v10. Both run EnumUtils
        /// on every read and have no cached value.
        /// </summary>
        public LandaNia.Cfdi.v33.c_FormaPago? ToEnumSat33 { get { return EnumUtils<LandaNia.Cfdi.v33.c_FormaPago>.FromXmlNameAttributte(Clave); } }
        public LandaNia.Complementos.Pagos.v10.c_FormaPago? ToEnumSat33ComplementoPago { get { return EnumUtils<LandaNia.Complementos.Pagos.v10.c_FormaPago>.FromXmlNameAttributte(Clave); } }
    }

    public class ImpuestoSat : IVersionCatalogoSat
    {
        public long IdImpuestoSat { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public string Retencion { get; set; }
        public string Traslado { get; set; }
        public string LocalFederal { get; set; }
        public string EntidadAplicada { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }

        /// <summary>
        /// The property is virtual, so Entity Framework can lazy-load the related rates when
        /// proxies are enabled.
        /// </summary>
        public virtual ICollection<TasaCuotaSat> TasasCuotas { get; set; }

        /// <summary>
        /// Starts TasasCuotas as an empty HashSet, so rates can be added to a new tax without a
        /// null check.
        /// </summary>
        public ImpuestoSat() { TasasCuotas = new HashSet<TasaCuotaSat>(); }
    }

    public class MetodoPagoSat : IVersionCatalogoSat
    {
        public long IdMetodoPagoSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }

        public override string ToString() { return Clave + " - " + Descripcion; }
        public LandaNia.Cfdi.v33.c_MetodoPago? ToEnumSat33 { get { return EnumUtils<LandaNia.Cfdi.v33.c_MetodoPago>.FromXmlNameAttributte(Clave); } }
    }

    /// <summary>
    /// Not a catalog row. It links a local Descripcion to a MetodoPagoSat through
    /// MetodoPagoSatRefId.
    /// </summary>
    public class MetodoPagoTransaccion
    {
        public long IdMetodoPagoTransaccion { get; set; }
        public long MetodoPagoSatRefId { get; set; }

        /// <summary>
        /// This navigation is not virtual, so Entity Framework cannot lazy-load it through a proxy.
        /// It has to be included in the query or loaded explicitly.
        /// </summary>
        public MetodoPagoSat MetodoPagoSat { get; set; }

        public string Descripcion { get; set; }
    }

    public class MonedaSat : IVersionCatalogoSat
    {
        public long IdMonedaSat { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Decimales is an int and PorcentajeVariacion a float, unlike the decimal amounts in other
        /// catalogs.
        /// </summary>
        public int Decimales { get; set; }
        public float PorcentajeVariacion { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }

        public override string ToString() { return Clave + " - " + Descripcion; }
    }

    public class NumPedimentoAduanaSat : IVersionCatalogoSat
    {
        public long IdNumPedimentoAduanaSat { get; set; }
        /// <summary>
        /// Patente and Ejercicio are ints, while Cantidad is kept as a string.
        /// </summary>
        public int Patente { get; set; }
        public int Ejercicio { get; set; }
        public string Cantidad { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
        public DateTime FechaInicioVigencia { get; set; }
        public DateTime? FechaFinVigencia { get; set; }
    }

    public class PaisSat : IVersionCatalogoSat
    {
        public long IdPaisSat { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// The postal code and tax ID format and validation fields are stored as strings.
        /// </summary>
        public string FormatoCodigoPostal { get; set; }
        public string FormatoRegistroIdentidadTributaria { get; set; }
        public string ValidacionRegistroIdentidadTributaria { get; set; }
        public string Agrupaciones { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }

        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
    }

    public class PatenteAduanalSat : IVersionCatalogoSat
    {
        public long IdPetenteAduanalSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigencia { get; set; }
        public DateTime? FechaFinVigencia { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
    }

    public class TasaCuotaSat : IVersionCatalogoSat
    {
        public long IdTasaCuotaSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
        /// <summary>
        /// Rango and Factor decide the ToString branch. ValorMinimo is a string while ValorMaximo
        /// is a decimal.
        /// </summary>
        public string Rango { get; set; }
        public string ValorMinimo { get; set; }
        public decimal ValorMaximo { get; set; }
        public string Impuesto { get; set; }
        public string Factor { get; set; }
        public string Traslado { get; set; }
        public string Retencion { get; set; }
        /// <summary>
        /// Holds the key of the related ImpuestoSat, which is also reachable through the
        /// ImpuestoSat navigation below.
        /// </summary>
        public long ImpuestoSatRefId { get; set; }

        public virtual ImpuestoSat ImpuestoSat { get; set; }

        public DateTime FechaInicioVigencia { get; set; }
        public DateTime? FechaFinVigencia { get; set; }


        /// <summary>
        /// Rango and Factor must be non-null because Equals is called on them. Range plus "Tasa": a
        /// ValorMaximo of 0.16 gives "Clave (0 - 16.00)". "Tasa" alone: 0.16 is formatted with P2
        /// as about "16.00 %", with the symbol placement depending on culture. Anything else: the
        /// raw value, e.g. 43.77 gives "Clave (0 - 43.77)".
        /// </summary>
        public override string ToString()
        {
            if (Rango.Equals("Rango") && Factor.Equals("Tasa"))
                return Clave + " (0 - " + (ValorMaximo * 100) + ")";
            else if (Factor.Equals("Tasa")) return ValorMaximo.ToString("P2");
            else return Clave + " (0 - " + ValorMaximo + ")";
        }
    }

    public class TipoComprobanteSat : IVersionCatalogoSat
    {
        public long IdTipoComprobanteSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
        public decimal ValorMaximo { get; set; }
        public decimal Ns { get; set; }
        public decimal Nds { get; set; }

        public override string ToString() { return Clave + " - " + Descripcion; }
        public LandaNia.Cfdi.v33.c_TipoDeComprobante? ToEnumSat33 { get { return EnumUtils<LandaNia.Cfdi.v33.c_TipoDeComprobante>.FromXmlNameAttributte(Clave); } }
    }

    /// <summary>
    /// Has no ToString override, so it shows the default type name when displayed.
    /// </summary>
    public class TipoFactorSat : IVersionCatalogoSat
    {
        public long IdTipoFactorSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
    }

    public class TipoRelacionSat : IVersionCatalogoSat
    {
        public long IdTipoRelacionSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }

        public override string ToString()
        {
            return Clave + " - " + Descripcion;
        }
    }

    public class UsoCfdiSat : IVersionCatalogoSat
    {
        public long IdUsoCfdiSat { get; set; }
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        public DateTime? FechaFinVigenciaCatalogo { get; set; }
        /// <summary>
        /// AplicaPersonaFisica and AplicaPersonaMoral are strings here, whereas RegimenFiscal in
        /// the Cfd32 namespace stores them as bools.
        /// </summary>
        public string AplicaPersonaFisica { get; set; }
        public string AplicaPersonaMoral { get; set; }
        public DateTime FechaInicioVigencia { get; set; }
        public DateTime? FechaFinVigencia { get; set; }

        /// <summary>
        /// Uses a single space as separator instead of " - ".
        /// </summary>
        public override string ToString() { return Clave + " " + Descripcion; }
        /// <summary>
        /// Converts Clave into the nullable c_UsoCFDI enum through EnumUtils each time it is read.
        /// </summary>
        public LandaNia.Cfdi.v33.c_UsoCFDI? ToEnumSat33 { get { return EnumUtils<LandaNia.Cfdi.v33.c_UsoCFDI>.FromXmlNameAttributte(Clave); } }
    }
}
