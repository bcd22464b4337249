/*
 * Queries MySQL for electronic invoice rows and returns them as FacturaElectronica objects, as raw
 * DataTables, or as scalar counts. Each method opens its own connection from the supplied
 * connection string and builds SQL text, either by filling a Recursos template with String.Format
 * or by appending inline fragments. It runs the query and closes the connection in a finally
 * block, so no connection or command state is shared between calls. Rows are windowed by
 * IdComprobante and narrowed by period, user, client or folio number. Exceptions go to
 * ExceptionUtilKernel.HandleKernelException; once that returns, callers get an empty or partial
 * list, a null table or zero.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace
    entities.dao.empresarial.facturacion
{
    public partial class FacturaElectronicaManagement
        : brateVex.utils.Behaviour<entities.orm.empresarial.facturacion.FacturaElectronica>
    {
        /// <summary>
        /// Fills the SelectFacturaElectronicaCFDS template with tipo as {0}, fechaAct as {1},
        /// ultimoDiaMes as {2}, rangoMenor as {3} and rangoMayor as {4}. It loads the result into a
        /// DataSet and maps each row of the first table into a FacturaElectronica with new Folio,
        /// Sucursal, Cliente and Stream children. An empty result gives an empty list. An exception
        /// part-way through the loop leaves the rows mapped before it in the returned list.
        /// </summary>
        public List<entities.orm.empresarial.facturacion.FacturaElectronica> ToSelectAllSQL(string connectionString, long rangoMenor,
                                                         long rangoMayor, DateTime fechaAct, DateTime ultimoDiaMes, int tipo)
        {
            List<entities.orm.empresarial.facturacion.FacturaElectronica> list = new List<entities.orm.empresarial.facturacion.FacturaElectronica>();
            entities.orm.empresarial.facturacion.FacturaElectronica fac = new entities.orm.empresarial.facturacion.FacturaElectronica();
            MySqlCommand my_mysql_command = null;
            MySqlConnection mySql = null;
            try
            {
                StringBuilder SQL = new StringBuilder();

                // Dates pass through ConnectionUtil.GetDateInMysqlToString before being spliced
                // into the text, and every value goes in by position, so the argument order here
                // must match the placeholder order in the template.
                SQL.Append(String.Format(Recursos.SelectFacturaElectronicaCFDS
                                         , tipo.ToString(), ConnectionUtil.GetDateInMysqlToString(fechaAct),
                                         ConnectionUtil.GetDateInMysqlToString(ultimoDiaMes), rangoMenor.ToString(), rangoMayor.ToString()));

                // Allow User Variables=True is a Connector/NET option that lets @name user
                // variables appear in the SQL text; without it the driver treats each @name as a
                // command parameter and rejects the command when no such parameter is supplied.
                mySql = new MySqlConnection(connectionString + "; Allow User Variables=True;");

                my_mysql_command = new MySqlCommand(SQL.ToString(), mySql);

                // The connection is opened before Fill; a data adapter leaves an already open
                // connection open, which is why the finally block has to close it.
                mySql.Open();

                MySqlDataAdapter mysql_data_adapter = new MySqlDataAdapter(my_mysql_command);

                DataSet dts = new DataSet();

                mysql_data_adapter.Fill(dts);
                // When there is no table or the first table has zero rows, the loop is skipped and
                // the method returns the empty list created above.
                if (dts.Tables != null && dts.Tables.Count > 0 && dts.Tables[0].Rows != null && dts.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                    {
                        // A DBNull cell turns into an empty string through ToString, so TryParse
                        // fails and the 0 default stays; the same holds for every numeric column
                        // read below.
                        long idComprobante = 0;
                        if (dts.Tables[0].Rows[i]["IdComprobante"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["IdComprobante"].ToString(), out idComprobante);
                        // The cancellation date is compared with DBNull.Value before the cast, so
                        // a NULL cancellation date leaves DateTime's default value (0001-01-01
                        // 00:00:00) on the invoice.
                        DateTime FechaCancelacion = new DateTime();
                        if (dts.Tables[0].Rows[i]["FechaCancelacion"] != null && dts.Tables[0].Rows[i]["FechaCancelacion"] != DBNull.Value)
                            FechaCancelacion = (DateTime)dts.Tables[0].Rows[i]["FechaCancelacion"];
                        // The expedition date is cast straight to DateTime, so the query must
                        // return a date in this column for each row; any other value throws
                        // InvalidCastException and the remaining rows are not mapped.
                        DateTime FechaExpedicion = new DateTime();
                        if (dts.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            FechaExpedicion = (DateTime)dts.Tables[0].Rows[i]["FechaExpedicion"];
                        // Folio number and series are read separately and later combined into one
                        // Folio object.
                        long NFolio = 0;
                        if (dts.Tables[0].Rows[i]["NFolio"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["NFolio"].ToString(), out NFolio);
                        string Serie = "";
                        if (dts.Tables[0].Rows[i]["Serie"] != null)
                            Serie = dts.Tables[0].Rows[i]["Serie"].ToString();
                        // NombreS is the branch name alias and NombreP the person name alias
                        // produced by the query; both must exist as result columns or the indexer
                        // throws.
                        string NombreS = "";
                        if (dts.Tables[0].Rows[i]["NombreS"] != null)
                            NombreS = dts.Tables[0].Rows[i]["NombreS"].ToString();
                        string NombreP = "";
                        if (dts.Tables[0].Rows[i]["NombreP"] != null)
                            NombreP = dts.Tables[0].Rows[i]["NombreP"].ToString();
                        decimal Total = 0;
                        if (dts.Tables[0].Rows[i]["Total"] != null)
                            decimal.TryParse(dts.Tables[0].Rows[i]["Total"].ToString(), out Total);
                        // Only the exact text "1" marks the invoice as cancelled; "0", an empty
                        // string from DBNull or any other text leaves it false.
                        bool IsCancelada = false;
                        if (dts.Tables[0].Rows[i]["IsCancelada"] != null
                            && dts.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
                            IsCancelada = true;
                        // Tipo is mapped in this method only; the ByCliente and ByFolio queries do
                        // not select it and leave the property untouched.
                        int Tipo = 0;
                        if (dts.Tables[0].Rows[i]["Tipo"] != null)
                            int.TryParse(dts.Tables[0].Rows[i]["Tipo"].ToString(), out Tipo);
                        string CodigoCliente = "";
                        if (dts.Tables[0].Rows[i]["CodigoCliente"] != null)
                            CodigoCliente = dts.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        string Login = "";
                        if (dts.Tables[0].Rows[i]["Login"] != null)
                            Login = dts.Tables[0].Rows[i]["Login"].ToString();
                        long IdTerminal = 0;
                        if (dts.Tables[0].Rows[i]["IdTerminal"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["IdTerminal"].ToString(), out IdTerminal);
                        decimal IVA = 0;
                        if (dts.Tables[0].Rows[i]["IVA"] != null)
                            decimal.TryParse(dts.Tables[0].Rows[i]["IVA"].ToString(), out IVA);
                        // RFC is needed together with NombreP to decide below whether the receiver
                        // is a client or an employee.
                        string RFC = "";
                        if (dts.Tables[0].Rows[i]["RFC"] != null)
                            RFC = dts.Tables[0].Rows[i]["RFC"].ToString();

                        // The employee columns are read for every row, but they are used only when
                        // the client name or RFC is empty.
                        string EmployeRFC = string.Empty;
                        string EmployeNombre = string.Empty;
                        string EmployeCodigo = string.Empty;
                        // NaturalezaComprobante is copied onto the invoice as plain text, with no
                        // parsing or check of its content.
                        string NaturalezaComprobante = string.Empty;
                        if (dts.Tables[0].Rows[i]["RFCEmpleado"] != null)
                            EmployeRFC = dts.Tables[0].Rows[i]["RFCEmpleado"].ToString();
                        if (dts.Tables[0].Rows[i]["CodigoEmpleado"] != null)
                            EmployeCodigo = dts.Tables[0].Rows[i]["CodigoEmpleado"].ToString();
                        if (dts.Tables[0].Rows[i]["RazonSocialEmpleado"] != null)
                            EmployeNombre = dts.Tables[0].Rows[i]["RazonSocialEmpleado"].ToString();
                        if (dts.Tables[0].Rows[i]["NaturalezaComprobante"] != null)
                            NaturalezaComprobante = dts.Tables[0].Rows[i]["NaturalezaComprobante"].ToString();

                        // ACKCancelacion is carried over as text; a NULL value becomes an empty
                        // string.
                        string AckCancelacion = "";
                        if (dts.Tables[0].Rows[i]["ACKCancelacion"] != null)
                            AckCancelacion = dts.Tables[0].Rows[i]["ACKCancelacion"].ToString();
                        // CorreoElectronico is the address used in the employee branch, while
                        // MailPersona is the one used in the client branch.
                        string CorreoElectronico = "";
                        if (dts.Tables[0].Rows[i]["CorreoElectronico"] != null)
                            CorreoElectronico = dts.Tables[0].Rows[i]["CorreoElectronico"].ToString();

                        string LeyendaFactura = "";
                        if (dts.Tables[0].Rows[i]["LeyendaFactura"] != null)
                            LeyendaFactura = dts.Tables[0].Rows[i]["LeyendaFactura"].ToString();
                        string MailPersona = "";
                        if (dts.Tables[0].Rows[i]["MailPersona"] != null)
                            MailPersona = dts.Tables[0].Rows[i]["MailPersona"].ToString();

                        // The Sucursal column is parsed as the branch id and stored next to the
                        // branch name read earlier.
                        long idSucursal = 0;
                        if (dts.Tables[0].Rows[i]["Sucursal"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["Sucursal"].ToString(), out idSucursal);
                        // The XML column is parsed as a number and kept only as a Stream id; no
                        // XML content is read here.
                        long idStream = 0;
                        if (dts.Tables[0].Rows[i]["XML"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["XML"].ToString(), out idStream);

                        // A new instance is created for each row; reusing one object would make
                        // every list entry point at the same invoice holding the last row's
                        // values.
                        fac = new entities.orm.empresarial.facturacion.FacturaElectronica();
                        fac.IdComprobante = idComprobante;
                        fac.FechaCancelacion = FechaCancelacion;
                        fac.FechaExpedicion = FechaExpedicion;
                        fac.Folio = new entities.orm.empresarial.facturacion.Folio();
                        fac.Folio.NFolio = NFolio;
                        fac.Folio.Serie = Serie;
                        fac.Sucursal = new entities.orm.empresarial.Sucursal();
                        fac.Sucursal.IdSucursal = idSucursal;
                        fac.Sucursal.Nombre = NombreS;
                        fac.NaturalezaComprobante = NaturalezaComprobante;
                        fac.LeyendaFactura = LeyendaFactura;
                        // The Cliente is filled from the person columns only when both NombreP and
                        // RFC are non-empty. For example, a row with NombreP "Ana" and RFC ""
                        // falls into the else branch and gets the employee name, code, RFC and
                        // CorreoElectronico instead.
                        fac.Cliente = new entities.orm.empresarial.Cliente();

                        // clientes
                        if (!string.IsNullOrEmpty(NombreP) && !string.IsNullOrEmpty(RFC))
                        {
                            fac.Cliente.Nombre = NombreP;
                            fac.Cliente.CodigoCliente = CodigoCliente;
                            fac.Cliente.RFC = RFC;
                            // In the client branch the e-mail comes from MailPersona, not
                            // CorreoElectronico.
                            fac.Cliente.CorreoElectronico = MailPersona;
                        }// empleados
                        else
                        {
                            // In the employee branch, each employee field may itself be empty when
                            // its column was NULL.
                            fac.Cliente.Nombre = EmployeNombre;
                            fac.Cliente.CodigoCliente = EmployeCodigo;
                            fac.Cliente.RFC = EmployeRFC;
                            fac.Cliente.CorreoElectronico = CorreoElectronico;
                        }

                        fac.Total = Total;
                        fac.IsCancelada = IsCancelada;
                        fac.Tipo = Tipo;
                        fac.Login = Login;
                        fac.IdTerminal = IdTerminal;
                        fac.IVA = IVA;
                        fac.AckCancelacion = AckCancelacion;
                        // Only IdStream is set on the Stream; any loading of the XML by that id
                        // happens elsewhere.
                        fac.XML = new entities.orm.essentials.Stream();
                        fac.XML.IdStream = idStream;
                        list.Add(fac);
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions from building the SQL, opening the connection, filling or mapping all
                // end here, and the list as it stands is returned afterwards.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Close runs on success and on failure; mySql is null only if the exception came
                // before the connection object was created.
                if (mySql != null) mySql.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns a single count from the SelectCFDISEgresosByPeriodoCount template, filtered by
        /// period and optionally by user. Zero is returned both when the query counts nothing and
        /// when any step throws.
        /// </summary>
        public long ToSelectAllEgresosByPeriodoUsuarioCount(string connectionString, DateTime fechaInicialPeriodo, DateTime fechaFinalPeriodo, long IdUsuario)
        {
            long totales = 0;
            MySqlCommand my_mysql_command = null;
            MySqlConnection mySql = null;
            try
            {
                string usuario = string.Empty;
                string usuario2 = string.Empty;

                // A positive IdUsuario adds two filter fragments. For example, 7 gives " and
                // IdUsuarioVendio=7" and " and IdUsuario=7". A value of 0 or below leaves both
                // fragments empty, so the count covers every user.
                if (IdUsuario > 0)
                {
                    usuario = " and IdUsuarioVendio=" + IdUsuario.ToString();
                    usuario2 = " and IdUsuario=" + IdUsuario.ToString();
                }
                mySql = new MySqlConnection(connectionString);

                // The placeholders are {0} start date, {1} end date, {2} the IdUsuarioVendio
                // fragment and {3} the IdUsuario fragment; the fragments already begin with "
                // and", so the template must place them after an existing condition.
                my_mysql_command = new MySqlCommand(String.Format(Recursos.SelectCFDISEgresosByPeriodoCount,
                                                                      ConnectionUtil.GetDateInMysqlToString(fechaInicialPeriodo),
                                                                      ConnectionUtil.GetDateInMysqlToString(fechaFinalPeriodo),
                                                                      usuario,
                                                                      usuario2
                                                                      ), mySql);

                mySql.Open();

                // ExecuteScalar returns the first column of the first row; its text is parsed, and
                // text that is not a whole number leaves totales at 0.
                object oResult = my_mysql_command.ExecuteScalar();
                long.TryParse(oResult.ToString(), out totales);

            }
            catch (Exception ex)
            {
                // Resetting to 0 keeps a value parsed before the failure from being returned.
                totales = 0;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (mySql != null) mySql.Close();
            }
            return totales;
        }

        /// <summary>
        /// Same flow as the egresos count, but fills SelectCFDISIngresosByPeriodosCount with the
        /// same four arguments in the same order: start date, end date, IdUsuarioVendio fragment
        /// and IdUsuario fragment.
        /// </summary>
        public long ToSelectAllIngresosByPeriodoUsuarioCount(string connectionString, DateTime fechaInicialPeriodo, DateTime fechaFinalPeriodo, long IdUsuario)
        {
            long totales = 0;
            MySqlCommand my_mysql_command = null;
            MySqlConnection mySql = null;
            try
            {
                string usuario = string.Empty;
                string usuario2 = string.Empty;

                // As in the egresos count, a non-positive IdUsuario means no user filter.
                if (IdUsuario > 0)
                {
                    usuario = " and IdUsuarioVendio=" + IdUsuario.ToString();
                    usuario2 = " and IdUsuario=" + IdUsuario.ToString();
                }
                mySql = new MySqlConnection(connectionString);

                my_mysql_command = new MySqlCommand(String.Format(Recursos.SelectCFDISIngresosByPeriodosCount,
                                                                      ConnectionUtil.GetDateInMysqlToString(fechaInicialPeriodo),
                                                                      ConnectionUtil.GetDateInMysqlToString(fechaFinalPeriodo),
                                                                      usuario,
                                                                      usuario2
                                                                      ), mySql);

                mySql.Open();

                object oResult = my_mysql_command.ExecuteScalar();
                // A scalar that does not parse as a long leaves the count at 0 rather than raising
                // an error.
                long.TryParse(oResult.ToString(), out totales);

            }
            catch (Exception ex)
            {
                totales = 0;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (mySql != null) mySql.Close();
            }
            return totales;
        }

        /// <summary>
        /// Returns the first table of the SelectCFDISIngresosByPeriodo result as it comes from
        /// MySQL, with no mapping to entities. When searchPolizas is true it first fills each row's
        /// Polizas column. It returns null when the query yields no table or when any step throws.
        /// </summary>
        public DataTable
            ToSelectAllIngresosByUsuarioPeriodo(string connectionString, DateTime? fechaInicialPeriodo, DateTime? fechaFinalPeriodo, long IdUsuario, long rangoMenor, long rangoMayor, bool searchPolizas = false)
        {
            DataTable _result = null;
            List<entities.orm.empresarial.facturacion.FacturaElectronica> list = new List<entities.orm.empresarial.facturacion.FacturaElectronica>();
            var fac = new entities.orm.empresarial.facturacion.FacturaElectronica();
            MySqlCommand my_mysql_command = null;
            MySqlConnection mySql = null;
            DataSet _ds = null;
            try
            {
                StringBuilder SQL = new StringBuilder();

                string usuario = string.Empty;
                string usuario2 = string.Empty;

                // The user fragments follow the same rule as in the count methods: only IdUsuario
                // greater than 0 adds them.
                if (IdUsuario > 0)
                {
                    usuario = " and IdUsuarioVendio=" + IdUsuario.ToString();
                    usuario2 = " and IdUsuario=" + IdUsuario.ToString();
                }

                // Both dates must have a value: .Value on a null DateTime? throws
                // InvalidOperationException, and the method then returns null. Placeholders are
                // {0} start date, {1} end date, {2} rangoMenor, {3} rangoMayor, {4}
                // IdUsuarioVendio fragment and {5} IdUsuario fragment.
                SQL.Append(String.Format(Recursos.SelectCFDISIngresosByPeriodo,
                                         ConnectionUtil.GetDateInMysqlToString(fechaInicialPeriodo.Value),
                                         ConnectionUtil.GetDateInMysqlToString(fechaFinalPeriodo.Value),
                                         rangoMenor, rangoMayor, usuario, usuario2));

                // The same Allow User Variables option as in ToSelectAllSQL is appended, so this
                // template may contain @ user variables.
                mySql = new MySqlConnection(connectionString + "; Allow User Variables=True;");

                my_mysql_command = new MySqlCommand(SQL.ToString(), mySql);

                mySql.Open();

                MySqlDataAdapter mysql_data_adapter = new MySqlDataAdapter(my_mysql_command);

                _ds = new DataSet();

                mysql_data_adapter.Fill(_ds);

                // here search the contabilidad
                pymeClient.entities.dao.empresarial.contabilidad.AsientoManagement _asientoMgt = new pymeClient.entities.dao.empresarial.contabilidad.AsientoManagement();

                // With no table in the DataSet, _result stays null.
                if (_ds.Tables.Count > 0)
                {
                    // When searchPolizas is false the table is returned exactly as the query
                    // produced it.
                    if (!searchPolizas)
                    {

                    }
                    else
                    {
                        // Each row costs one extra call to
                        // AsientoManagement.GetCountAsientosByUidd with that row's UIDD text, so
                        // the work grows with the row count. The result table must contain both
                        // UIDD and Polizas columns, or the indexer throws and the method returns
                        // null.
                        foreach (DataRow _row in _ds.Tables[0].Rows)
                            // add polezs counter
                            _row["Polizas"] = _asientoMgt.GetCountAsientosByUidd(connectionString, _row["UIDD"].ToString());
                    }
                    // Only the first table is returned, even if the template produces more than
                    // one result set.
                    _result = _ds.Tables[0];
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (mySql != null) mySql.Close();
            }
            return _result;
        }

        /// <summary>
        /// Mirror of the ingresos table method, using SelectCFDISEgresosByPeriodo with the same six
        /// placeholders in the same order. It applies the same null-on-failure and optional Polizas
        /// counting.
        /// </summary>
        public DataTable
            ToSelectAllEgresosByUsuarioPeriodo(string connectionString, DateTime? fechaInicialPeriodo, DateTime? fechaFinalPeriodo, long IdUsuario, long rangoMenor, long rangoMayor, bool searchPolizas = false)
        {
            DataTable _result = null;
            List<entities.orm.empresarial.facturacion.FacturaElectronica> list = new List<entities.orm.empresarial.facturacion.FacturaElectronica>();
            var fac = new entities.orm.empresarial.facturacion.FacturaElectronica();
            MySqlCommand my_mysql_command = null;
            MySqlConnection mySql = null;
            DataSet _ds = null;
            try
            {
                StringBuilder SQL = new StringBuilder();

                string usuario = string.Empty;
                string usuario2 = string.Empty;

                if (IdUsuario > 0)
                {
                    usuario = " and IdUsuarioVendio=" + IdUsuario.ToString();
                    usuario2 = " and IdUsuario=" + IdUsuario.ToString();
                }

                // Both nullable dates must be set; a null one throws in .Value, the handler runs
                // and the caller receives null.
                SQL.Append(String.Format(Recursos.SelectCFDISEgresosByPeriodo,
                                         ConnectionUtil.GetDateInMysqlToString(fechaInicialPeriodo.Value),
                                         ConnectionUtil.GetDateInMysqlToString(fechaFinalPeriodo.Value),
                                         rangoMenor, rangoMayor, usuario, usuario2));

                mySql = new MySqlConnection(connectionString + "; Allow User Variables=True;");

                my_mysql_command = new MySqlCommand(SQL.ToString(), mySql);

                mySql.Open();

                MySqlDataAdapter mysql_data_adapter = new MySqlDataAdapter(my_mysql_command);

                _ds = new DataSet();

                mysql_data_adapter.Fill(_ds);

                // here search the contabilidad
                pymeClient.entities.dao.empresarial.contabilidad.AsientoManagement _asientoMgt = new pymeClient.entities.dao.empresarial.contabilidad.AsientoManagement();

                if (_ds.Tables.Count > 0)
                {
                    if (!searchPolizas)
                    {

                    }
                    else
                    {
                        // One GetCountAsientosByUidd call per row, writing into the Polizas
                        // column, which the egresos template must also provide along with UIDD.
                        foreach (DataRow _row in _ds.Tables[0].Rows)
                            // add polezs counter
                            _row["Polizas"] = _asientoMgt.GetCountAsientosByUidd(connectionString, _row["UIDD"].ToString());
                    }
                    // This is the same DataTable filled by the adapter, including any Polizas
                    // values written above.
                    _result = _ds.Tables[0];
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (mySql != null) mySql.Close();
            }
            return _result;
        }

        /// <summary>
        /// Lists invoices of one person, identified by IdPersona, inside an IdComprobante window,
        /// using inline SQL rather than a Recursos template. Only invoices not marked IsEliminada
        /// and whose Tipo matches the company's configured TipoFacturacion are included. Each row
        /// is mapped to a reduced FacturaElectronica.
        /// </summary>
        public List<entities.orm.empresarial.facturacion.FacturaElectronica> ToSelectAllSQLByCliente(string connectionString, long rangoMenor,
                                                       long rangoMayor, long cliente)
        {

            List<entities.orm.empresarial.facturacion.FacturaElectronica> list = new List<entities.orm.empresarial.facturacion.FacturaElectronica>();
            entities.orm.empresarial.facturacion.FacturaElectronica fac = new entities.orm.empresarial.facturacion.FacturaElectronica();
            MySqlCommand my_mysql_command = null;
            MySqlConnection mySql = null;
            try
            {
                StringBuilder SQL = new StringBuilder();

                // This column list is smaller than the template's, so Tipo, the branch id, the XML
                // stream, the employee fields and the e-mail fields are not available to the
                // mapping below.
                SQL.Append("SELECT DISTINCT FechaCancelacion,FechaExpedicion,NFolio,Serie,suc.Nombre as NombreS,per.Nombre as NombreP,Total,IsCancelada,c.IdComprobante, cte.CodigoCliente, c.Login, c.IdTerminal, fa.IVA, cte.RFC FROM facturaelectronica fa ");
                SQL.Append("INNER JOIN comprobante c ON fa.Comprobante = c.IdComprobante ");
                SQL.Append("INNER JOIN folio fol ON fa.Folio = fol.IdFolio ");
                SQL.Append("INNER JOIN sucursal suc ON c.Sucursal = suc.IdSucursal ");
                // The invoice's Cliente id must appear both as cliente.Persona and as
                // persona.IdPersona; because these are inner joins, an invoice missing either
                // match is dropped.
                SQL.Append("INNER JOIN cliente cte ON fa.Cliente = cte.Persona ");
                SQL.Append("INNER JOIN persona per ON fa.Cliente = per.IdPersona ");
                // The filters are appended to the last ON clause rather than a WHERE; with inner
                // joins this removes rows just as a WHERE would. The window excludes the lower
                // bound and includes the upper one, so rangoMenor 100 and rangoMayor 200 yields
                // IdComprobante 101 to 200.
                SQL.Append("AND c.IdComprobante > " + rangoMenor.ToString() + " and fa.IsEliminada=false AND c.IdComprobante <= " + rangoMayor.ToString());
                // IFNULL makes an invoice with a NULL Tipo count as type 0 when compared with the
                // configured TipoFacturacion.
                SQL.Append(" AND per.IdPersona=" + cliente.ToString()
                    + " AND IFNULL(fa.Tipo,0)= " + entities.orm.empresarial.EmpresaSingleton.Configuracion.TipoFacturacion);

                // The inline query uses no @ variables, so the connection string is used without
                // the extra option.
                mySql = new MySqlConnection(connectionString);

                my_mysql_command = new MySqlCommand(SQL.ToString(), mySql);

                mySql.Open();

                MySqlDataAdapter mysql_data_adapter = new MySqlDataAdapter(my_mysql_command);

                DataSet dts = new DataSet();

                mysql_data_adapter.Fill(dts);
                // An empty result leaves the list empty.
                if (dts.Tables != null && dts.Tables.Count > 0 && dts.Tables[0].Rows != null && dts.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                    {
                        long idComprobante = 0;
                        if (dts.Tables[0].Rows[i]["IdComprobante"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["IdComprobante"].ToString(), out idComprobante);
                        DateTime FechaCancelacion = new DateTime();
                        // As in ToSelectAllSQL, only the cancellation date is checked for DBNull;
                        // a NULL keeps DateTime's default.
                        if (dts.Tables[0].Rows[i]["FechaCancelacion"] != null && dts.Tables[0].Rows[i]["FechaCancelacion"] != DBNull.Value)
                            FechaCancelacion = (DateTime)dts.Tables[0].Rows[i]["FechaCancelacion"];
                        DateTime FechaExpedicion = new DateTime();
                        if (dts.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            FechaExpedicion = (DateTime)dts.Tables[0].Rows[i]["FechaExpedicion"];
                        long NFolio = 0;
                        if (dts.Tables[0].Rows[i]["NFolio"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["NFolio"].ToString(), out NFolio);
                        string Serie = "";
                        if (dts.Tables[0].Rows[i]["Serie"] != null)
                            Serie = dts.Tables[0].Rows[i]["Serie"].ToString();
                        string NombreS = "";
                        if (dts.Tables[0].Rows[i]["NombreS"] != null)
                            NombreS = dts.Tables[0].Rows[i]["NombreS"].ToString();
                        string NombreP = "";
                        if (dts.Tables[0].Rows[i]["NombreP"] != null)
                            NombreP = dts.Tables[0].Rows[i]["NombreP"].ToString();
                        decimal Total = 0;
                        if (dts.Tables[0].Rows[i]["Total"] != null)
                            decimal.TryParse(dts.Tables[0].Rows[i]["Total"].ToString(), out Total);
                        // Here too only the text "1" counts as cancelled.
                        bool IsCancelada = false;
                        if (dts.Tables[0].Rows[i]["IsCancelada"] != null
                            && dts.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
                            IsCancelada = true;
                        string CodigoCliente = "";
                        if (dts.Tables[0].Rows[i]["CodigoCliente"] != null)
                            CodigoCliente = dts.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        string Login = "";
                        if (dts.Tables[0].Rows[i]["Login"] != null)
                            Login = dts.Tables[0].Rows[i]["Login"].ToString();
                        long IdTerminal = 0;
                        if (dts.Tables[0].Rows[i]["IdTerminal"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["IdTerminal"].ToString(), out IdTerminal);
                        decimal IVA = 0;
                        if (dts.Tables[0].Rows[i]["IVA"] != null)
                            decimal.TryParse(dts.Tables[0].Rows[i]["IVA"].ToString(), out IVA);
                        string RFC = "";
                        if (dts.Tables[0].Rows[i]["RFC"] != null)
                            RFC = dts.Tables[0].Rows[i]["RFC"].ToString();

                        // The mapping fills only the columns selected above. The Sucursal gets a
                        // name but no id, and the Cliente always comes from the person and cliente
                        // columns, with no employee fallback.
                        fac = new entities.orm.empresarial.facturacion.FacturaElectronica();
                        fac.IdComprobante = idComprobante;
                        fac.FechaCancelacion = FechaCancelacion;
                        fac.FechaExpedicion = FechaExpedicion;
                        fac.Folio = new entities.orm.empresarial.facturacion.Folio();
                        fac.Folio.NFolio = NFolio;
                        fac.Folio.Serie = Serie;
                        fac.Sucursal = new entities.orm.empresarial.Sucursal();
                        fac.Sucursal.Nombre = NombreS;
                        fac.Cliente = new entities.orm.empresarial.Cliente();
                        fac.Cliente.Nombre = NombreP;
                        fac.Cliente.CodigoCliente = CodigoCliente;
                        fac.Cliente.RFC = RFC;
                        fac.Total = Total;
                        fac.IsCancelada = IsCancelada;
                        fac.Login = Login;
                        fac.IdTerminal = IdTerminal;
                        fac.IVA = IVA;
                        list.Add(fac);
                    }
                }

            }
            catch (Exception ex)
            {
                // As in the other methods, the list as it stands is returned after the handler
                // runs.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (mySql != null) mySql.Close();
            }
            return list;
        }

        /// <summary>
        /// Same query and mapping as ToSelectAllSQLByCliente, but it filters on the folio number
        /// instead of the person. Every series sharing that number within the window is returned.
        /// </summary>
        public List<entities.orm.empresarial.facturacion.FacturaElectronica> ToSelectAllSQLByFolio(string connectionString, long rangoMenor, long rangoMayor, long folio)
        {

            List<entities.orm.empresarial.facturacion.FacturaElectronica> list = new List<entities.orm.empresarial.facturacion.FacturaElectronica>();
            entities.orm.empresarial.facturacion.FacturaElectronica fac = new entities.orm.empresarial.facturacion.FacturaElectronica();
            MySqlCommand my_mysql_command = null;
            MySqlConnection mySql = null;
            try
            {
                StringBuilder SQL = new StringBuilder();

                SQL.Append("SELECT DISTINCT FechaCancelacion,FechaExpedicion,NFolio,Serie,suc.Nombre as NombreS,per.Nombre as NombreP,Total,IsCancelada,c.IdComprobante, cte.CodigoCliente, c.Login, c.IdTerminal, fa.IVA, cte.RFC FROM facturaelectronica fa ");
                SQL.Append("INNER JOIN comprobante c ON fa.Comprobante = c.IdComprobante ");
                SQL.Append("INNER JOIN folio fol ON fa.Folio = fol.IdFolio ");
                SQL.Append("INNER JOIN sucursal suc ON c.Sucursal = suc.IdSucursal ");
                SQL.Append("INNER JOIN cliente cte ON fa.Cliente = cte.Persona ");
                SQL.Append("INNER JOIN persona per ON fa.Cliente = per.IdPersona ");
                // The lower bound is exclusive and the upper bound inclusive, as in the client
                // query.
                SQL.Append("AND c.IdComprobante > " + rangoMenor.ToString() + " and fa.IsEliminada=false AND c.IdComprobante <= " + rangoMayor.ToString());
                // Only NFolio is compared; Serie is not filtered, so the same number in two series
                // gives two rows. The Tipo filter matches ToSelectAllSQLByCliente.
                SQL.Append(" AND fol.NFolio=" + folio.ToString()
                    + " AND IFNULL(fa.Tipo,0)= " + entities.orm.empresarial.EmpresaSingleton.Configuracion.TipoFacturacion);

                mySql = new MySqlConnection(connectionString);

                my_mysql_command = new MySqlCommand(SQL.ToString(), mySql);

                mySql.Open();

                MySqlDataAdapter mysql_data_adapter = new MySqlDataAdapter(my_mysql_command);

                DataSet dts = new DataSet();

                mysql_data_adapter.Fill(dts);
                // No table or zero rows leaves the list empty.
                if (dts.Tables != null && dts.Tables.Count > 0 && dts.Tables[0].Rows != null && dts.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                    {
                        long idComprobante = 0;
                        if (dts.Tables[0].Rows[i]["IdComprobante"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["IdComprobante"].ToString(), out idComprobante);
                        DateTime FechaCancelacion = new DateTime();
                        if (dts.Tables[0].Rows[i]["FechaCancelacion"] != null && dts.Tables[0].Rows[i]["FechaCancelacion"] != DBNull.Value)
                            FechaCancelacion = (DateTime)dts.Tables[0].Rows[i]["FechaCancelacion"];
                        DateTime FechaExpedicion = new DateTime();
                        if (dts.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            FechaExpedicion = (DateTime)dts.Tables[0].Rows[i]["FechaExpedicion"];
                        long NFolio = 0;
                        if (dts.Tables[0].Rows[i]["NFolio"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["NFolio"].ToString(), out NFolio);
                        string Serie = "";
                        if (dts.Tables[0].Rows[i]["Serie"] != null)
                            Serie = dts.Tables[0].Rows[i]["Serie"].ToString();
                        string NombreS = "";
                        if (dts.Tables[0].Rows[i]["NombreS"] != null)
                            NombreS = dts.Tables[0].Rows[i]["NombreS"].ToString();
                        string NombreP = "";
                        if (dts.Tables[0].Rows[i]["NombreP"] != null)
                            NombreP = dts.Tables[0].Rows[i]["NombreP"].ToString();
                        decimal Total = 0;
                        if (dts.Tables[0].Rows[i]["Total"] != null)
                            decimal.TryParse(dts.Tables[0].Rows[i]["Total"].ToString(), out Total);
                        // IsCancelada becomes true only for the exact text "1".
                        bool IsCancelada = false;
                        if (dts.Tables[0].Rows[i]["IsCancelada"] != null
                            && dts.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
                            IsCancelada = true;
                        string CodigoCliente = "";
                        if (dts.Tables[0].Rows[i]["CodigoCliente"] != null)
                            CodigoCliente = dts.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        string Login = "";
                        if (dts.Tables[0].Rows[i]["Login"] != null)
                            Login = dts.Tables[0].Rows[i]["Login"].ToString();
                        long IdTerminal = 0;
                        if (dts.Tables[0].Rows[i]["IdTerminal"] != null)
                            long.TryParse(dts.Tables[0].Rows[i]["IdTerminal"].ToString(), out IdTerminal);
                        decimal IVA = 0;
                        if (dts.Tables[0].Rows[i]["IVA"] != null)
                            decimal.TryParse(dts.Tables[0].Rows[i]["IVA"].ToString(), out IVA);
                        string RFC = "";
                        if (dts.Tables[0].Rows[i]["RFC"] != null)
                            RFC = dts.Tables[0].Rows[i]["RFC"].ToString();

                        // Each row gets its own instance, with the same reduced set of properties
                        // as in ToSelectAllSQLByCliente.
                        fac = new entities.orm.empresarial.facturacion.FacturaElectronica();
                        fac.IdComprobante = idComprobante;
                        fac.FechaCancelacion = FechaCancelacion;
                        fac.FechaExpedicion = FechaExpedicion;
                        fac.Folio = new entities.orm.empresarial.facturacion.Folio();
                        fac.Folio.NFolio = NFolio;
                        fac.Folio.Serie = Serie;
                        fac.Sucursal = new entities.orm.empresarial.Sucursal();
                        fac.Sucursal.Nombre = NombreS;
                        fac.Cliente = new entities.orm.empresarial.Cliente();
                        fac.Cliente.Nombre = NombreP;
                        fac.Cliente.CodigoCliente = CodigoCliente;
                        fac.Cliente.RFC = RFC;
                        fac.Total = Total;
                        fac.IsCancelada = IsCancelada;
                        fac.Login = Login;
                        fac.IdTerminal = IdTerminal;
                        fac.IVA = IVA;
                        list.Add(fac);
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // The connection is closed here whether the query succeeded or failed.
                if (mySql != null) mySql.Close();
            }
            return list;
        }
    }
}
