namespace LandaNia.Cfdi.v33 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_FormaPago {
        
        [System.ComponentModel.DescriptionAttribute("01 Efectivo.")]
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        [System.ComponentModel.DescriptionAttribute("02 Cheque nominativo.")]
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        [System.ComponentModel.DescriptionAttribute("03 Transferencia electrónica de fondos.")]
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        [System.ComponentModel.DescriptionAttribute("04 Tarjeta de crédito.")]
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        [System.ComponentModel.DescriptionAttribute("05 Monedero electrónico.")]
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        [System.ComponentModel.DescriptionAttribute("06 Dinero electrónico.")]
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        [System.ComponentModel.DescriptionAttribute("08 Vales de despensa.")]
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        [System.ComponentModel.DescriptionAttribute("12 Dación en pago.")]
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        [System.ComponentModel.DescriptionAttribute("13 Pago por subrogación.")]
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        [System.ComponentModel.DescriptionAttribute("14 Pago por consignación.")]
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        [System.ComponentModel.DescriptionAttribute("15 Condonación.")]
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        [System.ComponentModel.DescriptionAttribute("17 Compensación.")]
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        [System.ComponentModel.DescriptionAttribute("23 Novación.")]
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        [System.ComponentModel.DescriptionAttribute("24 Confusión.")]
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        
        [System.ComponentModel.DescriptionAttribute("25 Remisión de deuda.")]
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        
        [System.ComponentModel.DescriptionAttribute("26 Prescripción o caducidad.")]
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        
        [System.ComponentModel.DescriptionAttribute("27 A satisfacción del acreedor.")]
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,
        
        [System.ComponentModel.DescriptionAttribute("28 Tarjeta de débito.")]
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,
        
        [System.ComponentModel.DescriptionAttribute("29 Tarjeta de servicios.")]
        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,
        
        [System.ComponentModel.DescriptionAttribute("30 Aplicación de anticipos.")]
        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,
        
        [System.ComponentModel.DescriptionAttribute("99 Por definir.")]
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
    }
}
