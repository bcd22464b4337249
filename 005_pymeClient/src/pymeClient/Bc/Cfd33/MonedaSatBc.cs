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
    /// Imports the currency catalogue from the bundled CSV, keyed by Version and Revision.
    /// </summary>
    public class MonedaSatBc : CodeBussinessLogicEf<MonedaSat, MonedaSatDao>, IImportableSat
    {
        public const string Version = "1.0";
        public const string Revision = "1";
        
        /// <summary>
        /// Row count expected for this Version and Revision; any other stored count triggers a
        /// reload.
        /// </summary>
        private const int TotalRegistros = 178;

        public MonedaSatBc()
        {
        }

        public MonedaSatBc(entities.Context.EntityContext context) : base(context)
        {
        }

        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            var resp = false;
            // Only rows tagged with the current Version and Revision count, so older catalogue
            // rows never satisfy the check.
            var totRegistrado = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            resp = totRegistrado == TotalRegistros;

            if (!resp)
            {
                var lista = new List<MonedaSat>();

                var fl = new CSVReader(Cfdv33.Moneda);
                DataTable dt = fl.CreateDataTable(true);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var registro = new MonedaSat
                        {
                            FechaInicioVigenciaCatalogo = new System.DateTime(2017, 8, 14),
                            Version = Version,
                            Revision = Revision,
                            Clave = dt.Rows[i][0].ToString(),
                            Descripcion = dt.Rows[i][1].ToString(),
                            Decimales = int.Parse(dt.Rows[i][2].ToString())
                        };

                    // The variation column may carry a percent sign, which is stripped before
                    // parsing.
                    var varia = dt.Rows[i][3].ToString();
                    float porcVaria = 0;
                    // Stored as a fraction, so "500%" becomes 5.0; an unparseable or empty cell
                    // leaves the property unset.
                    if (float.TryParse(varia.Replace("%", ""), out porcVaria)) registro.PorcentajeVariacion = porcVaria / 100.0F;
                    lista.Add(registro);
                }

                // Keys already stored for this version are loaded once so only the missing rows
                // are inserted, making a rerun after a partial load resume instead of duplicating.
                var claves = EntityContext.Set<MonedaSat>()
                    .Where(s => s.Version == Version && s.Revision == Revision)
                    .Select(s => s.Clave).ToList();

                var borrados = lista.RemoveAll(e => claves.Contains(e.Clave));

                // Saves in batches of 1000; the result reflects the save, not the count check.
                var resSave = ToSave(lista, reportDescription, 1000);
                resp = resSave.IsDone;

                reportDescription?.Invoke("Catalogo Sat Monedas Cargado Correctamente ");
            }
            else
            {
                reportDescription?.Invoke("Catalogo Sat Monedas Cargado Correctamente ");
            }

            return resp;
        }
    }
}
