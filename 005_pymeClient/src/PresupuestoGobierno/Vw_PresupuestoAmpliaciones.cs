/*
 * Display row for an ampliacion with its code segments as text and the month as a string.
 * Ampliacion1 and Reduccion are separate columns, matching the split that PresupuestoAmpliaciones
 * computes from Tipo in getAmpliacion and getReduccion.
 */
using System;

namespace PresupuestoGobierno
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Vw_PresupuestoAmpliaciones
    {
        public long IdAmpliacion { get; set; }

        public string NumeroOficio { get; set; }

        public string Mes { get; set; }

        public DateTime Fecha { get; set; }

        public string CodeOrganismo { get; set; }

        public string CodeFuncion { get; set; }

        public string CodeProyecto { get; set; }

        public string CodePartida { get; set; }

        public string ClaveFuenteFinanciamiento { get; set; }

        public decimal Ampliacion1 { get; set; }

        public decimal Reduccion { get; set; }

        public long IdCodigoPresupuestal { get; set; }
    }
}
