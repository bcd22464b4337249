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
    /// Imports customs patents from the bundled CSV.
    /// </summary>
    public class PatenteAduanalSatBc : CodeBussinessLogicEf<PatenteAduanalSat, PatenteAduanalSatDao>, IImportableSat
    {
        public const string Version = "1.0";
        public const string Revision = "0";
        
        /// <summary>
        /// Expected row count for this Version and Revision; a mismatch reloads missing rows.
        /// </summary>
        private const int TotalRegistros = 3111;

        public PatenteAduanalSatBc()
        {
        }

        public PatenteAduanalSatBc(entities.Context.EntityContext context) : base(context)
        {
        }

        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            var totalRegistrados = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            var resp = totalRegistrados == TotalRegistros;

            if (!resp)
            {
                var lista = new List<PatenteAduanalSat>();

                var fl = new CSVReader(Cfdv33.PatenteAduanalSat);
                var dt = fl.CreateDataTable(true);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The patent number serves as both Clave and Descripcion.
                    var registro = new PatenteAduanalSat
                        {
                            FechaInicioVigenciaCatalogo = new System.DateTime(2017, 1, 1),
                            Version = Version,
                            Revision = Revision,
                            Clave = dt.Rows[i][0].ToString(),
                            Descripcion = dt.Rows[i][0].ToString(),
                            FechaInicioVigencia = System.DateTime.Parse(dt.Rows[i][1].ToString())
                        };

                    lista.Add(registro);
                }

                // Keys already stored for this version are excluded so reruns insert only what is
                // missing.
                var claves = EntityContext.Set<PatenteAduanalSat>()
                    .Where(s => s.Version == Version && s.Revision == Revision)
                    .Select(s => s.Clave).ToList();

                var borrados = lista.RemoveAll(e => claves.Contains(e.Clave));

                // Saved in batches of 1000; the return value follows the save result.
                var resSave = ToSave(lista, reportDescription , batchSize: 1000);
                resp = resSave.IsDone;

                reportDescription?.Invoke("Catalogo Sat Patente Aduanal Correctamente ");
            }
            else
            {
                reportDescription?.Invoke("Catalogo Sat Patente Aduanal Correctamente ");
            }
            return resp;
        }
    }
}
