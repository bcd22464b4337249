/*
 * Plain data row for an asset depreciation report. It identifies the asset, its department and
 * custody, and carries purchase date and price, current and depreciated value, useful life and
 * depreciation percentage. It has no logic, so every value comes from the code that fills it.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude = true)]
    public class ReporteDepreciacion
    {
        public long IdActivo { get; set; }
        public string Departamento { get; set; }
        public int Partida { get; set; }
        public string NombreActivo { get; set; }
        public string NoSerie { get; set; }
        public DateTime FechaCompra { get; set; }
        /// <summary>
        /// Money amounts are decimal, while VidaUtilAnios below is a long.
        /// </summary>
        public decimal PrecioCompra { get; set; }
        public decimal ValorActual { get; set; }
        public decimal ValorDepreciado { get; set; }
        public string Resguardo { get; set; }
        public DateTime FechaActual { get; set; }
        public long VidaUtilAnios { get; set; }
        public decimal PorcentajeDepreciacion { get; set; }

    }

}
