/*
 * Display row for a recalendarizacion. It holds the codigo's segments (organismo, centro de
 * trabajo, funcion, proyecto, partida, fuente, gasto) as text, the origin and destination months
 * as strings rather than TypeMes, and the Monto, date and IdCodigoPresupuestal.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Vw_Recalendarizaciones
    {
        public long IdRecalendarizacion { get; set; }

        public string NumeroOficio { get; set; }

        public string Organismo { get; set; }

        public string CentrosTrabajos { get; set; }

        public string Funcion { get; set; }

        public string Proyecto { get; set; }

        public string Partida { get; set; }

        public string Fuente { get; set; }

        public string Gasto { get; set; }

        public string MesOrigen { get; set; }

        public string MesDestino { get; set; }

        public decimal Monto { get; set; }

        public DateTime Fecha { get; set; }

        public long IdCodigoPresupuestal { get; set; }

    }
}
