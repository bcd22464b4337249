/*
 * Internal record pairing a partida presupuestal's id, clave and nombre with an IdCuentacontable.
 * It carries no [Key] attribute.
 */
namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class PartidasNoAfectaPresupuesto
    {
        
        public long IdPartidapresupuestal { get; set; }        
        public string ClavePartidapresupuestal { get; set; }        
        public string NombrePartidapresupuestal { get; set; }        
        public long IdCuentacontable { get; set; }

    }
}
