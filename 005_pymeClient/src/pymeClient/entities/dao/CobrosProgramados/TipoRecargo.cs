/*
 * Surcharge kinds numbered 1 to 3, so an unset value of 0 matches none.
 */
namespace pymeClient.entities.dao.CobrosProgramados
{
    public enum TipoRecargo
    {
        Porcentaje = 1,
        Efectivo = 2,
        Cantidad_Fija = 3,
    }
}
