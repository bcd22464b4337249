/*
 * Maps the payroll complement, version 1.1. The Nomina root holds optional Percepciones and
 * Deducciones blocks, each with repeated line items and gravado and exento totals. After them come
 * the Incapacidades and HorasExtras wrappers, written in that order, plus the employee and period
 * attributes. Optional value-type attributes each pair with a Specified flag. Those without a
 * flag, such as TipoRegimen and NumDiasPagados, are always written.
 */
using System;
using System.Xml.Serialization;

namespace Schemas.CFDI
{
    /// <summary>
    /// Complemento Nómina 1.1 (nomina11.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/nomina", IsNullable = false)]
    public class Nomina
    {
        /// <summary>
        /// Both blocks become child elements only when not null, so a payroll without deductions
        /// just leaves Deducciones null.
        /// </summary>
        public NominaPercepciones Percepciones { get; set; }
        public NominaDeducciones Deducciones { get; set; }
        /// <summary>
        /// These are wrapped lists: Incapacidades holds Incapacidad items and HorasExtras holds
        /// HorasExtra items. A null list writes no wrapper.
        /// </summary>
        [XmlArrayItem("Incapacidad", IsNullable = false)]
        public NominaIncapacidad[] Incapacidades { get; set; }
        [XmlArrayItem("HorasExtra", IsNullable = false)]
        public NominaHorasExtra[] HorasExtras { get; set; }

        [XmlAttribute] public string Version { get; set; } = "1.1";
        [XmlAttribute] public string RegistroPatronal { get; set; }
        [XmlAttribute] public string NumEmpleado { get; set; }
        [XmlAttribute] public string CURP { get; set; }
        [XmlAttribute] public int TipoRegimen { get; set; }
        [XmlAttribute] public string NumSeguridadSocial { get; set; }
        /// <summary>
        /// The date DataType writes only the day of each payment date, in yyyy-MM-dd form, and
        /// drops any time part held.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime FechaPago { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime FechaInicialPago { get; set; }
        [XmlAttribute(DataType = "date")] public DateTime FechaFinalPago { get; set; }
        [XmlAttribute] public decimal NumDiasPagados { get; set; }
        [XmlAttribute] public string Departamento { get; set; }
        [XmlAttribute(DataType = "integer")] public string CLABE { get; set; }
        [XmlAttribute] public string Banco { get; set; }
        /// <summary>
        /// Optional through its flag. Unlike the payment dates, it is left out of the XML unless
        /// FechaInicioRelLaboralSpecified is true.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime FechaInicioRelLaboral { get; set; }
        [XmlIgnore] public bool FechaInicioRelLaboralSpecified { get; set; }
        [XmlAttribute] public int Antiguedad { get; set; }
        [XmlIgnore] public bool AntiguedadSpecified { get; set; }
        [XmlAttribute] public string Puesto { get; set; }
        [XmlAttribute] public string TipoContrato { get; set; }
        [XmlAttribute] public string TipoJornada { get; set; }
        [XmlAttribute] public string PeriodicidadPago { get; set; }
        [XmlAttribute] public decimal SalarioBaseCotApor { get; set; }
        [XmlIgnore] public bool SalarioBaseCotAporSpecified { get; set; }
        /// <summary>
        /// RiesgoPuesto is an int that is written only while RiesgoPuestoSpecified is true, so an
        /// unset 0 stays out of the XML unless the flag is set.
        /// </summary>
        [XmlAttribute] public int RiesgoPuesto { get; set; }
        [XmlIgnore] public bool RiesgoPuestoSpecified { get; set; }
        [XmlAttribute] public decimal SalarioDiarioIntegrado { get; set; }
        [XmlIgnore] public bool SalarioDiarioIntegradoSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina")]
    public class NominaPercepciones
    {
        [XmlElement("Percepcion")] public NominaPercepcionesPercepcion[] Percepcion { get; set; }
        /// <summary>
        /// The totals are stored as given and are not computed from the Percepcion line items.
        /// </summary>
        [XmlAttribute] public decimal TotalGravado { get; set; }
        [XmlAttribute] public decimal TotalExento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina")]
    public class NominaPercepcionesPercepcion
    {
        [XmlAttribute] public string TipoPercepcion { get; set; }
        [XmlAttribute] public string Clave { get; set; }
        [XmlAttribute] public string Concepto { get; set; }
        [XmlAttribute] public decimal ImporteGravado { get; set; }
        [XmlAttribute] public decimal ImporteExento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina")]
    public class NominaDeducciones
    {
        [XmlElement("Deduccion")] public NominaDeduccionesDeduccion[] Deduccion { get; set; }
        [XmlAttribute] public decimal TotalGravado { get; set; }
        [XmlAttribute] public decimal TotalExento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina")]
    public class NominaDeduccionesDeduccion
    {
        [XmlAttribute] public string TipoDeduccion { get; set; }
        [XmlAttribute] public string Clave { get; set; }
        [XmlAttribute] public string Concepto { get; set; }
        [XmlAttribute] public decimal ImporteGravado { get; set; }
        [XmlAttribute] public decimal ImporteExento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina")]
    public class NominaIncapacidad
    {
        [XmlAttribute] public decimal DiasIncapacidad { get; set; }
        /// <summary>
        /// TipoIncapacidad is an int and DiasIncapacidad is a decimal, and all three attributes are
        /// always written.
        /// </summary>
        [XmlAttribute] public int TipoIncapacidad { get; set; }
        [XmlAttribute] public decimal Descuento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina")]
    public class NominaHorasExtra
    {
        [XmlAttribute] public int Dias { get; set; }
        /// <summary>
        /// Written by member name as Dobles or Triples. An unset value is Dobles, the first member.
        /// </summary>
        [XmlAttribute] public NominaHorasExtraTipoHoras TipoHoras { get; set; }
        /// <summary>
        /// Dias and HorasExtra are ints with no flags, so both are always written.
        /// </summary>
        [XmlAttribute] public int HorasExtra { get; set; }
        [XmlAttribute] public decimal ImportePagado { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina")]
    public enum NominaHorasExtraTipoHoras { Dobles, Triples }
}
