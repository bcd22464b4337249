/*
 * Internal deposit record holding ids of a cuenta contable, centro de trabajo, origen and orden de
 * pago, plus an integer Estado. No member is marked required.
 */
namespace PresupuestoGobierno
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class OtrosDepositos
    {
        [Key]
        public long IdDepositos { get; set; }
        public string Numoficio { get; set; }
        public System.DateTime Fechadeposito { get; set; }
        public long IdCuentacontable { get; set; }
        /// <summary>
        /// Importesolicitado is held as text, not as a number.
        /// </summary>
        public string Importesolicitado { get; set; }
        public long IdCentroTrabajo { get; set; }
        public string Numeroficha { get; set; }
        public long IdOrigen { get; set; }
        public string Conceptodeposito { get; set; }
        public int Estado { get; set; }
        public long IdOrdenpago { get; set; }
    }
}
