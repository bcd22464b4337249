/*
 * Separates Cobro_Programado (1) from Venta_a_Credito (2), and zero matches neither.
 */
namespace pymeClient.entities.dao.CobrosProgramados
{
    public enum TipoCobro
    {
        Cobro_Programado = 1,
        Venta_a_Credito = 2
    }
}
