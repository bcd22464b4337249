using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace brateVex.utils
{
    /// <summary>
    /// Ticket de venta para impresora de tickets: encabezado, subencabezado, renglones de artículos
    /// (cantidad, descripción, importe), totales y pie, impresos en ese orden en letra de ancho fijo.
    /// </summary>
    public class Ticket
    {
        private const int AnchoLinea = 40;
        private readonly List<string> encabezado = new List<string>();
        private readonly List<string> subEncabezado = new List<string>();
        private readonly List<string> articulos = new List<string>();
        private readonly List<string> totales = new List<string>();
        private readonly List<string> pie = new List<string>();
        private List<string> lineasPorImprimir;
        private int siguienteLinea;

        public void AddHeaderLine(string linea)
        {
            encabezado.Add(linea ?? string.Empty);
        }

        public void AddSubHeaderLine(string linea)
        {
            subEncabezado.Add(linea ?? string.Empty);
        }

        /// <summary>
        /// Renglón de artículo: la cantidad a la izquierda, la descripción y el importe a la derecha.
        /// </summary>
        public void AddItem(string cantidad, string descripcion, string importe)
        {
            string izquierda = (cantidad ?? string.Empty).PadRight(8) + (descripcion ?? string.Empty);
            importe = importe ?? string.Empty;
            int espacio = AnchoLinea - importe.Length;
            articulos.Add((izquierda.Length > espacio ? izquierda.Substring(0, Math.Max(0, espacio)) : izquierda.PadRight(espacio)) + importe);
        }

        /// <summary>
        /// Renglón de total: el nombre a la izquierda y la cantidad alineada a la derecha.
        /// </summary>
        public void AddTotal(string nombre, string cantidad)
        {
            nombre = nombre ?? string.Empty;
            cantidad = cantidad ?? string.Empty;
            totales.Add(nombre + cantidad.PadLeft(Math.Max(0, AnchoLinea - nombre.Length)));
        }

        public void AddFooterLine(string linea)
        {
            pie.Add(linea ?? string.Empty);
        }

        /// <summary>
        /// Líneas del ticket en el orden de impresión, cortadas al ancho del papel.
        /// </summary>
        private List<string> Lineas()
        {
            var lineas = new List<string>();
            foreach (var bloque in new[] { encabezado, subEncabezado, articulos, totales, pie })
                foreach (var linea in bloque)
                    for (int i = 0; i == 0 || i < linea.Length; i += AnchoLinea)
                        lineas.Add(linea.Length - i > AnchoLinea ? linea.Substring(i, AnchoLinea) : linea.Substring(i));
            return lineas;
        }

        /// <summary>
        /// Imprime el ticket en la impresora indicada, en tantas páginas como haga falta.
        /// </summary>
        public void PrintTicket(string impresora)
        {
            lineasPorImprimir = Lineas();
            siguienteLinea = 0;
            using (var documento = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(impresora))
                    documento.PrinterSettings.PrinterName = impresora;
                documento.PrintPage += ImprimePagina;
                documento.Print();
            }
        }

        private void ImprimePagina(object sender, PrintPageEventArgs e)
        {
            using (var letra = new Font("Courier New", 8))
            {
                float alto = letra.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top > 0 ? 10 : 0;
                while (siguienteLinea < lineasPorImprimir.Count && y + alto <= e.PageBounds.Height)
                {
                    e.Graphics.DrawString(lineasPorImprimir[siguienteLinea++], letra, Brushes.Black, 5, y);
                    y += alto;
                }
            }
            e.HasMorePages = siguienteLinea < lineasPorImprimir.Count;
        }
    }
}
