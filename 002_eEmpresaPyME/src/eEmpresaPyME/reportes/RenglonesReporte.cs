using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace eEmpresaPyME.reportes
{
    /// <summary>
    /// Renglones de importes de los formatos de factura y de pedido. Los formatos sin retenciones, sin obra o sin
    /// hospedaje son el formato que sí los lleva sin esos renglones; los de hospedaje llevan el impuesto (ISH) bajo
    /// el IVA.
    /// </summary>
    public static class RenglonesReporte
    {
        /// <summary>El control del reporte con ese nombre, en cualquiera de sus bandas.</summary>
        public static XRControl Control(this XtraReportBase reporte, string nombre)
        {
            return Controles(reporte).FirstOrDefault(c => c.Name == nombre);
        }

        /// <summary>
        /// Quita los renglones de los controles nombrados: los oculta y sube lo que está debajo de ellos en su banda.
        /// </summary>
        public static void QuitaRenglones(this XtraReportBase reporte, params string[] nombres)
        {
            var controles = nombres.Select(reporte.Control).Where(c => c != null).ToList();
            foreach (var c in controles) c.Visible = false;
            foreach (var renglon in controles.GroupBy(c => new { c.Parent, c.LocationFloat.Y }).OrderByDescending(g => g.Key.Y))
            {
                float alto = renglon.Max(c => c.HeightF);
                foreach (var hermano in renglon.Key.Parent.Controls.Cast<XRControl>().Where(h => h.LocationFloat.Y > renglon.Key.Y))
                    hermano.LocationFloat = new DevExpress.Utils.PointFloat(hermano.LocationFloat.X, hermano.LocationFloat.Y - alto);
            }
        }

        /// <summary>Agrega una línea a un renglón de título e importe (sus etiquetas crecen y bajan lo de abajo).</summary>
        public static void AgregaLinea(this XtraReportBase reporte, string nombreTitulo, string nombreImporte, string titulo, decimal importe)
        {
            foreach (var par in new[] { new { Nombre = nombreTitulo, Texto = titulo }, new { Nombre = nombreImporte, Texto = importe.ToString("c2") } })
            {
                var etiqueta = reporte.Control(par.Nombre);
                etiqueta.Multiline = true;
                etiqueta.Text += Environment.NewLine + par.Texto;
            }
        }

        private static IEnumerable<XRControl> Controles(XRControl control)
        {
            var hijos = control.Controls.Cast<XRControl>();
            var bandas = control is XtraReportBase ? ((XtraReportBase)control).Bands.Cast<XRControl>() : Enumerable.Empty<XRControl>();
            foreach (var hijo in hijos.Concat(bandas))
            {
                yield return hijo;
                foreach (var nieto in Controles(hijo)) yield return nieto;
            }
        }
    }
}
