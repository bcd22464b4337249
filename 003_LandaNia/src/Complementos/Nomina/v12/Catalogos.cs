/*
 * Declares the Nómina 1.2 catalog codes as enums that XmlSerializer reads and writes through their
 * XmlEnum text rather than their member names. Reading text that no member maps to makes
 * deserialization fail, and writing a cast value outside the members fails too, so every code a
 * document may carry must be listed here. The Description strings come from System.ComponentModel
 * and are the only display text attached; the percepción, deducción and otro pago catalogs carry
 * none. An unset property of any of these types holds its first member.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Nomina.v12
{
    // Catálogos del SAT para la Nómina 1.2 (catNomina.xsd) que usa el complemento: claves con que
    // se escriben en el XML y, donde los reportes las muestran, su descripción.

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoNomina
    {
        /// <summary>
        /// O is member 0, so a Nomina whose TipoNomina is never assigned is written with the code
        /// O.
        /// </summary>
        [XmlEnum("O"), Description("Nómina ordinaria")] O,
        [XmlEnum("E"), Description("Nómina extraordinaria")] E,
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoJornada
    {
        /// <summary>
        /// Members are prefixed with Item because C# names cannot begin with a digit. The XmlEnum
        /// string keeps the two-digit code, leading zero included, exactly as it appears in the
        /// XML.
        /// </summary>
        [XmlEnum("01"), Description("01 ->  Diurna")] Item01,
        [XmlEnum("02"), Description("02 ->  Nocturna")] Item02,
        [XmlEnum("03"), Description("03 ->  Mixta")] Item03,
        [XmlEnum("04"), Description("04 ->  Por hora")] Item04,
        [XmlEnum("05"), Description("05 ->  Reducida")] Item05,
        [XmlEnum("06"), Description("06 ->  Continuada")] Item06,
        [XmlEnum("07"), Description("07 ->  Partida")] Item07,
        [XmlEnum("08"), Description("08 ->  Por turnos")] Item08,
        [XmlEnum("99"), Description("99 ->  Otra Jornada")] Item99,
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoContrato
    {
        /// <summary>
        /// TipoContrato on the receptor has no Specified flag, so an unassigned contract type is
        /// still written, as 01 from this first member.
        /// </summary>
        [XmlEnum("01"), Description("01 ->  Contrato de trabajo por tiempo indeterminado")] Item01,
        [XmlEnum("02"), Description("02 ->  Contrato de trabajo para obra determinada")] Item02,
        [XmlEnum("03"), Description("03 ->  Contrato de trabajo por tiempo determinado")] Item03,
        [XmlEnum("04"), Description("04 ->  Contrato de trabajo por temporada")] Item04,
        [XmlEnum("05"), Description("05 ->  Contrato de trabajo sujeto a prueba")] Item05,
        [XmlEnum("06"), Description("06 ->  Contrato de trabajo con capacitación inicial")] Item06,
        [XmlEnum("07"), Description("07 ->  Modalidad de contratación por pago de hora laborada")] Item07,
        [XmlEnum("08"), Description("08 ->  Modalidad de trabajo por comisión laboral")] Item08,
        [XmlEnum("09"), Description("09 ->  Modalidades de contratación donde no existe relación de trabajo")] Item09,
        [XmlEnum("10"), Description("10 ->  Jubilación, pensión, retiro.")] Item10,
        [XmlEnum("99"), Description("99 ->  Otro contrato")] Item99,
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_PeriodicidadPago
    {
        /// <summary>
        /// PeriodicidadPago has no Specified flag on the receptor, so it is always written, and an
        /// unassigned value becomes 01.
        /// </summary>
        [XmlEnum("01"), Description("01 -> Diario")] Item01,
        [XmlEnum("02"), Description("02 -> Semanal")] Item02,
        [XmlEnum("03"), Description("03 -> Catorcenal")] Item03,
        [XmlEnum("04"), Description("04 -> Quincenal")] Item04,
        [XmlEnum("05"), Description("05 -> Mensual")] Item05,
        [XmlEnum("06"), Description("06 -> Bimestral")] Item06,
        [XmlEnum("07"), Description("07 -> Unidad obra")] Item07,
        [XmlEnum("08"), Description("08 -> Comisión")] Item08,
        [XmlEnum("09"), Description("09 -> Precio alzado")] Item09,
        [XmlEnum("10"), Description("10 -> Decenal")] Item10,
        [XmlEnum("99"), Description("99 -> Otra Periodicidad")] Item99,
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoHoras
    {
        /// <summary>
        /// TipoHoras has no Specified flag, so every HorasExtra entry writes one of these three
        /// codes, and an unassigned one becomes 01.
        /// </summary>
        [XmlEnum("01"), Description("01 -> Dobles")] Item01,
        [XmlEnum("02"), Description("02 -> Triples")] Item02,
        [XmlEnum("03"), Description("03 -> Simples")] Item03,
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoIncapacidad
    {
        /// <summary>
        /// NominaIncapacidad.TipoIncapacidad has no Specified flag, so every incapacity carries one
        /// of these three codes.
        /// </summary>
        [XmlEnum("01"), Description("01 -> Riesgo de trabajo")] Item01,
        [XmlEnum("02"), Description("02 -> Enfermedad en general")] Item02,
        [XmlEnum("03"), Description("03 -> Maternidad")] Item03,
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_OrigenRecurso
    {
        /// <summary>
        /// These codes are letters, so the member names match them directly. IF is a valid
        /// identifier because C# keywords are lowercase.
        /// </summary>
        [XmlEnum("IP"), Description("Ingresos propios.")] IP,
        [XmlEnum("IF"), Description("Ingreso federales.")] IF,
        [XmlEnum("IM"), Description("Ingresos mixtos.")] IM,
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoPercepcion
    {
        /// <summary>
        /// The underlying value of each member is its position, not its code. Because the numbering
        /// has gaps, Item009 has the value 6, so converting between a code number and this enum by
        /// casting gives the wrong member. Only the codes listed can be read or written.
        /// </summary>
        [XmlEnum("001")] Item001, [XmlEnum("002")] Item002, [XmlEnum("003")] Item003, [XmlEnum("004")] Item004,
        [XmlEnum("005")] Item005, [XmlEnum("006")] Item006, [XmlEnum("009")] Item009, [XmlEnum("010")] Item010,
        [XmlEnum("011")] Item011, [XmlEnum("012")] Item012, [XmlEnum("013")] Item013, [XmlEnum("014")] Item014,
        [XmlEnum("015")] Item015, [XmlEnum("019")] Item019, [XmlEnum("020")] Item020, [XmlEnum("021")] Item021,
        [XmlEnum("022")] Item022, [XmlEnum("023")] Item023, [XmlEnum("024")] Item024, [XmlEnum("025")] Item025,
        [XmlEnum("026")] Item026, [XmlEnum("027")] Item027, [XmlEnum("028")] Item028, [XmlEnum("029")] Item029,
        [XmlEnum("030")] Item030, [XmlEnum("031")] Item031, [XmlEnum("032")] Item032, [XmlEnum("033")] Item033,
        [XmlEnum("034")] Item034, [XmlEnum("035")] Item035, [XmlEnum("036")] Item036, [XmlEnum("037")] Item037,
        [XmlEnum("038")] Item038, [XmlEnum("039")] Item039, [XmlEnum("044")] Item044, [XmlEnum("045")] Item045,
        [XmlEnum("046")] Item046, [XmlEnum("047")] Item047, [XmlEnum("048")] Item048, [XmlEnum("049")] Item049,
        [XmlEnum("050")] Item050,
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoDeduccion
    {
        /// <summary>
        /// These codes run without gaps from 001 to 101, so each member's underlying value is its
        /// code minus one; for example, Item045 is 44. The XML still only ever carries the XmlEnum
        /// text.
        /// </summary>
        [XmlEnum("001")] Item001, [XmlEnum("002")] Item002, [XmlEnum("003")] Item003, [XmlEnum("004")] Item004,
        [XmlEnum("005")] Item005, [XmlEnum("006")] Item006, [XmlEnum("007")] Item007, [XmlEnum("008")] Item008,
        [XmlEnum("009")] Item009, [XmlEnum("010")] Item010, [XmlEnum("011")] Item011, [XmlEnum("012")] Item012,
        [XmlEnum("013")] Item013, [XmlEnum("014")] Item014, [XmlEnum("015")] Item015, [XmlEnum("016")] Item016,
        [XmlEnum("017")] Item017, [XmlEnum("018")] Item018, [XmlEnum("019")] Item019, [XmlEnum("020")] Item020,
        [XmlEnum("021")] Item021, [XmlEnum("022")] Item022, [XmlEnum("023")] Item023, [XmlEnum("024")] Item024,
        [XmlEnum("025")] Item025, [XmlEnum("026")] Item026, [XmlEnum("027")] Item027, [XmlEnum("028")] Item028,
        [XmlEnum("029")] Item029, [XmlEnum("030")] Item030, [XmlEnum("031")] Item031, [XmlEnum("032")] Item032,
        [XmlEnum("033")] Item033, [XmlEnum("034")] Item034, [XmlEnum("035")] Item035, [XmlEnum("036")] Item036,
        [XmlEnum("037")] Item037, [XmlEnum("038")] Item038, [XmlEnum("039")] Item039, [XmlEnum("040")] Item040,
        [XmlEnum("041")] Item041, [XmlEnum("042")] Item042, [XmlEnum("043")] Item043, [XmlEnum("044")] Item044,
        [XmlEnum("045")] Item045, [XmlEnum("046")] Item046, [XmlEnum("047")] Item047, [XmlEnum("048")] Item048,
        [XmlEnum("049")] Item049, [XmlEnum("050")] Item050, [XmlEnum("051")] Item051, [XmlEnum("052")] Item052,
        [XmlEnum("053")] Item053, [XmlEnum("054")] Item054, [XmlEnum("055")] Item055, [XmlEnum("056")] Item056,
        [XmlEnum("057")] Item057, [XmlEnum("058")] Item058, [XmlEnum("059")] Item059, [XmlEnum("060")] Item060,
        [XmlEnum("061")] Item061, [XmlEnum("062")] Item062, [XmlEnum("063")] Item063, [XmlEnum("064")] Item064,
        [XmlEnum("065")] Item065, [XmlEnum("066")] Item066, [XmlEnum("067")] Item067, [XmlEnum("068")] Item068,
        [XmlEnum("069")] Item069, [XmlEnum("070")] Item070, [XmlEnum("071")] Item071, [XmlEnum("072")] Item072,
        [XmlEnum("073")] Item073, [XmlEnum("074")] Item074, [XmlEnum("075")] Item075, [XmlEnum("076")] Item076,
        [XmlEnum("077")] Item077, [XmlEnum("078")] Item078, [XmlEnum("079")] Item079, [XmlEnum("080")] Item080,
        [XmlEnum("081")] Item081, [XmlEnum("082")] Item082, [XmlEnum("083")] Item083, [XmlEnum("084")] Item084,
        [XmlEnum("085")] Item085, [XmlEnum("086")] Item086, [XmlEnum("087")] Item087, [XmlEnum("088")] Item088,
        [XmlEnum("089")] Item089, [XmlEnum("090")] Item090, [XmlEnum("091")] Item091, [XmlEnum("092")] Item092,
        [XmlEnum("093")] Item093, [XmlEnum("094")] Item094, [XmlEnum("095")] Item095, [XmlEnum("096")] Item096,
        [XmlEnum("097")] Item097, [XmlEnum("098")] Item098, [XmlEnum("099")] Item099, [XmlEnum("100")] Item100,
        [XmlEnum("101")] Item101,
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoOtroPago
    {
        /// <summary>
        /// Item999 follows Item005 directly, so its underlying value is 5, not 999.
        /// </summary>
        [XmlEnum("001")] Item001, [XmlEnum("002")] Item002, [XmlEnum("003")] Item003, [XmlEnum("004")] Item004,
        [XmlEnum("005")] Item005, [XmlEnum("999")] Item999,
    }
}
