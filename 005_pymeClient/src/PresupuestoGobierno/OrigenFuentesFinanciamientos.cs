/*
 * Internal record for an origen de fuente de financiamiento: a [Key] id, a name and a free-text
 * Descripcion.
 */
namespace PresupuestoGobierno
{
    using System.ComponentModel.DataAnnotations;

    [System.Reflection.Obfuscation(Exclude = true)]
    internal class OrigenFuentesFinanciamientos
    {
        
        [Key]
        public long IdOrigenfuentefinanciamiento { get; set; }    
        public string NombreOrigenfuentefinanciamiento { get; set; }    
        public string Descripcion { get; set; }
    }
}
