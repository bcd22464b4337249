/*
 * Reads rows of a split CSV file as budget increases or reductions and records them against
 * matching budget codes. MetodoHacerAmpliacionReduccion drives the flow. RegresaStructura turns
 * each row into a lecturaArchivoCSV, and the row is sorted by its charge and credit amounts.
 * BuscaCodigPresupuestal then finds the CodigoPresupuestal whose CodigoPresupuestalFinanzas text
 * matches the row. For each match, PresupuestoAmpliacionesBc saves a movement, and
 * MetodosFunciones.fAYR is called with the saved record. All lookups and saves share the
 * EntityContext passed in.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class CodigoPresupuestalBc : CodeBussinessLogicEf<PresupuestoGobierno.CodigoPresupuestal, CodigoPresupuestalDao>
    {
        /// <summary>
        /// One parsed CSV row. The field types fix which columns must be numeric: vFuncion and
        /// vTipo are integers, and vCargo and vAbono are decimals.
        /// </summary>
        public struct lecturaArchivoCSV
       {
           public string vCuenta { get; set; }
           public string vAdm { get; set; }
           public string vOrganizacion { get; set; }
           public long vFuncion { get; set; }
           public string vPrograma { get; set; }
           public string vFuente { get; set; }
           public int vTipo { get; set; }
           public string vPeriodo { get; set; }
           public decimal vCargo { get; set; }
           public decimal vAbono { get; set; }
           public string vFecha { get; set; }
       }

        /// <summary>
        /// Maps columns by fixed position, so each row needs at least 11 entries (indexes 0 to 10).
        /// Any parse failure throws out of the method.
        /// </summary>
        public lecturaArchivoCSV RegresaStructura(string[] lista)
        {
            lecturaArchivoCSV resultado;
            resultado = new lecturaArchivoCSV();
            MetodosFunciones metodo = new MetodosFunciones();

            // Keeps characters 4 to 11 of the first column, so that column must be at least 12
            // characters long.
            resultado.vCuenta = lista[0].Substring(4, 8);
            resultado.vAdm = lista[1];
            resultado.vOrganizacion = lista[2];
            resultado.vFuncion = long.Parse(lista[3]);
            resultado.vPrograma = lista[4];
            resultado.vFuente = lista[5];
            resultado.vTipo = int.Parse(lista[6]);
            resultado.vCargo = decimal.Parse(lista[8]);
            resultado.vAbono = decimal.Parse(lista[9]);
            resultado.vFecha = lista[10];
            // Passes the first three characters of column 7, upper-cased, to ObtenMes with (true,
            // 0, false) and stores the returned string. Column 7 therefore needs at least three
            // characters.
            resultado.vPeriodo = metodo.ObtenMes(lista[7].Substring(0, 3).ToUpper().Substring(0, 3), true, 0, false);
            return resultado;
        }

        public CodigoPresupuestalBc(EntityContext entityContext)
            : base(entityContext)
        { }

        public CodigoPresupuestalBc()
        { }


        /// <summary>
        /// Returns the id of the budget code whose segments match the row, or 0 when the found id
        /// is negative. Callers only act on results greater than 0.
        /// </summary>
        public long BuscaCodigPresupuestal(lecturaArchivoCSV listaleida, EntityContext context)
        {
            PresupuestoGobierno.CodigoPresupuestalManagement codigoManager = new PresupuestoGobierno.CodigoPresupuestalManagement();
            long resultado = 0;
            // Compares fixed slices of CodigoPresupuestalFinanzas, so stored codes need at least
            // 37 characters. vFuncion matches only if its decimal text equals the three characters
            // at 12. For vPrograma "12X345Y", "12" must sit at 15, "345" at 19 and "Y" at 18;
            // character 2 is ignored. vPrograma therefore needs at least seven characters. vAdm,
            // the amounts and the date play no part in the match.
            Expression<Func<PresupuestoGobierno.CodigoPresupuestal, bool>> filtroCodigoPresupuestal = x =>
                                                                                                x.CodigoPresupuestalFinanzas.Substring(22, 8).Equals(listaleida.vCuenta) &&
                                                                                                x.CodigoPresupuestalFinanzas.Substring(3, 9).Equals(listaleida.vOrganizacion) &&
                                                                                                x.CodigoPresupuestalFinanzas.Substring(12, 3).Equals(listaleida.vFuncion.ToString()) &&
                                                                                                x.CodigoPresupuestalFinanzas.Substring(15, 2).Equals(listaleida.vPrograma.Substring(0, 2)) &&
                                                                                                x.CodigoPresupuestalFinanzas.Substring(19, 3).Equals(listaleida.vPrograma.Substring(3, 3)) &&
                                                                                                x.CodigoPresupuestalFinanzas.Substring(18, 1).Equals(listaleida.vPrograma.Substring(6, 1)) &&
                                                                                                x.CodigoPresupuestalFinanzas.Substring(30, 6).Equals(listaleida.vFuente) &&
                                                                                                x.CodigoPresupuestalFinanzas.Substring(36, 1).Equals(listaleida.vTipo.ToString());
         
            PresupuestoGobierno.CodigoPresupuestal codigoPresupuestal = new CodigoPresupuestalBc(context).ToSelect(filtroCodigoPresupuestal);

            if (codigoPresupuestal.IdCodigopresupuestal < 0)
            {
                resultado = 0;
            }
            else
            {
                resultado = codigoPresupuestal.IdCodigopresupuestal;
            }

            return resultado;
        }

        /// <summary>
        /// Saves movements through the given context. Any exception from parsing, lookup or saving
        /// is rethrown to the caller unchanged.
        /// </summary>
        public void MetodoHacerAmpliacionReduccion(List<string[]> lista, EntityContext contex)
        {
            MetodosFunciones metodo = new MetodosFunciones();

            CodigoPresupuestalBc codbc = new CodigoPresupuestalBc(contex);
            lecturaArchivoCSV informacion;
            informacion = new lecturaArchivoCSV();

            List<string[]> ListaEntada = lista;
            List<lecturaArchivoCSV> listaAmpliacionesReduccion = new List<lecturaArchivoCSV>();
            List<lecturaArchivoCSV> listaReduccion = new List<lecturaArchivoCSV>();

            int cantidadRegistros = ListaEntada.Count;
            decimal totalAmpliacion = 0;
            decimal totalReducciones = 0;

            try
            {
                // Starts at index 1, so the first row is never parsed. A row with a positive
                // charge and zero credit counts as an increase, and one with zero charge and a
                // positive credit counts as a reduction. All other rows are dropped.
                for (int n = 1; n < ListaEntada.Count; n++)
                {
                    informacion = codbc.RegresaStructura(ListaEntada[n]);
                    if (informacion.vCargo > 0 && informacion.vAbono == 0)
                    {
                        listaAmpliacionesReduccion.Add(informacion);
                        totalAmpliacion += informacion.vCargo;

                    }
                    else if (informacion.vCargo == 0 && informacion.vAbono > 0)
                    {
                        listaReduccion.Add(informacion);
                        totalReducciones += informacion.vAbono;
                    }
                }

                // Walks the increase and reduction lists side by side by index. Each side is used
                // only while n is inside its own list, so lists of different lengths are both
                // processed fully. A row whose lookup yields 0 is skipped without a record.
                for (int n = 0; n < cantidadRegistros; n++)
                {
                    long ampliaciones = 0;
                    long reducciones = 0;
                    if (n < listaAmpliacionesReduccion.Count)
                        ampliaciones = codbc.BuscaCodigPresupuestal(listaAmpliacionesReduccion[n], contex);
                    if (n < listaReduccion.Count)
                        reducciones = codbc.BuscaCodigPresupuestal(listaReduccion[n], contex);


                    if (ampliaciones > 0)
                    {
                        // Type 1 stores vCargo as the amount. The saved record is then re-read by
                        // the returned id, and fAYR runs only if that record has a positive id.
                        long saveTransaccion = new PresupuestoAmpliacionesBc().CreaAmpliacionReduccionLocal(ampliaciones, 1, listaAmpliacionesReduccion[n].vFecha, listaAmpliacionesReduccion[n].vPeriodo, listaAmpliacionesReduccion[n].vCargo, contex);

                        PresupuestoGobierno.PresupuestoAmpliaciones trans = new PresupuestoAmpliacionesBc(contex).ToSelect(x => x.IdAmpliacion.Equals(saveTransaccion));
                        if (trans.IdAmpliacion > 0)
                        {
                            PresupuestoGobierno.CodigoPresupuestal codP = new CodigoPresupuestalBc(contex).ToSelect(x => x.IdCodigopresupuestal.Equals(trans.CodigoPresupuestalRefId));
                            // Hands fAYR the stored amount, the fixed values 4, "Archivo", 1 and
                            // 1, the month enum as an int, and the record date's year and month.
                            metodo.fAYR(trans.IdAmpliacion, trans.CodigoPresupuestalRefId, trans.Ampliacion, 4, "Archivo", 1, 1, contex, (int)trans.Mes, trans.Fecha.Year, trans.Fecha.Month);
                        }
                    }
                    if (reducciones > 0)
                    {
                        // Type 2 stores vAbono. CreaAmpliacionReduccionLocal puts it in the same
                        // Ampliacion field used for increases.
                        long idtrans = new PresupuestoAmpliacionesBc().CreaAmpliacionReduccionLocal(reducciones, 2, listaReduccion[n].vFecha, listaReduccion[n].vPeriodo, listaReduccion[n].vAbono, contex);
                        PresupuestoGobierno.PresupuestoAmpliaciones trans = new PresupuestoAmpliacionesBc(contex).ToSelect(x => x.IdAmpliacion.Equals(idtrans));

                        if (trans.IdAmpliacion > 0)
                        {
                            PresupuestoGobierno.CodigoPresupuestal codP = new CodigoPresupuestalBc(contex).ToSelect(x => x.IdCodigopresupuestal.Equals(trans.CodigoPresupuestalRefId));
                            metodo.fAYR(trans.IdAmpliacion, trans.CodigoPresupuestalRefId, trans.Ampliacion, 4, "Archivo", 1, 1, contex, (int)trans.Mes, trans.Fecha.Year, trans.Fecha.Month);
                        }
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

    }

}
