namespace Schemas.CFDI.Version12
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_Estado
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("AGU")]
        [System.ComponentModel.DescriptionAttribute("Aguascalientes")]
        AGU,
        
        [System.Xml.Serialization.XmlEnumAttribute("BCN")]
        [System.ComponentModel.DescriptionAttribute("Baja California")]
        BCN,
        
        [System.Xml.Serialization.XmlEnumAttribute("BCS")]
        [System.ComponentModel.DescriptionAttribute("Baja California Sur")]
        BCS,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAM")]
        [System.ComponentModel.DescriptionAttribute("Campeche")]
        CAM,
        
        [System.Xml.Serialization.XmlEnumAttribute("CHP")]
        [System.ComponentModel.DescriptionAttribute("Chiapas")]
        CHP,
        
        [System.Xml.Serialization.XmlEnumAttribute("CHH")]
        [System.ComponentModel.DescriptionAttribute("Chihuahua")]
        CHH,
        
        [System.Xml.Serialization.XmlEnumAttribute("COA")]
        [System.ComponentModel.DescriptionAttribute("Coahuila")]
        COA,
        
        [System.Xml.Serialization.XmlEnumAttribute("COL")]
        [System.ComponentModel.DescriptionAttribute("Colima")]
        COL,
        
        [System.Xml.Serialization.XmlEnumAttribute("DIF")]
        [System.ComponentModel.DescriptionAttribute("Ciudad de México")]
        DIF,
        
        [System.Xml.Serialization.XmlEnumAttribute("DUR")]
        [System.ComponentModel.DescriptionAttribute("Durango")]
        DUR,
        
        [System.Xml.Serialization.XmlEnumAttribute("GUA")]
        [System.ComponentModel.DescriptionAttribute("Guanajuato")]
        GUA,
        
        [System.Xml.Serialization.XmlEnumAttribute("GRO")]
        [System.ComponentModel.DescriptionAttribute("Guerrero")]
        GRO,
        
        [System.Xml.Serialization.XmlEnumAttribute("HID")]
        [System.ComponentModel.DescriptionAttribute("Hidalgo")]
        HID,
        
        [System.Xml.Serialization.XmlEnumAttribute("JAL")]
        [System.ComponentModel.DescriptionAttribute("Jalisco")]
        JAL,
        
        [System.Xml.Serialization.XmlEnumAttribute("MEX")]
        [System.ComponentModel.DescriptionAttribute("Estado de México")]
        MEX,
        
        [System.Xml.Serialization.XmlEnumAttribute("MIC")]
        [System.ComponentModel.DescriptionAttribute("Michoacán")]
        MIC,
        
        [System.Xml.Serialization.XmlEnumAttribute("MOR")]
        [System.ComponentModel.DescriptionAttribute("Morelos")]
        MOR,
        
        [System.Xml.Serialization.XmlEnumAttribute("NAY")]
        [System.ComponentModel.DescriptionAttribute("Nayarit")]
        NAY,
        
        [System.Xml.Serialization.XmlEnumAttribute("NLE")]
        [System.ComponentModel.DescriptionAttribute("Nuevo León")]
        NLE,
        
        [System.Xml.Serialization.XmlEnumAttribute("OAX")]
        [System.ComponentModel.DescriptionAttribute("Oaxaca")]
        OAX,
        
        [System.Xml.Serialization.XmlEnumAttribute("PUE")]
        [System.ComponentModel.DescriptionAttribute("Puebla")]
        PUE,
        
        [System.Xml.Serialization.XmlEnumAttribute("QUE")]
        [System.ComponentModel.DescriptionAttribute("Querétaro")]
        QUE,
        
        [System.Xml.Serialization.XmlEnumAttribute("ROO")]
        [System.ComponentModel.DescriptionAttribute("Quintana Roo")]
        ROO,
        
        [System.Xml.Serialization.XmlEnumAttribute("SLP")]
        [System.ComponentModel.DescriptionAttribute("San Luis Potosí")]
        SLP,
        
        [System.Xml.Serialization.XmlEnumAttribute("SIN")]
        [System.ComponentModel.DescriptionAttribute("Sinaloa")]
        SIN,
        
        [System.Xml.Serialization.XmlEnumAttribute("SON")]
        [System.ComponentModel.DescriptionAttribute("Sonora")]
        SON,
        
        [System.Xml.Serialization.XmlEnumAttribute("TAB")]
        [System.ComponentModel.DescriptionAttribute("Tabasco")]
        TAB,
        
        [System.Xml.Serialization.XmlEnumAttribute("TAM")]
        [System.ComponentModel.DescriptionAttribute("Tamaulipas")]
        TAM,
        
        [System.Xml.Serialization.XmlEnumAttribute("TLA")]
        [System.ComponentModel.DescriptionAttribute("Tlaxcala")]
        TLA,
        
        [System.Xml.Serialization.XmlEnumAttribute("VER")]
        [System.ComponentModel.DescriptionAttribute("Veracruz")]
        VER,
        
        [System.Xml.Serialization.XmlEnumAttribute("YUC")]
        [System.ComponentModel.DescriptionAttribute("Yucatán")]
        YUC,
        
        [System.Xml.Serialization.XmlEnumAttribute("ZAC")]
        [System.ComponentModel.DescriptionAttribute("Zacatecas")]
        ZAC,
        
        [System.Xml.Serialization.XmlEnumAttribute("AL")]
        [System.ComponentModel.DescriptionAttribute("Alabama")]
        AL,
        
        [System.Xml.Serialization.XmlEnumAttribute("AK")]
        [System.ComponentModel.DescriptionAttribute("Alaska")]
        AK,
        
        [System.Xml.Serialization.XmlEnumAttribute("AZ")]
        [System.ComponentModel.DescriptionAttribute("Arizona")]
        AZ,
        
        [System.Xml.Serialization.XmlEnumAttribute("AR")]
        [System.ComponentModel.DescriptionAttribute("Arkansas")]
        AR,
        
        [System.Xml.Serialization.XmlEnumAttribute("CA")]
        [System.ComponentModel.DescriptionAttribute("California")]
        CA,
        
        [System.Xml.Serialization.XmlEnumAttribute("NC")]
        [System.ComponentModel.DescriptionAttribute("Carolina del Norte")]
        NC,
        
        [System.Xml.Serialization.XmlEnumAttribute("SC")]
        [System.ComponentModel.DescriptionAttribute("Carolina del Sur")]
        SC,
        
        [System.Xml.Serialization.XmlEnumAttribute("CO")]
        [System.ComponentModel.DescriptionAttribute("Colorado")]
        CO,
        
        [System.Xml.Serialization.XmlEnumAttribute("CT")]
        [System.ComponentModel.DescriptionAttribute("Connecticut")]
        CT,
        
        [System.Xml.Serialization.XmlEnumAttribute("ND")]
        [System.ComponentModel.DescriptionAttribute("Dakota del Norte")]
        ND,
        
        [System.Xml.Serialization.XmlEnumAttribute("SD")]
        [System.ComponentModel.DescriptionAttribute("Dakota del Sur")]
        SD,
        
        [System.Xml.Serialization.XmlEnumAttribute("DE")]
        [System.ComponentModel.DescriptionAttribute("Delaware")]
        DE,
        
        [System.Xml.Serialization.XmlEnumAttribute("FL")]
        [System.ComponentModel.DescriptionAttribute("Florida")]
        FL,
        
        [System.Xml.Serialization.XmlEnumAttribute("GA")]
        [System.ComponentModel.DescriptionAttribute("Georgia")]
        GA,
        
        [System.Xml.Serialization.XmlEnumAttribute("HI")]
        [System.ComponentModel.DescriptionAttribute("Hawái")]
        HI,
        
        [System.Xml.Serialization.XmlEnumAttribute("ID")]
        [System.ComponentModel.DescriptionAttribute("Idaho")]
        ID,
        
        [System.Xml.Serialization.XmlEnumAttribute("IL")]
        [System.ComponentModel.DescriptionAttribute("Illinois")]
        IL,
        
        [System.Xml.Serialization.XmlEnumAttribute("IN")]
        [System.ComponentModel.DescriptionAttribute("Indiana")]
        IN,
        
        [System.Xml.Serialization.XmlEnumAttribute("IA")]
        [System.ComponentModel.DescriptionAttribute("Iowa")]
        IA,
        
        [System.Xml.Serialization.XmlEnumAttribute("KS")]
        [System.ComponentModel.DescriptionAttribute("Kansas")]
        KS,
        
        [System.Xml.Serialization.XmlEnumAttribute("KY")]
        [System.ComponentModel.DescriptionAttribute("Kentucky")]
        KY,
        
        [System.Xml.Serialization.XmlEnumAttribute("LA")]
        [System.ComponentModel.DescriptionAttribute("Luisiana")]
        LA,
        
        [System.Xml.Serialization.XmlEnumAttribute("ME")]
        [System.ComponentModel.DescriptionAttribute("Maine")]
        ME,
        
        [System.Xml.Serialization.XmlEnumAttribute("MD")]
        [System.ComponentModel.DescriptionAttribute("Maryland")]
        MD,
        
        [System.Xml.Serialization.XmlEnumAttribute("MA")]
        [System.ComponentModel.DescriptionAttribute("Massachusetts")]
        MA,
        
        [System.Xml.Serialization.XmlEnumAttribute("MI")]
        [System.ComponentModel.DescriptionAttribute("Míchigan")]
        MI,
        
        [System.Xml.Serialization.XmlEnumAttribute("MN")]
        [System.ComponentModel.DescriptionAttribute("Minnesota")]
        MN,
        
        [System.Xml.Serialization.XmlEnumAttribute("MS")]
        [System.ComponentModel.DescriptionAttribute("Misisipi")]
        MS,
        
        [System.Xml.Serialization.XmlEnumAttribute("MO")]
        [System.ComponentModel.DescriptionAttribute("Misuri")]
        MO,
        
        [System.Xml.Serialization.XmlEnumAttribute("MT")]
        [System.ComponentModel.DescriptionAttribute("Montana")]
        MT,
        
        [System.Xml.Serialization.XmlEnumAttribute("NE")]
        [System.ComponentModel.DescriptionAttribute("Nebraska")]
        NE,
        
        [System.Xml.Serialization.XmlEnumAttribute("NV")]
        [System.ComponentModel.DescriptionAttribute("Nevada")]
        NV,
        
        [System.Xml.Serialization.XmlEnumAttribute("NJ")]
        [System.ComponentModel.DescriptionAttribute("Nueva Jersey")]
        NJ,
        
        [System.Xml.Serialization.XmlEnumAttribute("NY")]
        [System.ComponentModel.DescriptionAttribute("Nueva York")]
        NY,
        
        [System.Xml.Serialization.XmlEnumAttribute("NH")]
        [System.ComponentModel.DescriptionAttribute("Nuevo Hampshire")]
        NH,
        
        [System.Xml.Serialization.XmlEnumAttribute("NM")]
        [System.ComponentModel.DescriptionAttribute("Nuevo México")]
        NM,
        
        [System.Xml.Serialization.XmlEnumAttribute("OH")]
        [System.ComponentModel.DescriptionAttribute("Ohio")]
        OH,
        
        [System.Xml.Serialization.XmlEnumAttribute("OK")]
        [System.ComponentModel.DescriptionAttribute("Oklahoma")]
        OK,
        
        [System.Xml.Serialization.XmlEnumAttribute("OR")]
        [System.ComponentModel.DescriptionAttribute("Oregón")]
        OR,
        
        [System.Xml.Serialization.XmlEnumAttribute("PA")]
        [System.ComponentModel.DescriptionAttribute("Pensilvania")]
        PA,
        
        [System.Xml.Serialization.XmlEnumAttribute("RI")]
        [System.ComponentModel.DescriptionAttribute("Rhode Island")]
        RI,
        
        [System.Xml.Serialization.XmlEnumAttribute("TN")]
        [System.ComponentModel.DescriptionAttribute("Tennessee")]
        TN,
        
        [System.Xml.Serialization.XmlEnumAttribute("TX")]
        [System.ComponentModel.DescriptionAttribute("Texas")]
        TX,
        
        [System.Xml.Serialization.XmlEnumAttribute("UT")]
        [System.ComponentModel.DescriptionAttribute("Utah")]
        UT,
        
        [System.Xml.Serialization.XmlEnumAttribute("VT")]
        [System.ComponentModel.DescriptionAttribute("Vermont")]
        VT,
        
        [System.Xml.Serialization.XmlEnumAttribute("VA")]
        [System.ComponentModel.DescriptionAttribute("Virginia")]
        VA,
        
        [System.Xml.Serialization.XmlEnumAttribute("WV")]
        [System.ComponentModel.DescriptionAttribute("Virginia Occidental")]
        WV,
        
        [System.Xml.Serialization.XmlEnumAttribute("WA")]
        [System.ComponentModel.DescriptionAttribute("Washington")]
        WA,
        
        [System.Xml.Serialization.XmlEnumAttribute("WI")]
        [System.ComponentModel.DescriptionAttribute("Wisconsin")]
        WI,
        
        [System.Xml.Serialization.XmlEnumAttribute("WY")]
        [System.ComponentModel.DescriptionAttribute("Wyoming")]
        WY,
        
        [System.Xml.Serialization.XmlEnumAttribute("ON")]
        [System.ComponentModel.DescriptionAttribute("Ontario")]
        ON,
        
        [System.Xml.Serialization.XmlEnumAttribute("QC")]
        [System.ComponentModel.DescriptionAttribute("Quebec")]
        QC,
        
        [System.Xml.Serialization.XmlEnumAttribute("NS")]
        [System.ComponentModel.DescriptionAttribute("Nueva Escocia")]
        NS,
        
        [System.Xml.Serialization.XmlEnumAttribute("NB")]
        [System.ComponentModel.DescriptionAttribute("Nuevo Brunswick")]
        NB,
        
        [System.Xml.Serialization.XmlEnumAttribute("MB")]
        [System.ComponentModel.DescriptionAttribute("Manitoba")]
        MB,
        
        [System.Xml.Serialization.XmlEnumAttribute("BC")]
        [System.ComponentModel.DescriptionAttribute("Columbia Británica")]
        BC,
        
        [System.Xml.Serialization.XmlEnumAttribute("PE")]
        [System.ComponentModel.DescriptionAttribute("Isla del Príncipe Eduardo")]
        PE,
        
        [System.Xml.Serialization.XmlEnumAttribute("SK")]
        [System.ComponentModel.DescriptionAttribute("Saskatchewan")]
        SK,
        
        [System.Xml.Serialization.XmlEnumAttribute("AB")]
        [System.ComponentModel.DescriptionAttribute("Alberta")]
        AB,
        
        [System.Xml.Serialization.XmlEnumAttribute("NL")]
        [System.ComponentModel.DescriptionAttribute("Terranova y Labrador")]
        NL,
        
        [System.Xml.Serialization.XmlEnumAttribute("NT")]
        [System.ComponentModel.DescriptionAttribute("Territorios del Noroeste")]
        NT,
        
        [System.Xml.Serialization.XmlEnumAttribute("YT")]
        [System.ComponentModel.DescriptionAttribute("Yukón")]
        YT,
        
        [System.Xml.Serialization.XmlEnumAttribute("UN")]
        [System.ComponentModel.DescriptionAttribute("Nunavut")]
        UN,
    }
}
