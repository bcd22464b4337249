using LandaNia.Cfdi.v33;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    /// <summary>
    /// Traslado de un concepto de la factura global cuyo importe queda fuera de los límites que acepta el SAT
    /// para su base y tasa (se muestra en la tabla de inconsistencias).
    /// </summary>
    public class MatrizErorresComprobanteConceptos
    {
        public string NoIdentificacion { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal Importe { get; set; }
        public c_Impuesto Impuesto { get; set; }
        public c_TipoFactor TipoFactor { get; set; }
        public c_TasaOCuota TasaOCuota { get; set; }
        public decimal Base { get; set; }
        public decimal ImporteImpuesto { get; set; }
        public decimal LimiteInferiorImpuesto { get; set; }
        public decimal LimiteSuperiorImpuesto { get; set; }
    }
}
