/*
 * Display row for a transferencia that shows the fuente and destino codigos both as text and as
 * ids, with the oficio number, date, month text and Monto.
 */
using System;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Vw_PresupuestoTransferencias
    {
        public string CodigoPresupuestalFuente { get; set; }

        public string CodigoPresupuestalDestino { get; set; }

        public long IdTransferencia { get; set; }

        public string NumeroOficio { get; set; }

        public DateTime Fecha { get; set; }

        public string Mes { get; set; }

        public decimal Monto { get; set; }

        public long IdCodigoPresupuestalFuente { get; set; }

        public long IdCodigoPresupuestalDestino { get; set; }
    }
}
