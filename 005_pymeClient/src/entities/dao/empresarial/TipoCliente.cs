/*
 * Party kinds valued 1 to 4; the zero default names no member.
 */
namespace entities.dao.empresarial
{
    public enum TipoCliente
    {
        Cliente =1,
        Proveedor=2,
        Integrante=3,
        Tutor=4
    }
}
