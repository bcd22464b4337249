/*
 * Organismo entity with a required clave and nombre, a DependenciaRefId long next to its
 * Dependencia reference, and a code derived from the clave.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Organismo : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdOrganismo { get; set; }
        [Required]
        public string ClaveOrganismo { get; set; }
        [Required]
        public string NombreOrganismo { get; set; }

        [Required]
        public long DependenciaRefId { get; set; }
        public virtual Dependencia Dependencia { get; set; }

        /// <summary>
        /// Returns "" for a null or empty ClaveOrganismo, otherwise three characters from index 2,
        /// so "ABCDEFG" gives "CDE". A non-empty clave shorter than five characters makes Substring
        /// throw.
        /// </summary>
        public string GetClaveOrganismo{
            get
            {
                if (string.IsNullOrEmpty(ClaveOrganismo))
                    return "";
                else
                    return ClaveOrganismo.Substring(2, 3);
            }
        }

        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
