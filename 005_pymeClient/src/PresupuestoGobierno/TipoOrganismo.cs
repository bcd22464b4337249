/*
 * Tipo de organismo entity with a required clave and nombre and the interceptor fields. It has no
 * derived members and no ToString override.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class TipoOrganismo : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdTipoOrganismo { get; set; }
        [Required]
        public string ClaveTipoOrganismo { get; set; }
        [Required]
        public string NombreTipoOrganismo { get; set; }

        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
