/*
 * Prints a quotation as a list report. The constructor passes a title carrying the quote number
 * and declares the six product columns. The Llenar override adds the header data lines and binds
 * the first section's band to the quote's non-deleted product lines. It then appends the totals,
 * printing the optional ones only when they are positive.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Una cotización del punto de venta: sus datos (número, fecha, cliente, sucursal, quién la hizo), sus
    /// productos y al pie sus importes; las retenciones e impuestos locales sólo cuando los lleva.
    /// </summary>
    public class xrCotizacionGeneralPyme : ReporteLista
    {
        private readonly CotizacionXpo _cotizacion;

        /// <summary>
        /// The argument must not be null: the base call reads IdCotizacion before the body runs.
        /// </summary>
        public xrCotizacionGeneralPyme(UnitOfWork session, CotizacionXpo cotizacion) : base("COTIZACIÓN No. " + cotizacion.IdCotizacion, session)
        {
            _cotizacion = cotizacion;
            // Each field name must match a property of the anonymous rows built in Llenar, or that
            // column prints empty.
            Columna("Código", "Codigo", 0.9);
            Columna("Descripción", "Descripcion", 2.6);
            Columna("Unidad", "UnidadMedida", 0.6, null, TextAlignment.MiddleCenter);
            Columna("Cantidad", "TotalProductos", 0.7, "{0:n3}", TextAlignment.MiddleRight);
            Columna("P. unitario", "PrecioUnitario", 0.8, "{0:c2}", TextAlignment.MiddleRight);
            Columna("Importe", "Importe", 0.8, "{0:c2}", TextAlignment.MiddleRight);
        }

        protected override void Llenar()
        {
            var c = _cotizacion;
            Dato("Fecha:", c.FechaExpedicion.ToString("dd/MM/yyyy HH:mm"));
            // With no client, the line reads "Público en general" instead of the name and RFC.
            Dato("Cliente:", c.Cliente != null ? c.Cliente.NombreCompleto + " (" + c.Cliente.RFC + ")" : "Público en general");
            Dato("Sucursal:", c.Sucursal != null ? c.Sucursal.Nombre : string.Empty);
            Dato("Le atendió:", c.Usuario != null ? c.Usuario.NombreCompleto : string.Empty);
            if (!string.IsNullOrEmpty(c.LeyendaFactura)) Dato("Observaciones:", c.LeyendaFactura);
            var s = Secciones[0];
            // An empty description falls back to the product name. Importe is recomputed per line
            // as price times quantity, so 40.00 × 2.5 gives 100.00, with no per-line discount
            // applied.
            s.Banda.DataSource = c.Productocotizados.Cast<ProductocotizadoXpo>().Where(p => !p.IsEliminado).Select(p => new
            {
                p.Codigo,
                Descripcion = string.IsNullOrEmpty(p.Descripcion) ? p.Nombre : p.Descripcion,
                p.UnidadMedida,
                p.TotalProductos,
                p.PrecioUnitario,
                Importe = p.PrecioUnitario * p.TotalProductos
            }).ToList();
            // Subtotal, IVA and Total always print. Discount, IEPS, ISH and the withholdings print
            // only when they are above zero. With a rate of 16, the IVA label reads "IVA
            // (16.00%):".
            Total(s, "Subtotal:", c.Subtotal);
            if (c.Descuento > 0) Total(s, "Descuento:", c.Descuento);
            Total(s, "IVA (" + c.Tasaiva.ToString("n2") + "%):", c.Iva);
            if (c.TotalIeps > 0) Total(s, "IEPS:", c.TotalIeps);
            if (c.ImpuestoHospedaje > 0) Total(s, "ISH:", c.ImpuestoHospedaje);
            if (c.RetIva > 0) Total(s, "Ret. IVA:", c.RetIva);
            if (c.Isr > 0) Total(s, "Ret. ISR:", c.Isr);
            Total(s, "Total:", c.Total);
        }
    }
}
