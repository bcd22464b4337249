/*
 * Holds helper logic for the invoice report: decoding image bytes, stacking red diagonal watermark
 * messages, applying optional HTML title colors just before printing, and formatting amounts and
 * parsing payment-method codes.
 */
using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class XrFacturaGralCfdi : DevExpress.XtraReports.UI.XtraReport
    {
        private Image ByteArrayToImage(byte[] byteArrayIn)
        {
            // The stream stays open because an image loaded through Image.FromStream needs its
            // source stream for its whole lifetime.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }

        
        public void SetTextWatermark(string mensaje, float fontSize = 24.0F)
        {
            // Each call appends after a newline, so earlier messages remain; an empty watermark
            // starts with a blank line.
            this.Watermark.Text = this.Watermark.Text + "\n" + mensaje;
            this.Watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;            
            this.Watermark.Font = new Font(this.Watermark.Font.FontFamily, fontSize);            
            this.Watermark.ForeColor = System.Drawing.Color.Red;
            this.Watermark.TextTransparency = 80;           
            this.Watermark.ShowBehind = false;
        }


        private void XrFacturaGralCfdi_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A null or empty setting keeps the style's current color; otherwise a value such as
            // "#FF0000" is parsed.
            if (!string.IsNullOrEmpty(_ColorFondoTitulo))
            {
                xrControlStyleTitulos.BackColor  = ColorTranslator.FromHtml(_ColorFondoTitulo);
            }

            if (!string.IsNullOrEmpty(_ColorLetraTitulo))
            {
                xrControlStyleTitulos.ForeColor = ColorTranslator.FromHtml(_ColorLetraTitulo);
            }
        }

        public string FormatoCantidades(Decimal cantidad)
        {
            string result = string.Empty;
            result = cantidad.ToStringXml("n");
            return result;
        }

        public int GetValorClaveMetodoPago(string metodoPago)
        {
            int result = 0;
            // With "03 Transferencia" this yields 3; non-numeric prefixes give 0, and inputs
            // shorter than two characters throw.
            int.TryParse(metodoPago.Substring(0,2),out result);            
            return result;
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
