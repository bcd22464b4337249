using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace sepomexLib
{
    /// <summary>
    /// Catálogo de localización (estados y municipios) que el programa carga a la base de datos de la empresa.
    /// Se lee del recurso Sepomex.csv (Estado,Municipio); si no se puede leer, VerError dice por qué y las listas
    /// quedan vacías.
    /// </summary>
    public class Sepomex
    {
        private readonly List<KeyValuePair<string, string>> _municipios = new List<KeyValuePair<string, string>>();

        public string VerError { get; private set; }

        public Sepomex()
        {
            try
            {
                using (var stream = typeof(Sepomex).Assembly.GetManifestResourceStream("sepomexLib.Sepomex.csv"))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    reader.ReadLine();
                    string linea;
                    while ((linea = reader.ReadLine()) != null)
                    {
                        var campos = linea.Split(',');
                        if (campos.Length == 2)
                            _municipios.Add(new KeyValuePair<string, string>(campos[0].Trim(), campos[1].Trim()));
                    }
                }
            }
            catch (Exception ex)
            {
                VerError = ex.Message;
            }
        }

        public List<string> ObtenerEstados()
        {
            return _municipios.Select(m => m.Key).Distinct().ToList();
        }

        /// <summary>
        /// Municipios del estado, buscado sin distinguir mayúsculas.
        /// </summary>
        public List<string> ObtenerMunicipiosFromEstado(string estado)
        {
            return _municipios.Where(m => string.Equals(m.Key, estado, StringComparison.CurrentCultureIgnoreCase))
                .Select(m => m.Value).ToList();
        }
    }
}
