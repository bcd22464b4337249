using System.Collections.Generic;
using System.Data;
using System.Linq;
using Com.StellmanGreene.CSVReader;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.dao.ef.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient;
using pymeClient.entities.orm.ef;

namespace pymeClient.Bc.Cfd33
{
    /// <summary>
    /// Imports the relation types that link one voucher to another.
    /// </summary>
    public class TipoRelacionSatBc : CodeBussinessLogicEf<TipoRelacionSat, TipoRelacionSatDao>, IImportableSat
    {
        public const string Version = "2.0";
        public const string Revision = "0";
        
        /// <summary>
        /// Nine relation types are expected for this Version and Revision.
        /// </summary>
        private const int TotalRegistros = 9;

        public TipoRelacionSatBc()
        {
        }

        public TipoRelacionSatBc(entities.Context.EntityContext context) : base(context)
        {
        }

        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            // Only rows of the current Version and Revision are counted.
            var totalRegistrados = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            var resp = totalRegistrados == TotalRegistros;

            if (!resp)
            {
                var lista = new List<TipoRelacionSat>();

                var fl = new CSVReader(Cfdv33.TipoRelacionSat);
                var dt = fl.CreateDataTable(true);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var registro = new TipoRelacionSat
                        {
                            FechaInicioVigenciaCatalogo = new System.DateTime(2017, 1, 1),
                            Version = Version,
                            Revision = Revision,
                            Clave = dt.Rows[i][0].ToString().PadLeft(2, '0'),
                            Descripcion = dt.Rows[i][1].ToString()
                        };

                    lista.Add(registro);
                }

                // Existing keys are read once so only missing relation types are inserted.
                var claves = EntityContext.Set<TipoRelacionSat>()
                    .Where(s => s.Version == Version && s.Revision == Revision)
                    .Select(s => s.Clave).ToList();

                // Comparison uses the padded key, so an unpadded stored key would not match.
                var borrados = lista.RemoveAll(e => claves.Contains(e.Clave));

                // Saved in batches of 1000; the return value follows the save result.
                var resSave = ToSave(lista, reportDescription , batchSize: 1000);
                resp = resSave.IsDone;

                reportDescription?.Invoke("Catalogo Sat Tipo Relacion Cargado Correctamente ");
            }
            else
            {
                reportDescription?.Invoke("Catalogo Sat Tipo Relacion Correctamente ");
            }
            return resp;
        }

    }
}
