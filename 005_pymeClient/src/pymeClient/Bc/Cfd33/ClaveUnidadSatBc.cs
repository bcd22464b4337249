/*
 * Seeds the unit-of-measure catalog for version 2.0, revision 0. CheckCatalogo skips the work when
 * the stored count for that version equals the expected total. Otherwise it maps every CSV row to
 * an entity, removes keys already present and saves the remainder with the inherited ToSave. It
 * reports completion through the optional callback either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using Com.StellmanGreene.CSVReader;
namespace pymeClient.Bc.Cfd33
{
    public class ClaveUnidadSatBc : CodeBussinessLogicEf<ClaveUnidadSat, ClaveUnidadSatDao>, IImportableSat
    {
        public const string Version = "2.0";
        public const string Revision = "0";
      
        public ClaveUnidadSatBc(EntityContext context) : base(context)
        {
        }
        public ClaveUnidadSatBc()
        {
        }
        /// <summary>
        /// Exact row count that counts as a complete catalog. A lower or higher count triggers the
        /// import.
        /// </summary>
        private const int TotalRegistros = 2418;
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            bool api = false;
            int count = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            api = count == TotalRegistros;
            if (!api)
            {

                var list = new List<ClaveUnidadSat>();
                CSVReader csv = new CSVReader(Cfdv33.ClaveUnidad);
                System.Data.DataTable dataTable = csv.CreateDataTable(true);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Column 3 of the CSV is not read: the mapping uses columns 0, 1 and 2, then 4
                    // for the start date and 5 for the symbol. Keys are stored without padding,
                    // unlike the other catalogs. DateTime.Parse throws on an unreadable date,
                    // which ends the import before saving.
                    var csvadd = new ClaveUnidadSat()
                    {
                        FechaInicioVigenciaCatalogo = new DateTime(2017, 1, 1),
                        Version = Version,
                        Revision = Revision,
                        Clave = dataTable.Rows[i][0].ToString(),
                        Nombre = dataTable.Rows[i][1].ToString(),
                        Descripcion = dataTable.Rows[i][2].ToString(),
                        FechaInicioVigencia = DateTime.Parse(dataTable.Rows[i][4].ToString()),
                        Simbolo = dataTable.Rows[i][5].ToString()
                    };
                    list.Add(csvadd);
                }

                // Keys already stored for this version and revision are dropped so that a rerun
                // after a partial load inserts only what is missing.
                var claves = EntityContext.Set<ClaveUnidadSat>().Where(s => s.Version.Equals(Version) && s.Revision.Equals(Revision)).Select(s => s.Clave).ToList();
                int removed = list.RemoveAll(e => claves.Contains(e.Clave));

                var response = ToSave(list: list, reportDescription: reportDescription);
                api = response.IsDone;
                reportDescription?.Invoke("Catalogo Sat Unidades de Medida Cargado Correctamente");

            }
            else
                reportDescription?.Invoke("Catalogo Sat Unidades de Medida Cargado Correctamente");
            return api;
        }
    }
}
