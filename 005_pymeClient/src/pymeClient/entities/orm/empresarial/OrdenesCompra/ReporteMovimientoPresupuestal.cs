/*
 * Flat record of one budget movement report for a comprobante partida. It holds the budget code,
 * an optional movement type with its description, the amount and movement date, who reported it
 * and when, the response id and description, and observations. It also keeps copies of the related
 * payment, payment partida, purchase order, payment order and receipt identifiers, plus
 * IsEliminado and a Vigencia string.
 */
using System;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    /// <summary>
    /// Fecha: 3-nov-2016
    /// Descripción: Contiene datos de los reportes de movimiento presupuestal
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class ReporteMovimientoPresupuestal
    {
        public long IdReporteMovimientoPresupuestal { get; set; }
        public long Occ { get; set; }
        public long IdComprobantePartida { get; set; }
        public string CodigoPresupuestal { get; set; }
        public TypeMovimientoPresupuestal? TypeMovimientoPresupuestal { get; set; }

        public string TypeMovimientoPresupuestalDescripcion { get; set; }
        public decimal Importe { get; set; }
        public DateTime FechaMovimientoPresupuestal { get; set; }
        public long IdUsuarioReporto { get; set; }
        public string NombreUsuarioReporto { get; set; }
        public DateTime? FechaUsuarioReporto { get; set; }

        public long IdMovimientoPresupuestalRespuesta { get; set; }

        public string DescripcionMovimientoPresupuestalRespuesta { get; set; }
        public string Observaciones { get; set; }

        public long IdPago { get; set; }
        public long IdPagoPartida { get; set; }
        public long IdOrdenCompra { get; set; }
        public string Oc { get; set; }
        public long IdOrdenPago { get; set; }
        public string NumeroOrdenPago { get; set; }
        public long Comprobante { get; set; }
        public string UuidComprobante { get; set; }
        public bool IsEliminado { get; set; }

        public string Vigencia { get; set; }

        public override string ToString()
        {
            // Shows only the partida id and the amount, with the amount formatted by the current
            // culture, and the text ends in a trailing space.
            return string.Format("IdComprobantePartida: {0}, Importe: {1} ", IdComprobantePartida, Importe);
        }
    }
}
