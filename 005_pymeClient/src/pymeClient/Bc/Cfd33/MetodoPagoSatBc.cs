/*
 * Seeds the payment-method catalog for version 2.0, revision 0. CheckCatalogo checks the stored
 * count against the expected total. Only on a mismatch does it load the CSV, remove keys already
 * present and save the rest through ToSave. It returns true either when nothing was needed or when
 * the save reports IsDone.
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
    public class MetodoPagoSatBc : CodeBussinessLogicEf<MetodoPagoSat, MetodoPagoSatDao>,IImportableSat
    {
        public const string Version = "2.0";
        public const string Revision = "0";
       
        public MetodoPagoSatBc(EntityContext context) : base(context)
        {
        }
        public MetodoPagoSatBc()
        {
        }
        /// <summary>
        /// Exact number of rows expected. Any other stored count, including more rows, reruns the
        /// import.
        /// </summary>
        private const int TotalRegistros = 2;
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            bool api = false;
            int count = Dao.Count(e => e.Version == Version && e.Revision == Revision);

            api = count == TotalRegistros;
            if (!api)
            {

                var list = new List<MetodoPagoSat>();
                CSVReader csv = new CSVReader(Cfdv33.MetodoPagoSat);
                System.Data.DataTable dataTable = csv.CreateDataTable(true);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Key and description are copied from columns 0 and 1 as they are, with no
                    // padding.
                    var csvadd = new MetodoPagoSat()
                    {
                        FechaInicioVigenciaCatalogo = new DateTime(2017, 1, 1), Version = Version, Revision = Revision,
                        Clave = dataTable.Rows[i][0].ToString(), Descripcion = dataTable.Rows[i][1].ToString()
                    };
                    list.Add(csvadd);
                }

                var claves = EntityContext.Set<MetodoPagoSat>().Where(s => s.Version.Equals(Version) && s.Revision.Equals(Revision)).Select(s => s.Clave).ToList();
                int removed = list.RemoveAll(e => claves.Contains(e.Clave));

                // Any rows left after removing the stored keys are saved here, and IsDone becomes
                // the method's result.
                var response = ToSave(list: list, reportDescription: reportDescription);
                api = response.IsDone;
                reportDescription?.Invoke("Catalogo Sat Metodo de Pago Correctamente ");
            }
            else
                reportDescription?.Invoke("Catalogo Sat Metodo de Pago Correctamente ");
            return api;
        }
    
    }
}
