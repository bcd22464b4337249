/*
 * Public budget-detail row with the same links as DeterminacionPresupuesto, short month fields
 * Iene to Idic, an annualized total and an IsEliminada flag.
 */
using System.Reflection;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class Detppto
    {
        public long Iddetppto { get; set; }
        public long Idppto { get; set; }
        public long Idcentrostrabajos { get; set; }
        public long Idfuncion { get; set; }
        public long Idproyecto { get; set; }
        public long Idfuentesfinanciamiento { get; set; }
        public long Idpartidapresupuestal { get; set; }
        public decimal Iene { get; set; }
        public decimal Ifeb { get; set; }
        public decimal Imar { get; set; }
        public decimal Iabr { get; set; }
        public decimal Imay { get; set; }
        public decimal Ijun { get; set; }
        public decimal Ijul { get; set; }
        public decimal Iago { get; set; }
        public decimal Isep { get; set; }
        public decimal Ioct { get; set; }
        public decimal Inov { get; set; }
        public decimal Idic { get; set; }
        /// <summary>
        /// The annual total is stored, not computed here from Iene through Idic, so it stays
        /// whatever the writer sets.
        /// </summary>
        public decimal Ianualizado { get; set; }
        public long Idtipogasto { get; set; }
        public bool IsEliminada { get; set; }
    }
}
