using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Renglón de la balanza de comprobación de una cuenta en un mes: saldos y sumas de cargos y abonos.
    /// </summary>
    public class ObjBalanza
    {
        public long IdBalanza { get; set; }
        public long IdCuenta { get; set; }
        public long IdCuentaPadre { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public bool IsNaturaleza { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal Cargos { get; set; }
        public decimal Abonos { get; set; }
        public decimal SaldoFinal { get; set; }
    }
}
