namespace LandaNia.Cfdi.v33 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_RegimenFiscal {
        
        [System.ComponentModel.DescriptionAttribute("601 General de Ley Personas Morales.")]
        [System.Xml.Serialization.XmlEnumAttribute("601")]
        Item601,
        
        [System.ComponentModel.DescriptionAttribute("603 Personas Morales con Fines no Lucrativos.")]
        [System.Xml.Serialization.XmlEnumAttribute("603")]
        Item603,
        
        [System.ComponentModel.DescriptionAttribute("605 Sueldos y Salarios e Ingresos Asimilados a Salarios.")]
        [System.Xml.Serialization.XmlEnumAttribute("605")]
        Item605,
        
        [System.ComponentModel.DescriptionAttribute("606 Arrendamiento.")]
        [System.Xml.Serialization.XmlEnumAttribute("606")]
        Item606,
        
        [System.ComponentModel.DescriptionAttribute("608 Demás ingresos.")]
        [System.Xml.Serialization.XmlEnumAttribute("608")]
        Item608,
        
        [System.ComponentModel.DescriptionAttribute("609 Consolidación.")]
        [System.Xml.Serialization.XmlEnumAttribute("609")]
        Item609,
        
        [System.ComponentModel.DescriptionAttribute("610 Residentes en el Extranjero sin Establecimiento Permanente en México.")]
        [System.Xml.Serialization.XmlEnumAttribute("610")]
        Item610,
        
        [System.ComponentModel.DescriptionAttribute("611 Ingresos por Dividendos (socios y accionistas).")]
        [System.Xml.Serialization.XmlEnumAttribute("611")]
        Item611,
        
        [System.ComponentModel.DescriptionAttribute("612 Personas Físicas con Actividades Empresariales y Profesionales.")]
        [System.Xml.Serialization.XmlEnumAttribute("612")]
        Item612,
        
        [System.ComponentModel.DescriptionAttribute("614 Ingresos por intereses.")]
        [System.Xml.Serialization.XmlEnumAttribute("614")]
        Item614,
        
        [System.ComponentModel.DescriptionAttribute("616 Sin obligaciones fiscales.")]
        [System.Xml.Serialization.XmlEnumAttribute("616")]
        Item616,
        
        [System.ComponentModel.DescriptionAttribute("620 Sociedades Cooperativas de Producción que optan por diferir sus ingresos.")]
        [System.Xml.Serialization.XmlEnumAttribute("620")]
        Item620,
        
        [System.ComponentModel.DescriptionAttribute("621 Incorporación Fiscal.")]
        [System.Xml.Serialization.XmlEnumAttribute("621")]
        Item621,
        
        [System.ComponentModel.DescriptionAttribute("622 Actividades Agrícolas, Ganaderas, Silvícolas y Pesqueras.")]
        [System.Xml.Serialization.XmlEnumAttribute("622")]
        Item622,
        
        [System.ComponentModel.DescriptionAttribute("623 Opcional para Grupos de Sociedades.")]
        [System.Xml.Serialization.XmlEnumAttribute("623")]
        Item623,
        
        [System.ComponentModel.DescriptionAttribute("624 Coordinados.")]
        [System.Xml.Serialization.XmlEnumAttribute("624")]
        Item624,
        
        [System.ComponentModel.DescriptionAttribute("628 Hidrocarburos.")]
        [System.Xml.Serialization.XmlEnumAttribute("628")]
        Item628,
        
        [System.ComponentModel.DescriptionAttribute("607 Régimen de Enajenación o Adquisición de Bienes.")]
        [System.Xml.Serialization.XmlEnumAttribute("607")]
        Item607,
        
        [System.ComponentModel.DescriptionAttribute("629 De los Regímenes Fiscales Preferentes y de las Empresas Multinacionales.")]
        [System.Xml.Serialization.XmlEnumAttribute("629")]
        Item629,
        
        [System.ComponentModel.DescriptionAttribute("630 Enajenación de acciones en bolsa de valores.")]
        [System.Xml.Serialization.XmlEnumAttribute("630")]
        Item630,
        
        [System.ComponentModel.DescriptionAttribute("615 Régimen de los ingresos por obtención de premios.")]
        [System.Xml.Serialization.XmlEnumAttribute("615")]
        Item615,
    }
}
