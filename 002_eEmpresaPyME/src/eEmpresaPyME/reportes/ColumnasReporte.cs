using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace eEmpresaPyME.reportes
{
    /// <summary>
    /// Columnas de las tablas de un reporte de lista. Los reportes por sucursal, por cliente o por usuario son el
    /// reporte general sin la columna que el filtro ya fija (o el de un filtro con la columna que le falta al
    /// general): la celda que muestra el campo y, a su altura, el título de la columna.
    /// </summary>
    public static class ColumnasReporte
    {
        /// <summary>Quita la columna cuya celda muestra el campo, con su título.</summary>
        public static void QuitaColumna(this XtraReportBase reporte, string campo)
        {
            foreach (var filas in FilasConCampo(reporte, campo))
            {
                int i = filas.Value;
                foreach (var fila in filas.Key) fila.Cells.RemoveAt(i);
            }
        }

        /// <summary>
        /// Agrega antes de la columna del campo siguiente una columna con su título y una celda que muestra el campo;
        /// ocupa la fracción dada del ancho de la tabla.
        /// </summary>
        public static void AgregaColumna(this XtraReportBase reporte, string campoSiguiente, string titulo, string campo, double fraccion)
        {
            foreach (var filas in FilasConCampo(reporte, campoSiguiente))
            {
                int i = filas.Value;
                foreach (var fila in filas.Key)
                {
                    var celda = new XRTableCell { Weight = fila.Cells.Sum(c => c.Weight) * fraccion / (1 - fraccion), TextAlignment = fila.Cells[i].TextAlignment };
                    var binding = fila.Cells[i].DataBindings["Text"];
                    if (binding != null && binding.DataMember == campoSiguiente) celda.DataBindings.Add("Text", null, campo);
                    else celda.Text = titulo;
                    fila.Cells.Insert(i, celda);
                }
            }
        }

        /// <summary>
        /// Por cada lista del reporte que tiene una celda que muestra el campo: sus filas de tabla con tantas celdas
        /// como la fila de esa celda (la de los datos y la de los títulos) y la posición de la celda.
        /// </summary>
        private static IEnumerable<KeyValuePair<List<XRTableRow>, int>> FilasConCampo(XtraReportBase lista, string campo)
        {
            var filas = lista.Bands.Where(b => !(b is XtraReportBase)).SelectMany(Tablas).SelectMany(t => t.Rows).ToList();
            foreach (var fila in filas)
            {
                var celda = fila.Cells.FirstOrDefault(c => c.DataBindings["Text"] != null && c.DataBindings["Text"].DataMember == campo);
                if (celda == null) continue;
                yield return new KeyValuePair<List<XRTableRow>, int>(filas.Where(f => f.Cells.Count == fila.Cells.Count).ToList(), fila.Cells.IndexOf(celda));
                break;
            }
            foreach (var detalle in lista.Bands.OfType<XtraReportBase>())
                foreach (var r in FilasConCampo(detalle, campo))
                    yield return r;
        }

        private static IEnumerable<XRTable> Tablas(XRControl control)
        {
            foreach (var hijo in control.Controls)
            {
                if (hijo is XRTable) yield return (XRTable)hijo;
                else foreach (var t in Tablas(hijo)) yield return t;
            }
        }
    }
}
