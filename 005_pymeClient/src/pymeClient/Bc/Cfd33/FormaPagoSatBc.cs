/*
 * Seeds the payment-form catalog for version 1.0, revision 0. CheckCatalogo counts the stored rows
 * for that version. When the count is not the expected total, it reads the CSV into entities,
 * removes keys already saved and passes the rest to the inherited ToSave. The boolean result is
 * true when the counts already matched, or else the IsDone flag of the save.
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
    public class FormaPagoSatBc : CodeBussinessLogicEf<FormaPagoSat, FormaPagoSatDao>,IImportableSat
    {
        public const string Version = "1.0";
        public const string Revision = "0";
      
        public FormaPagoSatBc(EntityContext context) : base(context)
        {
        }
        public FormaPagoSatBc()
        {
        }
        /// <summary>
        /// Exact row count that marks the catalog as complete. Any other count triggers the CSV
        /// import.
        /// </summary>
        private const int TotalRegistros = 21;
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            bool api = false;
            int count = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            api = count == TotalRegistros;
            if (!api)
            {

                var list = new List<FormaPagoSat>();
                CSVReader csv = new CSVReader(Cfdv33.FormaPagoSat);
                System.Data.DataTable dataTable = csv.CreateDataTable(true);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Columns 0 to 11 map in order onto the twelve catalog fields, and the flag
                    // and pattern columns are stored as the raw CSV text. The key is padded to two
                    // digits, so "3" becomes "03".
                    var csvadd = new FormaPagoSat()
                    {
                        FechaInicioVigenciaCatalogo = new DateTime(2017, 1, 1),
                        Version = Version, Revision = Revision,
                        Clave = dataTable.Rows[i][0].ToString().PadLeft(2, '0'),
                        Descripcion = dataTable.Rows[i][1].ToString(),
                        Bancarizado = dataTable.Rows[i][2].ToString(),
                        NumeroOperacion = dataTable.Rows[i][3].ToString(),
                        RfcEmisorCuentaOrdenante = dataTable.Rows[i][4].ToString(),
                        CuentaOrdenante = dataTable.Rows[i][5].ToString(),
                        PatronCuentaOrdenante = dataTable.Rows[i][6].ToString(),
                        RfcEmisorCuentaBeneficiario = dataTable.Rows[i][7].ToString(),
                        CuentaBeneficiario = dataTable.Rows[i][8].ToString(),
                        PatronCuentaBeneficiaria = dataTable.Rows[i][9].ToString(),
                        TipoCadenaPago = dataTable.Rows[i][10].ToString(),
                        NombreBancoEmisorCuentaOrdenanteExtranjero = dataTable.Rows[i][11].ToString(),

                    };
                    list.Add(csvadd);
                }

                // Existing keys for this version and revision are fetched so that only rows
                // missing from the database are saved.
                var claves = EntityContext.Set<FormaPagoSat>().Where(s => s.Version.Equals(Version) && s.Revision.Equals(Revision)).Select(s => s.Clave).ToList();
                int removed = list.RemoveAll(e => claves.Contains(e.Clave));

                // Only the rows left after the removal are saved. The completion message that
                // follows is sent whatever IsDone holds.
                var response = ToSave(list: list, reportDescription: reportDescription);
                api = response.IsDone;
                reportDescription?.Invoke("Catalogo Sat Forma de Pago Cargado Correctamente ");
            }
            else
                reportDescription?.Invoke("Catalogo Sat Forma de Pago Cargado Correctamente ");
            return api;
        }
    }
}
