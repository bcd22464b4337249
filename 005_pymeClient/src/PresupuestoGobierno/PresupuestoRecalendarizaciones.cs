/*
 * Records a Monto for one CodigoPresupuestal with a MesOrigen and a MesDestino, plus an oficio
 * number, an Estado, a date, a description and the interceptor fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using pymeClient.entities.orm;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PresupuestoRecalendarizaciones : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdRecalendarizacion { get; set; }

        public string NumeroOficio { get; set; }

        public long CodigoPresupuestalRefId { get; set; }
        public virtual CodigoPresupuestal CodigoPresupuestal { get; set; }

        /// <summary>
        /// Both months use TypeMes, the same enum as the Mes of PresupuestoAmpliaciones and
        /// PresupuestoTransferencias.
        /// </summary>
        public TypeMes MesOrigen { get; set; }

        public TypeMes MesDestino { get; set; }

        public decimal Monto { get; set; }

        public TypeEstadoMovimientoPresupuestal Estado { get; set; }

        public DateTime Fecha { get; set; }

        public string Descripcion { get; set; }

        //interceptores
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

    }
}
