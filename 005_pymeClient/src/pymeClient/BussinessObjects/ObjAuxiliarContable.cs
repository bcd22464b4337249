/*
 * Flat record that joins a poliza header, one of its movements and the account that movement hits,
 * plus a balance. It only stores values, so the code that fills it must keep the amounts and
 * SaldoActual consistent.
 */
using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Movimiento de una cuenta en el auxiliar contable y el diario general, con su póliza y el saldo que deja.
    /// </summary>
    public class ObjAuxiliarContable
    {
        public long IdPoliza { get; set; }
        public string ClavePoliza { get; set; }
        public string NumeroPoliza { get; set; }
        public DateTime FechaPoliza { get; set; }
        public int TipoPoliza { get; set; }
        public string NombreTipoPoliza { get; set; }
        public int NumConsecutivoAsiento { get; set; }
        public long IdFactura { get; set; }
        public long IdMovimiento { get; set; }
        public int TipoMovimiento { get; set; }
        public string DescripcionMovimiento { get; set; }
        public decimal ImporteMovimiento { get; set; }
        /// <summary>
        /// Cargo and Abono sit next to ImporteMovimiento as separate decimals, and nothing here
        /// ties them together, so one row can carry both, one or neither.
        /// </summary>
        public decimal Cargo { get; set; }
        public decimal Abono { get; set; }
        public long IdCuenta { get; set; }
        public string CodigoCuenta { get; set; }
        public string NombreCuenta { get; set; }
        public long SuperCuenta { get; set; }
        public bool IsNaturaleza { get; set; }
        public bool IsActivoPasivoCapital { get; set; }
        public decimal SaldoActual { get; set; }
    }
}
