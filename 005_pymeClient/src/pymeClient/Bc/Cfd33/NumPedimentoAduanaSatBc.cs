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
    /// Imports customs number ranges per patent and year from the bundled CSV.
    /// </summary>
    public class NumPedimentoAduanaSatBc : CodeBussinessLogicEf<NumPedimentoAduanaSat, NumPedimentoAduanalSatDao>, IImportableSat
    {
        public const string Version = "2.0";
        public const string Revision = "0";
        
        /// <summary>
        /// With about 27 thousand rows, the count check lets a complete catalogue skip the CSV
        /// parse entirely.
        /// </summary>
        private const int TotalRegistros = 27494;

        public NumPedimentoAduanaSatBc()
        {
        }

        public NumPedimentoAduanaSatBc(entities.Context.EntityContext context) : base(context)
        {
        }

        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            var resp = false;
            // Only rows of the current Version and Revision are counted, so a catalogue loaded
            // under older values is reloaded alongside them.
            var totRegistrado = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            resp = totRegistrado == TotalRegistros;

            if (!resp)
            {
                var lista = new List<NumPedimentoAduanaSat>();

                var fl = new CSVReader(Cfdv33.NumPedimentoAduanaSat);
                DataTable dt = fl.CreateDataTable(true);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Clave and Descripcion both come from the first column, padded to two digits,
                    // so "7" becomes "07".
                    var registro = new NumPedimentoAduanaSat
                        {
                            FechaInicioVigenciaCatalogo = new System.DateTime(2017, 01, 1),
                            FechaInicioVigencia = new System.DateTime(2017, 1, 1),
                            Version = Version,
                            Revision = Revision,
                            Clave = dt.Rows[i][0].ToString().PadLeft(2, '0'),
                            Descripcion = dt.Rows[i][0].ToString().PadLeft(2, '0'),
                            Patente = int.Parse(dt.Rows[i][1].ToString()),
                            Ejercicio = int.Parse(dt.Rows[i][2].ToString()),
                            Cantidad = dt.Rows[i][3].ToString().PadLeft(6, '0')
                        };

                        lista.Add(registro);
                }

                // Existing keys for this version are removed from the list so only absent rows are
                // inserted; rows sharing a Clave are all dropped together once that Clave is
                // stored.
                var claves = EntityContext.Set<NumPedimentoAduanaSat>().Where(s => s.Version == Version && s.Revision == Revision).Select(s => s.Clave).ToList();
                var borrados = lista.RemoveAll(e => claves.Contains(e.Clave));

                var resSave = ToSave(lista , reportDescription: reportDescription, batchSize: 1000);
                resp = resSave.IsDone;

                reportDescription?.Invoke("Catalogo Sat Pedimento Aduanal Cargado Correctamente ");
            }
            else
            {
                reportDescription?.Invoke("Catalogo Sat Pedimento Aduanal Cargado Correctamente ");
            }
            return resp;
        }
    }
}
