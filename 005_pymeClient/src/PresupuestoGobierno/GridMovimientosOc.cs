using System;
using System.Reflection;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Grid row for purchase-order budget movements. The lowercase names follow the query columns.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class GridMovimientosOc
    {
        /// <summary>
        /// Id de la cuentacontablecentrostrabajoshistorico
        /// </summary>
        public long idcuentacontablecentrostrabajoshistorico { get; set; }
        /// <summary>
        /// Periodo de mes
        /// </summary>
        public string periodoMes { get; set; }
        /// <summary>
        /// Codigo presupuestal
        /// </summary>
        public string codigopresupuestal { get; set; }
        /// <summary>
        /// Función
        /// </summary>
        public string clavefuncion { get; set; }
        /// <summary>
        /// Proyecto
        /// </summary>
        public string claveproyecto { get; set; }
        /// <summary>
        /// Partida
        /// </summary>
        public string clavepartida { get; set; }
        /// <summary>
        /// Fuente de financiamiento
        /// </summary>
        public string clavefuentesfinanciamiento { get; set; }
        /// <summary>
        /// Movimiento
        /// </summary>
        public string movimiento { get; set; }
        /// <summary>
        /// Importe
        /// </summary>
        public decimal cargo { get; set; }
        /// <summary>
        /// Fecha de historico
        /// </summary>
        public DateTime fecha_historico { get; set; }

        /// <summary>
        /// Not documented like the other fields. It identifies the budget code the movement belongs
        /// to.
        /// </summary>
        public long IdCodigoPresupuestal { get; set; }
    }
}
