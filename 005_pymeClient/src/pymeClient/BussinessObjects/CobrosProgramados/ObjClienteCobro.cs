using System;
using System.Collections.Generic;

namespace pymeClient.BussinessObjects.CobrosProgramados
{
    /// <summary>
    /// Cliente que participa (o puede participar) en un cobro programado.
    /// </summary>
    public class ObjClienteCobro
    {
        public long IdPersona { get; set; }
        public string Codigo { get; set; }
        public string Rfc { get; set; }
        public string RazonSocial { get; set; }
        public bool IsSeleccionado { get; set; }
        public bool IsGuardada { get; set; }
    }
}
