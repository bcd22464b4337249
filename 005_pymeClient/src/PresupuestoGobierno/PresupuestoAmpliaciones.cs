/*
 * Records one movement against a CodigoPresupuestal for a TypeMes month, with an oficio number, an
 * Estado, a date and a description. It holds a single Ampliacion amount whose meaning depends on
 * Tipo. getAmpliacion and getReduccion split that one amount into two columns by Tipo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using pymeClient.entities.orm;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PresupuestoAmpliaciones : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdAmpliacion { get; set; }

        public string NumeroOficio { get; set; }

        public long CodigoPresupuestalRefId { get; set; }
        public virtual CodigoPresupuestal CodigoPresupuestal { get; set; }

        public TypeMes Mes { get; set; }

        /// <summary>
        /// The same field holds the amount for both ampliaciones and reducciones, and neither
        /// getter changes its sign.
        /// </summary>
        public decimal Ampliacion { get; set; }

        public TypePresupuestoAoR Tipo { get; set; }

        public TypeEstadoMovimientoPresupuestal Estado { get; set; }

        public DateTime Fecha { get; set; }

        public string Descripcion { get; set; }



        public decimal getAmpliacion
        {
            get
            {
                // Example: Tipo Ampliación with Ampliacion 500 gives 500 here and 0 from
                // getReduccion. Tipo Reducción gives the reverse, and any other Tipo gives 0 from
                // both.
                if (Tipo == TypePresupuestoAoR.Ampliación)
                {
                    return Ampliacion;
                }
                else
                {
                    return decimal.Zero;
                }
            }
        }

        public decimal getReduccion
        {
            get
            {
                if (Tipo == TypePresupuestoAoR.Reducción)
                {
                    return Ampliacion;
                }
                else
                {
                    return decimal.Zero;
                }
            }
        }




        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
