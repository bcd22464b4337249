using System;

namespace NominaKernel.formas.cfdiScan
{
    /// <summary>
    /// Un archivo revisado por CfdiScan (o bajado por la descarga masiva): los datos del CFDI leído, su estado ante
    /// el SAT y lo que resultó de importarlo.
    /// </summary>
    public class CfdiScaneado
    {
        public string Archivo { get; set; }
        public string Uuid { get; set; }
        public string Emisor { get; set; }
        public string Receptor { get; set; }
        public DateTime? Fecha { get; set; }
        public decimal Total { get; set; }
        public string Estado { get; set; }
        public long IdCfdi { get; set; }
        /// <summary>Guardado por esta importación (no lo está uno que ya estaba importado).</summary>
        public bool IsImportado { get; set; }
        public string Resultado { get; set; }
    }
}
