/*
 * Holds one row of a report built from payroll CFDI data as a flat set of auto-properties with no
 * behavior, so every value is placed by whatever code fills the object. The first block carries
 * document and worker fields. These are followed by 42 numbered P slots, P001 to P042, each beside
 * a decimal Total with the same number, and then 21 numbered D slots, D001 to D021, each beside a
 * TotalD with the same number. Because the slots are fixed properties rather than a list, a row
 * can hold no more entries than there are slots. Nothing in the class checks values or keeps any
 * pair in step.
 */
#region Directives
using System;

#endregion Directives

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Soporta la obtención de los datos correspondientes a ms reportes generados a partir de CFDI de nómina.
    /// </summary>
    public class ObjNomina
    {
        /// <summary>
        /// Estatus and Uuid are plain strings with no validation; an unset one stays null, so code
        /// reading them must allow for null.
        /// </summary>
        public string Estatus { get; set; }
        public string Uuid { get; set; }
        /// <summary>
        /// FechaEmision and the other DateTime properties are value types, so one that is never
        /// assigned holds DateTime.MinValue rather than null, and an unset date cannot be told
        /// apart from a real one equal to that minimum.
        /// </summary>
        public DateTime FechaEmision { get; set; }
        public DateTime FechaTimbrado { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        public string RfcReceptor { get; set; }
        public string RazonSocialReceptor { get; set; }
        public string Curp { get; set; }
        /// <summary>
        /// TipoRegimen is a number and DescripcionRegimen a separate string; the class does not
        /// derive one from the other, so both must be set together to stay consistent.
        /// </summary>
        public int TipoRegimen { get; set; }
        public string DescripcionRegimen { get; set; }
        public DateTime FechaInicialPago { get; set; }
        public DateTime FechaFinalPago { get; set; }
        public string PeriodicidadPago { get; set; }
        public string ConceptoPago { get; set; }
        public string NoSeguroSocial { get; set; }
        public string NumEmpleado { get; set; }
        public string Departamento { get; set; }
        public DateTime FechaPago { get; set; }
        /// <summary>
        /// DiasPagados is decimal, so fractional day counts such as 14.5 can be stored; SalarioBase
        /// and SalarioDiario are likewise decimal and read as 0 when not set.
        /// </summary>
        public decimal DiasPagados { get; set; }
        public decimal SalarioBase { get; set; }
        public decimal SalarioDiario { get; set; }
        public DateTime FechaIngresoLaboral { get; set; }
        /// <summary>
        /// Antiguedad and RiesgoPuesto are int and default to 0, so a zero here may be either a
        /// real zero or a value that was never assigned.
        /// </summary>
        public int Antiguedad { get; set; }
        public int RiesgoPuesto { get; set; }
        public string Puesto { get; set; }
        public string TipoContrato { get; set; }
        public string TipoJornada { get; set; }

        /// <summary>
        /// First of 42 pairs: P001 goes with Total001, P002 with Total002, and so on up to P042
        /// with Total042. The pairing rests only on the shared number, so code that fills slot 7
        /// must write both P007 and Total007. An unused slot keeps null in its string and 0 in its
        /// total.
        /// </summary>
        public string P001 { get; set; }
        public decimal Total001 { get; set; }
        public string P002 { get; set; }
        public decimal Total002 { get; set; }
        public string P003 { get; set; }
        public decimal Total003 { get; set; }
        public string P004 { get; set; }
        public decimal Total004 { get; set; }
        public string P005 { get; set; }
        public decimal Total005 { get; set; }
        public string P006 { get; set; }
        public decimal Total006 { get; set; }
        public string P007 { get; set; }
        public decimal Total007 { get; set; }
        public string P008 { get; set; }
        public decimal Total008 { get; set; }
        public string P009 { get; set; }
        public decimal Total009 { get; set; }
        public string P010 { get; set; }
        public decimal Total010 { get; set; }
        public string P011 { get; set; }
        public decimal Total011 { get; set; }
        public string P012 { get; set; }
        public decimal Total012 { get; set; }
        public string P013 { get; set; }
        public decimal Total013 { get; set; }
        public string P014 { get; set; }
        public decimal Total014 { get; set; }
        public string P015 { get; set; }
        public decimal Total015 { get; set; }
        public string P016 { get; set; }
        public decimal Total016 { get; set; }
        public string P017 { get; set; }
        public decimal Total017 { get; set; }
        public string P018 { get; set; }
        public decimal Total018 { get; set; }
        public string P019 { get; set; }
        public decimal Total019 { get; set; }
        public string P020 { get; set; }
        public decimal Total020 { get; set; }
        public string P021 { get; set; }
        public decimal Total021 { get; set; }
        public string P022 { get; set; }
        public decimal Total022 { get; set; }
        public string P023 { get; set; }
        public decimal Total023 { get; set; }
        public string P024 { get; set; }
        public decimal Total024 { get; set; }
        public string P025 { get; set; }
        public decimal Total025 { get; set; }
        public string P026 { get; set; }
        public decimal Total026 { get; set; }
        public string P027 { get; set; }
        public decimal Total027 { get; set; }
        public string P028 { get; set; }
        public decimal Total028 { get; set; }
        public string P029 { get; set; }
        public decimal Total029 { get; set; }
        public string P030 { get; set; }
        public decimal Total030 { get; set; }
        public string P031 { get; set; }
        public decimal Total031 { get; set; }
        public string P032 { get; set; }
        public decimal Total032 { get; set; }
        public string P033 { get; set; }
        public decimal Total033 { get; set; }
        public string P034 { get; set; }
        public decimal Total034 { get; set; }
        public string P035 { get; set; }
        public decimal Total035 { get; set; }
        public string P036 { get; set; }
        public decimal Total036 { get; set; }
        public string P037 { get; set; }
        public decimal Total037 { get; set; }
        public string P038 { get; set; }
        public decimal Total038 { get; set; }
        public string P039 { get; set; }
        public decimal Total039 { get; set; }
        public string P040 { get; set; }
        public decimal Total040 { get; set; }
        public string P041 { get; set; }
        public decimal Total041 { get; set; }
        public string P042 { get; set; }
        public decimal Total042 { get; set; }

        /// <summary>
        /// Second group of 21 pairs, D001 with TotalD001 through D021 with TotalD021. These follow
        /// the same rule as the P slots: they are matched by number only and hold null and 0 when
        /// unused.
        /// </summary>
        public string D001 { get; set; }
        public decimal TotalD001 { get; set; }
        public string D002 { get; set; }
        public decimal TotalD002 { get; set; }
        public string D003 { get; set; }
        public decimal TotalD003 { get; set; }
        public string D004 { get; set; }
        public decimal TotalD004 { get; set; }
        public string D005 { get; set; }
        public decimal TotalD005 { get; set; }
        public string D006 { get; set; }
        public decimal TotalD006 { get; set; }
        public string D007 { get; set; }
        public decimal TotalD007 { get; set; }
        public string D008 { get; set; }
        public decimal TotalD008 { get; set; }
        public string D009 { get; set; }
        public decimal TotalD009 { get; set; }
        public string D010 { get; set; }
        public decimal TotalD010 { get; set; }
        public string D011 { get; set; }
        public decimal TotalD011 { get; set; }
        public string D012 { get; set; }
        public decimal TotalD012 { get; set; }
        public string D013 { get; set; }
        public decimal TotalD013 { get; set; }
        public string D014 { get; set; }
        public decimal TotalD014 { get; set; }
        public string D015 { get; set; }
        public decimal TotalD015 { get; set; }
        public string D016 { get; set; }
        public decimal TotalD016 { get; set; }
        public string D017 { get; set; }
        public decimal TotalD017 { get; set; }
        public string D018 { get; set; }
        public decimal TotalD018 { get; set; }
        public string D019 { get; set; }
        public decimal TotalD019 { get; set; }
        public string D020 { get; set; }
        public decimal TotalD020 { get; set; }
        public string D021 { get; set; }
        /// <summary>
        /// TotalD021 closes the last D slot, so a 22nd entry has no property to go into, and
        /// supporting more entries means adding a new pair of properties.
        /// </summary>
        public decimal TotalD021 { get; set; }

    }
}
