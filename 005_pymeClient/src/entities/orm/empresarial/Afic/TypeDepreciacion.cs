namespace entities.orm.empresarial.Afic
{
    /// <summary>
    /// Type of depreciation
    /// </summary>    
    public enum TypeDepreciacion
    {        
        /// <summary>
        /// Implicit values from 0 to 2. Lineal is the default.
        /// </summary>
        Lineal,
        UnidadesProducidas_o_Actividad,
        SumaDigitosAnuales
    }
}
