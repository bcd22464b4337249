namespace pymeClient.entities.dao.afic
{
    /// <summary>
    /// Define los tipos de reportes a mostrar
    /// </summary>
    public enum TypeReporte
    {
        ReporteMueble = 1,
        /// <summary>
        /// Takes the value 2, following ReporteMueble.
        /// </summary>
        ResumenMueble
    }
}
