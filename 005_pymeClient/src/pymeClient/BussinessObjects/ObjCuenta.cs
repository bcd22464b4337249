using System;
using System.Collections.Generic;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Cuenta contable leída de un catálogo de cuentas en texto, antes de guardarla: código, nombre, cuenta padre, naturaleza.
    /// </summary>
    public class ObjCuenta
    {
        public long IdCuenta { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public long IdSupercuenta { get; set; }
        public bool Naturaleza { get; set; }
        public bool IsActivoPasivoCapital { get; set; }
    }
}
