/*
 * Formats amounts for the report, reads a numeric payment-method key from the start of a string,
 * and releases the report's components when it is disposed.
 */
using DevExpress.XtraReports.UI;

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33POS : XtraReport
    {
        public string FormatoCantidades(decimal cantidad)
        {
            string FormatoCantidades = string.Empty;
            FormatoCantidades = cantidad.ToStringXml("n");
            return FormatoCantidades;
        }

        public int GetValorClaveMetodoPago(string metodoPago)
        {
            // Obtenemos valor de clave metodo de Pago
            int clave = 0;
            // Only the first two characters are parsed, so text starting with "03" gives 3. A
            // non-numeric prefix leaves 0, and input shorter than two characters throws.
            int.TryParse(metodoPago.Substring(0, 2), out clave);
            return clave;
        }

        protected override void Dispose(bool disposing)
        {
            // The components are released only on an explicit Dispose call, before the base report
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
