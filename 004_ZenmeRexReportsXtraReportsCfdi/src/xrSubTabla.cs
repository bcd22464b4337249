/*
 * Builds list-style sub-reports entirely in code. xrSubTabla creates three bands: a header with a
 * title row and the column headers, a detail row with one blank cell per column, and a hidden
 * footer. Each is a table 392 units wide whose columns share that width by weight. Subclasses call
 * Enlaza to bind detail cells to fields, Totales to fill and show the footer, and ColoresTitulo to
 * color the shared header style. AjusteReporte works on a finished report, scaling controls
 * horizontally to a new width or replacing fonts through styles, bands, tables and nested
 * controls.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    /// <summary>
    /// Sub-reporte de una lista: un título, los encabezados de sus columnas, un renglón por
    /// elemento con las celdas enlazadas a sus campos y, si se dan, los totales al pie. Base de
    /// las percepciones, las deducciones y el reporte general de comprobantes.
    /// </summary>
    public abstract class xrSubTabla : XtraReport
    {
        /// <summary>
        /// Width of every table and of the page with zero margins; AjusteReporte.Ancho later scales
        /// from it.
        /// </summary>
        private const float AnchoInicial = 392F;

        protected ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Header cells refer to this style by name, so ColoresTitulo can recolor them after the
        /// tables exist.
        /// </summary>
        private XRControlStyle xrControlStyleTitulos;
        private XRTable xrTableEncabezado;
        private XRTable xrTableDetalle;
        private XRTable xrTableTotales;

        protected xrSubTabla(string titulo, string[] columnas, double[] pesos)
        {
            xrControlStyleTitulos = new XRControlStyle();
            xrControlStyleTitulos.Name = "xrControlStyleTitulos";
            xrControlStyleTitulos.Font = new Font("Arial", 7F, FontStyle.Bold);
            xrControlStyleTitulos.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrControlStyleTitulos.TextAlignment = TextAlignment.MiddleCenter;

            // The 40-unit header holds two 20-unit rows. Detail and totals rows use the same
            // weights, so cells line up with the headers across all three bands. Each row has one
            // cell per column, and pesos needs at least as many entries.
            xrTableEncabezado = Tabla(0F, 40F, Renglon(new[] { titulo }, new[] { 1D }, true), Renglon(columnas, pesos, true));
            // Detail cells start blank because their text comes from the bindings Enlaza adds.
            xrTableDetalle = Tabla(0F, 20F, Renglon(columnas.Select(c => "").ToArray(), pesos, false));
            xrTableTotales = Tabla(0F, 20F, Renglon(columnas.Select(c => "").ToArray(), pesos, false));

            ReportHeader = new ReportHeaderBand();
            ReportHeader.Name = "ReportHeader";
            ReportHeader.HeightF = 40F;
            ReportHeader.Controls.Add(xrTableEncabezado);
            Detail = new DetailBand();
            Detail.Name = "Detail";
            Detail.HeightF = 20F;
            Detail.Controls.Add(xrTableDetalle);
            ReportFooter = new ReportFooterBand();
            ReportFooter.Name = "ReportFooter";
            ReportFooter.HeightF = 20F;
            // Stays hidden unless a subclass calls Totales.
            ReportFooter.Visible = false;
            ReportFooter.Controls.Add(xrTableTotales);

            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter });
            StyleSheet.AddRange(new[] { xrControlStyleTitulos });
            Font = new Font("Arial", 7F);
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            // With zero margins, PageWidth equals the table width, so a later Ancho call scales by
            // target width divided by 392.
            PageWidth = (int)AnchoInicial;
            Version = "15.2";
        }

        /// <summary>Enlaza la celda de la columna al campo de cada elemento, con el formato dado.</summary>
        protected void Enlaza(int columna, string campo, string formato = null)
        {
            // columna must be below the column count, or the cell lookup fails.
            XRTableCell celda = xrTableDetalle.Rows[0].Cells[columna];
            // No data source is named here, so the binding resolves against the report's own
            // DataSource, which the subclass sets.
            celda.DataBindings.Add("Text", null, campo, formato);
            // Only formatted columns move to the right; unformatted ones keep the left alignment
            // set by Renglon.
            if (formato != null) celda.TextAlignment = TextAlignment.MiddleRight;
        }

        /// <summary>Muestra el pie con un texto por columna ("" deja la celda vacía).</summary>
        protected void Totales(params string[] textos)
        {
            ReportFooter.Visible = true;
            // Fewer texts than columns leaves the remaining cells blank, while more texts than
            // columns fails on the cell lookup.
            for (int i = 0; i < textos.Length; i++)
            {
                XRTableCell celda = xrTableTotales.Rows[0].Cells[i];
                celda.Text = textos[i];
                celda.Font = new Font(Font.FontFamily, Font.Size, FontStyle.Bold);
                // The first cell holds the label and the rest hold amounts.
                celda.TextAlignment = i == 0 ? TextAlignment.MiddleLeft : TextAlignment.MiddleRight;
            }
        }

        /// <summary>Colores del título y los encabezados, como "#RRGGBB" o el nombre de un color.</summary>
        protected void ColoresTitulo(string colorFondoTitulo, string colorLetraTitulo)
        {
            // Null or empty leaves that style color unset; FromHtml accepts "#RRGGBB" or a known
            // color name.
            if (!string.IsNullOrEmpty(colorFondoTitulo))
                xrControlStyleTitulos.BackColor = ColorTranslator.FromHtml(colorFondoTitulo);
            if (!string.IsNullOrEmpty(colorLetraTitulo))
                xrControlStyleTitulos.ForeColor = ColorTranslator.FromHtml(colorLetraTitulo);
        }

        private static XRTable Tabla(float y, float alto, params XRTableRow[] renglones)
        {
            XRTable tabla = new XRTable();
            tabla.Borders = BorderSide.All;
            tabla.LocationFloat = new DevExpress.Utils.PointFloat(0F, y);
            tabla.SizeF = new SizeF(AnchoInicial, alto);
            tabla.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            tabla.Rows.AddRange(renglones);
            return tabla;
        }

        private static XRTableRow Renglon(string[] textos, double[] pesos, bool titulo)
        {
            XRTableRow renglon = new XRTableRow();
            for (int i = 0; i < textos.Length; i++)
            {
                XRTableCell celda = new XRTableCell();
                celda.Text = textos[i];
                // Weights are relative, so the title row's single weight of 1 spans the full table
                // width.
                celda.Weight = pesos[i];
                // Lets long values such as a UUID wrap, with the row growing in height.
                celda.CanGrow = true;
                if (titulo) celda.StyleName = "xrControlStyleTitulos";
                else celda.TextAlignment = TextAlignment.MiddleLeft;
                renglon.Cells.Add(celda);
            }
            return renglon;
        }
    }

    /// <summary>
    /// Ajustes de un reporte ya armado para imprimirlo en otro ancho o con otra fuente (tickets):
    /// los controles de cada banda se escalan a lo ancho y todos toman la fuente dada.
    /// </summary>
    internal static class AjusteReporte
    {
        public static void Ancho(XtraReport reporte, float ancho)
        {
            // Example: page 392 with zero margins and ancho 280 gives escala 0.714, so X 100
            // becomes 71.4. Only X and width change; Y and heights stay the same.
            float escala = ancho / (reporte.PageWidth - reporte.Margins.Left - reporte.Margins.Right);
            // Rounding up keeps the page from being narrower than the scaled content.
            reporte.PageWidth = (int)Math.Ceiling(ancho) + reporte.Margins.Left + reporte.Margins.Right;
            foreach (Band banda in Bandas(reporte))
                foreach (XRControl control in banda.Controls)
                {
                    control.LocationFloat = new DevExpress.Utils.PointFloat(control.LocationFloat.X * escala, control.LocationFloat.Y);
                    control.SizeF = new SizeF(control.SizeF.Width * escala, control.SizeF.Height);
                }
        }

        public static void Fuente(XtraReport reporte, string fuente, float tamanio)
        {
            foreach (XRControlStyle estilo in reporte.StyleSheet)
                estilo.Font = new Font(fuente, tamanio, estilo.Font != null ? estilo.Font.Style : FontStyle.Regular);
            reporte.Font = new Font(fuente, tamanio);
            foreach (Band banda in Bandas(reporte))
                foreach (XRControl control in banda.Controls)
                    Fuente(control, fuente, tamanio);
        }

        private static void Fuente(XRControl control, string fuente, float tamanio)
        {
            // Keeps the control's own style, so bold totals and headers stay bold.
            control.Font = new Font(fuente, tamanio, control.Font.Style);
            // Table cells are reached through Rows and Cells, and every other nested control
            // through Controls.
            XRTable tabla = control as XRTable;
            if (tabla != null)
                foreach (XRTableRow renglon in tabla.Rows)
                    foreach (XRTableCell celda in renglon.Cells)
                        Fuente(celda, fuente, tamanio);
            foreach (XRControl hijo in control.Controls)
                Fuente(hijo, fuente, tamanio);
        }

        /// <summary>
        /// Recurses into bands that are themselves reports, such as detail report bands, so their
        /// controls are also scaled and refonted.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Band> Bandas(XtraReportBase reporte)
        {
            foreach (Band banda in reporte.Bands)
            {
                yield return banda;
                XtraReportBase detalle = banda as XtraReportBase;
                if (detalle != null)
                    foreach (Band interna in Bandas(detalle))
                        yield return interna;
            }
        }
    }
}
