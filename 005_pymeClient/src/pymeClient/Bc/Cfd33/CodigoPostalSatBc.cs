/*
 * Seeds the postal-code catalog for version 2.0, revision 0, the largest of these imports.
 * CheckCatalogo compares the stored count with the expected total. On any mismatch it builds one
 * entity per CSV row, removes codes already in the database and saves the rest through ToSave. The
 * optional callback is told the catalog loaded on both paths.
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
    public class CodigoPostalSatBc : CodeBussinessLogicEf<CodigoPostalSat, CodigoPostalSatDao>, IImportableSat
    {
        public const string Version = "2.0";
        public const string Revision = "0";
       
        public CodigoPostalSatBc(EntityContext context) : base(context)
        {
        }
        public CodigoPostalSatBc()
        {
        }
        /// <summary>
        /// Exact count that marks the catalog as loaded. Any other count makes CheckCatalogo read
        /// the CSV again.
        /// </summary>
        private const int TotalRegistros = 95777;
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            bool api = false;
            int count = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            api = count == TotalRegistros;
            if (!api)
            {

                var list = new List<CodigoPostalSat>();
                CSVReader csv = new CSVReader(Cfdv33.CodigoPostal);
                System.Data.DataTable dataTable = csv.CreateDataTable(true);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Codes are padded to five digits, so "1000" becomes "01000". State,
                    // municipality and locality codes are kept as the CSV text, and the catalog
                    // start date is fixed rather than read from the file.
                    var csvadd = new CodigoPostalSat()
                    {
                        FechaInicioVigenciaCatalogo = new DateTime(2017, 3, 27), 
                        Version = Version,
                        Revision = Revision,
                        Clave = dataTable.Rows[i][0].ToString().PadLeft(5, '0'),
                        Descripcion = "",
                        ClaveEstado = dataTable.Rows[i][1].ToString(),
                        ClaveMunicipio = dataTable.Rows[i][2].ToString(),
                        ClaveLocalidad = dataTable.Rows[i][3].ToString()
                    };
                    list.Add(csvadd);
                }

                // Stored codes for this version and revision are removed from the list before
                // saving, so existing rows are not inserted again.
                var claves = EntityContext.Set<CodigoPostalSat>().Where(s => s.Version.Equals(Version) && s.Revision.Equals(Revision)).Select(s => s.Clave).ToList();
                int removed = list.RemoveAll(e => claves.Contains(e.Clave));

                var response = ToSave(list: list, reportDescription: reportDescription);
                api = response.IsDone;
                reportDescription?.Invoke("Catalogo Sat Codigo Postales Cargado Correctamente ");
            }
            else
                reportDescription?.Invoke("Catalogo Sat Codigo Postales Cargado Correctamente ");
            return api;
        }
    }
}
