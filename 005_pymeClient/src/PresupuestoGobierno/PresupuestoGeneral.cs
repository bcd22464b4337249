/*
 * Flat budget summary without a [Key], holding amounts, authorization flags, and the authorizing
 * names as text. Unlike in PresupuestoFiscal, EjercicioFiscal is a string here and
 * FechaAutorizacion is not nullable.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PresupuestoGeneral
    {                
        public long IdPpto { get; set; }        

        public DateTime FechaRegistro { get; set; }

        public DateTime FechaAutorizacion { get; set; }

        public decimal ImporteEgresos { get; set; }

        public decimal ImporteIngresos { get; set; }

        public string EjercicioFiscal { get; set; }

        public string NombreAutorizo { get; set; }

        public string Usuario { get; set; }

        public string Concepto { get; set; }

        public bool  AutorizaIngreso { get; set; }

        public bool  AutorizaEgreso { get; set; }

        public bool  Cargadatos { get; set; }
    }
}
