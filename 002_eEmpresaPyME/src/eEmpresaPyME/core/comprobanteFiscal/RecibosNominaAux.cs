/*
 * Holds one row of that report as plain get/set properties with no logic or checks, so every value
 * is exactly what the code filling the row assigned.
 */
using System;

namespace eEmpresaPyME.core.comprobanteFiscal
{
    /// <summary>
    /// Renglón del reporte de recibos de nómina timbrados (QueryMysql.GetByPeriodoSucursalAndEmpleadoNom).
    /// </summary>
    public class RecibosNominaAux
    {
        public long Id { get; set; }
        public string Departamento { get; set; }
        public DateTime FechaInicalPago { get; set; }
        public DateTime FechaFinalPago { get; set; }
        public DateTime FechaExpedicion { get; set; }
        public string Receptor { get; set; }
        public string ReceptorRfc { get; set; }
        public string ReceptorRazonSocal { get; set; }
        public string Folio { get; set; }
        /// <summary>
        /// IsCancelado and FechaCancelacion are set separately; FechaCancelacion is not nullable,
        /// so an uncancelled row still carries a date, DateTime.MinValue unless one was assigned.
        /// </summary>
        public bool IsCancelado { get; set; }
        public DateTime FechaCancelacion { get; set; }
        public decimal Total { get; set; }
        public long IdXml { get; set; }
        public string Sucursal { get; set; }
        public string Leyenda { get; set; }
        public string Acuse { get; set; }
        public string Uuid { get; set; }
        public string Correo { get; set; }
        public string TipoObjeto { get; set; }
    }
}
