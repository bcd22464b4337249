/*
 * Adapts three full-format sub-reports to a ticket roll. Each constructor lets its base build the
 * layout, then narrows it and swaps in the ticket font. Width is applied before font, and both run
 * only after the base has created every band.
 */
using LandaNia.Utils;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    // Sub-reportes del ticket (xrFacturaGralCfdi33Ticket): los del formato completo al ancho del
    // rollo y con la fuente del ticket.

    public class xrSubImpuestosTicket : xrSubImpuestosv2
    {
        /// <summary>
        /// Shared roll width, also used as the default and fixed width by the percepciones and
        /// deducciones tickets.
        /// </summary>
        internal const float AnchoTicket = 280F;

        public xrSubImpuestosTicket(CfdiDescriptor cfdi, string colorFondoTitulo, string colorLetraTitulo, string fuente, float tamanioFuente)
            : base(cfdi, colorFondoTitulo, colorLetraTitulo)
        {
            AjusteReporte.Ancho(this, AnchoTicket);
            AjusteReporte.Fuente(this, fuente, tamanioFuente);
        }
    }

    public class xrSubPercepcionesTicket : xrSubPercepciones
    {
        /// <summary>
        /// This constructor applies neither the ticket width nor the ticket font.
        /// </summary>
        public xrSubPercepcionesTicket()
        {
        }

        /// <summary>
        /// The base receives the width directly instead of going through Ancho, so only the font is
        /// adjusted here. An ancho of zero or less falls back to 280.
        /// </summary>
        public xrSubPercepcionesTicket(CfdiDescriptor cfdi, int ancho, int numDecimales, string colorFondoTitulo, string colorLetraTitulo, string fuente, float tamanioFuente)
            : base(cfdi, ancho > 0 ? ancho : (int)xrSubImpuestosTicket.AnchoTicket, numDecimales, colorFondoTitulo, colorLetraTitulo)
        {
            AjusteReporte.Fuente(this, fuente, tamanioFuente);
        }
    }

    public class xrSubDeduccionesTicket : xrSubDeducciones
    {
        public xrSubDeduccionesTicket()
        {
        }

        public xrSubDeduccionesTicket(CfdiDescriptor cfdi, string colorFondoTitulo, string colorLetraTitulo, int numDecimales, string fuente, float tamanioFuente)
            : base(cfdi, colorFondoTitulo, colorLetraTitulo, numDecimales)
        {
            // Deductions always use the fixed roll width; no caller width is taken.
            AjusteReporte.Ancho(this, xrSubImpuestosTicket.AnchoTicket);
            AjusteReporte.Fuente(this, fuente, tamanioFuente);
        }
    }
}
