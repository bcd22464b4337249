/*
 * These classes map Nómina 1.2 for XmlSerializer and also act as EF entities. The XmlSerializer
 * convention is followed: a value-type attribute paired with an XxxSpecified bool is written only
 * when that bool is true, so setting the value alone writes nothing. NominaReceptor holds two
 * views of the same rows. One is the XML arrays, such as SubContratacion. The other is the EF
 * collections, such as NominaPercepcionesPercepciones, which feed its computed totals. Nothing in
 * these classes copies between the two.
 */
namespace Schemas.CFDI.Version12 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using pymeClient.entities.orm.Interceptores;
    using pymeClient.entities.orm.empresarial.Nomina;
    using pymeClient.utils;

    // Complemento Nómina 1.2 (nomina12.xsd del SAT) con los catálogos de este espacio de nombres.
    // Las clases del empleado y de sus renglones son también las entidades del contexto EF
    // (tablas nom12_*, ver EntityConfigurations): llevan su identificador, sus llaves y los campos
    // de InterceptorCrearModificar, que el XML no serializa.

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/nomina12", IsNullable=false)]
    public class Nomina {

        /// <summary>
        /// Child elements; a null reference leaves its element out of the XML.
        /// </summary>
        public NominaEmisor Emisor { get; set; }

        public NominaReceptor Receptor { get; set; }

        public NominaPercepciones Percepciones { get; set; }

        public NominaDeducciones Deducciones { get; set; }

        /// <summary>
        /// Serialized as an &lt;OtrosPagos&gt; wrapper with one &lt;OtroPago&gt; per item; a null
        /// array omits the wrapper too.
        /// </summary>
        [XmlArrayItem("OtroPago", IsNullable=false)]
        public NominaOtroPago[] OtrosPagos { get; set; }

        [XmlArrayItem("Incapacidad", IsNullable=false)]
        public NominaIncapacidad[] Incapacidades { get; set; }

        /// <summary>
        /// Defaults to 1.2, so every new instance serializes with that version.
        /// </summary>
        [XmlAttribute()]
        public string Version { get; set; } = "1.2";

        [XmlAttribute()]
        public c_TipoNomina TipoNomina { get; set; }

        /// <summary>
        /// DataType date writes only the yyyy-MM-dd part; any time of day is dropped.
        /// </summary>
        [XmlAttribute(DataType="date")]
        public DateTime FechaPago { get; set; }

        [XmlAttribute(DataType="date")]
        public DateTime FechaInicialPago { get; set; }

        [XmlAttribute(DataType="date")]
        public DateTime FechaFinalPago { get; set; }

        /// <summary>
        /// There is no Specified companion, so this attribute is always written, as 0 when unset.
        /// </summary>
        [XmlAttribute()]
        public decimal NumDiasPagados { get; set; }

        /// <summary>
        /// This is a plain stored value, unlike the computed NominaReceptor.TotalPercepciones; it
        /// is written only when TotalPercepcionesSpecified is true. For example, 1500 with the flag
        /// false produces no attribute.
        /// </summary>
        [XmlAttribute()]
        public decimal TotalPercepciones { get; set; }

        [XmlIgnore()]
        public bool TotalPercepcionesSpecified { get; set; }

        [XmlAttribute()]
        public decimal TotalDeducciones { get; set; }

        [XmlIgnore()]
        public bool TotalDeduccionesSpecified { get; set; }

        [XmlAttribute()]
        public decimal TotalOtrosPagos { get; set; }

        [XmlIgnore()]
        public bool TotalOtrosPagosSpecified { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaEmisor {

        /// <summary>
        /// Null unless the SNCF block applies; a null value omits the element.
        /// </summary>
        public NominaEmisorEntidadSNCF EntidadSNCF { get; set; }

        [XmlAttribute()]
        public string Curp { get; set; }

        [XmlAttribute()]
        public string RegistroPatronal { get; set; }

        [XmlAttribute()]
        public string RfcPatronOrigen { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaEmisorEntidadSNCF {

        /// <summary>
        /// This is the EF key; XmlIgnore keeps it out of the document.
        /// </summary>
        [XmlIgnore()]
        public long IdNominaEmisorEntidadSNCF { get; set; }

        [XmlAttribute()]
        public c_OrigenRecurso OrigenRecurso { get; set; }

        [XmlAttribute()]
        public decimal MontoRecursoPropio { get; set; }

        /// <summary>
        /// Gates MontoRecursoPropio the same way; leave false to omit the amount.
        /// </summary>
        [XmlIgnore()]
        public bool MontoRecursoPropioSpecified { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaReceptor : IInterceptores {

        /// <summary>
        /// Only the EF collections start as empty lists, so rows can be added and the totals below
        /// return 0 on a new receptor. The XML array SubContratacion stays null.
        /// </summary>
        public NominaReceptor() {
            NominaPercepcionesPercepciones = new List<NominaPercepcionesPercepcion>();
            NominaDeduccionesDeducciones = new List<NominaDeduccionesDeduccion>();
            NominaOtrosPagos = new List<NominaOtroPago>();
            NominaIncapacidades = new List<NominaIncapacidad>();
            NominaReceptorSubContrataciones = new List<NominaReceptorSubContratacion>();
        }

        /// <summary>
        /// XmlElement without a wrapper writes each item as a repeated &lt;SubContratacion&gt;
        /// directly under the receptor.
        /// </summary>
        [XmlElement("SubContratacion")]
        public NominaReceptorSubContratacion[] SubContratacion { get; set; }

        [XmlAttribute()]
        public string Curp { get; set; }

        [XmlAttribute()]
        public string NumSeguridadSocial { get; set; }

        [XmlAttribute(DataType="date")]
        public DateTime FechaInicioRelLaboral { get; set; }

        /// <summary>
        /// The date attribute is written only while this flag is true.
        /// </summary>
        [XmlIgnore()]
        public bool FechaInicioRelLaboralSpecified { get; set; }

        /// <summary>
        /// The property name is used as the XML attribute name, ñ and ü included, so renaming it
        /// changes the output.
        /// </summary>
        [XmlAttribute()]
        public string Antigüedad { get; set; }

        [XmlAttribute()]
        public c_TipoContrato TipoContrato { get; set; }

        [XmlAttribute()]
        public NominaReceptorSindicalizado Sindicalizado { get; set; }

        [XmlIgnore()]
        public bool SindicalizadoSpecified { get; set; }

        [XmlAttribute()]
        public c_TipoJornada TipoJornada { get; set; }

        [XmlIgnore()]
        public bool TipoJornadaSpecified { get; set; }

        [XmlAttribute()]
        public c_TipoRegimen TipoRegimen { get; set; }

        [XmlAttribute()]
        public string NumEmpleado { get; set; }

        [XmlAttribute()]
        public string Departamento { get; set; }

        [XmlAttribute()]
        public string Puesto { get; set; }

        [XmlAttribute()]
        public c_RiesgoPuesto RiesgoPuesto { get; set; }

        [XmlIgnore()]
        public bool RiesgoPuestoSpecified { get; set; }

        [XmlAttribute()]
        public c_PeriodicidadPago PeriodicidadPago { get; set; }

        [XmlAttribute()]
        public c_Banco Banco { get; set; }

        [XmlIgnore()]
        public bool BancoSpecified { get; set; }

        /// <summary>
        /// Kept as text and typed as xs:integer in the XML.
        /// </summary>
        [XmlAttribute(DataType="integer")]
        public string CuentaBancaria { get; set; }

        [XmlAttribute()]
        public decimal SalarioBaseCotApor { get; set; }

        [XmlIgnore()]
        public bool SalarioBaseCotAporSpecified { get; set; }

        [XmlAttribute()]
        public decimal SalarioDiarioIntegrado { get; set; }

        [XmlIgnore()]
        public bool SalarioDiarioIntegradoSpecified { get; set; }

        [XmlAttribute()]
        public c_Estado ClaveEntFed { get; set; }

        #region Empleado (nom12_NominaReceptores)
        /// <summary>
        /// The key of the employee row; none of the XmlIgnore members in this region reach the XML.
        /// </summary>
        [XmlIgnore()]
        public long IdNominaReceptor { get; set; }

        [XmlIgnore()]
        public string Rfc { get; set; }

        [XmlIgnore()]
        public string NombreRazonSocial { get; set; }

        [XmlIgnore()]
        public string CorreosElectronicos { get; set; }

        [XmlIgnore()]
        public string Telefonos { get; set; }

        [XmlIgnore()]
        public bool AplicaRegistroPatronal { get; set; }

        /// <summary>
        /// Virtual so that EF can load it through proxies. It is separate from the arrays in
        /// Nomina.Percepciones.
        /// </summary>
        [XmlIgnore()]
        public virtual ICollection<NominaPercepcionesPercepcion> NominaPercepcionesPercepciones { get; set; }

        [XmlIgnore()]
        public virtual ICollection<NominaDeduccionesDeduccion> NominaDeduccionesDeducciones { get; set; }

        [XmlIgnore()]
        public virtual ICollection<NominaOtroPago> NominaOtrosPagos { get; set; }

        [XmlIgnore()]
        public virtual ICollection<NominaIncapacidad> NominaIncapacidades { get; set; }

        [XmlIgnore()]
        public virtual ICollection<NominaReceptorSubContratacion> NominaReceptorSubContrataciones { get; set; }

        /// <summary>
        /// Each nullable Id pairs with the navigation after it; null means no related row.
        /// </summary>
        [XmlIgnore()]
        public long? NominaPercepcionesJubilacionPensionRetiroId { get; set; }

        [XmlIgnore()]
        public virtual NominaPercepcionesJubilacionPensionRetiro NominaPercepcionesJubilacionPensionRetiro { get; set; }

        [XmlIgnore()]
        public long? NominaPercepcionesSeparacionIndemnizacionId { get; set; }

        [XmlIgnore()]
        public virtual NominaPercepcionesSeparacionIndemnizacion NominaPercepcionesSeparacionIndemnizacion { get; set; }

        [XmlIgnore()]
        public long? NominaEmisorEntidadSncfId { get; set; }

        [XmlIgnore()]
        public virtual NominaEmisorEntidadSNCF NominaEmisorEntidadSncf { get; set; }

        [XmlIgnore()]
        public long? NomDepartamentoRefId { get; set; }

        [XmlIgnore()]
        public virtual NomDepartamento NomDepartamento { get; set; }

        [XmlIgnore()]
        public long? NomPuestoRefId { get; set; }

        [XmlIgnore()]
        public virtual NomPuesto NomPuesto { get; set; }

        [XmlIgnore()]
        public DateTime FechaRegistro { get; set; }

        [XmlIgnore()]
        public DateTime FechaModifico { get; set; }

        [XmlIgnore()]
        public bool IsEliminado { get; set; }
        #endregion

        #region En memoria (no se guardan)
        [XmlIgnore()]
        public bool IsSeleccionado { get; set; }

        [XmlIgnore()]
        public bool IsValido { get; set; }

        [XmlIgnore()]
        public string ObservacionesTimbrado { get; set; }

        [XmlIgnore()]
        public bool TieneCambiosEnMemoria { get; set; }

        [XmlIgnore()]
        public List<object> ListaAuxiliarPercepcionDeduccionOtroPagos { get; set; }

        /// <summary>
        /// Recomputed on every read from CorreosElectronicos, so edits to the returned list are not
        /// stored back.
        /// </summary>
        [XmlIgnore()]
        public List<string> ListaCorreosElectronicos {
            get { return SepararLista(CorreosElectronicos); }
        }

        [XmlIgnore()]
        public List<string> ListaTelefonos {
            get { return SepararLista(Telefonos); }
        }

        /// <summary>
        /// Computed from the EF rows: the sum of ImporteGravado plus ImporteExento over every row,
        /// IsEliminado rows included. For example, rows of 100+20 and 50+0 give 170, and a null
        /// collection gives 0.
        /// </summary>
        [XmlIgnore()]
        public decimal TotalPercepciones {
            get { return NominaPercepcionesPercepciones == null ? 0 : NominaPercepcionesPercepciones.Sum(p => p.ImporteGravado + p.ImporteExento); }
        }

        [XmlIgnore()]
        public decimal TotalOtrosPagos {
            // Sums Importe over every other-payment row; null gives 0.
            get { return NominaOtrosPagos == null ? 0 : NominaOtrosPagos.Sum(p => p.Importe); }
        }

        [XmlIgnore()]
        public decimal TotalIncapacidades {
            // Sums ImporteMonetario even where ImporteMonetarioSpecified is false.
            get { return NominaIncapacidades == null ? 0 : NominaIncapacidades.Sum(i => i.ImporteMonetario); }
        }

        private static List<string> SepararLista(string texto) {
            return string.IsNullOrEmpty(texto) ? new List<string>()
                : texto.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Trim()).ToList();
        }
        #endregion
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaReceptorSubContratacion : IInterceptores {

        [XmlIgnore()]
        public long IdNominaReceptorSubContratacion { get; set; }

        /// <summary>
        /// Foreign key to the owning receptor; it is nullable, so a row can exist unlinked.
        /// </summary>
        [XmlIgnore()]
        public long? NominaReceptor_IdNominaReceptor { get; set; }

        [XmlAttribute()]
        public string RfcLabora { get; set; }

        /// <summary>
        /// Always written, with no Specified flag.
        /// </summary>
        [XmlAttribute()]
        public decimal PorcentajeTiempo { get; set; }

        [XmlIgnore()]
        public DateTime FechaRegistro { get; set; }

        [XmlIgnore()]
        public DateTime FechaModifico { get; set; }

        [XmlIgnore()]
        public bool IsEliminado { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaPercepciones {

        /// <summary>
        /// Repeated &lt;Percepcion&gt; elements with no wrapper, unlike OtrosPagos.
        /// </summary>
        [XmlElement("Percepcion")]
        public NominaPercepcionesPercepcion[] Percepcion { get; set; }

        public NominaPercepcionesJubilacionPensionRetiro JubilacionPensionRetiro { get; set; }

        public NominaPercepcionesSeparacionIndemnizacion SeparacionIndemnizacion { get; set; }

        [XmlAttribute()]
        public decimal TotalSueldos { get; set; }

        /// <summary>
        /// Each total in this class has its own flag; set the flag whenever the total must appear.
        /// </summary>
        [XmlIgnore()]
        public bool TotalSueldosSpecified { get; set; }

        [XmlAttribute()]
        public decimal TotalSeparacionIndemnizacion { get; set; }

        [XmlIgnore()]
        public bool TotalSeparacionIndemnizacionSpecified { get; set; }

        [XmlAttribute()]
        public decimal TotalJubilacionPensionRetiro { get; set; }

        [XmlIgnore()]
        public bool TotalJubilacionPensionRetiroSpecified { get; set; }

        /// <summary>
        /// Always written, even as 0.
        /// </summary>
        [XmlAttribute()]
        public decimal TotalGravado { get; set; }

        [XmlAttribute()]
        public decimal TotalExento { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesPercepcion : IInterceptores {

        public NominaPercepcionesPercepcionAccionesOTitulos AccionesOTitulos { get; set; }

        [XmlElement("HorasExtra")]
        public NominaPercepcionesPercepcionHorasExtra[] HorasExtra { get; set; }

        [XmlAttribute()]
        public c_TipoPercepcion TipoPercepcion { get; set; }

        [XmlAttribute()]
        public string Clave { get; set; }

        [XmlAttribute()]
        public string Concepto { get; set; }

        [XmlAttribute()]
        public decimal ImporteGravado { get; set; }

        [XmlAttribute()]
        public decimal ImporteExento { get; set; }

        /// <summary>
        /// EF key and the foreign key to the receptor; the XML does not carry either.
        /// </summary>
        [XmlIgnore()]
        public long IdNominaPercepcionesPercepcion { get; set; }

        [XmlIgnore()]
        public long? NominaReceptor_IdNominaReceptor { get; set; }

        /// <summary>Percepción del catálogo de la empresa (nom12_Percepciones) de la que sale el renglón.</summary>
        [XmlIgnore()]
        public long IdPercepcion { get; set; }

        [XmlIgnore()]
        public DateTime FechaRegistro { get; set; }

        [XmlIgnore()]
        public DateTime FechaModifico { get; set; }

        [XmlIgnore()]
        public bool IsEliminado { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesPercepcionAccionesOTitulos {

        [XmlAttribute()]
        public decimal ValorMercado { get; set; }

        [XmlAttribute()]
        public decimal PrecioAlOtorgarse { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesPercepcionHorasExtra {

        /// <summary>
        /// All four attributes are always written because they have no Specified flags.
        /// </summary>
        [XmlAttribute()]
        public int Dias { get; set; }

        [XmlAttribute()]
        public c_TipoHoras TipoHoras { get; set; }

        [XmlAttribute()]
        public int HorasExtra { get; set; }

        [XmlAttribute()]
        public decimal ImportePagado { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesJubilacionPensionRetiro {

        [XmlIgnore()]
        public long IdNominaPercepcionesJubilacionPensionRetiro { get; set; }

        [XmlAttribute()]
        public decimal TotalUnaExhibicion { get; set; }

        /// <summary>
        /// TotalUnaExhibicion, TotalParcialidad and MontoDiario each appear only when their flag is
        /// set. IngresoAcumulable and IngresoNoAcumulable are always written.
        /// </summary>
        [XmlIgnore()]
        public bool TotalUnaExhibicionSpecified { get; set; }

        [XmlAttribute()]
        public decimal TotalParcialidad { get; set; }

        [XmlIgnore()]
        public bool TotalParcialidadSpecified { get; set; }

        [XmlAttribute()]
        public decimal MontoDiario { get; set; }

        [XmlIgnore()]
        public bool MontoDiarioSpecified { get; set; }

        [XmlAttribute()]
        public decimal IngresoAcumulable { get; set; }

        [XmlAttribute()]
        public decimal IngresoNoAcumulable { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaPercepcionesSeparacionIndemnizacion {

        [XmlIgnore()]
        public long IdNominaPercepcionesSeparacionIndemnizacion { get; set; }

        [XmlAttribute()]
        public decimal TotalPagado { get; set; }

        /// <summary>
        /// The ñ is part of the attribute name written to the XML.
        /// </summary>
        [XmlAttribute()]
        public int NumAñosServicio { get; set; }

        [XmlAttribute()]
        public decimal UltimoSueldoMensOrd { get; set; }

        [XmlAttribute()]
        public decimal IngresoAcumulable { get; set; }

        [XmlAttribute()]
        public decimal IngresoNoAcumulable { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaDeducciones {

        [XmlElement("Deduccion")]
        public NominaDeduccionesDeduccion[] Deduccion { get; set; }

        [XmlAttribute()]
        public decimal TotalOtrasDeducciones { get; set; }

        /// <summary>
        /// Gates TotalOtrasDeducciones; the same pattern follows for TotalImpuestosRetenidos.
        /// </summary>
        [XmlIgnore()]
        public bool TotalOtrasDeduccionesSpecified { get; set; }

        [XmlAttribute()]
        public decimal TotalImpuestosRetenidos { get; set; }

        [XmlIgnore()]
        public bool TotalImpuestosRetenidosSpecified { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaDeduccionesDeduccion : IInterceptores {

        [XmlAttribute()]
        public c_TipoDeduccion TipoDeduccion { get; set; }

        [XmlAttribute()]
        public string Clave { get; set; }

        [XmlAttribute()]
        public string Concepto { get; set; }

        [XmlAttribute()]
        public decimal Importe { get; set; }

        /// <summary>
        /// EF key and the foreign key to the receptor; kept out of the XML.
        /// </summary>
        [XmlIgnore()]
        public long IdNominaDeduccionesDeduccion { get; set; }

        [XmlIgnore()]
        public long? NominaReceptor_IdNominaReceptor { get; set; }

        /// <summary>Deducción del catálogo de la empresa (nom12_Deducciones) de la que sale el renglón.</summary>
        [XmlIgnore()]
        public long IdDeduccion { get; set; }

        [XmlIgnore()]
        public DateTime FechaRegistro { get; set; }

        [XmlIgnore()]
        public DateTime FechaModifico { get; set; }

        [XmlIgnore()]
        public bool IsEliminado { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaOtroPago : IInterceptores {

        /// <summary>
        /// Optional child elements; each is omitted when null.
        /// </summary>
        public NominaOtroPagoSubsidioAlEmpleo SubsidioAlEmpleo { get; set; }

        public NominaOtroPagoCompensacionSaldosAFavor CompensacionSaldosAFavor { get; set; }

        [XmlAttribute()]
        public c_TipoOtroPago TipoOtroPago { get; set; }

        [XmlAttribute()]
        public string Clave { get; set; }

        [XmlAttribute()]
        public string Concepto { get; set; }

        [XmlAttribute()]
        public decimal Importe { get; set; }

        [XmlIgnore()]
        public long IdNominaOtroPago { get; set; }

        [XmlIgnore()]
        public long? NominaReceptor_IdNominaReceptor { get; set; }

        /// <summary>Otro pago del catálogo de la empresa (nom12_OtrosPagos) del que sale el renglón.</summary>
        [XmlIgnore()]
        public long IdOtroPago { get; set; }

        /// <summary>
        /// Foreign keys for the two child elements above.
        /// </summary>
        [XmlIgnore()]
        public long? NominaOtroPagoSubsidioAlEmpleoId { get; set; }

        [XmlIgnore()]
        public long? NominaOtroPagoCompensacionSaldosAFavorId { get; set; }

        [XmlIgnore()]
        public DateTime FechaRegistro { get; set; }

        [XmlIgnore()]
        public DateTime FechaModifico { get; set; }

        [XmlIgnore()]
        public bool IsEliminado { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaOtroPagoSubsidioAlEmpleo {

        [XmlIgnore()]
        public long IdNominaOtroPagoSubsidioAlEmpleo { get; set; }

        [XmlAttribute()]
        public decimal SubsidioCausado { get; set; }
    }

    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaOtroPagoCompensacionSaldosAFavor {

        [XmlIgnore()]
        public long IdNominaOtroPagoCompensacionSaldosAFavor { get; set; }

        [XmlAttribute()]
        public decimal SaldoAFavor { get; set; }

        /// <summary>
        /// Written as a plain number; short limits it to 32767.
        /// </summary>
        [XmlAttribute()]
        public short Año { get; set; }

        [XmlAttribute()]
        public decimal RemanenteSalFav { get; set; }
    }

    /// <summary>
    /// Has the EF key and the receptor foreign key but no FechaRegistro, FechaModifico or
    /// IsEliminado fields, unlike the other row classes.
    /// </summary>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public class NominaIncapacidad {

        [XmlIgnore()]
        public long IdNominaIncapacidad { get; set; }

        [XmlIgnore()]
        public long? NominaReceptor_IdNominaReceptor { get; set; }

        [XmlAttribute()]
        public int DiasIncapacidad { get; set; }

        [XmlAttribute()]
        public c_TipoIncapacidad TipoIncapacidad { get; set; }

        [XmlAttribute()]
        public decimal ImporteMonetario { get; set; }

        /// <summary>
        /// Gates ImporteMonetario in the XML; TotalIncapacidades on the receptor ignores this flag.
        /// </summary>
        [XmlIgnore()]
        public bool ImporteMonetarioSpecified { get; set; }

        /// <summary>Percepción con que se paga la incapacidad, si la hay.</summary>
        [XmlIgnore()]
        public string ClavePercepcion { get; set; }

        /// <summary>Deducción con que se descuenta la incapacidad, si la hay.</summary>
        [XmlIgnore()]
        public string ClaveDeduccion { get; set; }

        /// <summary>
        /// Get-only and XmlIgnore, so it is used only for display. It returns what
        /// EnumUtils&lt;c_TipoIncapacidad&gt;.GetDescription gives for the current TipoIncapacidad.
        /// </summary>
        [XmlIgnore()]
        public string TipoIncapacidadString {
            get { return EnumUtils<c_TipoIncapacidad>.GetDescription(TipoIncapacidad); }
        }
    }
}
