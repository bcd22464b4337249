/*
 * Plain holder for one asset row read from an import file, with every column kept as a string. The
 * importers read Activo for the item name, NUM_INV for the detail key, and Color, Marca and Modelo
 * for the detail fields.
 */
using System;

namespace pymeClient.Bc.ControlActivo
{
    public class ActivoCSV
    {
        public String IDActivo { get; set; }
        public String NUM_INV { get; set; }
        public String Baja { get; set; }
        public String Validado { get; set; }
        /// <summary>
        /// Rows whose Activo is null or empty are skipped by both importers, and a value longer
        /// than 200 characters after trimming is cut to 200.
        /// </summary>
        public String Activo { get; set; }
        public String Marca { get; set; }
        public String Modelo { get; set; }
        public String Color { get; set; }
        public String EstadoFisico { get; set; }
        public String Nivel_1 { get; set; }
        public String Nivel_2 { get; set; }
        public String Nivel_3 { get; set; }
        public String Depositario { get; set; }
        public String Recurso { get; set; }
        public String Costo { get; set; }
        public String Factura { get; set; }
        public String FechaAdquisicion { get; set; }
        public String Proveedor { get; set; }
        public String PIF { get; set; }
        public String Serie { get; set; }
        public String FechaRegistro { get; set; }
    }
}
