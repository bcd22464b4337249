/*
 * Data holder for one client's charge within a scheduled charge, linked to its master by
 * IdCobroMaster; it only carries the values callers set.
 */
using System;
using System.Collections.Generic;

namespace pymeClient.BussinessObjects.CobrosProgramados
{
    /// <summary>
    /// Cobro de un cliente dentro de un cobro programado: importe, abonos, deuda y recargos por retardo.
    /// </summary>
    public class ObjCobro
    {
        public long IdCobro { get; set; }
        public long IdCobroMaster { get; set; }
        public long IdCobroCliente { get; set; }
        public long IdCliente { get; set; }
        public DateTime FechaCobro { get; set; }
        public DateTime FechaPago { get; set; }
        public bool IsPagado { get; set; }
        public bool IsCancelada { get; set; }
        public decimal Importe { get; set; }
        public decimal ImporteAbonos { get; set; }
        public decimal ImporteDeuda { get; set; }
        /// <summary>
        /// Tolerance days are decimal while DiasRetardo is a whole-day int; both are stored as
        /// given, and no surcharge is computed here.
        /// </summary>
        public decimal DiasTolerancia { get; set; }
        public int DiasRetardo { get; set; }
        public long TipoRecargo { get; set; }
        public string NombreRecargo { get; set; }
        public decimal CantidadRecargo { get; set; }
        public decimal ImporteRecargos { get; set; }
        /// <summary>
        /// Not initialized, so Items is null until assigned.
        /// </summary>
        public List<ObjCobroClienteAlmacen> Items { get; set; }
    }
}
