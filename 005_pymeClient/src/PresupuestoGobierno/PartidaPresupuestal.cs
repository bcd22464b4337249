/*
 * Partida presupuestal entity with a required clave and nombre, a TypePartidaPresupuestal Tipo,
 * and the three interceptor fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PartidaPresupuestal : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdPartidapresupuestal { get; set; }
        [Required]
        public string ClavePartidapresupuestal { get; set; }
        [Required]
        public string NombrePartidapresupuestal { get; set; }

        public TypePartidaPresupuestal Tipo { get; set; }

        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }


        /// <summary>
        /// Joins clave and nombre with " - ", so clave "1000" and nombre "X" give "1000 - X". A
        /// null part concatenates as empty.
        /// </summary>
        public override string ToString()
        {
            return ClavePartidapresupuestal + " - " + NombrePartidapresupuestal;
        }
        


    }
}
