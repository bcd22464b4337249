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
    /// Imports invoice-use codes and whether each applies to individuals or companies.
    /// </summary>
    public class UsoCfdiSatBc : CodeBussinessLogicEf<UsoCfdiSat, UsoCfdiSatDao>, IImportableSat
    {
        public const string Version = "1.0";
        public const string Revision = "0";
        
        /// <summary>
        /// Twenty-two uses are expected for this Version and Revision.
        /// </summary>
        private const int TotalRegistros = 22;

        public UsoCfdiSatBc()
        {
        }

        public UsoCfdiSatBc(entities.Context.EntityContext context) : base(context)
        {
        }
        
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            // Counts only rows of the current Version and Revision.
            var totalRegistrados = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            var resp = totalRegistrados == TotalRegistros;

            if (!resp)
            {
                var lista = new List<UsoCfdiSat>();

                var fl = new CSVReader(Cfdv33.UsoCfdiSat);
                var dt = fl.CreateDataTable(true);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var registro = new UsoCfdiSat
                        {
                            FechaInicioVigenciaCatalogo = new System.DateTime(2017, 1, 1),
                            FechaInicioVigencia = new System.DateTime(2017, 1, 1),
                            Version = Version,
                            Revision = Revision,
                            Clave = dt.Rows[i][0].ToString(),
                            Descripcion = dt.Rows[i][1].ToString(),
                            AplicaPersonaFisica = dt.Rows[i][2].ToString(),
                            AplicaPersonaMoral  = dt.Rows[i][3].ToString()
                        };

                    lista.Add(registro);
                }

                // Keys already stored for this version are excluded so only missing uses are
                // saved.
                var claves = EntityContext.Set<UsoCfdiSat>()
                    .Where(s => s.Version == Version && s.Revision == Revision)
                    .Select(s => s.Clave).ToList();

                var borrados = lista.RemoveAll(e => claves.Contains(e.Clave));

                // Saved in batches of 1000 with progress sent to the callback when one is
                // supplied.
                var resSave = ToSave(lista, reportDescription, 1000);
                resp = resSave.IsDone;

                reportDescription?.Invoke("Catalogo Sat Uso Cfdi Cargado Correctamente ");
            }
            else
            {
                reportDescription?.Invoke("Catalogo Sat Uso Cfdi Correctamente ");
            }
            return resp;
        }
    }
}
