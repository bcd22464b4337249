namespace LandaNia.Utils
{
    /// <summary>
    /// Versión de un CFDI leído. Ninguno queda cuando no se pudo leer el comprobante.
    /// </summary>
    public enum CfdiVersionType
    {
        Ninguno = 0,
        Cfdi32 = 1,
        Cfdi33 = 2,
        V32 = Cfdi32,
        V33 = Cfdi33
    }
}
