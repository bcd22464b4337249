/*
 * Purchase kinds valued 1 and 2; the zero default names no member.
 */
namespace entities.dao.empresarial.Bodega
{
    public enum TipoCompra
    {
        Normal = 1,
        Inventario=2
    }
}
