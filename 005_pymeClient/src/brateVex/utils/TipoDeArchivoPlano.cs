/*
 * Two flat-file layouts, Delimited and Fixed, valued 0 and 1.
 */
namespace brateVex.utils
{
    public enum TipoDeArchivoPlano
    {
        Delimited,
        Fixed
    }
}
