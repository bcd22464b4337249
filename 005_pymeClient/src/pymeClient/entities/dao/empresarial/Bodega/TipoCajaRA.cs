/*
 * Two cash movement kinds, Retiro 1 and Abono 2, and zero matches neither.
 */
namespace pymeClient.entities.dao.empresarial.Bodega
{
    public enum TipoCajaRA
    {
        Retiro = 1,
        Abono = 2
    }
}
