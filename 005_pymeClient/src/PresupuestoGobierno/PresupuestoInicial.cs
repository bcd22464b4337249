using System.Reflection;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Presupuesto inicial de un código presupuestal, tal como se carga del archivo de finanzas (vw3_ppto): un importe
    /// por mes y la suma anual, con los ids de su centro de trabajo, función, proyecto, partida, fuente de
    /// financiamiento y tipo de gasto, y el código presupuestal que se le crea en la carga.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class PresupuestoInicial
    {
        /// <summary>
        /// Código Presupuestal
        /// </summary>
        public string Codigopresupuestal { get; set; }
        public decimal Ene { get; set; }
        public decimal Feb { get; set; }
        public decimal Mar { get; set; }
        public decimal Abr { get; set; }
        public decimal May { get; set; }
        public decimal Jun { get; set; }
        public decimal Jul { get; set; }
        public decimal Ago { get; set; }
        public decimal Sep { get; set; }
        public decimal Oct { get; set; }
        public decimal Nov { get; set; }
        public decimal Dic { get; set; }
        /// <summary>
        /// Suma Anual
        /// </summary>
        public decimal Suma { get; set; }
        public long Idcentrostrabajos { get; set; }
        public long Idfuncion { get; set; }
        public long Idproyecto { get; set; }
        public long Idpartidapresupuestal { get; set; }
        public long Idfuentefinanciamiento { get; set; }
        public long Idtipogasto { get; set; }
        /// <summary>
        /// Código presupuestal creado para este presupuesto; 0 mientras no se crea.
        /// </summary>
        public long Idcodigopresupuestal { get; set; }
    }
}
