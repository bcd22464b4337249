/*
 * Report helpers that format amounts, read a numeric payment-method key from a code's first two
 * characters, and release designer components when the report is disposed.
 */
using DevExpress.XtraReports.UI;
namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class XrFacturaGralCfdi33 : DevExpress.XtraReports.UI.XtraReport
    {
        public string FormatoCantidades(decimal cantidad)
        {
            string Formato = string.Empty;
            Formato = cantidad.ToStringXml("n");//DECIMALES
            return Formato;
        }


        public int GetValorClaveMetodoPago(string metodoPago)
        {
            int valorMetodoPago = 0;
            // Only the first two characters are parsed, so "03x" yields 3; a non-numeric prefix
            // leaves 0, while a null or single-character string throws.
            int.TryParse(metodoPago.Substring(0, 2), out valorMetodoPago);
            return valorMetodoPago;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
