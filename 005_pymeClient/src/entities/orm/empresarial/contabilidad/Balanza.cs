/*
 * Holds one balance record for a Cuenta: an opening balance, summed charges and credits, a closing
 * balance and cut-off date, the month and year it covers, and the earliest and latest poliza
 * dates. Every member is a private field behind a plain get/set property, so nothing here
 * computes, checks or links the values. Whatever code fills the object has to keep the totals,
 * dates and flags consistent.
 */
using System; 
using System.Reflection; 

namespace entities.orm.empresarial.contabilidad
{ 
    /// <summary>
    /// Serializable means every private field below is written out with the object, including the
    /// whole referenced Cuenta, which carries the same attribute.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class Balanza
    { 
        private long idBalanza;
        private decimal saldoInicial;
        private decimal sumatoriaCargos;
        private decimal sumatoriaAbonos;
        private decimal saldoFinal;
        private DateTime fechaCorte;
        private bool isEliminada;
        /// <summary>
        /// Holds the full Cuenta object, not just its id; nothing here keeps it non-null.
        /// </summary>
        private Cuenta cuenta;
        private DateTime lastUpdate;
        private int mesEjercicio;
        private int yearEjercicio;
        private DateTime minDatePoliza;
        private DateTime maxDatePoliza;
        private Boolean isConsistente;
        private Boolean isCabecera;
        /// <summary>
        /// Typed decimal, while MesEjercicio and YearEjercicio are ints; the two are separate
        /// fields and neither is derived from the other.
        /// </summary>
        private Decimal mesActual; 
        #region propiedades

        public long IdBalanza { get { return idBalanza; } set { idBalanza = value; } }
        public decimal SaldoInicial { get { return saldoInicial; } set { saldoInicial = value; } }
        public decimal SumatoriaCargos { get { return sumatoriaCargos; } set { sumatoriaCargos = value; } }
        public decimal SumatoriaAbonos { get { return sumatoriaAbonos; } set { sumatoriaAbonos = value; } }
        public decimal SaldoFinal { get { return saldoFinal; } set { saldoFinal = value; } }
        public DateTime FechaCorte { get { return fechaCorte; } set { fechaCorte = value; } }
        public bool IsEliminada { get { return isEliminada; } set { isEliminada = value; } } 
        public Cuenta Cuenta { get { return cuenta; } set { cuenta = value; } } 
        public DateTime LastUpdate { get { return lastUpdate; } set { lastUpdate = value; } }
        public int MesEjercicio { get { return mesEjercicio; } set { mesEjercicio = value; } }
        public int YearEjercicio { get { return yearEjercicio; } set { yearEjercicio = value; } }
        public DateTime MinDatePoliza { get { return minDatePoliza; } set { minDatePoliza = value; } }
        public DateTime MaxDatePoliza { get { return maxDatePoliza; } set { maxDatePoliza = value; } }
        /// <summary>
        /// IsConsistente and IsCabecera are only stored flags; no code in this class sets or reads
        /// them.
        /// </summary>
        public bool IsConsistente { get { return isConsistente; } set { isConsistente = value; } }
        public bool IsCabecera { get { return isCabecera; } set { isCabecera = value; } }
        public decimal MesActual { get { return mesActual; } set { mesActual = value; } }
        #endregion
      
    } 
}
