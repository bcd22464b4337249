using System.Collections.Generic;
using System.Data;
using System.Linq;
using Com.StellmanGreene.CSVReader;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.dao.ef.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;

namespace pymeClient.Bc.Cfd33
{
    /// <summary>
    /// Imports factor types from the bundled CSV.
    /// </summary>
    public class TipoFactorSatBc : CodeBussinessLogicEf<TipoFactorSat, TipoFactorSatDao>, IImportableSat
    {
        public const string Version = "1.0";
        public const string Revision = "0";
        
        /// <summary>
        /// Three factor types are expected for this Version and Revision.
        /// </summary>
        private const int TotalRegistros = 3;

        public TipoFactorSatBc()
        {
        }

        public TipoFactorSatBc(entities.Context.EntityContext context) : base(context)
        {
        }
        
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            // Counts only rows of the current Version and Revision.
            var totalRegistrados = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            var resp = totalRegistrados == TotalRegistros;

            if (!resp)
            {
                var lista = new List<TipoFactorSat>();

                var fl = new CSVReader(Cfdv33.TipoFactorSat);
                var dt = fl.CreateDataTable(true);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The single CSV column supplies both Clave and Descripcion.
                    var registro = new TipoFactorSat
                        {
                            FechaInicioVigenciaCatalogo = new System.DateTime(2017, 1, 1),
                            Version = Version,
                            Revision = Revision,
                            Clave = dt.Rows[i][0].ToString(),
                            Descripcion = dt.Rows[i][0].ToString()
                        };

                    lista.Add(registro);
                }

                // Keys already stored for this version are fetched to skip existing rows.
                var claves = EntityContext.Set<TipoFactorSat>()
                    .Where(s => s.Version == Version && s.Revision == Revision)
                    .Select(s => s.Clave).ToList();

                // Filtering here keeps a rerun from inserting duplicates.
                var borrados = lista.RemoveAll(e => claves.Contains(e.Clave));

                // Saved in batches of 1000 with progress reported through the callback.
                var resSave = ToSave(lista, reportDescription, 1000);
                resp = resSave.IsDone;

                reportDescription?.Invoke("Catalogo Sat Tipo Factor Correctamente ");
            }
            else
            {
                reportDescription?.Invoke("Catalogo Sat Tipo Factor Correctamente ");
            }
            return resp;
        }
    }
}
