/*
 * Builds a one-table listing of CFDI descriptors on top of xrSubTabla. The base constructor lays
 * out the title and eleven weighted columns. This constructor then widens everything to 1000
 * units, colors the headers, binds nine text columns and two amounts, and sets the list as the
 * data source. When a logo is given, as bytes or as a URL, the existing header controls are pushed
 * down to make room for it at the top.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using LandaNia.Utils;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    /// <summary>
    /// Relación de comprobantes (CFDIReport.GetReporteExcelCfdi): un renglón por CFDI con serie y
    /// folio, fecha, UUID, emisor, receptor, tipo, moneda, subtotal y total, bajo el logotipo, el
    /// nombre del reporte y la dirección fiscal.
    /// </summary>
    public class xrReporteGeneralCFDI : xrSubTabla
    {
        /// <summary>
        /// The title is the report name alone when the fiscal address is null or empty, and
        /// otherwise the name with the address on a second line. Headers and weights must stay in
        /// step, because the base reads one weight per header.
        /// </summary>
        public xrReporteGeneralCFDI(List<CfdiDescriptor> cfdis, byte[] logo, string urlLogo, string nombreReporte, string direccionFiscal,
            string colorFondoTitulo, string colorLetraTitulo)
            : base(string.IsNullOrEmpty(direccionFiscal) ? nombreReporte : nombreReporte + "\n" + direccionFiscal,
                new[] { "SERIE Y FOLIO", "FECHA", "UUID", "RFC EMISOR", "EMISOR", "RFC RECEPTOR", "RECEPTOR", "TIPO", "MONEDA", "SUBTOTAL", "TOTAL" },
                new[] { 0.8D, 1.1D, 2.1D, 1.1D, 1.8D, 1.1D, 1.8D, 0.5D, 0.6D, 1D, 1D })
        {
            // Scales from the base width of 392, about 2.55 times, so each column keeps its weight
            // share of the new width.
            AjusteReporte.Ancho(this, 1000F);
            ColoresTitulo(colorFondoTitulo, colorLetraTitulo);
            string[] campos = { "FolioString", "FechaExpedicion", "UUID", "EmisorRfc", "EmisorString", "ReceptorRfc", "ReceptorString", "Tipo", "Moneda" };
            for (int i = 0; i < campos.Length; i++)
                Enlaza(i, campos[i]);
            // The amounts take indices 9 and 10, right after the nine text fields; their format
            // makes Enlaza right-align them.
            Enlaza(campos.Length, "SubTotal", "{0:n2}");
            Enlaza(campos.Length + 1, "Total", "{0:n2}");
            DataSource = cfdis;

            if (logo != null || !string.IsNullOrEmpty(urlLogo))
            {
                XRPictureBox xrpbLogo = new XRPictureBox();
                xrpbLogo.Name = "xrpbLogo";
                xrpbLogo.SizeF = new SizeF(150F, 60F);
                xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
                // When both are given, the byte image wins over the URL.
                if (logo != null)
                    xrpbLogo.Image = Image.FromStream(new MemoryStream(logo));
                else
                    xrpbLogo.ImageUrl = urlLogo;
                // Existing controls are shifted before the logo is added, so the logo alone keeps
                // its place at the top. The 65-unit shift is the 60-unit logo height plus a 5-unit
                // gap.
                foreach (XRControl control in ReportHeader.Controls)
                    control.LocationFloat = new DevExpress.Utils.PointFloat(control.LocationFloat.X, control.LocationFloat.Y + 65F);
                ReportHeader.Controls.Add(xrpbLogo);
                ReportHeader.HeightF += 65F;
            }
        }
    }
}
