/*
 * Holds a summary of one CFDI linked to a purchase order: stamp data, emitter and receiver,
 * totals, amounts paid and pending, and the order, payment and receipt references. Taxes arrive as
 * parallel comma-separated strings, one holding tax names and others holding rates and amounts at
 * the same positions. The four computed properties split these strings, find the tax by name in
 * the names list and parse the amount at the same index. Each returns 0 when a needed string is
 * null or empty or the tax is absent.
 */
using System;
using System.Linq;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    [Obfuscation(Exclude = true)]
public class DetalleOrdenCompra
    {
        public string Uuid { get; set; }
        public string TimbreFiscal { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        public string ConceptosGlobales { get; set; }
        public decimal TotalImpuestosRetenidos { get; set; }
        public decimal TotalImpuestosTrasladados { get; set; }
        public string Vigente { get; set; }
        public DateTime FechaExpedicion { get; set; }
        public decimal Importe { get; set; }

        public string RfcEmisor { get; set; }
        public string RazonSocialEmisor { get; set; }
        public string RfcReceptor { get; set; }
        public string RazonSocialReceptor { get; set; }

        public string Oc { get; set; }
        public string Op { get; set; }
        public string Recepcion { get; set; }

        /// <summary>
        /// Suma del total de la orden de compra
        /// </summary>
        public decimal SumTotalBuenoPor { get; set; }

        public decimal Pagado { get; set; }
        public decimal PorPagar { get; set; }
        public int NumeroVecesAsociado { get; set; }
        /// <summary>
        /// Comma-separated tax names, e.g. "ISR,IVA"; Retencion holds their amounts in the same
        /// order.
        /// </summary>
        public string ImpuestoRetencion { get; set; }
        public string Retencion { get; set; }

        /// <summary>
        /// ImpuestoTraslado, TrasladoTasa and Traslado are parallel comma-separated lists of tax
        /// name, rate and amount.
        /// </summary>
        public string ImpuestoTraslado { get; set; }
        public string TrasladoTasa { get; set; }
        public string Traslado { get; set; }

        public decimal ImporteIvaRetenido
        {
            get
            {
                decimal importe = 0;
                if (!string.IsNullOrEmpty(ImpuestoRetencion) && !string.IsNullOrEmpty(Retencion))
                {
                    var impuestosRetenidos = ImpuestoRetencion.Split(',');
                    var retencionesImportes = Retencion.Split(',');
                    int index = 0;
                    foreach (var impuesto in impuestosRetenidos)
                    {
                        // Names are trimmed and upper-cased, so " iva" matches. With
                        // ImpuestoRetencion "ISR,IVA" and Retencion "100.00,106.67", IVA is found
                        // at index 1 and yields 106.67.
                        if (impuesto.Trim().ToUpper().Equals("IVA"))
                        {
                            // The loop keeps going, so a later IVA entry overwrites an earlier
                            // one, and text that fails to parse sets importe to 0. If Retencion
                            // has fewer items than ImpuestoRetencion, indexing past its end
                            // throws.
                            decimal.TryParse(retencionesImportes[index].Trim(), out importe);
                        }
                        index++;
                    }
                }
                return importe;
            }
        }
        public decimal ImporteIsrRetenido
        {
            get
            {
                decimal importe = 0;
                if (!string.IsNullOrEmpty(ImpuestoRetencion) && !string.IsNullOrEmpty(Retencion))
                {
                    var impuestosRetenidos = ImpuestoRetencion.Split(',');
                    var retencionesImportes = Retencion.Split(',');
                    int index = 0;
                    foreach (var impuesto in impuestosRetenidos)
                    {
                        // Same scan as ImporteIvaRetenido but matching ISR; with the example there
                        // it yields 100.00.
                        if (impuesto.Trim().ToUpper().Equals("ISR"))
                        {
                            decimal.TryParse(retencionesImportes[index].Trim(), out importe);
                        }
                        index++;
                    }
                }
                return importe;
            }
        }

        public decimal ImporteIvaTrasladado
        {
            get
            {
                decimal importe = 0;
                if (!string.IsNullOrEmpty(ImpuestoTraslado) && !string.IsNullOrEmpty(TrasladoTasa) && !string.IsNullOrEmpty(Traslado))
                {
                    var impuestosTrasladados = ImpuestoTraslado.Split(',');
                    var trasladadosImportes = Traslado.Split(',');
                    var trasladadosTasa = TrasladoTasa.Split(',');

                    int index = 0;
                    foreach (var impuesto in impuestosTrasladados)
                    {
                        // Only IVA whose rate text contains "16", such as "0.160000", counts; IVA
                        // at another rate such as "0.000000" is ignored. A TrasladoTasa list
                        // shorter than ImpuestoTraslado throws on indexing.
                        if (impuesto.Trim().ToUpper().Equals("IVA") && trasladadosTasa[index].Trim().Contains("16"))
                        {
                            decimal.TryParse(trasladadosImportes[index].Trim(), out importe);
                        }
                        index++;
                    }
                }
                return importe;
            }
        }

        public decimal ImporteIepsTrasladado
        {
            get
            {
                decimal importe = 0;
                if (!string.IsNullOrEmpty(ImpuestoTraslado) && !string.IsNullOrEmpty(TrasladoTasa) && !string.IsNullOrEmpty(Traslado))
                {
                    var impuestosTrasladados = ImpuestoTraslado.Split(',');
                    var trasladadosImportes = Traslado.Split(',');
                    var trasladadosTasa = TrasladoTasa.Split(',');

                    int index = 0;
                    foreach (var impuesto in impuestosTrasladados)
                    {
                        // The rate is not checked here, yet TrasladoTasa must still be non-empty
                        // for the scan to run.
                        if (impuesto.Trim().ToUpper().Equals("IEPS"))
                        {
                            decimal.TryParse(trasladadosImportes[index].Trim(), out importe);
                        }
                        index++;
                    }
                }
                return importe;
            }
        }
    }
}
