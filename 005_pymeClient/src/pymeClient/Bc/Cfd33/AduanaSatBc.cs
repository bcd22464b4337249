/*
 * Seeds the customs-office catalog for version 1.0, revision 0. CheckCatalogo counts the rows
 * stored for that version. Only when the count differs from the expected total does it read the
 * embedded CSV, drop keys already in the database and pass the rest to the inherited ToSave. The
 * optional reportDescription callback gets a completion message on both paths.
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
    public class AduanaSatBc : CodeBussinessLogicEf<AduanaSat, AduanaSatDao>, IImportableSat
    {
        public const string Version = "1.0";
        public const string Revision = "0";

        public AduanaSatBc(EntityContext context) : base(context)
        {
        }
        public AduanaSatBc()
        {
        }
        /// <summary>
        /// Expected row count for this version and revision. Only an exact match skips the import,
        /// so a table with fewer or more rows is processed again.
        /// </summary>
        private const int TotalRegistros = 49;
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            var count = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            var api = false;
            api = count == TotalRegistros;
            if (!api)
            {

                var list = new List<AduanaSat>();
                CSVReader csv = new CSVReader(Cfdv33.AduanaSat);
                System.Data.DataTable dataTable = csv.CreateDataTable(true);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // The key is left-padded to two digits, so a CSV value of "1" is stored as
                    // "01". The description is left empty.
                    var csvadd = new AduanaSat()
                    {
                        FechaInicioVigenciaCatalogo = new DateTime(2017, 1, 1),
                        Version = Version,
                        Revision = Revision,
                        Clave = dataTable.Rows[i][0].ToString().PadLeft(2, '0'),
                        Descripcion = ""
                    };
                    list.Add(csvadd);
                }

                // Keys already stored for this version and revision are removed from the list, so
                // a partial earlier load only inserts the missing rows.
                var claves = EntityContext.Set<AduanaSat>().Where(s => s.Version.Equals(Version) && s.Revision.Equals(Revision)).Select(s => s.Clave).ToList();
                int removed = list.RemoveAll(e => claves.Contains(e.Clave));

                var response = ToSave(list: list, reportDescription: reportDescription);
                api = response.IsDone;
                reportDescription?.Invoke("Catalogo Sat Aduana Cargado Correctamente ");
            }
            else
                reportDescription?.Invoke("Catalogo Sat Aduana Cargado Correctamente ");
            return api;
        }
    }
}
