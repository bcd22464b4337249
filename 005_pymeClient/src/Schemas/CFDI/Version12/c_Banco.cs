namespace Schemas.CFDI.Version12 {
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_Banco {

        /// <remarks/>
        [System.ComponentModel.Description("002 -> BANAMEX")]
        [System.Xml.Serialization.XmlEnumAttribute("002")]
        Item002,

        /// <remarks/>
        [System.ComponentModel.Description("006 -> BANCOMEXT")]
        [System.Xml.Serialization.XmlEnumAttribute("006")]
        Item006,

        /// <remarks/>
        [System.ComponentModel.Description("009 -> BANOBRAS")]
        [System.Xml.Serialization.XmlEnumAttribute("009")]
        Item009,

        /// <remarks/>
        [System.ComponentModel.Description("012 -> BBVA BANCOMER")]
        [System.Xml.Serialization.XmlEnumAttribute("012")]
        Item012,
        
        /// <remarks/>
        [System.ComponentModel.Description("014 -> SANTANDER")]
        [System.Xml.Serialization.XmlEnumAttribute("014")]
        Item014,
        
        /// <remarks/>
        [System.ComponentModel.Description("019 -> BANJERCITO")]
        [System.Xml.Serialization.XmlEnumAttribute("019")]
        Item019,
        
        /// <remarks/>
        [System.ComponentModel.Description("021 -> HSBC")]
        [System.Xml.Serialization.XmlEnumAttribute("021")]
        Item021,
        
        /// <remarks/>
        [System.ComponentModel.Description("030 -> BAJIO")]
        [System.Xml.Serialization.XmlEnumAttribute("030")]
        Item030,
        
        /// <remarks/>
        [System.ComponentModel.Description("032 -> IXE")]
        [System.Xml.Serialization.XmlEnumAttribute("032")]
        Item032,
        
        /// <remarks/>
        [System.ComponentModel.Description("036 -> INBURSA")]
        [System.Xml.Serialization.XmlEnumAttribute("036")]
        Item036,
        
        /// <remarks/>
        [System.ComponentModel.Description("037 -> INTERACCIONES")]
        [System.Xml.Serialization.XmlEnumAttribute("037")]
        Item037,
        
        /// <remarks/>
        [System.ComponentModel.Description("042 -> MIFEL")]
        [System.Xml.Serialization.XmlEnumAttribute("042")]
        Item042,
        
        /// <remarks/>
        [System.ComponentModel.Description("044 -> SCOTIABANK")]
        [System.Xml.Serialization.XmlEnumAttribute("044")]
        Item044,
        
        /// <remarks/>
        [System.ComponentModel.Description("058 -> BANREGIO ")]
        [System.Xml.Serialization.XmlEnumAttribute("058")]
        Item058,
        
        /// <remarks/>
        [System.ComponentModel.Description("059 -> INVEX")]
        [System.Xml.Serialization.XmlEnumAttribute("059")]
        Item059,
        
        /// <remarks/>
        [System.ComponentModel.Description("060 -> BANSI")]
        [System.Xml.Serialization.XmlEnumAttribute("060")]
        Item060,
        
        /// <remarks/>
        [System.ComponentModel.Description("062 -> AFIRME")]
        [System.Xml.Serialization.XmlEnumAttribute("062")]
        Item062,
        
        /// <remarks/>
        [System.ComponentModel.Description("072 -> BANORTE")]
        [System.Xml.Serialization.XmlEnumAttribute("072")]
        Item072,

        /// <remarks/>
        [System.ComponentModel.Description("102 -> THE ROYAL BANK")]
        [System.Xml.Serialization.XmlEnumAttribute("102")]
        Item102,
        
        /// <remarks/>
        [System.ComponentModel.Description("103 -> AMERICAN EXPRESS")]
        [System.Xml.Serialization.XmlEnumAttribute("103")]
        Item103,

        /// <remarks/>
        [System.ComponentModel.Description("106 -> BAMSA")]
        [System.Xml.Serialization.XmlEnumAttribute("106")]
        Item106,

        /// <remarks/>
        [System.ComponentModel.Description("108 -> TOKYO")]
        [System.Xml.Serialization.XmlEnumAttribute("108")]
        Item108,

        /// <remarks/>
        [System.ComponentModel.Description("110 -> JP MORGAN")]
        [System.Xml.Serialization.XmlEnumAttribute("110")]
        Item110,

        /// <remarks/>
        [System.ComponentModel.Description("112 -> BMONEX")]
        [System.Xml.Serialization.XmlEnumAttribute("112")]
        Item112,

        /// <remarks/>
        [System.ComponentModel.Description("113 -> VE POR MAS")]
        [System.Xml.Serialization.XmlEnumAttribute("113")]
        Item113,

        /// <remarks/>
        [System.ComponentModel.Description("116 -> ING")]
        [System.Xml.Serialization.XmlEnumAttribute("116")]
        Item116,

        /// <remarks/>
        [System.ComponentModel.Description("124 -> DEUTSCHE")]
        [System.Xml.Serialization.XmlEnumAttribute("124")]
        Item124,

        /// <remarks/>
        [System.ComponentModel.Description("126 -> CREDIT SUISSE")]
        [System.Xml.Serialization.XmlEnumAttribute("126")]
        Item126,

        /// <remarks/>
        [System.ComponentModel.Description("127 -> AZTECA")]
        [System.Xml.Serialization.XmlEnumAttribute("127")]
        Item127,

        /// <remarks/>
        [System.ComponentModel.Description("128 -> AUTOFIN")]
        [System.Xml.Serialization.XmlEnumAttribute("128")]
        Item128,

        /// <remarks/>
        [System.ComponentModel.Description("129 -> BARCLAYS")]
        [System.Xml.Serialization.XmlEnumAttribute("129")]
        Item129,

        /// <remarks/>
        [System.ComponentModel.Description("130 -> COMPARTAMOS")]
        [System.Xml.Serialization.XmlEnumAttribute("130")]
        Item130,

        /// <remarks/>
        [System.ComponentModel.Description("131 -> BANCO FAMSA")]
        [System.Xml.Serialization.XmlEnumAttribute("131")]
        Item131,

        /// <remarks/>
        [System.ComponentModel.Description("132 -> BMULTIVA")]
        [System.Xml.Serialization.XmlEnumAttribute("132")]
        Item132,

        /// <remarks/>
        [System.ComponentModel.Description("133 -> ACTINVER")]
        [System.Xml.Serialization.XmlEnumAttribute("133")]
        Item133,

        /// <remarks/>
        [System.ComponentModel.Description("134 -> WAL-MART")]
        [System.Xml.Serialization.XmlEnumAttribute("134")]
        Item134,

        /// <remarks/>
        [System.ComponentModel.Description("135 -> NAFIN")]
        [System.Xml.Serialization.XmlEnumAttribute("135")]
        Item135,

        /// <remarks/>
        [System.ComponentModel.Description("136 -> INTERBANCO")]
        [System.Xml.Serialization.XmlEnumAttribute("136")]
        Item136,

        /// <remarks/>
        [System.ComponentModel.Description("137 -> BANCOPPEL")]
        [System.Xml.Serialization.XmlEnumAttribute("137")]
        Item137,

        /// <remarks/>
        [System.ComponentModel.Description("138 -> ABC CAPITAL")]
        [System.Xml.Serialization.XmlEnumAttribute("138")]
        Item138,

        /// <remarks/>
        [System.ComponentModel.Description("139 -> UBS BANK")]
        [System.Xml.Serialization.XmlEnumAttribute("139")]
        Item139,

        /// <remarks/>
        [System.ComponentModel.Description("140 -> CONSUBANCO")]
        [System.Xml.Serialization.XmlEnumAttribute("140")]
        Item140,

        /// <remarks/>
        [System.ComponentModel.Description("141 -> VOLKSWAGEN")]
        [System.Xml.Serialization.XmlEnumAttribute("141")]
        Item141,

        /// <remarks/>
        [System.ComponentModel.Description("143 -> CIBANCO")]
        [System.Xml.Serialization.XmlEnumAttribute("143")]
        Item143,

        /// <remarks/>
        [System.ComponentModel.Description("145 -> BBASE")]
        [System.Xml.Serialization.XmlEnumAttribute("145")]
        Item145,
        
        /// <remarks/>
        [System.ComponentModel.Description("147 -> BANKAOOL")]
        [System.Xml.Serialization.XmlEnumAttribute("147")]
        Item147,

        /// <remarks/>
        [System.ComponentModel.Description("148 -> PAGATODO")]
        [System.Xml.Serialization.XmlEnumAttribute("148")]
        Item148,

        /// <remarks/>
        [System.ComponentModel.Description("149 -> FORJADORES")]
        [System.Xml.Serialization.XmlEnumAttribute("149")]
        Item149,

        /// <remarks/>
        [System.ComponentModel.Description("150 -> INMOBILIARIO")]
        [System.Xml.Serialization.XmlEnumAttribute("150")]
        Item150,

        /// <remarks/>
        [System.ComponentModel.Description("151 -> DONDÉ")]
        [System.Xml.Serialization.XmlEnumAttribute("151")]
        Item151,

        /// <remarks/>
        [System.ComponentModel.Description("152 -> BANCREA")]
        [System.Xml.Serialization.XmlEnumAttribute("152")]
        Item152,

        /// <remarks/>
        [System.ComponentModel.Description("153 -> PROGRESO")]
        [System.Xml.Serialization.XmlEnumAttribute("153")]
        Item153,

        /// <remarks/>
        [System.ComponentModel.Description("154 -> BANCO FINTERRA")]
        [System.Xml.Serialization.XmlEnumAttribute("154")]
        Item154,

        /// <remarks/>
        [System.ComponentModel.Description("155 -> ICBC")]
        [System.Xml.Serialization.XmlEnumAttribute("155")]
        Item155,

        /// <remarks/>
        [System.ComponentModel.Description("156 -> SABADELL")]
        [System.Xml.Serialization.XmlEnumAttribute("156")]
        Item156,

        /// <remarks/>
        [System.ComponentModel.Description("157 -> SHINHAN")]
        [System.Xml.Serialization.XmlEnumAttribute("157")]
        Item157,

        /// <remarks/>
        [System.ComponentModel.Description("158 -> MIZUHO BANK")]
        [System.Xml.Serialization.XmlEnumAttribute("158")]
        Item158,

        /// <remarks/>
        [System.ComponentModel.Description("159 -> BANK OF CHINA")]
        [System.Xml.Serialization.XmlEnumAttribute("159")]
        Item159,

        /// <remarks/>
        [System.ComponentModel.Description("160 -> BANCO S3")]
        [System.Xml.Serialization.XmlEnumAttribute("160")]
        Item160,

        /// <remarks/>
        [System.ComponentModel.Description("166 -> BANSEFI")]
        [System.Xml.Serialization.XmlEnumAttribute("166")]
        Item166,

        /// <remarks/>
        [System.ComponentModel.Description("168 -> HIPOTECARIA FEDERAL")]
        [System.Xml.Serialization.XmlEnumAttribute("168")]
        Item168,

        /// <remarks/>
        [System.ComponentModel.Description("600 -> MONEXCB")]
        [System.Xml.Serialization.XmlEnumAttribute("600")]
        Item600,

        /// <remarks/>
        [System.ComponentModel.Description("601 -> GBM")]
        [System.Xml.Serialization.XmlEnumAttribute("601")]
        Item601,

        /// <remarks/>
        [System.ComponentModel.Description("602 -> MASARI")]
        [System.Xml.Serialization.XmlEnumAttribute("602")]
        Item602,

        /// <remarks/>
        [System.ComponentModel.Description("605 -> VALUE")]
        [System.Xml.Serialization.XmlEnumAttribute("605")]
        Item605,

        /// <remarks/>
        [System.ComponentModel.Description("606 -> ESTRUCTURADORES")]
        [System.Xml.Serialization.XmlEnumAttribute("606")]
        Item606,

        /// <remarks/>
        [System.ComponentModel.Description("607 -> TIBER")]
        [System.Xml.Serialization.XmlEnumAttribute("607")]
        Item607,

        /// <remarks/>
        [System.ComponentModel.Description("608 -> VECTOR")]
        [System.Xml.Serialization.XmlEnumAttribute("608")]
        Item608,

        /// <remarks/>
        [System.ComponentModel.Description("610 -> B&B")]
        [System.Xml.Serialization.XmlEnumAttribute("610")]
        Item610,

        /// <remarks/>
        [System.ComponentModel.Description("614 -> ACCIVAL")]
        [System.Xml.Serialization.XmlEnumAttribute("614")]
        Item614,

        /// <remarks/>
        [System.ComponentModel.Description("615 -> MERRILL LYNCH")]
        [System.Xml.Serialization.XmlEnumAttribute("615")]
        Item615,

        /// <remarks/>
        [System.ComponentModel.Description("616 -> FINAMEX")]
        [System.Xml.Serialization.XmlEnumAttribute("616")]
        Item616,

        /// <remarks/>
        [System.ComponentModel.Description("617 -> VALMEX")]
        [System.Xml.Serialization.XmlEnumAttribute("617")]
        Item617,

        /// <remarks/>
        [System.ComponentModel.Description("618 -> UNICA")]
        [System.Xml.Serialization.XmlEnumAttribute("618")]
        Item618,

        /// <remarks/>
        [System.ComponentModel.Description("619 -> MAPFRE")]
        [System.Xml.Serialization.XmlEnumAttribute("619")]
        Item619,

        /// <remarks/>
        [System.ComponentModel.Description("620 -> PROFUTURO")]
        [System.Xml.Serialization.XmlEnumAttribute("620")]
        Item620,

        /// <remarks/>
        [System.ComponentModel.Description("621 -> CB ACTINVER")]
        [System.Xml.Serialization.XmlEnumAttribute("621")]
        Item621,

        /// <remarks/>
        [System.ComponentModel.Description("622 -> OACTIN")]
        [System.Xml.Serialization.XmlEnumAttribute("622")]
        Item622,

        /// <remarks/>
        [System.ComponentModel.Description("623 -> SKANDIA")]
        [System.Xml.Serialization.XmlEnumAttribute("623")]
        Item623,

        /// <remarks/>
        [System.ComponentModel.Description("626 -> CBDEUTSCHE")]
        [System.Xml.Serialization.XmlEnumAttribute("626")]
        Item626,

        /// <remarks/>
        [System.ComponentModel.Description("627 -> ZURICH")]
        [System.Xml.Serialization.XmlEnumAttribute("627")]
        Item627,

        /// <remarks/>
        [System.ComponentModel.Description("628 -> ZURICHVI")]
        [System.Xml.Serialization.XmlEnumAttribute("628")]
        Item628,

        /// <remarks/>
        [System.ComponentModel.Description("629 -> SU CASITA")]
        [System.Xml.Serialization.XmlEnumAttribute("629")]
        Item629,

        /// <remarks/>
        [System.ComponentModel.Description("630 -> CB INTERCAM")]
        [System.Xml.Serialization.XmlEnumAttribute("630")]
        Item630,

        /// <remarks/>
        [System.ComponentModel.Description("631 -> CI BOLSA")]
        [System.Xml.Serialization.XmlEnumAttribute("631")]
        Item631,

        /// <remarks/>
        [System.ComponentModel.Description("632 -> BULLTICK CB")]
        [System.Xml.Serialization.XmlEnumAttribute("632")]
        Item632,

        /// <remarks/>
        [System.ComponentModel.Description("633 -> STERLING")]
        [System.Xml.Serialization.XmlEnumAttribute("633")]
        Item633,

        /// <remarks/>
        [System.ComponentModel.Description("634 -> FINCOMUN")]
        [System.Xml.Serialization.XmlEnumAttribute("634")]
        Item634,

        /// <remarks/>
        [System.ComponentModel.Description("636 -> HDI SEGUROS")]
        [System.Xml.Serialization.XmlEnumAttribute("636")]
        Item636,

        /// <remarks/>
        [System.ComponentModel.Description("637 -> ORDER")]
        [System.Xml.Serialization.XmlEnumAttribute("637")]
        Item637,

        /// <remarks/>
        [System.ComponentModel.Description("638 -> AKALA")]
        [System.Xml.Serialization.XmlEnumAttribute("638")]
        Item638,

        /// <remarks/>
        [System.ComponentModel.Description("640 -> CB JPMORGAN")]
        [System.Xml.Serialization.XmlEnumAttribute("640")]
        Item640,

        /// <remarks/>
        [System.ComponentModel.Description("642 -> REFORMA")]
        [System.Xml.Serialization.XmlEnumAttribute("642")]
        Item642,

        /// <remarks/>
        [System.ComponentModel.Description("646 -> STP")]
        [System.Xml.Serialization.XmlEnumAttribute("646")]
        Item646,

        /// <remarks/>
        [System.ComponentModel.Description("647 -> TELECOMM")]
        [System.Xml.Serialization.XmlEnumAttribute("647")]
        Item647,

        /// <remarks/>
        [System.ComponentModel.Description("648 -> EVERCORE")]
        [System.Xml.Serialization.XmlEnumAttribute("648")]
        Item648,

        /// <remarks/>
        [System.ComponentModel.Description("649 -> SKANDIA")]
        [System.Xml.Serialization.XmlEnumAttribute("649")]
        Item649,

        /// <remarks/>
        [System.ComponentModel.Description("651 -> SEGMTY")]
        [System.Xml.Serialization.XmlEnumAttribute("651")]
        Item651,

        /// <remarks/>
        [System.ComponentModel.Description("652 -> ASEA")]
        [System.Xml.Serialization.XmlEnumAttribute("652")]
        Item652,

        /// <remarks/>
        [System.ComponentModel.Description("653 -> KUSPIT")]
        [System.Xml.Serialization.XmlEnumAttribute("653")]
        Item653,

        /// <remarks/>
        [System.ComponentModel.Description("655 -> SOFIEXPRESS")]
        [System.Xml.Serialization.XmlEnumAttribute("655")]
        Item655,

        /// <remarks/>
        [System.ComponentModel.Description("656 -> UNAGRA")]
        [System.Xml.Serialization.XmlEnumAttribute("656")]
        Item656,

        /// <remarks/>
        [System.ComponentModel.Description("659 -> OPCIONES EMPRESARIALES DEL NOROESTE")]
        [System.Xml.Serialization.XmlEnumAttribute("659")]
        Item659,

        /// <remarks/>
        [System.ComponentModel.Description("901 -> CLS")]
        [System.Xml.Serialization.XmlEnumAttribute("901")]
        Item901,

        /// <remarks/>
        [System.ComponentModel.Description("902 -> INDEVAL")]
        [System.Xml.Serialization.XmlEnumAttribute("902")]
        Item902,

        /// <remarks/>
        [System.ComponentModel.Description("670 -> LIBERTAD")]
        [System.Xml.Serialization.XmlEnumAttribute("670")]
        Item670,
    }
}
