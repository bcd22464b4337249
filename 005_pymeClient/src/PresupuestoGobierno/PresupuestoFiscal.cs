/*
 * Fiscal-year budget header for one EjercicioFiscal. It holds income and expense totals, a load
 * date, the authorizing Usuario by id and by reference, and separate authorization flags and dates
 * for ingresos and egresos.
 */
using System;
using System.ComponentModel.DataAnnotations;
using pymeClient.utils;
using pymeClient.entities.orm;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PresupuestoFiscal : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdPresupuestoFiscal { get; set; }

        public DateTime FechaCarga { get; set; }

        /// <summary>
        /// Both authorization dates are nullable and stay null until set. Nothing in this class
        /// ties them to AutorizadoIngresos or AutorizadoEgresos.
        /// </summary>
        public DateTime? FechaAutorizacion { get; set; }

        public DateTime? FechaAutorizacionIngresos { get; set; }

        public decimal ImporteIngresos { get; set; }

        public decimal ImporteEgresos { get; set; }

        public int EjercicioFiscal { get; set; }

        public long UsuarioAutorizoRefId { get; set; }
        public virtual entities.orm.essentials.Usuario UsuarioAutorizo { get; set; }

        public string Descripcion { get; set; }

        public bool AutorizadoIngresos { get; set; }

        public bool AutorizadoEgresos { get; set; }

        public bool CargaDatos { get; set; }


        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
