/*
 * Seeds the tax catalog for version 1.0, revision 0, together with its rate-or-fee rows. When the
 * stored tax count differs from the expected total, it reads two CSVs: one row per tax and a
 * separate rate table. Each rate row whose name matches a tax description is attached to that
 * tax's TasasCuotas collection. Taxes whose key is already stored are dropped, and the rest go to
 * ToSave.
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
    public class ImpuestoSatBc : CodeBussinessLogicEf<ImpuestoSat, ImpuestoSatDao>, IImportableSat
    {
        public const string Version = "1.0";
        public const string Revision = "0";
       
        public ImpuestoSatBc(EntityContext context) : base(context)
        {
        }
        public ImpuestoSatBc()
        {
        }
        /// <summary>
        /// Expected number of taxes. Only the ImpuestoSat rows are counted, not the attached rates.
        /// </summary>
        private const int TotalRegistros = 3;
        public bool CheckCatalogo(ReportDescription reportDescription = null)
        {
            bool api = false;
            int count = Dao.Count(e => e.Version == Version && e.Revision == Revision);
            api = count == TotalRegistros;

            if (!api)
            {

                var list = new List<ImpuestoSat>();
                CSVReader csv = new CSVReader(Cfdv33.ImpuestoSat);
                System.Data.DataTable dataTable = csv.CreateDataTable(true);
                // The rate table is parsed once, before the tax loop, and scanned again for every
                // tax.
                CSVReader csvTasaCuota = new CSVReader(Cfdv33.TasaCuotaSat);
                System.Data.DataTable dataTableTasaCuota = csvTasaCuota.CreateDataTable(true);
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // The key is padded to three digits, so "2" becomes "002". EntidadAplicada is
                    // left empty.
                    var csvadd = new ImpuestoSat()
                    {
                        FechaInicioVigenciaCatalogo = new DateTime(2017, 1, 1), Version = Version, Revision = Revision,
                        Clave = dataTable.Rows[i][0].ToString().PadLeft(3, '0'), Descripcion = dataTable.Rows[i][1].ToString(),
                        Retencion = dataTable.Rows[i][2].ToString(), Traslado = dataTable.Rows[i][3].ToString(),
                        LocalFederal = dataTable.Rows[i][4].ToString(),
                        EntidadAplicada = ""
                    };
                    // Every rate row is compared with every tax, so 3 taxes and N rate rows take
                    // 3·N comparisons. Matching is exact, case-sensitive equality between the tax
                    // description and rate column 3. A rate row that matches no tax is not kept.
                    for (int j = 0; j < dataTableTasaCuota.Rows.Count; j++)
                    {
                        if (csvadd.Descripcion.Equals(dataTableTasaCuota.Rows[j][3].ToString()))
                        {
                            // Impuesto, Clave and Descripcion all take the tax name from column 3.
                            // ValorMaximo goes through Decimal.Parse under the current culture and
                            // throws on text it cannot read, while ValorMinimo stays a string.
                            var tasa = new TasaCuotaSat()
                            {
                                FechaInicioVigenciaCatalogo = new DateTime(2017, 1, 1), FechaInicioVigencia = new DateTime(2017, 1, 1), Version = Version, Revision = Revision,
                                Rango = dataTableTasaCuota.Rows[j][0].ToString(), ValorMinimo = dataTableTasaCuota.Rows[j][1].ToString(),
                                ValorMaximo = Decimal.Parse(dataTableTasaCuota.Rows[j][2].ToString()), Impuesto = dataTableTasaCuota.Rows[j][3].ToString(), Clave = dataTableTasaCuota.Rows[j][3].ToString(),
                                Descripcion = dataTableTasaCuota.Rows[j][3].ToString(), Factor = dataTableTasaCuota.Rows[j][4].ToString(), Traslado = dataTableTasaCuota.Rows[j][5].ToString(),
                                Retencion = dataTableTasaCuota.Rows[j][6].ToString()
                            };
                            csvadd.TasasCuotas.Add(tasa);
                        }

                    }
                    
                    list.Add(csvadd);
                }

               
                // Removal works on whole taxes, so a tax already stored is skipped along with all
                // the rates attached to it.
                var claves = EntityContext.Set<ImpuestoSat>().Where(s => s.Version.Equals(Version) && s.Revision.Equals(Revision)).Select(s => s.Clave).ToList();
                int removed = list.RemoveAll(e => claves.Contains(e.Clave));

                var response = ToSave(list: list, reportDescription: reportDescription);
                api = response.IsDone;
                reportDescription?.Invoke("Catalogo Sat Impuestos Cargado Correctamente ");
            }
            else
                reportDescription?.Invoke("Catalogo Sat Impuestos Cargado Correctamente ");
            return api;
        }
    }
}
