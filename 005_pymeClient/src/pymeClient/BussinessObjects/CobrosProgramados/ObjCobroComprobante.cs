using System;
using System.Collections.Generic;

namespace pymeClient.BussinessObjects.CobrosProgramados
{
    /// <summary>
    /// Comprobante de un cliente que puede asociarse a un cobro.
    /// </summary>
    public class ObjCobroComprobante
    {
        public long IdComprobante { get; set; }
        public string NumComprobante { get; set; }
        public string TipoComprobante { get; set; }
        public DateTime FechaExpedicion { get; set; }
        public decimal Total { get; set; }
        public bool IsAsociado { get; set; }
    }
}
