/*
 * Flat row of a monthly sales report per product. It identifies the product by warehouse id, code
 * and name, then holds the pieces sold and the money total for each of the twelve months, plus a
 * general total. It has no logic; every value is set by whoever builds the report.
 */
using System;

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Análisis de ventas por producto y mes del año: piezas vendidas (Pv*) e importe (Total*) de cada mes.
    /// </summary>
    public class ObjAnalisisProductosMensual
    {
        public long IdAlmacen { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// Pieces are decimal, so fractional quantities can be held; each Pv month is paired with
        /// the Total month that follows it.
        /// </summary>
        public decimal PvEnero { get; set; }
        public decimal TotalEnero { get; set; }
        public decimal PvFebrero { get; set; }
        public decimal TotalFebrero { get; set; }
        public decimal PvMarzo { get; set; }
        public decimal TotalMarzo { get; set; }
        public decimal PvAbril { get; set; }
        public decimal TotalAbril { get; set; }
        public decimal PvMayo { get; set; }
        public decimal TotalMayo { get; set; }
        public decimal PvJunio { get; set; }
        public decimal TotalJunio { get; set; }
        public decimal PvJulio { get; set; }
        public decimal TotalJulio { get; set; }
        public decimal PvAgosto { get; set; }
        public decimal TotalAgosto { get; set; }
        public decimal PvSeptiembre { get; set; }
        public decimal TotalSeptiembre { get; set; }
        public decimal PvOctubre { get; set; }
        public decimal TotalOctubre { get; set; }
        public decimal PvNoviembre { get; set; }
        public decimal TotalNoviembre { get; set; }
        public decimal PvDiciembre { get; set; }
        public decimal TotalDiciembre { get; set; }
        /// <summary>
        /// Stored separately; it is not summed from the monthly totals in this class.
        /// </summary>
        public decimal TotalGeneral { get; set; }
    }
}
