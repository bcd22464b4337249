/*
 * Data holder for a scheduled charge and its child ObjCobro entries, each of which repeats the
 * tolerance and surcharge fields.
 */
using System;
using System.Collections.Generic;

namespace pymeClient.BussinessObjects.CobrosProgramados
{
    /// <summary>
    /// Cobro programado (maestro) con sus cobros, periodicidad, tolerancia y recargo.
    /// </summary>
    public class ObjCobroMaster
    {
        public long IdCobroMaster { get; set; }
        public string Nombre { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public long Periodicidad { get; set; }
        public decimal NumDiasPeriodicidad { get; set; }
        public string NombrePeriodicidad { get; set; }
        public decimal DiasTolerancia { get; set; }
        public long TipoRecargo { get; set; }
        public string NombreRecargo { get; set; }
        public decimal CantidadRecargo { get; set; }
        public decimal ImporteTotal { get; set; }
        public decimal Deuda { get; set; }
        /// <summary>
        /// Not initialized, so Cobros stays null until assigned; ImporteTotal and Deuda are stored
        /// values, not computed from this list.
        /// </summary>
        public List<ObjCobro> Cobros { get; set; }
    }
}
