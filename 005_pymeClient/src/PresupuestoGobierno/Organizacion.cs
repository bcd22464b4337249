/*
 * Organizacion entity whose ClaveOrganizacion packs three sub-codes that the Get properties cut
 * out by fixed position. Each one returns "" when the clave is null or empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Organizacion : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdOrganizacion { get; set; }
        [Required]
        public string ClaveOrganizacion { get; set; }
        [Required]
        public string NombreOrganizacion { get; set; }

        /// <summary>
        /// Takes the single character at index 3, so "ABC1DEFGH" gives "1". The clave needs at
        /// least four characters.
        /// </summary>
        public string GetClaveTipoOrganismo
        {
            get
            {
                if (string.IsNullOrEmpty(ClaveOrganizacion))
                    return "";
                else
                    return ClaveOrganizacion.Substring(3, 1);
            }
        }
        /// <summary>
        /// Takes the first three characters, which is "ABC" in the same example.
        /// </summary>
        public string GetClaveDependencia
        {
            get
            {
                if (string.IsNullOrEmpty(ClaveOrganizacion))
                    return "";
                else
                    return ClaveOrganizacion.Substring(0, 3); 
            }
        }
        /// <summary>
        /// Takes five characters from index 4, which is "DEFGH" for "ABC1DEFGH". The clave must be
        /// at least nine characters long or Substring throws.
        /// </summary>
        public string GetClaveOrganismo
        {
            get
            {
                if (string.IsNullOrEmpty(ClaveOrganizacion))
                    return "";
                else
                    return ClaveOrganizacion.Substring(4, 5);
            }
        }
   


    

        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
