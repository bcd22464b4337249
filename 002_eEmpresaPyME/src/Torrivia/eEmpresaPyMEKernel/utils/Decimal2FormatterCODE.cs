using System;
using System.Globalization;

namespace Torrivia.eEmpresaPyMEKernel.utils
{
    /// <summary>
    /// Formato de las columnas de importes: los números se muestran con dos decimales y separador de
    /// miles (1234.5 se ve "1,234.50"); cualquier otro valor, como viene.
    /// </summary>
    public class Decimal2FormatterCODE : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg is decimal || arg is double || arg is float || arg is int || arg is long)
                return Convert.ToDecimal(arg).ToString("N2", CultureInfo.CurrentCulture);
            return Convert.ToString(arg);
        }
    }
}
