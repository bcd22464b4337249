/*
 * Describes an expense catalog entry with a rate and a per-day flag, and formats it as a one-line
 * display label.
 */
using System;

namespace pymeClient.entities.orm.empresarial.Comisiones
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class CatGastos
    {
        public Int64 IdCatGastos { set; get; }
        public String Concepto { set; get; }
        public String Descripcion { set; get; }
        public Boolean IsEliminado { set; get; }
        public Decimal Tarifa { set; get; }
        public Boolean IsCalcularPorDia { get; set; }
        public override string ToString()
        {
            // The c4 format prints Tarifa as currency with four decimals under the current
            // culture, so a Tarifa of 850 shows as 850.0000 with that culture's symbol. The suffix
            // brings its own leading space.
            return String.Format("{0} ({1}) {2}", Concepto, Tarifa.ToString("c4"), IsCalcularPorDia ? " x día." : "");
        }
    }
}
