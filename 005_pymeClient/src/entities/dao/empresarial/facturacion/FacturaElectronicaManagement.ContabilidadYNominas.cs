/*
 * Pulls stamped CFDI records for accounting and payroll use. ToSelectAllForContabilidad pages
 * records through a CfdManagment instance, wraps each page's CFD items as PolizaProcess objects
 * and hands them, with a progress percentage, to the caller's callback. For All it calls itself
 * once per concrete type. The two byte-array methods each fill a DataSet from a formatted SQL
 * resource for a date range and receiver RFC, and return the ContentBytes of the first row or
 * null. Each method passes exceptions to ExceptionUtilKernel.HandleKernelException instead of
 * letting them escape directly.
 */
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Data;
using System.Collections.Generic;
using brateVex.utils;
using DRATELIN.Process;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using pymeClient.entities.dao.empresarial.facturacion;

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Clase para el acceso a datos para la entidad FacturaElectronica
    /// </summary>
    public partial class FacturaElectronicaManagement : brateVex.utils.Behaviour<entities.orm.empresarial.facturacion.FacturaElectronica>
    {

        /*Consulta de CFDIS para contabilidad*/
        public void ToSelectAllForContabilidad(String connectionString, DateTime fechaInicialPeriodo, DateTime fechaFinalPeriodo, BindEnumerable<PolizaProcess> bindPolizasProcessProgress, long pageSize = 200,
            String nombreColumnaIsCancelada = "IsCancelada", String nombreColumnaAckCancelacion = "AckCancelacion",
            String nombreColumnaComprobante = "Comprobante", String nombreTablaCFD = "cfds", String nombreTablaFacturaElectronica = "facturaElectronica",
            CFDIType typeCfdi = CFDIType.All)
        {
            // For All, each recursive call has its own try block, so a failure while fetching one
            // type is handled inside that call before the loop moves on to the next type, unless
            // the handler itself rethrows.
            try
            {
                CfdManagment FDAO = new CfdManagment();
                // Only the three listed CFDI types are fetched, and the default All fetches each of
                // them in turn; any other value matches no case and reports nothing.
                switch (typeCfdi)
                {
                    case CFDIType.NominaSellado:
                        // Fetches payroll receipts issued under the company RFC taken from
                        // EmpresaSingleton configuration, paged by pageSize, within the given
                        // expedition date range.
                        FDAO.ToSelectAllRecibosDeNominaEmitidosBySucursalFromFechaExpedicion(connectionString,
                            (float porcent, IEnumerable<CFD> source, ref bool bind, ref long rowsBind) =>
                            {
                                // A new list is built for every page, so the callback receives
                                // only that page's items and never an accumulated set; the bind
                                // and rowsBind ref arguments are left untouched.
                                List<PolizaProcess> PolizaProcessList = new List<PolizaProcess>();
                                foreach (var item in source)
                                {
                                    PolizaProcessList.Add(new PolizaProcess(item));
                                }
                                // The percentage from the paging call is forwarded unchanged; the
                                // callback sees it together with the converted page.
                                bindPolizasProcessProgress(porcent, PolizaProcessList);
                            }, 0, EmpresaSingleton.Configuracion.RfcEmpresa, fechaInicialPeriodo, fechaFinalPeriodo,
                            pageSize);
                        break;
                    case CFDIType.Import:

                        // Fetches received CFDIs for the company RFC; unlike the two
                        // issued-document queries, this call takes no extra numeric argument
                        // before the RFC.
                        FDAO.ToSelectAllRecibidos(connectionString,
                            (float porcent, IEnumerable<CFD> source, ref bool bind, ref long rowsBind) =>
                            {
                                List<PolizaProcess> PolizaProcessList = new List<PolizaProcess>();
                                foreach (var item in source)
                                {
                                    PolizaProcessList.Add(new PolizaProcess(item));
                                }
                                bindPolizasProcessProgress(porcent, PolizaProcessList);
                            }, EmpresaSingleton.Configuracion.RfcEmpresa,
                            fechaInicialPeriodo, fechaFinalPeriodo,
                            pageSize);
                        break;
                    case CFDIType.CfdiEFacturacion:

                        // Fetches issued invoices for the company RFC, using the same conversion
                        // and callback steps as the payroll branch.
                        FDAO.ToSelectAllEmitidosBySucursalFromFechaExpedicion(connectionString,
                            (float porcent, IEnumerable<CFD> source, ref bool bind, ref long rowsBind) =>
                            {
                                List<PolizaProcess> PolizaProcessList = new List<PolizaProcess>();
                                foreach (var item in source)
                                {
                                    PolizaProcessList.Add(new PolizaProcess(item));
                                }
                                bindPolizasProcessProgress(porcent, PolizaProcessList);
                            }, 0,
                            EmpresaSingleton.Configuracion.RfcEmpresa, fechaInicialPeriodo,
                            fechaFinalPeriodo,
                            pageSize);
                        break;
                    case CFDIType.All:
                        // Types run in the order payroll, received, issued, and the callback fires
                        // for every page of every type, so progress percentages restart with each
                        // type rather than covering the whole run.
                        foreach (var tipo in new[] { CFDIType.NominaSellado, CFDIType.Import, CFDIType.CfdiEFacturacion })
                            ToSelectAllForContabilidad(connectionString, fechaInicialPeriodo, fechaFinalPeriodo, bindPolizasProcessProgress, pageSize,
                                nombreColumnaIsCancelada, nombreColumnaAckCancelacion, nombreColumnaComprobante, nombreTablaCFD, nombreTablaFacturaElectronica, tipo);
                        break;
                }
            }
            catch (Exception e)
            {
                // After handling, the method simply returns; the caller cannot tell from the
                // return value whether any pages were delivered.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
        }
        /// <summary>
        /// Returns the ContentBytes blob from the first row matched for the receiver RFC and
        /// stamping period, or null when nothing matches, the value is empty, or an exception is
        /// handled.
        /// </summary>
        public byte[] GetRfcNominasByPeriodo(String connectionString, String rfcReceptor, DateTime fechaInicial, DateTime fechaFinal)
        {
            byte[] packedNomina = null;
            MySqlCommand command = null;
            MySqlConnection mysqlConnection = null;
            try
            {
                mysqlConnection = new MySqlConnection(connectionString);
                // The resource string is filled with the start date as {0}, the end date as {1}
                // and the escaped RFC as {2}; a null RFC is passed through as null, which
                // string.Format renders as empty text.
                String SelectRfcNominaByDate = string.Format(pymeClient.Recursos.SelectRfcByPeriodoTimbrado,
                    ConnectionUtil.GetDateInMysqlToString(fechaInicial), ConnectionUtil.GetDateInMysqlToString(fechaFinal),
                    rfcReceptor == null ? null : MySqlHelper.EscapeString(rfcReceptor));
                command = new MySqlCommand(SelectRfcNominaByDate, mysqlConnection);
                mysqlConnection.Open();
                var da = new MySqlDataAdapter(command);
                var ds = new DataSet();
                da.Fill(ds);
                // Only the first row is read; any further matching rows are ignored.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // A database NULL converts to an empty string through ToString, so this check
                    // keeps DBNull out of the byte-array cast, which would otherwise throw.
                    if (ds.Tables[0].Rows[0]["ContentBytes"] != null && !ds.Tables[0].Rows[0]["ContentBytes"].ToString().Equals(string.Empty))
                        packedNomina = (byte[])ds.Tables[0].Rows[0]["ContentBytes"];
                }

            }
            catch (Exception ex)
            {
                // The handled exception leaves packedNomina as it was, normally null, and that
                // value is returned.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                // Closing in finally releases the connection whether the fill succeeded or threw.
                if (mysqlConnection != null)
                    mysqlConnection.Close();

            }
            return packedNomina;
        }

        /// <summary>
        /// nomina by rfc by period in table cfds
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="rfcReceptor"></param>
        /// <param name="fechaInicial"></param>
        /// <param name="fechaFinal"></param>
        /// <returns></returns>
        public byte[] GetRfcNominasByPeriodoCfds(String connectionString, String rfcReceptor, DateTime fechaInicial, DateTime fechaFinal)
        {
            byte[] packedNomina = null;
            MySqlCommand command = null;
            MySqlConnection mysqlConnection = null;
            try
            {
                mysqlConnection = new MySqlConnection(connectionString);
                // Same flow as GetRfcNominasByPeriodo, with the same placeholder order, but built
                // from the SelectRfcByPeriodoTimbradoCfds resource.
                String SelectRfcNominaByDate = string.Format(pymeClient.Recursos.SelectRfcByPeriodoTimbradoCfds,
                    ConnectionUtil.GetDateInMysqlToString(fechaInicial), ConnectionUtil.GetDateInMysqlToString(fechaFinal),
                    rfcReceptor == null ? null : MySqlHelper.EscapeString(rfcReceptor));
                command = new MySqlCommand(SelectRfcNominaByDate, mysqlConnection);
                mysqlConnection.Open();
                var da = new MySqlDataAdapter(command);
                var ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // As above, DBNull or empty content leaves the result null rather than failing
                    // the cast.
                    if (ds.Tables[0].Rows[0]["ContentBytes"] != null && !ds.Tables[0].Rows[0]["ContentBytes"].ToString().Equals(string.Empty))
                        packedNomina = (byte[])ds.Tables[0].Rows[0]["ContentBytes"];
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                // The connection is closed here on every path, including after a handled
                // exception.
                if (mysqlConnection != null)
                    mysqlConnection.Close();

            }
            return packedNomina;
        }


    }
}
