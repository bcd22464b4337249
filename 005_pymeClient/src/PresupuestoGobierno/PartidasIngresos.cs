/*
 * Internal record of an ingresos partida: id, clave, nombre and a Tipo kept as text, with no key
 * attribute.
 */
namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
 
    internal class PartidasIngresos
    {
        public long IdPartidaingresos { get; set; }        
        public string ClavePartidaingresos { get; set; }        
        public string NombrePartidaingresos { get; set; }
        public string Tipo { get; set; }
    }
}
