/*
 * Proyecto entity with a required clave and nombre. It belongs to a SubPrograma, held both as
 * SubProgramaRefId and as a virtual SubPrograma reference, and that SubPrograma in turn points to
 * a Programa.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Proyecto : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdProyecto { get; set; }
        [Required]
        public string ClaveProyecto { get; set; }
        [Required]
        public string NombreProyecto { get; set; }

        public long SubProgramaRefId { get; set; }
        public virtual SubPrograma SubPrograma { get; set; }


        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
