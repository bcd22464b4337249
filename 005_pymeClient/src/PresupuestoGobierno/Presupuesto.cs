/*
 * Presupuesto row keyed by IdPresupuesto that ties a centro de trabajo, a codigo presupuestal and
 * a tipo de presupuesto, by id, to twelve decimal amounts, ene through dic. No total is stored or
 * computed, so any total must be summed from the twelve properties.
 */
namespace PresupuestoGobierno
{
    using System.ComponentModel.DataAnnotations;
     
    [System.Reflection.Obfuscation(Exclude = true)]

    public class Presupuesto
    {
        [Key]
        public long IdPresupuesto { get; set; }
        public long IdCentroTrabajo { get; set; }
        public long IdCodigopresupuestal { get; set; }
        public long IdTipopresupuesto { get; set; }
        public decimal ene { get; set; }       
        public decimal feb { get; set; }
        public decimal mar { get; set; }
        public decimal abr { get; set; }
        public decimal may { get; set; }
        public decimal jun { get; set; }
        public decimal jul { get; set; }
        public decimal ago { get; set; }
        public decimal sep { get; set; }
        public decimal oct { get; set; }
        public decimal nov { get; set; }
        public decimal dic { get; set; }
    }
}
