/*
 * Auto-properties hold one tax entry: name, rate and factor as text, and the amount as a decimal.
 */
using System;

namespace pymeClient.BussinessObjects
{
    public class ObjImpuestoCfdi
    {

        public string Nombre { get; set; }
        public string Tasa { get; set; }
        public string Factor { get; set; }
        public Decimal Importe { get; set; }
    }
}
