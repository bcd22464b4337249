using System.Globalization;

/// <summary>
/// Textos de importes de los comprobantes. Está en el espacio de nombres global para que todas
/// las partes lo usen sin importar otro.
/// </summary>
public static class DecimalExtensions
{
    private static readonly CultureInfo CulturaMexico = new CultureInfo("es-MX");

    /// <summary>
    /// Importe con el formato dado ("n", "c") y con los decimales con que viene escrito en el XML
    /// (al menos 2), por ejemplo 1234.5 con "c" da "$1,234.50".
    /// </summary>
    public static string ToStringXml(this decimal value, string format)
    {
        var decimales = (decimal.GetBits(value)[3] >> 16) & 0xFF;
        return value.ToString(format + (decimales < 2 ? 2 : decimales), CulturaMexico);
    }

    /// <summary>
    /// Valor con el número fijo de decimales, como se escribe en el XML, por ejemplo 0.16 con 6
    /// da "0.160000".
    /// </summary>
    public static string ToStringXml(this decimal value, int decimals)
    {
        return value.ToString("F" + decimals, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Valor redondeado al número de decimales dado y escrito con ellos, como va en la cadena original y en
    /// los atributos del XML, por ejemplo 12.345 con 2 da "12.35".
    /// </summary>
    public static string ToString(this decimal value, int decimals)
    {
        return decimal.Round(value, decimals, System.MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
    }
}
