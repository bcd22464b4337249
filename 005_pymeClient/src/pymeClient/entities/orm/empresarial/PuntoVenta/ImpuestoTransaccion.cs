/*
 * Stores the tax totals of a transaction or of one concept as a single flat row, with no
 * collection. Each tax kind has nullable fields, so a null value means that tax is not recorded.
 * Five kinds carry a rate or fee, an amount and a SAT factor key.
 */
namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    /// <summary>
    /// Importes y tasas de los impuestos aplicados a una transacción o a uno de sus conceptos.
    /// </summary>
    public class ImpuestoTransaccion : IImpuestoTransaccion
    {
        public long IdImpuestoTransaccion { get; set; }

        public decimal? TasaCuotaIvaTrasladado { get; set; }
        public decimal? IvaTrasladado { get; set; }
        public string ClaveFactorIvaTrasladadoSat { get; set; }

        public decimal? TasaCuotaIvaRetenido { get; set; }
        public decimal? IvaRetenido { get; set; }
        public string ClaveFactorIvaRetenidoSat { get; set; }

        public decimal? TasaCuotaIsrRetenido { get; set; }
        public decimal? IsrRetenido { get; set; }
        public string ClaveFactorIsrRetenidoSat { get; set; }

        public decimal? TasaCuotaIepsRetenido { get; set; }
        public decimal? IepsRetenido { get; set; }
        public string ClaveFactorIepsRetenidoSat { get; set; }

        public decimal? TasaCuotaIepsTrasladado { get; set; }
        public decimal? IepsTrasladado { get; set; }
        public string ClaveFactorIepsTrasladadoSat { get; set; }

        /// <summary>
        /// ISH and IRestaurante carry a rate or fee and an amount, but no factor key.
        /// </summary>
        public decimal? TasaCuotaIshTrasladado { get; set; }
        public decimal? IshTrasladado { get; set; }

        public decimal? TasaCuotaIRestauranteTrasladado { get; set; }
        public decimal? IRestauranteTrasladado { get; set; }

        /// <summary>
        /// These two hold only an amount, with no rate or factor key.
        /// </summary>
        public decimal? CincoMillarRetenido { get; set; }
        public decimal? DosMillarRetenido { get; set; }
    }
}
