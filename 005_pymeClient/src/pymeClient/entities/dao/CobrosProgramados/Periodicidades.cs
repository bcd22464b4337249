/*
 * Charge periods backed by long, where each monthly member's value equals its number of months, so
 * Anual is 12.
 */
namespace pymeClient.entities.dao.CobrosProgramados
{
    public enum Periodicidades : long
    {
        /// <summary>
        /// Sub-monthly periods take 13 to 15.
        /// </summary>
        Semanal = 13,
        Decenal = 14,
        Quincenal = 15,
        Cada_mes = 1,
        Cada_2_meses = 2,
        Cada_3_meses = 3,
        Cada_4_meses = 4,
        Cada_5_meses = 5,
        Cada_6_meses = 6,
        Cada_7_meses = 7,
        Cada_8_meses = 8,
        Cada_9_meses = 9,
        Cada_10_meses = 10,
        Cada_11_meses = 11,
        Anual = 12,
        Otro = 0,
    }
}
