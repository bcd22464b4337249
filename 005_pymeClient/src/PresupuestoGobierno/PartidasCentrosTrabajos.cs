/*
 * Flat row linking a partida presupuestal to a centro de trabajo, funcion and proyecto by id, with
 * the partida's clave, nombre and code strings copied alongside. It declares no [Key].
 */
namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PartidasCentrosTrabajos
    {
        
        public long Idpartidapresupuestal { get; set; }
        public long Idpartidascentrostrabajos { get; set; }
        public long Idcentrostrabajos { get; set; }
        public long Idfuncion { get; set; }
        public long Idproyecto { get; set; }
        public string Clavepartidapresupuestal { get; set; }
        public string Nombrepartidapresupuestal { get; set; }
        public string CodeP { get; set; }
        public bool IsEliminado { get; set; }
        public string CodeProyecto { get; set; }
    }
}
