using System;

namespace eEmpresaPyME
{
    /// <summary>
    /// Redondeo, truncado y texto de importes que usan las ventanas de venta y facturación. Está en el
    /// espacio de nombres raíz del programa, así lo encuentran todas sus ventanas sin importar otro.
    /// </summary>
    public static class ExtensionesDecimal
    {
        /// <summary>
        /// Redondeo a los decimales dados, con los medios hacia arriba (1.005 a 2 decimales da 1.01).
        /// </summary>
        public static decimal Round(this decimal valor, int decimales)
        {
            return Math.Round(valor, decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Corta sin redondear a los decimales dados (0.1066666 a 6 decimales da 0.106666).
        /// </summary>
        public static decimal Truncar(this decimal valor, int decimales)
        {
            var factor = (decimal)Math.Pow(10, decimales);
            return Math.Truncate(valor * factor) / factor;
        }

        /// <summary>
        /// Importe como se escribe en el XML del comprobante: a lo más seis decimales, redondeado.
        /// </summary>
        public static decimal ToXmlDecimal(this decimal valor)
        {
            return valor.Round(6);
        }

        /// <summary>
        /// Texto del importe redondeado con un número fijo de decimales (12.345 con 2 da "12.35").
        /// </summary>
        public static string ToString(this decimal valor, decimal decimales)
        {
            var d = (int)decimales;
            return valor.Round(d).ToString("F" + d);
        }

        /// <summary>
        /// Texto del importe con la precisión dada, redondeado de la forma dada o truncado.
        /// </summary>
        public static string ToString(this decimal valor, int precision, MidpointRounding redondeo, bool truncar)
        {
            var ajustado = truncar ? valor.Truncar(precision) : Math.Round(valor, precision, redondeo);
            return ajustado.ToString("F" + precision);
        }
    }
}
