/*
 * One journal row: the poliza's header fields repeated beside a single movement. A poliza with
 * three movements gives three rows that share IdPoliza, ClavePoliza and ImportePoliza.
 */
using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Renglón del libro diario: la póliza y uno de sus movimientos.
    /// </summary>
    public class ObjLibroDiario
    {
        public long IdPoliza { get; set; }
        public string ClavePoliza { get; set; }
        public DateTime FechaAsiento { get; set; }
        public decimal ImportePoliza { get; set; }
        public int TipoPoliza { get; set; }
        /// <summary>
        /// The text fields STipoPoliza and STipoMovimiento sit beside the numeric TipoPoliza and
        /// TipoMovimiento, and this class never derives one from the other.
        /// </summary>
        public string STipoPoliza { get; set; }
        public string DescripcionPoliza { get; set; }
        public long IdCuentaMovimiento { get; set; }
        public string CodigoCuentaMovimiento { get; set; }
        public string NombreCuentaMovimiento { get; set; }
        public decimal ImporteMovimiento { get; set; }
        public int TipoMovimiento { get; set; }
        public string STipoMovimiento { get; set; }
    }
}
