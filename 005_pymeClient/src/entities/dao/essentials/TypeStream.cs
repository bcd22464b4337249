/*
 * NoDefinido is -1, so the zero default is Cfdi, not undefined.
 */
namespace entities.dao.essentials
{
    public enum TypeStream
    {
        NoDefinido=-1,
        Cfdi,
        CatalogoCuentasContabilidadElectronica,
        BalanzaComprobacionContabilidadElectronica,
        PolizasContabilidadElectronica
    }
}
