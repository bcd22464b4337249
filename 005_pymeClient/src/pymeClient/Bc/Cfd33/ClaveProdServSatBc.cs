/*
 * Loads and searches the product-and-service key catalog for version 1.0, revision 2.
 * CheckCatalogo compares the stored row count with the expected total. On any mismatch it parses
 * the embedded CSV into entities, removes keys already stored and saves the rest through the
 * inherited ToSave. SearchByName runs raw MySQL through the entity context and maps each row onto
 * the nested ClaveProdServSatAdapter. It groups results by the class formed from the first six
 * digits of a key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using Com.StellmanGreene.CSVReader;
using MySql.Data.MySqlClient;
namespace pymeClient.Bc.Cfd33
{
    public class ClaveProdServSatBc : CodeBussinessLogicEf<ClaveProdServSat, ClaveProdServSatDao>
    {
        public const string Version = "1.0";
        public const string Revision = "2";
        /// <summary>
        /// The stored count that marks the catalog as complete. Any other count sends CheckCatalogo
        /// through the CSV import.
        /// </summary>
        public const int TotalRegistros = 52508;
        /// <summary>
        /// Row shape for the raw SQL in SearchByName. Its property names match the column aliases
        /// of the query, which lets SqlQuery fill them by name.
        /// </summary>
        public class ClaveProdServSatAdapter
        {

            public long IdClaveProdServSat { get; set; }
            public string Clase { get; set; }
            public string SubClase { get; set; }
            public string Descripcion { get; set; }

            /// <summary>
            /// For example, a SubClase of "01010101" gives "01010101 - " followed by the
            /// description.
            /// </summary>
            public override string ToString()
            {
                return SubClase + " - " + Descripcion;
            }
        }
        public ClaveProdServSatBc(EntityContext context) : base(context)
        {
        }
        public ClaveProdServSatBc()
        {
        }
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            bool api = false;
            int count = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            api = count == TotalRegistros;
            if (!api)
            {

                var list = new List<ClaveProdServSat>();
                CSVReader csv = new CSVReader(Cfdv33.ProdServSat_v1_r2);
                System.Data.DataTable dataTable = csv.CreateDataTable(true);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Keys are padded to eight digits, so "1010101" becomes "01010101". Column 5
                    // goes through DateTime.Parse, which throws on a value it cannot read and
                    // stops the whole import before anything is saved.
                    var csvadd = new ClaveProdServSat()
                    {
                        FechaInicioVigenciaCatalogo = new DateTime(2017, 1, 1),
                        Version = Version,
                        Revision = Revision,
                        Clave = dataTable.Rows[i][0].ToString().PadLeft(8, '0'),
                        Descripcion = dataTable.Rows[i][1].ToString(),
                        IncluirIvaTrasladado = dataTable.Rows[i][2].ToString(),
                        IncluirIepsTrasladado = dataTable.Rows[i][3].ToString(),
                        ComplementoRequerido = dataTable.Rows[i][4].ToString(),
                        FechaInicioVigencia = DateTime.Parse(dataTable.Rows[i][5].ToString())
                    };
                    list.Add(csvadd);
                }

                // Existing keys for the same version and revision are fetched so that only rows
                // not yet stored reach ToSave.
                var claves = EntityContext.Set<ClaveProdServSat>().Where(s => s.Version.Equals(Version) && s.Revision.Equals(Revision)).Select(s => s.Clave).ToList();
                int removed = list.RemoveAll(e => claves.Contains(e.Clave));

                var response = ToSave(list: list, reportDescription: reportDescription);
                api = response.IsDone;
                reportDescription?.Invoke("Catalogo Sat Productos y Servicios Cargado Correctamente ");
            }
            else
                reportDescription?.Invoke("Catalogo Sat Productos y Servicios Cargado Correctamente ");
            return api;
        }


        /// <summary>
        /// Returns every catalog row whose class matches the class of a key found by name. A class
        /// is the first six digits plus "00". So a hit on "01010101" also returns "01010102" and
        /// every other key starting with "010101". Rows are limited to this version and revision,
        /// and DISTINCT removes the duplicates that several hits in one class would produce.
        /// </summary>
        public IEnumerable<ClaveProdServSatAdapter> SearchByName(string name)
        {
           
                IEnumerable<ClaveProdServSatAdapter> Result = null;
                int claveParsed;
                // Numeric input searches key substrings and any other input searches description
                // substrings. Input too long for an int, such as ten digits, falls through to the
                // description search. The original string is what gets bound, so leading zeros
                // stay in the LIKE pattern.
                if (int.TryParse(name, out claveParsed))
                {
                   // The search term reaches the SQL only through the @name parameter. Format
                   // slots 1 to 4 insert the version and revision constants. The unqualified
                   // version and Revision in the ON clause refer to the outer search table,
                   // because the subquery exposes only clave.
                   Result = EntityContext
                        .Database
                        .SqlQuery<ClaveProdServSatAdapter>(string.Format(@"  SELECT DISTINCT IdClaveProdServSat,
	        CONCAT(SUBSTRING(search.clave,1,6),'00') AS Clase,
	        search.Clave as SubClase,
	        search.Descripcion
	        FROM `cfdi33_clavesprodserv` search	
	        INNER JOIN ( SELECT clave FROM `cfdi33_clavesprodserv` WHERE clave LIKE CONCAT('%', @name, '%')  and version='{1}' and Revision='{2}' ) AS hermanos
	        ON 
	        CONCAT(SUBSTRING(search.clave,1,6),'00')=CONCAT(SUBSTRING(hermanos.clave,1,6),'00') and version='{3}' and Revision='{4}' ", name,Version,Revision,Version,Revision), new MySqlParameter("@name", name));
                }
                else
                {
                    Result = EntityContext
                        .Database
                        .SqlQuery<ClaveProdServSatAdapter>(string.Format(@"  SELECT DISTINCT IdClaveProdServSat,
	        CONCAT(SUBSTRING(search.clave,1,6),'00') AS Clase,
	        search.Clave as SubClase,
	        search.Descripcion
	        FROM `cfdi33_clavesprodserv` search	
	        INNER JOIN ( SELECT clave FROM `cfdi33_clavesprodserv` WHERE descripcion LIKE CONCAT('%', @name, '%')  and version='{1}' and Revision='{2}' ) AS hermanos
	        ON 
	        CONCAT(SUBSTRING(search.clave,1,6),'00')=CONCAT(SUBSTRING(hermanos.clave,1,6),'00') and version='{3}' and Revision='{4}' ", name, Version, Revision, Version, Revision), new MySqlParameter("@name", name));
            }
                // The SqlQuery result runs when it is enumerated, so the database is hit when the
                // caller iterates, not at this return.
                return Result;
        }
    }
}
