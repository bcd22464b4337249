/*
 * Tipo de gasto entity with three required strings, ClaveTipogasto, Capitulo and Tipogasto, plus
 * the interceptor fields. Capitulo is plain text with no format enforced here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class TipoGasto : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdTipogasto { get; set; }
        [Required]
        public string ClaveTipogasto { get; set; }
        [Required]
        public string Capitulo { get; set; }
        [Required]
        public string Tipogasto { get; set; }

        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
