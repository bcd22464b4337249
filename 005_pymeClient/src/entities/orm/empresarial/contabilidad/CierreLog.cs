/*
 * Log row for a closing period of a Catalogo, storing the cut-off date, the opening and closing
 * policy ids, and active and deleted flags. Several public property names differ from the fields
 * behind them. Whether the period is still open is not stored; it is computed from the closing
 * policy. ToString gives a short label from the period year.
 */
using System;
using System.Reflection;

namespace entities.orm.empresarial.contabilidad
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class CierreLog
    {
        #region Atributos
        private long idBalanzasLog;
        private DateTime fechaCorte;
        private bool isConsistente;
        private DateTime ultimaActualizacion;
        private bool isEliminado;

        private Catalogo catalogo;
        private long polizaApertura;
        private long polizaCierre;
        #endregion

        #region Propiedades
        /// <summary>
        /// IdCierreLog reads and writes idBalanzasLog; likewise IsActivo maps to isConsistente and
        /// DateEjercicio to ultimaActualizacion.
        /// </summary>
        public long IdCierreLog
        {
            get { return idBalanzasLog; }
            set { idBalanzasLog = value; }
        }

        public DateTime FechaCorte
        {
            get { return fechaCorte; }
            set { fechaCorte = value; }
        }

        public bool IsActivo
        {
            get { return isConsistente; }
            set { isConsistente = value; }
        }

        public DateTime DateEjercicio
        {
            get { return ultimaActualizacion; }
            set { ultimaActualizacion = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public Catalogo Catalogo
        {
            get { return catalogo; }
            set { catalogo = value; }
        }

        /// <summary>
        /// Read-only and derived: the period counts as open exactly while PolizaCierre is 0, so
        /// setting any non-zero closing policy id closes it.
        /// </summary>
        public bool IsAbierto
        {
            get { return polizaCierre == 0; }
        }

        public long PolizaApertura
        {
            get { return polizaApertura; }
            set { polizaApertura = value; }
        }

        public long PolizaCierre
        {
            get { return polizaCierre; }
            set { polizaCierre = value; }
        }

        #endregion

        /// <summary>
        /// Produces the year of DateEjercicio, followed by " -&gt; ACTIVO" only when IsActivo is
        /// true; otherwise just the year.
        /// </summary>
        public override string ToString()
        {
            return DateEjercicio.Year + (this.IsActivo ? " -> ACTIVO" : "");
        }
    }
}
