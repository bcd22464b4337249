/*
 * One external-system member valued 1; the zero default names no member.
 */
namespace entities.dao.empresarial.facturacion
{
    public enum SistemaExterno
    {        
        WinCaja = 1
    }
}
