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
    /// Imports voucher types with their maximum value and decimal columns; this class does not
    /// implement IImportableSat.
    /// </summary>
    public class TipoComprobanteSatBc : CodeBussinessLogicEf<TipoComprobanteSat, TipoComprobanteSatDao>
    {
        public const string Version = "1.0";
        public const string Revision = "3";
        
        /// <summary>
        /// Five voucher types are expected for this Version and Revision.
        /// </summary>
        private const int TotalRegistros = 5;

        public TipoComprobanteSatBc()
        {
        }

        public TipoComprobanteSatBc(entities.Context.EntityContext context) : base(context)
        {
        }
        
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            // Only the current Version and Revision are counted, so older revisions do not satisfy
            // the check.
            var totalRegistrados = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            var resp = totalRegistrados == TotalRegistros;

            if (!resp)
            {
                var lista = new List<TipoComprobanteSat>();

                var fl = new CSVReader(Cfdv33.TipoComprobanteSat);
                var dt = fl.CreateDataTable(true);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var registro = new TipoComprobanteSat
                        {
                            FechaInicioVigenciaCatalogo = new System.DateTime(2017, 1, 1),
                            Version = Version,
                            Revision = Revision,
                            Clave = dt.Rows[i][0].ToString(),
                            Descripcion = dt.Rows[i][1].ToString(),
                            ValorMaximo = decimal.Parse(dt.Rows[i][2].ToString()),
                            Ns = decimal.Parse(dt.Rows[i][3].ToString()),
                            Nds = decimal.Parse(dt.Rows[i][4].ToString()),
                        };

                    lista.Add(registro);
                }

                // Existing keys are removed from the list so only missing types are inserted.
                var claves = EntityContext.Set<TipoComprobanteSat>()
                    .Where(s => s.Version == Version && s.Revision == Revision)
                    .Select(s => s.Clave).ToList();

                var borrados = lista.RemoveAll(e => claves.Contains(e.Clave));

                // Saved in batches of 1000; the result reports whether the save completed.
                var resSave = ToSave(lista, reportDescription , batchSize: 1000);
                resp = resSave.IsDone;

                reportDescription?.Invoke("Catalogo Sat Tipo de Comprobante Correctamente ");
            }
            else
            {
                reportDescription?.Invoke("Catalogo Sat Tipo de Comprobante Cargado Correctamente ");
            }
            return resp;
        }

    }
}
