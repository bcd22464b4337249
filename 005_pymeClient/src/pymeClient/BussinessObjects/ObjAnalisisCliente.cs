using System;
using System.Collections.Generic;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Análisis de ventas por cliente: facturas y remisiones del periodo, con sus totales.
    /// </summary>
    public class ObjAnalisisCliente
    {
        public long IdCliente { get; set; }
        public string CodigoCliente { get; set; }
        public string Rfc { get; set; }
        public string RazonSocial { get; set; }
        public string Email { get; set; }
        public decimal NumFacturas { get; set; }
        public decimal NumRemisiones { get; set; }
        public decimal TotalFacturado { get; set; }
        public decimal TotalRemisionado { get; set; }
        public decimal TotalGeneral { get; set; }
    }
}
