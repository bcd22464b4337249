/*
 * Flat view row for a codigo presupuestal that holds each segment (organismo, centro de trabajo,
 * funcion, programa, subprograma, proyecto, partida, fuente, gasto) as text, their ids as longs,
 * and a decimal Saldo.
 */
namespace PresupuestoGobierno
{    
    using System.ComponentModel.DataAnnotations;

    [System.Reflection.Obfuscation(Exclude = true)]

    public class VwCodigoPresupuestal
    {        
        public string CodigoPresupuestal { get; set; }        
        public string Organismo  { get; set; }        
        public string CentrosTrabajos  { get; set; }        
        public string Funcion  { get; set; }        
        public string Programa  { get; set; }        
        public string Subprograma  { get; set; }        
        public string Proyecto  { get; set; }        
        public string Partida  { get; set; }        
        public string Fuente  { get; set; }        
        public string Gasto  { get; set; }        
        /// <summary>
        /// IdCodigopresupuestalf and IdCodigoPresupuestal are two separate properties, and nothing
        /// here keeps them equal.
        /// </summary>
        public long IdCodigopresupuestalf  { get; set; }        
        public decimal Saldo  { get; set; }        
        public long IdFuentesFinanciamiento  { get; set; }        
        public long IdOrganismo  { get; set; }        
        public long IdCentrosTrabajos  { get; set; }        
        public long IdFuncion  { get; set; }        
        public long IdProyecto  { get; set; }        
        public long IdPartidaPresupuestal  { get; set; }        
        public long IdCodigoPresupuestal  { get; set; }        
        /// <summary>
        /// MontoTransferir and IsSeleccionado are plain settable values. No code here fills them or
        /// checks MontoTransferir against Saldo.
        /// </summary>
        public decimal MontoTransferir  { get; set; }
        public bool IsSeleccionado { get; set; }
    }
}
