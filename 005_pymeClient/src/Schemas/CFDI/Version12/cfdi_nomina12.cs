namespace Schemas.CFDI.Version12 {
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoDeduccion {
        
        [System.Xml.Serialization.XmlEnumAttribute("001")]
        [System.ComponentModel.DescriptionAttribute("001 -> Seguridad social")]
        Item001,
        
        [System.Xml.Serialization.XmlEnumAttribute("002")]
        [System.ComponentModel.DescriptionAttribute("002 -> ISR")]
        Item002,
        
        [System.Xml.Serialization.XmlEnumAttribute("003")]
        [System.ComponentModel.DescriptionAttribute("003 -> Aportaciones a retiro, cesantía en edad avanzada y vejez")]
        Item003,
        
        [System.Xml.Serialization.XmlEnumAttribute("004")]
        [System.ComponentModel.DescriptionAttribute("004 -> Otros")]
        Item004,
        
        [System.Xml.Serialization.XmlEnumAttribute("005")]
        [System.ComponentModel.DescriptionAttribute("005 -> Aportaciones a Fondo de vivienda")]
        Item005,
        
        [System.Xml.Serialization.XmlEnumAttribute("006")]
        [System.ComponentModel.DescriptionAttribute("006 -> Descuento por incapacidad")]
        Item006,
        
        [System.Xml.Serialization.XmlEnumAttribute("007")]
        [System.ComponentModel.DescriptionAttribute("007 -> Pensión alimenticia")]
        Item007,
        
        [System.Xml.Serialization.XmlEnumAttribute("008")]
        [System.ComponentModel.DescriptionAttribute("008 -> Renta")]
        Item008,
        
        [System.Xml.Serialization.XmlEnumAttribute("009")]
        [System.ComponentModel.DescriptionAttribute("009 -> Préstamos provenientes del Fondo Nacional de la Vivienda para los" +
            " Trabajadores")]
        Item009,
        
        [System.Xml.Serialization.XmlEnumAttribute("010")]
        [System.ComponentModel.DescriptionAttribute("010 -> Pago por crédito de vivienda")]
        Item010,
        
        [System.Xml.Serialization.XmlEnumAttribute("011")]
        [System.ComponentModel.DescriptionAttribute("011 -> Pago de abonos INFONACOT")]
        Item011,
        
        [System.Xml.Serialization.XmlEnumAttribute("012")]
        [System.ComponentModel.DescriptionAttribute("012 -> Anticipo de salarios")]
        Item012,
        
        [System.Xml.Serialization.XmlEnumAttribute("013")]
        [System.ComponentModel.DescriptionAttribute("013 -> Pagos hechos con exceso al trabajador")]
        Item013,
        
        [System.Xml.Serialization.XmlEnumAttribute("014")]
        [System.ComponentModel.DescriptionAttribute("014 -> Errores")]
        Item014,
        
        [System.Xml.Serialization.XmlEnumAttribute("015")]
        [System.ComponentModel.DescriptionAttribute("015 -> Pérdidas")]
        Item015,
        
        [System.Xml.Serialization.XmlEnumAttribute("016")]
        [System.ComponentModel.DescriptionAttribute("016 -> Averías")]
        Item016,
        
        [System.Xml.Serialization.XmlEnumAttribute("017")]
        [System.ComponentModel.DescriptionAttribute("017 -> Adquisición de artículos producidos por la empresa o establecimie" +
            "nto")]
        Item017,
        
        [System.Xml.Serialization.XmlEnumAttribute("018")]
        [System.ComponentModel.DescriptionAttribute("018 -> Cuotas para la constitución y fomento de sociedades cooperativas y" +
            " de cajas de ahorro")]
        Item018,
        
        [System.Xml.Serialization.XmlEnumAttribute("019")]
        [System.ComponentModel.DescriptionAttribute("019 -> Cuotas sindicales")]
        Item019,
        
        [System.Xml.Serialization.XmlEnumAttribute("020")]
        [System.ComponentModel.DescriptionAttribute("020 -> Ausencia Ausentismo")]
        Item020,
        
        [System.Xml.Serialization.XmlEnumAttribute("021")]
        [System.ComponentModel.DescriptionAttribute("021 -> Cuotas obrero patronales")]
        Item021,
        
        [System.Xml.Serialization.XmlEnumAttribute("022")]
        [System.ComponentModel.DescriptionAttribute("022 -> Impuestos Locales")]
        Item022,
        
        [System.Xml.Serialization.XmlEnumAttribute("023")]
        [System.ComponentModel.DescriptionAttribute("023 -> Aportaciones voluntarias")]
        Item023,
        
        [System.Xml.Serialization.XmlEnumAttribute("024")]
        [System.ComponentModel.DescriptionAttribute("024 -> Ajuste en Gratificación Anual Aguinaldo Exento")]
        Item024,
        
        [System.Xml.Serialization.XmlEnumAttribute("025")]
        [System.ComponentModel.DescriptionAttribute("025 -> Ajuste en Gratificación Anual Aguinaldo Gravado")]
        Item025,
        
        [System.Xml.Serialization.XmlEnumAttribute("026")]
        [System.ComponentModel.DescriptionAttribute("026 -> Ajuste en Participación de los Trabajadores en las Utilidades PTU" +
            " Exento")]
        Item026,
        
        [System.Xml.Serialization.XmlEnumAttribute("027")]
        [System.ComponentModel.DescriptionAttribute("027 -> Ajuste en Participación de los Trabajadores en las Utilidades PTU" +
            " Gravado")]
        Item027,
        
        [System.Xml.Serialization.XmlEnumAttribute("028")]
        [System.ComponentModel.DescriptionAttribute("028 -> Ajuste en Reembolso de Gastos Médicos Dentales y Hospitalarios Exe" +
            "nto")]
        Item028,
        
        [System.Xml.Serialization.XmlEnumAttribute("029")]
        [System.ComponentModel.DescriptionAttribute("029 -> Ajuste en Fondo de ahorro Exento")]
        Item029,
        
        [System.Xml.Serialization.XmlEnumAttribute("030")]
        [System.ComponentModel.DescriptionAttribute("030 -> Ajuste en Caja de ahorro Exento")]
        Item030,
        
        [System.Xml.Serialization.XmlEnumAttribute("031")]
        [System.ComponentModel.DescriptionAttribute("031 -> Ajuste en Contribuciones a Cargo del Trabajador Pagadas por el Pat" +
            "rón Exento")]
        Item031,
        
        [System.Xml.Serialization.XmlEnumAttribute("032")]
        [System.ComponentModel.DescriptionAttribute("032 -> Ajuste en Premios por puntualidad Gravado")]
        Item032,
        
        [System.Xml.Serialization.XmlEnumAttribute("033")]
        [System.ComponentModel.DescriptionAttribute("033 -> Ajuste en Prima de Seguro de vida Exento")]
        Item033,
        
        [System.Xml.Serialization.XmlEnumAttribute("034")]
        [System.ComponentModel.DescriptionAttribute("034 -> Ajuste en Seguro de Gastos Médicos Mayores Exento")]
        Item034,
        
        [System.Xml.Serialization.XmlEnumAttribute("035")]
        [System.ComponentModel.DescriptionAttribute("035 -> Ajuste en Cuotas Sindicales Pagadas por el Patrón Exento")]
        Item035,
        
        [System.Xml.Serialization.XmlEnumAttribute("036")]
        [System.ComponentModel.DescriptionAttribute("036 -> Ajuste en Subsidios por incapacidad Exento")]
        Item036,
        
        [System.Xml.Serialization.XmlEnumAttribute("037")]
        [System.ComponentModel.DescriptionAttribute("037 -> Ajuste en Becas para trabajadores o hijos Exento")]
        Item037,
        
        [System.Xml.Serialization.XmlEnumAttribute("038")]
        [System.ComponentModel.DescriptionAttribute("038 -> Ajuste en Horas extra Exento")]
        Item038,
        
        [System.Xml.Serialization.XmlEnumAttribute("039")]
        [System.ComponentModel.DescriptionAttribute("039 -> Ajuste en Horas extra Gravado")]
        Item039,
        
        [System.Xml.Serialization.XmlEnumAttribute("040")]
        [System.ComponentModel.DescriptionAttribute("040 -> Ajuste en Prima dominical Exento")]
        Item040,
        
        [System.Xml.Serialization.XmlEnumAttribute("041")]
        [System.ComponentModel.DescriptionAttribute("041 -> Ajuste en Prima dominical Gravado")]
        Item041,
        
        [System.Xml.Serialization.XmlEnumAttribute("042")]
        [System.ComponentModel.DescriptionAttribute("042 -> Ajuste en Prima vacacional Exento")]
        Item042,
        
        [System.Xml.Serialization.XmlEnumAttribute("043")]
        [System.ComponentModel.DescriptionAttribute("043 -> Ajuste en Prima vacacional Gravado")]
        Item043,
        
        [System.Xml.Serialization.XmlEnumAttribute("044")]
        [System.ComponentModel.DescriptionAttribute("044 -> Ajuste en Prima por antigüedad Exento")]
        Item044,
        
        [System.Xml.Serialization.XmlEnumAttribute("045")]
        [System.ComponentModel.DescriptionAttribute("045 -> Ajuste en Prima por antigüedad Gravado")]
        Item045,
        
        [System.Xml.Serialization.XmlEnumAttribute("046")]
        [System.ComponentModel.DescriptionAttribute("046 -> Ajuste en Pagos por separación Exento")]
        Item046,
        
        [System.Xml.Serialization.XmlEnumAttribute("047")]
        [System.ComponentModel.DescriptionAttribute("047 -> Ajuste en Pagos por separación Gravado")]
        Item047,
        
        [System.Xml.Serialization.XmlEnumAttribute("048")]
        [System.ComponentModel.DescriptionAttribute("048 -> Ajuste en Seguro de retiro Exento")]
        Item048,
        
        [System.Xml.Serialization.XmlEnumAttribute("049")]
        [System.ComponentModel.DescriptionAttribute("049 -> Ajuste en Indemnizaciones Exento")]
        Item049,
        
        [System.Xml.Serialization.XmlEnumAttribute("050")]
        [System.ComponentModel.DescriptionAttribute("050 -> Ajuste en Indemnizaciones Gravado")]
        Item050,
        
        [System.Xml.Serialization.XmlEnumAttribute("051")]
        [System.ComponentModel.DescriptionAttribute("051 -> Ajuste en Reembolso por funeral Exento")]
        Item051,
        
        [System.Xml.Serialization.XmlEnumAttribute("052")]
        [System.ComponentModel.DescriptionAttribute("052 -> Ajuste en Cuotas de seguridad social pagadas por el patrón Exento" +
            "")]
        Item052,
        
        [System.Xml.Serialization.XmlEnumAttribute("053")]
        [System.ComponentModel.DescriptionAttribute("053 -> Ajuste en Comisiones Gravado")]
        Item053,
        
        [System.Xml.Serialization.XmlEnumAttribute("054")]
        [System.ComponentModel.DescriptionAttribute("054 -> Ajuste en Vales de despensa Exento")]
        Item054,
        
        [System.Xml.Serialization.XmlEnumAttribute("055")]
        [System.ComponentModel.DescriptionAttribute("055 -> Ajuste en Vales de restaurante Exento")]
        Item055,
        
        [System.Xml.Serialization.XmlEnumAttribute("056")]
        [System.ComponentModel.DescriptionAttribute("056 -> Ajuste en Vales de gasolina Exento")]
        Item056,
        
        [System.Xml.Serialization.XmlEnumAttribute("057")]
        [System.ComponentModel.DescriptionAttribute("057 -> Ajuste en Vales de ropa Exento")]
        Item057,
        
        [System.Xml.Serialization.XmlEnumAttribute("058")]
        [System.ComponentModel.DescriptionAttribute("058 -> Ajuste en Ayuda para renta Exento")]
        Item058,
        
        [System.Xml.Serialization.XmlEnumAttribute("059")]
        [System.ComponentModel.DescriptionAttribute("059 -> Ajuste en Ayuda para artículos escolares Exento")]
        Item059,
        
        [System.Xml.Serialization.XmlEnumAttribute("060")]
        [System.ComponentModel.DescriptionAttribute("060 -> Ajuste en Ayuda para anteojos Exento")]
        Item060,
        
        [System.Xml.Serialization.XmlEnumAttribute("061")]
        [System.ComponentModel.DescriptionAttribute("061 -> Ajuste en Ayuda para transporte Exento")]
        Item061,
        
        [System.Xml.Serialization.XmlEnumAttribute("062")]
        [System.ComponentModel.DescriptionAttribute("062 -> Ajuste en Ayuda para gastos de funeral Exento")]
        Item062,
        
        [System.Xml.Serialization.XmlEnumAttribute("063")]
        [System.ComponentModel.DescriptionAttribute("063 -> Ajuste en Otros ingresos por salarios Exento")]
        Item063,
        
        [System.Xml.Serialization.XmlEnumAttribute("064")]
        [System.ComponentModel.DescriptionAttribute("064 -> Ajuste en Otros ingresos por salarios Gravado")]
        Item064,
        
        [System.Xml.Serialization.XmlEnumAttribute("065")]
        [System.ComponentModel.DescriptionAttribute("065 -> Ajuste en Jubilaciones, pensiones o haberes de retiro Exento")]
        Item065,
        
        [System.Xml.Serialization.XmlEnumAttribute("066")]
        [System.ComponentModel.DescriptionAttribute("066 -> Ajuste en Jubilaciones, pensiones o haberes de retiro Gravado")]
        Item066,
        
        [System.Xml.Serialization.XmlEnumAttribute("067")]
        [System.ComponentModel.DescriptionAttribute("067 -> Ajuste en Pagos por separación Acumulable")]
        Item067,
        
        [System.Xml.Serialization.XmlEnumAttribute("068")]
        [System.ComponentModel.DescriptionAttribute("068 -> Ajuste en Pagos por separación No acumulable")]
        Item068,
        
        [System.Xml.Serialization.XmlEnumAttribute("069")]
        [System.ComponentModel.DescriptionAttribute("069 -> Ajuste en Jubilaciones, pensiones o haberes de retiro Acumulable")]
        Item069,
        
        [System.Xml.Serialization.XmlEnumAttribute("070")]
        [System.ComponentModel.DescriptionAttribute("070 -> Ajuste en Jubilaciones, pensiones o haberes de retiro No acumulabl" +
            "e")]
        Item070,
        
        [System.Xml.Serialization.XmlEnumAttribute("071")]
        [System.ComponentModel.DescriptionAttribute("071 -> Ajuste en Subsidio para el empleo efectivamente entregado al trabaj" +
            "ador")]
        Item071,
        
        [System.Xml.Serialization.XmlEnumAttribute("072")]
        [System.ComponentModel.DescriptionAttribute("072 -> Ajuste en Ingresos en acciones o títulos valor que representan bien" +
            "es Exento")]
        Item072,
        
        [System.Xml.Serialization.XmlEnumAttribute("073")]
        [System.ComponentModel.DescriptionAttribute("073 -> Ajuste en Ingresos en acciones o títulos valor que representan bien" +
            "es Gravado")]
        Item073,
        
        [System.Xml.Serialization.XmlEnumAttribute("074")]
        [System.ComponentModel.DescriptionAttribute("074 -> Ajuste en Alimentación Exento")]
        Item074,
        
        [System.Xml.Serialization.XmlEnumAttribute("075")]
        [System.ComponentModel.DescriptionAttribute("075 -> Ajuste en Alimentación Gravado")]
        Item075,
        
        [System.Xml.Serialization.XmlEnumAttribute("076")]
        [System.ComponentModel.DescriptionAttribute("076 -> Ajuste en Habitación Exento")]
        Item076,
        
        [System.Xml.Serialization.XmlEnumAttribute("077")]
        [System.ComponentModel.DescriptionAttribute("077 -> Ajuste en Habitación Gravado")]
        Item077,
        
        [System.Xml.Serialization.XmlEnumAttribute("078")]
        [System.ComponentModel.DescriptionAttribute("078 -> Ajuste en Premios por asistencia")]
        Item078,
        
        [System.Xml.Serialization.XmlEnumAttribute("079")]
        [System.ComponentModel.DescriptionAttribute("079 -> Ajuste en Pagos distintos a los listados, no deben considerarse co" +
            "mo salarios o ingresos asimilados")]
        Item079,
        
        [System.Xml.Serialization.XmlEnumAttribute("080")]
        [System.ComponentModel.DescriptionAttribute("080 -> Ajuste en Viáticos gravados")]
        Item080,
        
        [System.Xml.Serialization.XmlEnumAttribute("081")]
        [System.ComponentModel.DescriptionAttribute("081 -> Ajuste en Viáticos entregados al trabajador")]
        Item081,
        
        [System.Xml.Serialization.XmlEnumAttribute("082")]
        [System.ComponentModel.DescriptionAttribute("082 -> Ajuste en Fondo de ahorro Gravado")]
        Item082,
        
        [System.Xml.Serialization.XmlEnumAttribute("083")]
        [System.ComponentModel.DescriptionAttribute("083 -> Ajuste en Caja de ahorro Gravado")]
        Item083,
        
        [System.Xml.Serialization.XmlEnumAttribute("084")]
        [System.ComponentModel.DescriptionAttribute("084 -> Ajuste en Prima de Seguro de vida Gravado")]
        Item084,
        
        [System.Xml.Serialization.XmlEnumAttribute("085")]
        [System.ComponentModel.DescriptionAttribute("085 -> Ajuste en Seguro de Gastos Médicos Mayores Gravado")]
        Item085,
        
        [System.Xml.Serialization.XmlEnumAttribute("086")]
        [System.ComponentModel.DescriptionAttribute("086 -> Ajuste en Subsidios por incapacidad Gravado")]
        Item086,
        
        [System.Xml.Serialization.XmlEnumAttribute("087")]
        [System.ComponentModel.DescriptionAttribute("087 -> Ajuste en Becas para trabajadores o hijos Gravado")]
        Item087,
        
        [System.Xml.Serialization.XmlEnumAttribute("088")]
        [System.ComponentModel.DescriptionAttribute("088 -> Ajuste en Seguro de retiro Gravado")]
        Item088,
        
        [System.Xml.Serialization.XmlEnumAttribute("089")]
        [System.ComponentModel.DescriptionAttribute("089 -> Ajuste en Vales de despensa Gravado")]
        Item089,
        
        [System.Xml.Serialization.XmlEnumAttribute("090")]
        [System.ComponentModel.DescriptionAttribute("090 -> Ajuste en Vales de restaurante Gravado")]
        Item090,
        
        [System.Xml.Serialization.XmlEnumAttribute("091")]
        [System.ComponentModel.DescriptionAttribute("091 -> Ajuste en Vales de gasolina Gravado")]
        Item091,
        
        [System.Xml.Serialization.XmlEnumAttribute("092")]
        [System.ComponentModel.DescriptionAttribute("092 -> Ajuste en Vales de ropa Gravado")]
        Item092,
        
        [System.Xml.Serialization.XmlEnumAttribute("093")]
        [System.ComponentModel.DescriptionAttribute("093 -> Ajuste en Ayuda para renta Gravado")]
        Item093,
        
        [System.Xml.Serialization.XmlEnumAttribute("094")]
        [System.ComponentModel.DescriptionAttribute("094 -> Ajuste en Ayuda para artículos escolares Gravado")]
        Item094,
        
        [System.Xml.Serialization.XmlEnumAttribute("095")]
        [System.ComponentModel.DescriptionAttribute("095 -> Ajuste en Ayuda para anteojos Gravado")]
        Item095,
        
        [System.Xml.Serialization.XmlEnumAttribute("096")]
        [System.ComponentModel.DescriptionAttribute("096 -> Ajuste en Ayuda para transporte Gravado")]
        Item096,
        
        [System.Xml.Serialization.XmlEnumAttribute("097")]
        [System.ComponentModel.DescriptionAttribute("097 -> Ajuste en Ayuda para gastos de funeral Gravado")]
        Item097,
        
        [System.Xml.Serialization.XmlEnumAttribute("098")]
        [System.ComponentModel.DescriptionAttribute("098 -> Ajuste a ingresos asimilados a salarios gravados")]
        Item098,
        
        [System.Xml.Serialization.XmlEnumAttribute("099")]
        [System.ComponentModel.DescriptionAttribute("099 -> Ajuste a ingresos por sueldos y salarios gravados")]
        Item099,
        
        [System.Xml.Serialization.XmlEnumAttribute("100")]
        [System.ComponentModel.DescriptionAttribute("100 -> Ajuste en Viáticos exentos")]
        Item100,
        
        [System.Xml.Serialization.XmlEnumAttribute("101")]
        [System.ComponentModel.DescriptionAttribute("101 -> ISR Retenido de ejercicio anterior")]
        Item101,
    }
    
    /// <summary>
    /// Calves para el elemento Horas Extra.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoHoras {
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        [System.ComponentModel.DescriptionAttribute("01 -> Dobles")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        [System.ComponentModel.DescriptionAttribute("02 -> Triples")]
        Item02,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        [System.ComponentModel.DescriptionAttribute("03 -> Simples")]
        Item03,
    }
    
    /// <summary>
    /// Calves para el elemento Incapacidades.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoIncapacidad {
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        [System.ComponentModel.DescriptionAttribute("01 -> Riesgo de trabajo")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        [System.ComponentModel.DescriptionAttribute("02 -> Enfermedad en general")]
        Item02,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        [System.ComponentModel.DescriptionAttribute("03 -> Maternidad")]
        Item03,
    }
    
    /// <summary>
    /// Catálogo de tipos de jornada de Nómina
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoJornada {
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        [System.ComponentModel.DescriptionAttribute("01 ->  Diurna")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        [System.ComponentModel.DescriptionAttribute("02 ->  Nocturna")]
        Item02,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        [System.ComponentModel.DescriptionAttribute("03 ->  Mixta")]
        Item03,
        
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        [System.ComponentModel.DescriptionAttribute("04 ->  Por hora")]
        Item04,
        
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        [System.ComponentModel.DescriptionAttribute("05 ->  Reducida")]
        Item05,
        
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        [System.ComponentModel.DescriptionAttribute("06 ->  Continuada")]
        Item06,
        
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        [System.ComponentModel.DescriptionAttribute("07 ->  Partida")]
        Item07,
        
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        [System.ComponentModel.DescriptionAttribute("08 ->  Por turnos")]
        Item08,
        
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        [System.ComponentModel.DescriptionAttribute("99 ->  Otra Jornada")]
        Item99,
        
        /// <summary>Sin especificar: el valor queda fuera del XML (TipoJornadaSpecified en false).</summary>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        _NULL_ = -1,
    }
    
    /// <summary>
    /// Catálogo para indicar el origen de la distribución del gasto nomina (Ordinaria o
    /// Extraordinaria)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoNomina {
        
        [System.Xml.Serialization.XmlEnumAttribute("O")]
        [System.ComponentModel.DescriptionAttribute("Nómina ordinaria")]
        O,
        
        [System.Xml.Serialization.XmlEnumAttribute("E")]
        [System.ComponentModel.DescriptionAttribute("Nómina extraordinaria")]
        E,
    }
    
    /// <summary>
    /// Clave para el tipo de otros pagos.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoOtroPago {
        
        [System.Xml.Serialization.XmlEnumAttribute("001")]
        [System.ComponentModel.DescriptionAttribute("001 -> Reintegro de ISR pagado en exceso siempre que no haya sido enterado" +
            " al SAT")]
        Item001,
        
        [System.Xml.Serialization.XmlEnumAttribute("002")]
        [System.ComponentModel.DescriptionAttribute("002 -> Subsidio para el empleo efectivamente entregado al trabajador")]
        Item002,
        
        [System.Xml.Serialization.XmlEnumAttribute("003")]
        [System.ComponentModel.DescriptionAttribute("003 -> Viáticos entregados al trabajador")]
        Item003,
        
        [System.Xml.Serialization.XmlEnumAttribute("004")]
        [System.ComponentModel.DescriptionAttribute("004 -> Aplicación de saldo a favor por compensación anual")]
        Item004,
        
        [System.Xml.Serialization.XmlEnumAttribute("005")]
        [System.ComponentModel.DescriptionAttribute("005 -> Reintegro ISR retenido en exceso de ejercicio anterior(siempre que" +
            " no haya sido enterado al SAT)")]
        Item005,
        
        [System.Xml.Serialization.XmlEnumAttribute("999")]
        [System.ComponentModel.DescriptionAttribute("999 -> Pagos distintos a los listados y que no deben considerarse como i" +
            "ngreso por sueldos, salarios o asim")]
        Item999,
    }
    
    /// <summary>
    /// Clave para el tipo de percepción.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoPercepcion {
        
        [System.Xml.Serialization.XmlEnumAttribute("001")]
        [System.ComponentModel.DescriptionAttribute("001 -> Sueldos, Salarios  Rayas y Jornales")]
        Item001,
        
        [System.Xml.Serialization.XmlEnumAttribute("002")]
        [System.ComponentModel.DescriptionAttribute("002 -> Gratificación Anual Aguinaldo")]
        Item002,
        
        [System.Xml.Serialization.XmlEnumAttribute("003")]
        [System.ComponentModel.DescriptionAttribute("003 -> Participación de los Trabajadores en las Utilidades PTU")]
        Item003,
        
        [System.Xml.Serialization.XmlEnumAttribute("004")]
        [System.ComponentModel.DescriptionAttribute("004 -> Reembolso de Gastos Médicos Dentales y Hospitalarios")]
        Item004,
        
        [System.Xml.Serialization.XmlEnumAttribute("005")]
        [System.ComponentModel.DescriptionAttribute("005 -> Fondo de Ahorro")]
        Item005,
        
        [System.Xml.Serialization.XmlEnumAttribute("006")]
        [System.ComponentModel.DescriptionAttribute("006 -> Caja de ahorro")]
        Item006,
        
        [System.Xml.Serialization.XmlEnumAttribute("009")]
        [System.ComponentModel.DescriptionAttribute("009 -> Contribuciones a Cargo del Trabajador Pagadas por el Patrón")]
        Item009,
        
        [System.Xml.Serialization.XmlEnumAttribute("010")]
        [System.ComponentModel.DescriptionAttribute("010 -> Premios por puntualidad")]
        Item010,
        
        [System.Xml.Serialization.XmlEnumAttribute("011")]
        [System.ComponentModel.DescriptionAttribute("011 -> Prima de Seguro de vida")]
        Item011,
        
        [System.Xml.Serialization.XmlEnumAttribute("012")]
        [System.ComponentModel.DescriptionAttribute("012 -> Seguro de Gastos Médicos Mayores")]
        Item012,
        
        [System.Xml.Serialization.XmlEnumAttribute("013")]
        [System.ComponentModel.DescriptionAttribute("013 -> Cuotas Sindicales Pagadas por el Patrón")]
        Item013,
        
        [System.Xml.Serialization.XmlEnumAttribute("014")]
        [System.ComponentModel.DescriptionAttribute("014 -> Subsidios por incapacidad")]
        Item014,
        
        [System.Xml.Serialization.XmlEnumAttribute("015")]
        [System.ComponentModel.DescriptionAttribute("015 -> Becas para trabajadores o hijos")]
        Item015,
        
        [System.Xml.Serialization.XmlEnumAttribute("019")]
        [System.ComponentModel.DescriptionAttribute("019 -> Horas extra")]
        Item019,
        
        [System.Xml.Serialization.XmlEnumAttribute("020")]
        [System.ComponentModel.DescriptionAttribute("020 -> Prima dominical")]
        Item020,
        
        [System.Xml.Serialization.XmlEnumAttribute("021")]
        [System.ComponentModel.DescriptionAttribute("021 -> Prima vacacional")]
        Item021,
        
        [System.Xml.Serialization.XmlEnumAttribute("022")]
        [System.ComponentModel.DescriptionAttribute("022 -> Prima por antigüedad")]
        Item022,
        
        [System.Xml.Serialization.XmlEnumAttribute("023")]
        [System.ComponentModel.DescriptionAttribute("023 -> Pagos por separación")]
        Item023,
        
        [System.Xml.Serialization.XmlEnumAttribute("024")]
        [System.ComponentModel.DescriptionAttribute("024 -> Seguro de retiro")]
        Item024,
        
        [System.Xml.Serialization.XmlEnumAttribute("025")]
        [System.ComponentModel.DescriptionAttribute("025 -> Indemnizaciones")]
        Item025,
        
        [System.Xml.Serialization.XmlEnumAttribute("026")]
        [System.ComponentModel.DescriptionAttribute("026 -> Reembolso por funeral")]
        Item026,
        
        [System.Xml.Serialization.XmlEnumAttribute("027")]
        [System.ComponentModel.DescriptionAttribute("027 -> Cuotas de seguridad social pagadas por el patrón")]
        Item027,
        
        [System.Xml.Serialization.XmlEnumAttribute("028")]
        [System.ComponentModel.DescriptionAttribute("028 -> Comisiones")]
        Item028,
        
        [System.Xml.Serialization.XmlEnumAttribute("029")]
        [System.ComponentModel.DescriptionAttribute("029 -> Vales de despensa")]
        Item029,
        
        [System.Xml.Serialization.XmlEnumAttribute("030")]
        [System.ComponentModel.DescriptionAttribute("030 -> Vales de restaurante")]
        Item030,
        
        [System.Xml.Serialization.XmlEnumAttribute("031")]
        [System.ComponentModel.DescriptionAttribute("031 -> Vales de gasolina")]
        Item031,
        
        [System.Xml.Serialization.XmlEnumAttribute("032")]
        [System.ComponentModel.DescriptionAttribute("032 -> Vales de ropa")]
        Item032,
        
        [System.Xml.Serialization.XmlEnumAttribute("033")]
        [System.ComponentModel.DescriptionAttribute("033 -> Ayuda para renta")]
        Item033,
        
        [System.Xml.Serialization.XmlEnumAttribute("034")]
        [System.ComponentModel.DescriptionAttribute("034 -> Ayuda para artículos escolares")]
        Item034,
        
        [System.Xml.Serialization.XmlEnumAttribute("035")]
        [System.ComponentModel.DescriptionAttribute("035 -> Ayuda para anteojos")]
        Item035,
        
        [System.Xml.Serialization.XmlEnumAttribute("036")]
        [System.ComponentModel.DescriptionAttribute("036 -> Ayuda para transporte")]
        Item036,
        
        [System.Xml.Serialization.XmlEnumAttribute("037")]
        [System.ComponentModel.DescriptionAttribute("037 -> Ayuda para gastos de funeral")]
        Item037,
        
        [System.Xml.Serialization.XmlEnumAttribute("038")]
        [System.ComponentModel.DescriptionAttribute("038 -> Otros ingresos por salarios")]
        Item038,
        
        [System.Xml.Serialization.XmlEnumAttribute("039")]
        [System.ComponentModel.DescriptionAttribute("039 -> Jubilaciones, pensiones o haberes de retiro")]
        Item039,
        
        [System.Xml.Serialization.XmlEnumAttribute("044")]
        [System.ComponentModel.DescriptionAttribute("044 -> Jubilaciones, pensiones o haberes de retiro en parcialidades")]
        Item044,
        
        [System.Xml.Serialization.XmlEnumAttribute("045")]
        [System.ComponentModel.DescriptionAttribute("045 -> Ingresos en acciones o títulos valor que representan bienes")]
        Item045,
        
        [System.Xml.Serialization.XmlEnumAttribute("046")]
        [System.ComponentModel.DescriptionAttribute("046 -> Ingresos asimilados a salarios")]
        Item046,
        
        [System.Xml.Serialization.XmlEnumAttribute("047")]
        [System.ComponentModel.DescriptionAttribute("047 -> Alimentación")]
        Item047,
        
        [System.Xml.Serialization.XmlEnumAttribute("048")]
        [System.ComponentModel.DescriptionAttribute("048 -> Habitación")]
        Item048,
        
        [System.Xml.Serialization.XmlEnumAttribute("049")]
        [System.ComponentModel.DescriptionAttribute("049 -> Premios por asistencia")]
        Item049,
        
        [System.Xml.Serialization.XmlEnumAttribute("050")]
        [System.ComponentModel.DescriptionAttribute("050 -> Viáticos")]
        Item050,
    }
}
