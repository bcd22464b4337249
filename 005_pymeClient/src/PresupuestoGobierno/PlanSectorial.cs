/*
 * Plan sectorial entity with a required clave and nombre plus the three interceptor fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PlanSectorial : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdPlansectorial { get; set; }
        [Required]
        public string ClavePlansectorial { get; set; }
        [Required]
        public string NombrePlansectorial { get; set; }



        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
        
        /// <summary>
        /// Only the clave is returned, so a control that displays items through ToString shows the
        /// key without the name.
        /// </summary>
        public override string ToString()
        {
            return ClavePlansectorial;
        }

    }
}
