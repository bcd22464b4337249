using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace UtilCODE
{
    /// <summary>
    /// Ticket de texto para la impresora de tickets: renglones de encabezado, subencabezado y pie, impresos en ese
    /// orden con letra de ancho fijo. PrintProductos separa con una línea la sección de productos, que estos
    /// tickets (abonos, ingresos y retiros de efectivo, cortes) no llevan.
    /// </summary>
    public class Ticket
    {
        private readonly List<string> _encabezado = new List<string>();
        private readonly List<string> _subEncabezado = new List<string>();
        private readonly List<string> _pie = new List<string>();

        public bool PrintProductos { get; set; }

        public void AddHeaderLine(string linea)
        {
            _encabezado.Add(linea ?? string.Empty);
        }

        public void AddSubHeaderLine(string linea)
        {
            _subEncabezado.Add(linea ?? string.Empty);
        }

        public void AddFooterLine(string linea)
        {
            _pie.Add(linea ?? string.Empty);
        }

        /// <summary>
        /// Todos los renglones del ticket, en el orden en que se imprimen.
        /// </summary>
        private List<string> Renglones()
        {
            var renglones = new List<string>(_encabezado);
            renglones.AddRange(_subEncabezado);
            if (PrintProductos) renglones.Add(new string('-', 40));
            renglones.AddRange(_pie);
            return renglones;
        }

        public void PrintTicket(string impresora)
        {
            var renglones = Renglones();
            using (var fuente = new Font("Courier New", 8))
            using (var documento = new PrintDocument())
            {
                documento.PrinterSettings.PrinterName = impresora;
                documento.PrintPage += (s, e) =>
                {
                    var y = 0f;
                    foreach (var renglon in renglones)
                    {
                        e.Graphics.DrawString(renglon, fuente, Brushes.Black, 0, y);
                        y += fuente.GetHeight(e.Graphics);
                    }
                };
                documento.Print();
            }
        }
    }
}
