/*
 * Sector entity with a [Key] id, a required ClaveSector and NombreSector, and the interceptor
 * fields. It does not override ToString, so displays show the type name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Sector : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdSector { get; set; }
        [Required]
        public string ClaveSector { get; set; }
        [Required]
        public string NombreSector { get; set; }

        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
