/*
 * Programa presupuestal entity with a required clave and nombre. ModalidadesBeneficiarios builds
 * instances of it from DataRow columns.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class ProgramaPresupuestal : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdProgramaPresupuestal { get; set; }
        [Required]
        public string ClaveProgramaPresupuestal { get; set; }
        [Required]
        public string NombreProgramaPresupuestal { get; set; }


        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
       

        /// <summary>
        /// Returns only the clave, so a display that falls back to ToString shows the key without
        /// the name.
        /// </summary>
        public override string ToString()
        {
            return ClaveProgramaPresupuestal;
        }

    }
}
