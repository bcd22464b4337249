/*
 * Subprograma entity under a Programa whose ClaveSubprograma holds two one-character parts, read
 * by GetModalidad and GetBeneficiario. Both return "" rather than throwing when the clave is too
 * short.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class SubPrograma : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdSubprograma { get; set; }
        [Required]
        public string ClaveSubprograma { get; set; }
        [Required]
        public string NombreSubprograma { get; set; }

        public long ProgramaRefId { get; set; }
        public virtual Programa Programa { get; set; }
 
        public string GetModalidad
        {
            get
            {
                // Returns the first character of the clave, so "AB12" gives "A" and a null or
                // empty clave gives "".
                string Modalidad = "";
                if (!string.IsNullOrEmpty(ClaveSubprograma) && ClaveSubprograma.Length >= 1)
                    Modalidad = ClaveSubprograma.Substring(0, 1);

                return Modalidad;
            }
        }

        public string GetBeneficiario
        {
            get
            {
                // Returns the second character, so "AB12" gives "B", while a one-character clave
                // such as "A" gives "".
                string Beneficiario = "";
                if (!string.IsNullOrEmpty(ClaveSubprograma) && ClaveSubprograma.Length >= 2)
                    Beneficiario = ClaveSubprograma.Substring(1, 1);

                return Beneficiario;
            }
        }


        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
        

    }
}
