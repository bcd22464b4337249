namespace entities.orm.empresarial.Afic
{
    /// <summary>
    /// Types of assets
    /// </summary>
    public enum TypeActivo
    {
        /// <summary>
        /// Implicit values: Mueble is 0 and Inmueble is 1. Reordering the members swaps them.
        /// </summary>
        Mueble,
        Inmueble
    }
}
