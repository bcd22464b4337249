/*
 * Day-end cut kinds, Parcial 1 and Final 2, and zero matches neither.
 */
namespace pymeClient.entities.dao.empresarial.facturacion
{
    public enum TipoCorteDelDia
    {
        Parcial = 1,
        Final = 2,
    }
}
