using System.Collections.Generic;

using entities.orm.empresarial;


namespace pymeClient.entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Contract shared by invoice entities. CFD implements it, and FolioString is read-only because
    /// it is derived from Serie and Folio.
    /// </summary>
    public partial interface ICFD
    {
        long IdCfdi { get; set; }


        string Version { get; set; }


        string Serie { get; set; }


        string Folio { get; set; }


        System.DateTime? FechaExpedicion { get; set; }


        decimal Subtotal { get; set; }


        decimal Descuento { get; set; }


        decimal Total { get; set; }


        string TipoDeComprobante { get; set; }


        string MetodoDePago { get; set; }


        string FormaDePago { get; set; }


        string LugarExpedicion { get; set; }


        string EmisorRFC { get; set; }


        string EmisorRazonSocial { get; set; }


        string EmisorDireccion { get; set; }


        string ReceptorRFC { get; set; }


        string ReceptorRazonSocial { get; set; }


        string ReceptorDireccion { get; set; }


        string MotivoDescuento { get; set; }


        string SelloDigital { get; set; }


        string CadenaOriginal { get; set; }


        /// <summary>
        /// Nullable, so comparisons against false treat an unset value as neither cancelled nor
        /// active.
        /// </summary>
        bool? IsCancelada { get; set; }


        System.DateTime? FechaCancelacion { get; set; }


        string AckCancelacion { get; set; }


        string Uuid { get; set; }


        string NoCertificadoSat { get; set; }


        string SelloSat { get; set; }


        System.DateTime? FechaTimbrado { get; set; }


        string NumCtaPago { get; set; }


        decimal TotalImpuestosTrasladados { get; set; }


        decimal TotalImpuestosRetenidos { get; set; }


        decimal TotalImpuestosTrasladadosLocales { get; set; }


        decimal TotalImpuestosRetenidosLocales { get; set; }


        int? CfdiType { get; set; }


        long? FolioTelvovia { get; set; }


        long? Xml { get; set; }


        long? Sucursal { get; set; }


        string Login { get; set; }


        long? IdUsuario { get; set; }


        long? IdTerminal { get; set; }


        string LeyendaCfd { get; set; }


        bool? IsPagado { get; set; }


        bool? IsImport { get; set; }


        System.DateTime? DateImport { get; set; }


        /// <summary>
        /// Nullable as well. In SaldoFiscal, a payment whose receipt has a null flag here does not
        /// reduce the balance.
        /// </summary>
        bool? IsEliminada { get; set; }

        /// <summary>
        /// Verdadero si el CFDI relacionado CFDI contiene un complemento nomina.
        /// </summary>
        bool? HaveNominaComplement { get; set; }


        string Curp { get; set; }


        string Nss { get; set; }


        string Departamento { get; set; }


        string Puesto { get; set; }


        System.DateTime? FechaRecepcion { get; set; }


        string ReceptorCorreoElectronico { get; set; }


        string CodigoEmpleado { get; set; }


        System.DateTime? FechaPago { get; set; }


        System.DateTime? FechaInicialPago { get; set; }


        System.DateTime? FechaFinalPago { get; set; }


        decimal IvaTras { get; set; }


        decimal IvaRet { get; set; }


        decimal IsrRet { get; set; }


        string Moneda { get; set; }


        System.DateTime? FechaUltimoAnalisis { get; set; }


        string ObservacionesAnalisis { get; set; }


        string Concepto { get; set; }


        /// <summary>
        /// Derived value with no setter, so implementers compute it instead of storing it.
        /// </summary>
        string FolioString { get; }

        string Confirmacion { get; set; }


        bool? TieneComplementoDonataria { get; set; }


        //Campos necesarios para la fidelidad del CFDi deseada despues de la
        //transformacion

        /// <summary>
        /// Clave del Régimen Fiscal del catálogo del SAT correspondiente al Emisor
        /// </summary>
        string ClaveRegimenFiscalEmisorSat { get; set; }


        /// <summary>
        /// Clave del Uso del CFDI del catálogo del SAT correspondiente.
        /// </summary>
        string ClaveUsoCfdiSat { get; set; }


        /// <summary>
        /// Clave del Tipo de Relación de CFDIs del catálogo del SAT correspondiente.
        /// </summary>
        string ClaveTipoRelacionCfdi { get; set; }


        decimal? TotalIepsTrasladado { get; set; }


        decimal? TotalIepsRetenido { get; set; }


        ICollection<CfdiRelacionado> CfdiRelacionado { get; set; }


        /// <summary>
        /// Coleccion de pagos fiscales 2.0
        /// </summary>
        ICollection<pymeClient.entities.orm.empresarial.Facturacion.PagoFiscal> PagosFiscales { get; set; }



        /// <summary>
        /// Coleccion de documentos relacionados en un pago fiscal.
        /// </summary>
        ICollection<pymeClient.entities.orm.empresarial.Facturacion.DoctoRelacionado> DocumentosRelacionados { get; set; }



        //se añaden los datos del timbrado.
        /// <summary>
        /// Clave interna del error durante el timbrado del documento.
        /// </summary>
        string ClaveInternaTimbrado { get; set; }


        /// <summary>
        /// Descripcion interna del error durante el timbrado del documento.
        /// </summary>
        string DescripcionInternaTimbrado { get; set; }


        string NombreSucursal { get; set; }
    }
}
