/*
 * Maps the Nómina 1.2 complement for XmlSerializer. The root Nomina holds optional Emisor,
 * Receptor, Percepciones and Deducciones elements, plus wrapped lists of otros pagos and
 * incapacidades, and each level keeps its scalar data as attributes. Null child objects and arrays
 * are omitted when writing, and children are written in declaration order. Value-type attributes
 * with a *Specified flag appear only while that flag is true, and those without one are always
 * written, even at zero. The XmlIgnore *String properties turn catalog enums into text through
 * EnumUtils and never reach the XML.
 */
using System;
using System.Xml.Serialization;
using pymeClient.utils;

namespace LandaNia.Complementos.Nomina.v12
{
    /// <summary>
    /// Complemento Nómina 1.2 (nomina12.xsd del SAT). Las claves de catálogos que el sistema no
    /// interpreta (régimen, riesgo, banco, entidad) se guardan como texto.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/nomina12", IsNullable = false)]
    public class Nomina
    {
        /// <summary>
        /// The declaration order of these child properties is the order of the elements in the
        /// written XML, so reordering the properties reorders the output.
        /// </summary>
        public NominaEmisor Emisor { get; set; }
        public NominaReceptor Receptor { get; set; }
        public NominaPercepciones Percepciones { get; set; }
        public NominaDeducciones Deducciones { get; set; }
        /// <summary>
        /// XmlArrayItem writes a wrapper named after the property, OtrosPagos, holding one OtroPago
        /// child per entry. An empty array writes an empty wrapper, and a null array writes
        /// nothing.
        /// </summary>
        [XmlArrayItem("OtroPago", IsNullable = false)]
        public NominaOtroPago[] OtrosPagos { get; set; }
        [XmlArrayItem("Incapacidad", IsNullable = false)]
        public NominaIncapacidad[] Incapacidades { get; set; }

        [XmlAttribute] public string Version { get; set; } = "1.2";
        [XmlAttribute] public c_TipoNomina TipoNomina { get; set; }
        /// <summary>
        /// DataType date writes only the calendar part in yyyy-MM-dd form, so any time of day on
        /// these DateTime values is dropped.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime FechaPago { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime FechaInicialPago { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime FechaFinalPago { get; set; }
        /// <summary>
        /// Decimals are written in invariant culture and keep their scale: 15m is written as 15 and
        /// 15.000m as 15.000. The number of decimals in the XML therefore follows how the value was
        /// produced.
        /// </summary>
        [XmlAttribute] public decimal NumDiasPagados { get; set; }
        [XmlAttribute] public decimal TotalPercepciones { get; set; }
        /// <summary>
        /// This must be set to true for TotalPercepciones to appear. The three totals are
        /// independent, so a receipt with only deductions sets just TotalDeduccionesSpecified.
        /// </summary>
        [XmlIgnore] public bool TotalPercepcionesSpecified { get; set; }
        [XmlAttribute] public decimal TotalDeducciones { get; set; }
        [XmlIgnore] public bool TotalDeduccionesSpecified { get; set; }
        [XmlAttribute] public decimal TotalOtrosPagos { get; set; }
        [XmlIgnore] public bool TotalOtrosPagosSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaEmisor
    {
        /// <summary>
        /// This element is optional; when it is null, no EntidadSNCF is written and the emisor
        /// carries only its attributes.
        /// </summary>
        public NominaEmisorEntidadSNCF EntidadSNCF { get; set; }
        [XmlAttribute] public string Curp { get; set; }
        [XmlAttribute] public string RegistroPatronal { get; set; }
        [XmlAttribute] public string RfcPatronOrigen { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaEmisorEntidadSNCF
    {
        [XmlAttribute] public c_OrigenRecurso OrigenRecurso { get; set; }
        /// <summary>
        /// MontoRecursoPropio is written only when its Specified flag is true. OrigenRecurso has no
        /// flag and is always written, as IP when unassigned.
        /// </summary>
        [XmlAttribute] public decimal MontoRecursoPropio { get; set; }
        [XmlIgnore] public bool MontoRecursoPropioSpecified { get; set; }

        /// <summary>Origen del recurso para los reportes (no forma parte del esquema).</summary>
        [XmlIgnore] public string OrigenRecursoString { get { return EnumUtils<c_OrigenRecurso>.GetDescription(OrigenRecurso); } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaReceptor
    {
        /// <summary>
        /// Each subcontracting entry is a direct SubContratacion child of Receptor, without a
        /// wrapper element.
        /// </summary>
        [XmlElement("SubContratacion")] public NominaReceptorSubContratacion[] SubContratacion { get; set; }
        [XmlAttribute] public string Curp { get; set; }
        [XmlAttribute] public string NumSeguridadSocial { get; set; }
        /// <summary>
        /// Paired with FechaInicioRelLaboralSpecified: the attribute is left out while the flag is
        /// false, and when written, the date-only form drops the time.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime FechaInicioRelLaboral { get; set; }
        [XmlIgnore] public bool FechaInicioRelLaboralSpecified { get; set; }
        /// <summary>
        /// The attribute name is the property name, including the ü, so the property must keep this
        /// exact spelling. The same holds for NumAñosServicio and Año.
        /// </summary>
        [XmlAttribute] public string Antigüedad { get; set; }
        [XmlAttribute] public c_TipoContrato TipoContrato { get; set; }
        [XmlAttribute] public string Sindicalizado { get; set; }
        [XmlAttribute] public c_TipoJornada TipoJornada { get; set; }
        [XmlIgnore] public bool TipoJornadaSpecified { get; set; }
        [XmlAttribute] public string TipoRegimen { get; set; }
        [XmlAttribute] public string NumEmpleado { get; set; }
        [XmlAttribute] public string Departamento { get; set; }
        [XmlAttribute] public string Puesto { get; set; }
        [XmlAttribute] public string RiesgoPuesto { get; set; }
        [XmlAttribute] public c_PeriodicidadPago PeriodicidadPago { get; set; }
        [XmlAttribute] public string Banco { get; set; }
        /// <summary>
        /// The value is kept as a string with the xsd integer type, so long account numbers and
        /// leading zeros survive where a numeric property would overflow or drop them.
        /// </summary>
        [XmlAttribute(DataType = "integer")] public string CuentaBancaria { get; set; }
        /// <summary>
        /// Both salary attributes need their Specified flags set to be written, and reading sets
        /// each flag when its attribute is present.
        /// </summary>
        [XmlAttribute] public decimal SalarioBaseCotApor { get; set; }
        [XmlIgnore] public bool SalarioBaseCotAporSpecified { get; set; }
        [XmlAttribute] public decimal SalarioDiarioIntegrado { get; set; }
        [XmlIgnore] public bool SalarioDiarioIntegradoSpecified { get; set; }
        [XmlAttribute] public string ClaveEntFed { get; set; }

        // Textos para los reportes (no forman parte del esquema).
        [XmlIgnore] public string TipoContratoString { get { return EnumUtils<c_TipoContrato>.GetDescription(TipoContrato); } }
        /// <summary>
        /// Returns an empty string while TipoJornadaSpecified is false. In that state TipoJornada
        /// still holds Item01 from the enum default and would otherwise be described as a real
        /// value. TipoContratoString needs no such check because its attribute is always written.
        /// </summary>
        [XmlIgnore] public string TipoJornadaString { get { return TipoJornadaSpecified ? EnumUtils<c_TipoJornada>.GetDescription(TipoJornada) : string.Empty; } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaReceptorSubContratacion
    {
        [XmlAttribute] public string RfcLabora { get; set; }
        [XmlAttribute] public decimal PorcentajeTiempo { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepciones
    {
        /// <summary>
        /// Percepcion entries are direct children. The optional JubilacionPensionRetiro and
        /// SeparacionIndemnizacion elements follow them, in declaration order, when they are not
        /// null.
        /// </summary>
        [XmlElement("Percepcion")] public NominaPercepcionesPercepcion[] Percepcion { get; set; }
        public NominaPercepcionesJubilacionPensionRetiro JubilacionPensionRetiro { get; set; }
        public NominaPercepcionesSeparacionIndemnizacion SeparacionIndemnizacion { get; set; }
        [XmlAttribute] public decimal TotalSueldos { get; set; }
        [XmlIgnore] public bool TotalSueldosSpecified { get; set; }
        [XmlAttribute] public decimal TotalSeparacionIndemnizacion { get; set; }
        [XmlIgnore] public bool TotalSeparacionIndemnizacionSpecified { get; set; }
        [XmlAttribute] public decimal TotalJubilacionPensionRetiro { get; set; }
        [XmlIgnore] public bool TotalJubilacionPensionRetiroSpecified { get; set; }
        /// <summary>
        /// TotalGravado and TotalExento have no Specified flags, so both are always written, as 0
        /// when never assigned.
        /// </summary>
        [XmlAttribute] public decimal TotalGravado { get; set; }
        [XmlAttribute] public decimal TotalExento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesPercepcion
    {
        public NominaPercepcionesPercepcionAccionesOTitulos AccionesOTitulos { get; set; }
        /// <summary>
        /// HorasExtra entries are repeated direct children of the Percepcion, written after
        /// AccionesOTitulos when that is set.
        /// </summary>
        [XmlElement("HorasExtra")] public NominaPercepcionesPercepcionHorasExtra[] HorasExtra { get; set; }
        [XmlAttribute] public c_TipoPercepcion TipoPercepcion { get; set; }
        [XmlAttribute] public string Clave { get; set; }
        [XmlAttribute] public string Concepto { get; set; }
        [XmlAttribute] public decimal ImporteGravado { get; set; }
        [XmlAttribute] public decimal ImporteExento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesPercepcionAccionesOTitulos
    {
        [XmlAttribute] public decimal ValorMercado { get; set; }
        [XmlAttribute] public decimal PrecioAlOtorgarse { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesPercepcionHorasExtra
    {
        /// <summary>
        /// Dias, HorasExtra and ImportePagado have no Specified flags, so they are always written,
        /// 0 included.
        /// </summary>
        [XmlAttribute] public int Dias { get; set; }
        [XmlAttribute] public c_TipoHoras TipoHoras { get; set; }
        [XmlAttribute] public int HorasExtra { get; set; }
        [XmlAttribute] public decimal ImportePagado { get; set; }

        /// <summary>Tipo de horas para los reportes (no forma parte del esquema).</summary>
        [XmlIgnore] public string TipoHorasString { get { return EnumUtils<c_TipoHoras>.GetDescription(TipoHoras); } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesJubilacionPensionRetiro
    {
        /// <summary>
        /// Each of the first three amounts is written only while its Specified flag is true, and
        /// the two ingreso amounts are always written.
        /// </summary>
        [XmlAttribute] public decimal TotalUnaExhibicion { get; set; }
        [XmlIgnore] public bool TotalUnaExhibicionSpecified { get; set; }
        [XmlAttribute] public decimal TotalParcialidad { get; set; }
        [XmlIgnore] public bool TotalParcialidadSpecified { get; set; }
        [XmlAttribute] public decimal MontoDiario { get; set; }
        [XmlIgnore] public bool MontoDiarioSpecified { get; set; }
        [XmlAttribute] public decimal IngresoAcumulable { get; set; }
        [XmlAttribute] public decimal IngresoNoAcumulable { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesSeparacionIndemnizacion
    {
        [XmlAttribute] public decimal TotalPagado { get; set; }
        [XmlAttribute] public int NumAñosServicio { get; set; }
        [XmlAttribute] public decimal UltimoSueldoMensOrd { get; set; }
        [XmlAttribute] public decimal IngresoAcumulable { get; set; }
        [XmlAttribute] public decimal IngresoNoAcumulable { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaDeducciones
    {
        /// <summary>
        /// Deduccion entries are direct children, and each of the two totals needs its Specified
        /// flag set to be written.
        /// </summary>
        [XmlElement("Deduccion")] public NominaDeduccionesDeduccion[] Deduccion { get; set; }
        [XmlAttribute] public decimal TotalOtrasDeducciones { get; set; }
        [XmlIgnore] public bool TotalOtrasDeduccionesSpecified { get; set; }
        [XmlAttribute] public decimal TotalImpuestosRetenidos { get; set; }
        [XmlIgnore] public bool TotalImpuestosRetenidosSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaDeduccionesDeduccion
    {
        /// <summary>
        /// This attribute is always written, and an unassigned TipoDeduccion goes out as 001.
        /// </summary>
        [XmlAttribute] public c_TipoDeduccion TipoDeduccion { get; set; }
        [XmlAttribute] public string Clave { get; set; }
        [XmlAttribute] public string Concepto { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaOtroPago
    {
        /// <summary>
        /// Both nested elements are optional and are written only when not null, SubsidioAlEmpleo
        /// first.
        /// </summary>
        public NominaOtroPagoSubsidioAlEmpleo SubsidioAlEmpleo { get; set; }
        public NominaOtroPagoCompensacionSaldosAFavor CompensacionSaldosAFavor { get; set; }
        [XmlAttribute] public c_TipoOtroPago TipoOtroPago { get; set; }
        [XmlAttribute] public string Clave { get; set; }
        [XmlAttribute] public string Concepto { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaOtroPagoSubsidioAlEmpleo
    {
        [XmlAttribute] public decimal SubsidioCausado { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaOtroPagoCompensacionSaldosAFavor
    {
        [XmlAttribute] public decimal SaldoAFavor { get; set; }
        /// <summary>
        /// A short holds the year, so any four-digit value fits. The attribute name carries the ñ,
        /// as in the property name.
        /// </summary>
        [XmlAttribute] public short Año { get; set; }
        [XmlAttribute] public decimal RemanenteSalFav { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    public class NominaIncapacidad
    {
        [XmlAttribute] public int DiasIncapacidad { get; set; }
        [XmlAttribute] public c_TipoIncapacidad TipoIncapacidad { get; set; }
        [XmlAttribute] public decimal ImporteMonetario { get; set; }
        [XmlIgnore] public bool ImporteMonetarioSpecified { get; set; }
        /// <summary>
        /// Unlike TipoJornadaString, this always describes TipoIncapacidad, because that attribute
        /// has no Specified flag and always holds one of the three codes.
        /// </summary>
        [XmlIgnore] public string TipoIncapacidadString { get { return EnumUtils<c_TipoIncapacidad>.GetDescription(TipoIncapacidad); } }
    }
}
