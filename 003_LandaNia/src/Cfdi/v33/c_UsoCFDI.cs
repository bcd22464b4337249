namespace LandaNia.Cfdi.v33 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_UsoCFDI {
        
        [System.ComponentModel.DescriptionAttribute("G01 Adquisición de mercancias.")]
        [System.Xml.Serialization.XmlEnumAttribute("G01")]
        G01,
        
        [System.ComponentModel.DescriptionAttribute("G02  Devoluciones, descuentos o bonificaciones.")]
        [System.Xml.Serialization.XmlEnumAttribute("G02")]
        G02,
        
        [System.ComponentModel.DescriptionAttribute("G03 Gastos en general.")]
        [System.Xml.Serialization.XmlEnumAttribute("G03")]
        G03,
        
        [System.ComponentModel.DescriptionAttribute("I01 Construcciones.")]
        [System.Xml.Serialization.XmlEnumAttribute("I01")]
        I01,
        
        [System.ComponentModel.DescriptionAttribute("I02 Mobilario y equipo de oficina por inversiones.")]
        [System.Xml.Serialization.XmlEnumAttribute("I02")]
        I02,
        
        [System.ComponentModel.DescriptionAttribute("I03 Equipo de transporte.")]
        [System.Xml.Serialization.XmlEnumAttribute("I03")]
        I03,
        
        [System.ComponentModel.DescriptionAttribute("I04 Equipo de computo y accesorios.")]
        [System.Xml.Serialization.XmlEnumAttribute("I04")]
        I04,
        
        [System.ComponentModel.DescriptionAttribute("I05 Dados, troqueles, moldes, matrices y herramental.")]
        [System.Xml.Serialization.XmlEnumAttribute("I05")]
        I05,
        
        [System.ComponentModel.DescriptionAttribute("I06 Comunicaciones telefónicas.")]
        [System.Xml.Serialization.XmlEnumAttribute("I06")]
        I06,
        
        [System.ComponentModel.DescriptionAttribute("I07 Comunicaciones satelitales.")]
        [System.Xml.Serialization.XmlEnumAttribute("I07")]
        I07,
        
        [System.ComponentModel.DescriptionAttribute("I08 Otra maquinaria y equipo.")]
        [System.Xml.Serialization.XmlEnumAttribute("I08")]
        I08,
        
        [System.ComponentModel.DescriptionAttribute("D01 Honorarios médicos, dentales y gastos hospitalarios.")]
        [System.Xml.Serialization.XmlEnumAttribute("D01")]
        D01,
        
        [System.ComponentModel.DescriptionAttribute("D02 Gastos médicos por incapacidad o discapacidad.")]
        [System.Xml.Serialization.XmlEnumAttribute("D02")]
        D02,
        
        [System.ComponentModel.DescriptionAttribute("D03 Gastos funerales.")]
        [System.Xml.Serialization.XmlEnumAttribute("D03")]
        D03,
        
        [System.ComponentModel.DescriptionAttribute("D04 Donativos.")]
        [System.Xml.Serialization.XmlEnumAttribute("D04")]
        D04,
        
        [System.ComponentModel.DescriptionAttribute("D05 Intereses reales efectivamente pagados por créditos hipotecarios (casa habitación).")]
        [System.Xml.Serialization.XmlEnumAttribute("D05")]
        D05,
        
        [System.ComponentModel.DescriptionAttribute("D06 Aportaciones voluntarias al SAR.")]
        [System.Xml.Serialization.XmlEnumAttribute("D06")]
        D06,
        
        [System.ComponentModel.DescriptionAttribute("D07 Primas por seguros de gastos médicos.")]
        [System.Xml.Serialization.XmlEnumAttribute("D07")]
        D07,
        
        [System.ComponentModel.DescriptionAttribute("D08 Gastos de transportación escolar obligatoria.")]
        [System.Xml.Serialization.XmlEnumAttribute("D08")]
        D08,
        
        [System.ComponentModel.DescriptionAttribute("D09 Depósitos en cuentas para el ahorro, primas que tengan como base planes de pensiones.")]
        [System.Xml.Serialization.XmlEnumAttribute("D09")]
        D09,
        
        [System.ComponentModel.DescriptionAttribute("D10 Pagos por servicios educativos (colegiaturas).")]
        [System.Xml.Serialization.XmlEnumAttribute("D10")]
        D10,
        
        [System.ComponentModel.DescriptionAttribute("P01 Por definir")]
        [System.Xml.Serialization.XmlEnumAttribute("P01")]
        P01,
    }
}
