namespace pymeClient.entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Fecha: 25-ene-2017
    /// Descripción: Contiene datos de los cfdi relacionados
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class CfdiRelacionado
    {
        /// <summary>
        /// Uuid holds the related folio as text. CfdRelacionado is filled only when that CFD exists
        /// locally.
        /// </summary>
        public long IdCfdRelacionado { get; set; }
        /// <summary>
        /// Clave: tipo relación CCFDI 
        /// </summary>
        public string ClaveTipoRelacion { get; set; }
        /// <summary>
        /// Folio Fiscal Uuid que se relaciona
        /// </summary>
        public string Uuid { get; set; }

        /// <summary>
        /// Relación con la tabla CFD
        /// </summary>
        public long? CfdiRelacionadoRefId { get; set; }

        public CFD CfdRelacionado { get; set; }
    }
}
