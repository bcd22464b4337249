/*
 * Programa entity with a required clave and nombre and the interceptor fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Programa : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdPrograma { get; set; }
        [Required]
        public string ClavePrograma { get; set; }
        [Required]
        public string NombrePrograma { get; set; }

        /// <summary>
        /// IsEliminada is a separate flag from the interceptor IsEliminado, and no code here sets
        /// one from the other.
        /// </summary>
        public bool IsEliminada { get; set; }

        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
