/*
 * Flat row linking a proyecto to a centro de trabajo and a funcion by id, with the proyecto's name
 * and Codeproy text. It has no [Key].
 */
namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class ProyectosCentrosTrabajos
    {
        
        public long IdProyectoCentroTrabajo { get; set; }
        public long IdCentroTrabajo { get; set; }
        public long IdProyecto { get; set; }
        public long IdFuncion { get; set; }
        public string NombreProyecto { get; set; }
        public string Codeproy { get; set; }


    }
}
