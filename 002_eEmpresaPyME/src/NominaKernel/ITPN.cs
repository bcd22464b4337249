namespace NominaKernel
{
    /// <summary>
    /// Terminal de nómina que timbra los recibos de un tipo de envío T (el punto de venta de nómina).
    /// </summary>
    public interface ITPN<T>
    {
    }
}
