/*
 * Internal budget-determination row tying a budget id to a work center, function, project,
 * financing source, budget item and spending type, with twelve monthly amounts and an annualized
 * total.
 */
using System.Reflection;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    internal class DeterminacionPresupuesto
    {
        public long IdDetppto { get; set; }
        public long IdPpto { get; set; }
        public long IdCentroTrabajo { get; set; }
        public long IdFuncion { get; set; }
        public long IdProyecto { get; set; }
        public long IdFuentefinanciamiento { get; set; }
        public long IdPartidapresupuestal { get; set; }
        public decimal Ienero { get; set; }
        public decimal Ifebrero { get; set; }
        public decimal Imarzo { get; set; }
        public decimal Iabril { get; set; }
        public decimal Imayo { get; set; }
        public decimal Ijunio { get; set; }
        public decimal Ijulio { get; set; }
        public decimal Iagosto { get; set; }
        public decimal Iseptiembre { get; set; }
        public decimal Ioctubre { get; set; }
        public decimal Inoviembre { get; set; }
        public decimal Idiciembre { get; set; }
        /// <summary>
        /// Ianualizado is a stored value; this class does not derive it from the twelve monthly
        /// fields, so keeping it equal to their sum is up to whoever fills it.
        /// </summary>
        public decimal Ianualizado { get; set; }
        public long IdTipogasto { get; set; }
    }
}
