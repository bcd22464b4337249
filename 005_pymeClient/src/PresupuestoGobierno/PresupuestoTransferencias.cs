/*
 * Records a Monto for one TypeMes month between two CodigoPresupuestal entries, a fuente and a
 * destino, each held as an id plus a virtual reference. It also holds an oficio number, an Estado,
 * a date and a description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using pymeClient.entities.orm;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PresupuestoTransferencias : pymeClient.entities.orm.Interceptores.IInterceptores
    {
        [Key]
        public long IdTransferencia { get; set; }

        /// <summary>
        /// Each RefId long is declared next to the reference it goes with, and both pairs point to
        /// CodigoPresupuestal.
        /// </summary>
        public long CodigoPresupuestalFuenteRefId { get; set; }
        public virtual CodigoPresupuestal CodigoPresupuestalFuente { get; set; }

        public long CodigoPresupuestalDestinoRefId { get; set; }
        public virtual CodigoPresupuestal CodigoPresupuestalDestino { get; set; }

        public string NumeroOficio { get; set; }

        public TypeMes Mes { get; set; }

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
