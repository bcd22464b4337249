/*
 * Sale order kinds valued 1 to 3; the zero default names none.
 */
namespace entities.dao.empresarial.Bodega
{
    public enum TipoOrdenVenta
    {
        FIFO = 1,
        LIFO = 2,
        Personalizo=3
    }
}
