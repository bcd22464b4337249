using System.Reflection;

namespace entities.orm.empresarial
{
    /// <summary>
    /// Type of gallery item
    /// </summary>    
    [Obfuscation(Exclude = true)]
    public enum TypeGaleria
    {
        /// <summary>
        /// Indefinido is 0, so an unset item reads as undefined. The other values are implicit, 1
        /// to 3.
        /// </summary>
        Indefinido,
        Imagenes,
        Comprobante,
        Representacion_Impresa,
    }
}
