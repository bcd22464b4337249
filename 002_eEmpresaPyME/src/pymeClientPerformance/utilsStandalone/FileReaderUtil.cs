using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace pymeClientPerformance.utilsStandalone
{
    /// <summary>
    /// Lectura de archivos de texto con datos (CSV).
    /// </summary>
    public static class FileReaderUtil
    {
        /// <summary>
        /// Convierte un texto CSV en una tabla: la primera línea da los nombres de las columnas, cada línea
        /// siguiente es un renglón. Los campos van separados por comas y pueden ir entre comillas dobles.
        /// </summary>
        public static DataTable CsvStringToDataTable(string csv)
        {
            if (string.IsNullOrEmpty(csv)) return null;
            DataTable tabla = new DataTable();
            using (StringReader reader = new StringReader(csv))
            {
                string linea;
                bool encabezado = true;
                while ((linea = reader.ReadLine()) != null)
                {
                    if (linea.Trim().Length == 0) continue;
                    List<string> campos = SepararCampos(linea);
                    if (encabezado)
                    {
                        foreach (string campo in campos)
                            tabla.Columns.Add(campo.Trim());
                        encabezado = false;
                        continue;
                    }
                    while (campos.Count > tabla.Columns.Count) tabla.Columns.Add("Columna" + tabla.Columns.Count);
                    tabla.Rows.Add(campos.ToArray());
                }
            }
            return tabla;
        }

        private static List<string> SepararCampos(string linea)
        {
            List<string> campos = new List<string>();
            StringBuilder campo = new StringBuilder();
            bool entreComillas = false;
            for (int i = 0; i < linea.Length; i++)
            {
                char c = linea[i];
                if (c == '"')
                {
                    if (entreComillas && i + 1 < linea.Length && linea[i + 1] == '"') { campo.Append('"'); i++; }
                    else entreComillas = !entreComillas;
                }
                else if (c == ',' && !entreComillas) { campos.Add(campo.ToString()); campo.Clear(); }
                else campo.Append(c);
            }
            campos.Add(campo.ToString());
            return campos;
        }
    }
}
