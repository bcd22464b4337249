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
    /// Imports the country catalogue from the bundled CSV.
    /// </summary>
    public class PaisSatBc : CodeBussinessLogicEf<PaisSat, PaisSatDao>, IImportableSat
    {
        public const string Version = "1.0";
        public const string Revision = "0";
        
        /// <summary>
        /// Any stored count other than this triggers a reload of missing rows.
        /// </summary>
        private const int TotalRegistros = 250;

        public PaisSatBc()
        {
        }

        public PaisSatBc(entities.Context.EntityContext context) : base(context)
        {
        }

        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            var resp = false;
            // Counts only rows of the current Version and Revision.
            var totRegistrado = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            resp = totRegistrado == TotalRegistros;

            if (!resp)
            {
                var lista = new List<PaisSat>();

                var fl = new CSVReader(Cfdv33.PaisesSat);
                DataTable dt = fl.CreateDataTable(true);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Postal-code and tax-id format and validation columns are copied as raw text
                    // without checking.
                    var registro = new PaisSat
                        {
                            FechaInicioVigenciaCatalogo = new System.DateTime(2017, 01, 1),
                            Version = Version,
                            Revision = Revision,
                            Clave = dt.Rows[i][0].ToString(),
                            Descripcion = dt.Rows[i][1].ToString(),
                            FormatoCodigoPostal = dt.Rows[i][2].ToString(),
                            FormatoRegistroIdentidadTributaria = dt.Rows[i][3].ToString(),
                            ValidacionRegistroIdentidadTributaria = dt.Rows[i][4].ToString(),
                            Agrupaciones  = dt.Rows[i][5].ToString()
                        };

                    lista.Add(registro);
                }

                // Existing keys are fetched once and matched in memory, so only new countries are
                // inserted.
                var claves = EntityContext.Set<PaisSat>()
                    .Where(s => s.Version == Version && s.Revision == Revision)
                    .Select(s => s.Clave).ToList();

                // Removing already-stored keys makes a rerun after a failed or partial load insert
                // only the remainder.
                var borrados = lista.RemoveAll(e => claves.Contains(e.Clave));

                // Saved in batches of 1000 with progress sent to the caller's callback, when
                // given.
                var resSave = ToSave(lista , reportDescription: reportDescription, batchSize: 1000);
                resp = resSave.IsDone;

                reportDescription?.Invoke("Catalogo Sat Paises Cargado Correctamente ");
            }
            else
            {
                reportDescription?.Invoke("Catalogo Sat Paises Cargado Correctamente ");
            }
            return resp;
        }
    }
}
