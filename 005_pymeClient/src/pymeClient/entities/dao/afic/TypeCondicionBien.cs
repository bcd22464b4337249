namespace pymeClient.entities.dao.afic
{
    /// <summary>
    /// Define los tipos de condiciones de activo, para el reporte de activo fijo.
    /// </summary>
    public enum TypeCondicionBien
    {
        /// <summary>
        /// Values start at 1; a zero condition is not a defined member.
        /// </summary>
        Buena = 1,
        Regular = 2,
        Mala = 3,
    }
}
