/*
 * Periodo row per IdCentrosTrabajo in which Mes as text and IdMes as a number sit beside Anio.
 * Nothing here keeps Mes and IdMes in step.
 */
namespace PresupuestoGobierno
{    
    using System.ComponentModel.DataAnnotations;


    [System.Reflection.Obfuscation(Exclude = true)]
    public class Periodo
    {
        [Key]
        public long IdPeriodo { get; set; }
        public long IdCentrosTrabajo { get; set; }
        public string Mes { get; set; }
        public int Anio { get; set; }
        public long IdMes { get; set; }

        public bool IsEliminado { get; set; }
    }
}
