namespace Schemas
{
    using Schemas.CFD;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sat.gob.mx/cfd/2", IsNullable=false)]
    public class Comprobante
    {
        
        private string versionField;
        
        private string serieField;
        
        private string folioField;
        
        private System.DateTime fechaField;
        
        private string selloField;
        
        private string noAprobacionField;
        
        private string anoAprobacionField;
        
        private string formaDePagoField;
        
        private string noCertificadoField;

        private string certificadoField;
        
        private string condicionesDePagoField;
        
        private decimal subTotalField;
        
        private decimal descuentoField;
        
        private bool descuentoFieldSpecified;
        
        private string motivoDescuentoField;
        
        private string tipoCambioField;
        
        private string monedaField;
        
        private decimal totalField;
        
        private ComprobanteTipoDeComprobante tipoDeComprobanteField;
        
        private string metodoDePagoField;
        
        private string lugarExpedicionField;
        
        private string numCtaPagoField;
        
        private string folioFiscalOrigField;
        
        private string serieFolioFiscalOrigField;
        
        private System.DateTime fechaFolioFiscalOrigField;
        
        private bool fechaFolioFiscalOrigFieldSpecified;
        
        private decimal montoFolioFiscalOrigField;

        private bool montoFolioFiscalOrigFieldSpecified;

        private ComprobanteEmisor emisorField;
        
        private ComprobanteReceptor receptorField;

        private ComprobanteConceptosConcepto[] conceptosField;

        private ComprobanteImpuestos impuestosField;

        private ComprobanteComplemento complementoField;

        private ComprobanteAddenda addendaField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string version {
            get
            {
                return versionField;
            }
            set => versionField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Namespace = "")]
        public string serie {
            get
            {
                return serieField;
            }
            set => serieField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string folio {
            get
            {
                return folioField;
            }
            set => folioField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public System.DateTime fecha {
            get
            {
                return fechaField;
            }
            set => fechaField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string sello {
            get
            {
                return selloField;
            }
            set => selloField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="", DataType="integer")]
        public string noAprobacion {
            get
            {
                return noAprobacionField;
            }
            set => noAprobacionField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="", DataType="integer")]
        public string anoAprobacion {
            get
            {
                return anoAprobacionField;
            }
            set => anoAprobacionField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string formaDePago {
            get
            {
                return formaDePagoField;
            }
            set => formaDePagoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string noCertificado {
            get
            {
                return noCertificadoField;
            }
            set => noCertificadoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string certificado {
            get
            {
                return certificadoField;
            }
            set => certificadoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string condicionesDePago {
            get
            {
                return condicionesDePagoField;
            }
            set => condicionesDePagoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal subTotal {
            get
            {
                return subTotalField;
            }
            set => subTotalField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal descuento {
            get
            {
                return descuentoField;
            }
            set => descuentoField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool descuentoSpecified {
            get
            {
                return descuentoFieldSpecified;
            }
            set => descuentoFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string motivoDescuento {
            get
            {
                return motivoDescuentoField;
            }
            set => motivoDescuentoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string TipoCambio {
            get
            {
                return tipoCambioField;
            }
            set => tipoCambioField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string Moneda {
            get
            {
                return monedaField;
            }
            set => monedaField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal total {
            get
            {
                return totalField;
            }
            set => totalField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public ComprobanteTipoDeComprobante tipoDeComprobante {
            get
            {
                return tipoDeComprobanteField;
            }
            set => tipoDeComprobanteField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string metodoDePago {
            get
            {
                return metodoDePagoField;
            }
            set => metodoDePagoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string LugarExpedicion {
            get
            {
                return lugarExpedicionField;
            }
            set => lugarExpedicionField = value;

        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string NumCtaPago {
            get
            {
                return numCtaPagoField;
            }
            set => numCtaPagoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string FolioFiscalOrig {
            get
            {
                return folioFiscalOrigField;
            }
            set => folioFiscalOrigField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string SerieFolioFiscalOrig {
            get
            {
                return serieFolioFiscalOrigField;
            }
            set => serieFolioFiscalOrigField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public System.DateTime FechaFolioFiscalOrig {
            get
            {
                return fechaFolioFiscalOrigField;
            }
            set => fechaFolioFiscalOrigField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool FechaFolioFiscalOrigSpecified {
            get
            {
                return fechaFolioFiscalOrigFieldSpecified;
            }
            set => fechaFolioFiscalOrigFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal MontoFolioFiscalOrig {
            get
            {
                return montoFolioFiscalOrigField;
            }
            set => montoFolioFiscalOrigField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool MontoFolioFiscalOrigSpecified {
            get
            {
                return montoFolioFiscalOrigFieldSpecified;
            }
            set => montoFolioFiscalOrigFieldSpecified = value;
        }
        
        public ComprobanteEmisor Emisor {
            get
            {
                return emisorField;
            }
            set => emisorField = value;
        }
        
        public ComprobanteReceptor Receptor {
            get
            {
                return receptorField;
            }
            set => receptorField = value;
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Concepto", IsNullable=false)]
        public ComprobanteConceptosConcepto[] Conceptos
        {
            get
            {
                return conceptosField;
            }
            set => conceptosField = value;
        }

        public ComprobanteImpuestos Impuestos
        {
            get
            {
                return impuestosField;
            }
            set => impuestosField = value;
        }

        public ComprobanteComplemento Complemento
        {
            get
            {
                return complementoField;
            }
            set => complementoField = value;
        }
        
        public ComprobanteAddenda Addenda
        {
            get
            {
                return addendaField;
            }
            set => addendaField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteEmisor 
    {
        
        private string rfcField;
        
        private string nombreField;
        
        private t_UbicacionFiscal domicilioFiscalField;
        
        private t_Ubicacion expedidoEnField;
        
        private ComprobanteEmisorRegimenFiscal[] regimenFiscalField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string rfc {
            get
            {
                return rfcField;
            }
            set => rfcField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string nombre {
            get
            {
                return nombreField;
            }
            set => nombreField = value;
        }
        
        public t_UbicacionFiscal DomicilioFiscal {
            get
            {
                return domicilioFiscalField;
            }
            set => domicilioFiscalField = value;
        }
        
        public t_Ubicacion ExpedidoEn {
            get
            {
                return expedidoEnField;
            }
            set => expedidoEnField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RegimenFiscal")]
        public ComprobanteEmisorRegimenFiscal[] RegimenFiscal {
            get
            {
                return regimenFiscalField;
            }
            set => regimenFiscalField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    public class t_UbicacionFiscal 
    {
        
        private string calleField;
        
        private string noExteriorField;
        
        private string noInteriorField;
        
        private string coloniaField;
        
        private string localidadField;
        
        private string referenciaField;
        
        private string municipioField;
        
        private string estadoField;
        
        private string paisField;
        
        private string codigoPostalField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string calle {
            get
            {
                return calleField;
            }
            set => calleField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string noExterior {
            get
            {
                return noExteriorField;
            }
            set => noExteriorField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string noInterior {
            get
            {
                return noInteriorField;
            }
            set => noInteriorField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string colonia {
            get
            {
                return coloniaField;
            }
            set => coloniaField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string localidad {
            get
            {
                return localidadField;
            }
            set => localidadField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string referencia {
            get
            {
                return referenciaField;
            }
            set => referenciaField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string municipio {
            get
            {
                return municipioField;
            }
            set => municipioField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string estado {
            get
            {
                return estadoField;
            }
            set => estadoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string pais {
            get
            {
                return paisField;
            }
            set => paisField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string codigoPostal {
            get
            {
                return codigoPostalField;
            }
            set => codigoPostalField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    public class t_Ubicacion 
    {
        
        private string calleField;
        
        private string noExteriorField;
        
        private string noInteriorField;
        
        private string coloniaField;
        
        private string localidadField;
        
        private string referenciaField;
        
        private string municipioField;
        
        private string estadoField;
        
        private string paisField;
        
        private string codigoPostalField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string calle {
            get
            {
                return calleField;
            }
            set => calleField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string noExterior {
            get
            {
                return noExteriorField;
            }
            set => noExteriorField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string noInterior {
            get
            {
                return noInteriorField;
            }
            set => noInteriorField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string colonia {
            get
            {
                return coloniaField;
            }
            set => coloniaField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string localidad {
            get
            {
                return localidadField;
            }
            set => localidadField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string referencia {
            get
            {
                return referenciaField;
            }
            set => referenciaField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string municipio {
            get
            {
                return municipioField;
            }
            set => municipioField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string estado {
            get
            {
                return estadoField;
            }
            set => estadoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string pais {
            get
            {
                return paisField;
            }
            set => paisField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string codigoPostal {
            get
            {
                return codigoPostalField;
            }
            set => codigoPostalField = value;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteConceptosConcepto
    {
        
        private decimal cantidadField;
        
        private string unidadField;
        
        private string noIdentificacionField;
        
        private string descripcionField;
        
        private decimal valorUnitarioField;
        
        private decimal importeField;
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal cantidad {
            get
            {
                return cantidadField;
            }
            set => cantidadField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string unidad {
            get
            {
                return unidadField;
            }
            set => unidadField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string noIdentificacion {
            get
            {
                return noIdentificacionField;
            }
            set => noIdentificacionField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string descripcion {
            get
            {
                return descripcionField;
            }
            set => descripcionField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal valorUnitario {
            get
            {
                return valorUnitarioField;
            }
            set => valorUnitarioField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal importe {
            get
            {
                return importeField;
            }
            set => importeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("InformacionAduanera", typeof(t_InformacionAduanera))]
        [System.Xml.Serialization.XmlElementAttribute("ComplementoConcepto", typeof(ComprobanteConceptosConceptoComplementoConcepto))]
        [System.Xml.Serialization.XmlElementAttribute("Parte", typeof(ComprobanteConceptosConceptoParte))]
        [System.Xml.Serialization.XmlElementAttribute("CuentaPredial", typeof(ComprobanteConceptosConceptoCuentaPredial))]
        public object[] Items {
            get
            {
                return itemsField;
            }
            set => itemsField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    public class t_InformacionAduanera 
    {
        
        private string numeroField;
        
        private System.DateTime fechaField;
        
        private string aduanaField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string numero {
            get
            {
                return numeroField;
            }
            set => numeroField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public System.DateTime fecha {
            get
            {
                return fechaField;
            }
            set => fechaField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string aduana {
            get
            {
                return aduanaField;
            }
            set => aduanaField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteConceptosConceptoParte
    {
        
        private decimal cantidadField;
        
        private string unidadField;
        
        private string noIdentificacionField;
        
        private string descripcionField;
        
        private decimal valorUnitarioField;
        
        private bool valorUnitarioFieldSpecified;
        
        private decimal importeField;
        
        private bool importeFieldSpecified;
        
        private t_InformacionAduanera[] informacionAduaneraField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal cantidad {
            get
            {
                return cantidadField;
            }
            set => cantidadField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string unidad {
            get
            {
                return unidadField;
            }
            set => unidadField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string noIdentificacion {
            get
            {
                return noIdentificacionField;
            }
            set => noIdentificacionField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string descripcion {
            get
            {
                return descripcionField;
            }
            set => descripcionField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal valorUnitario {
            get
            {
                return valorUnitarioField;
            }
            set => valorUnitarioField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool valorUnitarioSpecified {
            get
            {
                return valorUnitarioFieldSpecified;
            }
            set => valorUnitarioFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal importe {
            get
            {
                return importeField;
            }
            set => importeField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool importeSpecified {
            get
            {
                return importeFieldSpecified;
            }
            set => importeFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InformacionAduanera")]
        public t_InformacionAduanera[] InformacionAduanera {
            get
            {
                return informacionAduaneraField;
            }
            set => informacionAduaneraField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteImpuestos 
    {
        
        private decimal totalImpuestosRetenidosField;
        
        private bool totalImpuestosRetenidosFieldSpecified;
        
        private decimal totalImpuestosTrasladadosField;
        
        private bool totalImpuestosTrasladadosFieldSpecified;
        
        private ComprobanteImpuestosRetencionesRetencion[] retencionesField;
        
        private ComprobanteImpuestosTrasladosTraslado[] trasladosField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal totalImpuestosRetenidos {
            get
            {
                return totalImpuestosRetenidosField;
            }
            set => totalImpuestosRetenidosField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool totalImpuestosRetenidosSpecified {
            get
            {
                return totalImpuestosRetenidosFieldSpecified;
            }
            set => totalImpuestosRetenidosFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal totalImpuestosTrasladados {
            get
            {
                return totalImpuestosTrasladadosField;
            }
            set => totalImpuestosTrasladadosField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool totalImpuestosTrasladadosSpecified {
            get
            {
                return totalImpuestosTrasladadosFieldSpecified;
            }
            set => totalImpuestosTrasladadosFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Retencion", IsNullable=false)]
        public ComprobanteImpuestosRetencionesRetencion[] Retenciones {
            get
            {
                return retencionesField;
            }
            set => retencionesField = value;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Traslado", IsNullable=false)]
        public ComprobanteImpuestosTrasladosTraslado[] Traslados {
            get
            {
                return trasladosField;
            }
            set => trasladosField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteImpuestosTrasladosTraslado 
    {
        
        private string impuestoField;
        
        private decimal tasaField;
        
        private decimal importeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string impuesto {
            get
            {
                return impuestoField;
            }
            set => impuestoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal tasa {
            get
            {
                return tasaField;
            }
            set => tasaField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal importe {
            get
            {
                return importeField;
            }
            set => importeField = value;
        }
    }
}
