/*
 * Stores and reads the closing log rows of an accounting catalog in the MySQL table balanzaslog,
 * keyed by IdBalanzasLog, and runs the year-end close and reopening of a fiscal year. Most methods
 * share one pattern. They use the caller's connection and transaction when given, and otherwise
 * open their own. They commit only a transaction they began, roll back on exceptions and pass
 * errors to ExceptionUtilKernel.HandleKernelException instead of throwing. CerrarEjercicio
 * collects the year's asientos through BindAsientos into the asientos field and saves a reversing
 * closing asiento. It then flags the year closed and calls TraspasaSaldosIniciales on the same
 * transaction to create the next year's opening balances. ReaperturaEjercicio undoes this by
 * deleting those balances and the closing asiento.
 */
using entities.orm.empresarial.contabilidad;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using brateVex.utils;
using pymeClient;
using pymeClientPerformance.utilsStandalone;

namespace entities.dao.empresarial.contabilidad
{
    /// <summary>
    /// Data-access class for CierreLog rows. SQL text comes from Recursos script templates filled
    /// with string.Format, plus literal statements. Dates pass through
    /// ConnectionUtil.GetDateInMysqlToString, and booleans are written with bool.ToString(), whose
    /// True/False text MySQL reads as the TRUE/FALSE keywords.
    /// </summary>
    public class CierreLogManagement : brateVex.utils.Behaviour<CierreLog>
    {
        #region Fields
        /// <summary>
        /// Holds the asientos gathered for the close in progress. CerrarEjercicio replaces it with
        /// an empty list before paging, and BindAsientos appends each page. It stays null until the
        /// first close on this instance.
        /// </summary>
        private List<Asiento> asientos;
        #endregion
        public CierreLogManagement()
        {
            // Gives the base Behaviour an empty CierreLog as its Entity.
            this.Entity = new CierreLog();
        }

        /// <summary>
        /// Returns true for every input, so the guard in ToSaveSQL lets every element through to
        /// the insert.
        /// </summary>
        public bool IsValidToStored(string connectionString, CierreLog element)
        {
            bool isValidToApplication = true;
            return isValidToApplication;
        }

        /// <summary>
        /// Inserts element as a new log row and returns its generated id, which is also copied into
        /// element.IdCierreLog. When connection and transaction are null it opens, commits and
        /// closes its own. When the caller passes them, the work joins the caller's transaction,
        /// and the caller must commit it. Returns 0 when the insert fails before the id is read.
        /// </summary>
        public long ToSaveSQL(string connectionString, CierreLog element, MySqlConnection connection = null, MySqlTransaction transaction = null, Cuenta cuentaTraspaso = null, int yearTraspaso = 0)
        {
            long result = 0;
            if (this.IsValidToStored(connectionString, element))
            {
                MySqlCommand command = null;
                MySqlConnection connectionLocal = null;
                MySqlTransaction transactionLocal = null;
                try
                {
                    connectionLocal = connection == null ? new MySqlConnection(connectionString) : connection;
                    StringBuilder sb = new StringBuilder();
                    // An active row becomes the catalog's current row. Clearing isConsistente on
                    // every log row of the catalog first keeps the IsConsistente=true filter in
                    // ToSelectCurrentByCatalogo from finding an older row.
                    if (element.IsActivo)
                        sb.Append(" Update balanzaslog set isConsistente=false where Balanza=" + (element.Catalogo != null ? element.Catalogo.IdCatalogo.ToString() : "0; ") + "; ");
                    sb.Append(CierreLogManagement.GenerateScriptInsert(element));
                    if (connection == null)
                        connectionLocal.Open();
                    transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                    command = new MySqlCommand(sb.ToString(), connectionLocal, transactionLocal);
                    // Only the trailing SELECT LAST_INSERT_ID() added by GenerateScriptInsert
                    // produces a result set, so ExecuteScalar returns the new row's id from the
                    // same connection.
                    object idx = command.ExecuteScalar();

                    // If the value does not parse, result stays 0.
                    long.TryParse(idx.ToString(), out result);
                    // Commits only a transaction begun here. A caller-supplied transaction is left
                    // open for the caller.
                    if (transaction == null)
                        if (transactionLocal != null)
                            transactionLocal.Commit();
                    // Set even when TryParse failed, so the element then carries id 0.
                    element.IdCierreLog = result;
                }
                catch (Exception ex)
                {
                    if (transaction == null)
                        if (transactionLocal != null)
                            transactionLocal.Rollback();
                    // The exception is handed to HandleKernelException instead of propagating, so
                    // callers see only the returned value.
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
                    
                }
                finally
                {
                    // A caller's connection stays open. Only the local one is closed.
                    if (connection == null)
                        if (connectionLocal != null)
                            connectionLocal.Close();
                }
            }
            return result;
        }
        #region Methods
        /// <summary>
        /// Fills the ScriptInsertCierreLog template in placeholder order: {0} FechaCorte, {1}
        /// IsActivo, {2} DateEjercicio, {3} catalog id, {4} IsEliminado. When Catalogo is null, {3}
        /// is the bare word null, giving SQL NULL. It then appends SELECT LAST_INSERT_ID(); so the
        /// same batch returns the generated key.
        /// </summary>
        private static string GenerateScriptInsert(CierreLog element)
        {
            string sqlCommand = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format(Recursos.ScriptInsertCierreLog,
                ConnectionUtil.GetDateInMysqlToString(element.FechaCorte),
                element.IsActivo.ToString(),  ConnectionUtil.GetDateInMysqlToString(element.DateEjercicio),
                element.Catalogo!=null ? element.Catalogo.IdCatalogo.ToString() : "null",  element.IsEliminado.ToString()
 ));
            sb.Append(" SELECT LAST_INSERT_ID();");
            sqlCommand = sb.ToString();
            return sqlCommand;
        }

        /// <summary>
        /// Rewrites the log row identified by element.IdCierreLog with the element's current
        /// values, using the same connection and transaction ownership rules as ToSaveSQL. Returns
        /// true when ExecuteNonQuery reports at least one affected row. On an exception it rolls
        /// back a transaction it owns and returns false.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, CierreLog element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                connectionLocal = connection == null ? new MySqlConnection(connectionString) : connection;
                StringBuilder sb = new StringBuilder();
                // Same reset as in ToSaveSQL: an active row takes over as the catalog's current
                // row.
                if (element.IsActivo)
                    sb.Append(" Update balanzaslog set isConsistente=false where Balanza=" + (element.Catalogo!=null ? element.Catalogo.IdCatalogo.ToString() : "0; ")+ "; ");
                // ScripUpdateCierreLog takes the same five values as the insert template, plus
                // {5}, the id of the row to update.
                sb.Append(string.Format(Recursos.ScripUpdateCierreLog,
                    ConnectionUtil.GetDateInMysqlToString(element.FechaCorte),
                    element.IsActivo.ToString(),
                    ConnectionUtil.GetDateInMysqlToString(element.DateEjercicio),
                    element.Catalogo != null ? element.Catalogo.IdCatalogo.ToString() : "null", element.IsEliminado.ToString(),
                    element.IdCierreLog));
                if (connection == null)
                    connectionLocal.Open();
                transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                command = new MySqlCommand(sb.ToString(), connectionLocal, transactionLocal);
                result = command.ExecuteNonQuery() > 0;

                if (transactionLocal != null && transaction == null)
                    transactionLocal.Commit();
            }
            catch (Exception ex)
            {
                if (transactionLocal != null && transaction == null)
                    transactionLocal.Rollback();                
                ExceptionUtilKernel.HandleKernelException(ex, false, true, false);
            }
            finally
            {
                if (connection == null)
                    if (connectionLocal != null)
                        connectionLocal.Close();
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Reopens a closed fiscal year in one transaction. It makes this log row the catalog's
        /// only consistent one, deletes the next year's balanza rows for the catalog's accounts and
        /// rewrites the row. It then deletes the closing asiento through
        /// AsientoManagement.ToDeleteSQL on the same connection and transaction. Returns true only
        /// when both the batch and the delete succeed. element.Catalogo must be set: the first
        /// statement dereferences it, and a null ends in the catch block with false.
        /// </summary>
        public bool ReaperturaEjercicio(string connectionString, CierreLog element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                connectionLocal = connection == null ? new MySqlConnection(connectionString) : connection;
                StringBuilder sb = new StringBuilder();

                // Clears the flag on every row of the catalog before the next statement sets it on
                // this row alone, so ToSelectCurrentByCatalogo then finds this row.
                sb.Append(string.Format(" update balanzasLog set isConsistente=false where Balanza={0}; ", element.Catalogo.IdCatalogo));
                sb.Append(" Update balanzaslog set isConsistente=true where IdBalanzasLog=" + element.IdCierreLog.ToString() + "; ");
                // --- Borrando Saldos Iniciales
                sb.Append(string.Format(" delete b from balanza b inner join cuenta c on b.Cuenta=c.IdCuenta and c.catalogo={0} where b.YearEjercicio={1}; ", element.Catalogo.IdCatalogo, (element.DateEjercicio.Year+1)));

                // The delete just above removes the following year's balances: for DateEjercicio
                // in 2023 it removes rows with YearEjercicio 2024, including those
                // TraspasaSaldosIniciales inserted during the close. They are removed outright,
                // not flagged IsEliminada. The update template then stores the element's values as
                // they stand, before IsActivo is changed below.
                sb.Append(string.Format(Recursos.ScripUpdateCierreLog,
                   ConnectionUtil.GetDateInMysqlToString(element.FechaCorte),
                    element.IsActivo.ToString(), ConnectionUtil.GetDateInMysqlToString(element.DateEjercicio),
                    element.Catalogo != null ? element.Catalogo.IdCatalogo.ToString() : "null", element.IsEliminado.ToString(),
                    element.IdCierreLog));
                if (connection == null)
                    connectionLocal.Open();
                transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                command = new MySqlCommand(sb.ToString(), connectionLocal, transactionLocal);
                // The batch must report affected rows before the closing asiento, whose id is
                // element.PolizaCierre, is deleted. With a zero count nothing is committed and
                // false is returned.
                if (command.ExecuteNonQuery() > 0){
                    pymeClient.entities.dao.empresarial.contabilidad.AsientoManagement dao = new pymeClient.entities.dao.empresarial.contabilidad.AsientoManagement();
                    // The commit happens only when this method owns the transaction. The result
                    // and the IsActivo flag are set on success in either case.
                    if(dao.ToDeleteSQL(connectionString, element.PolizaCierre, connectionLocal, transactionLocal))
                    {
                        if (transactionLocal != null && transaction == null)
                            transactionLocal.Commit();
                        result = true;
                        // Only the in-memory element changes here. The row was already written
                        // with the IsActivo value the element had when this call began.
                        element.IsActivo = true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (transactionLocal != null && transaction == null)
                    transactionLocal.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, false, true, true);
            }
            finally
            {
                if (connection == null)
                    if (connectionLocal != null)
                        connectionLocal.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns the catalog's current log row, the one with IsConsistente=true, or null when
        /// none exists. The connection, transaction and clausulaWhere arguments are not forwarded:
        /// ToSelectDesconectado opens its own connection and receives a fixed filter. If several
        /// rows match, only the first is mapped.
        /// </summary>
        public CierreLog ToSelectCurrentByCatalogo(string connectionString, long IdCatalogo, MySqlConnection connection = null, MySqlTransaction transaction = null, string clausulaWhere = "")
        {
            return ToSelectDesconectado(connectionString, 0, null, null, string.Format(" where Balanza={0} and IsConsistente=true ", IdCatalogo.ToString()));
        }
        /// <summary>
        /// Returns the catalog's log row whose UltimaActualizacion falls in the given year. For
        /// ejercicio 2023 and IdCatalogo 7 the filter is " where Year(UltimaActualizacion)=2023 and
        /// Balanza=7 ". As in ToSelectCurrentByCatalogo, the connection arguments are not used.
        /// Only the first matching row is returned, or null when none match.
        /// </summary>
        public CierreLog ToSelectCurrentByEjercicio(string connectionString, long IdCatalogo, int ejercicio, MySqlConnection connection = null, MySqlTransaction transaction = null, string clausulaWhere = "")
        {
            return ToSelectDesconectado(connectionString, 0, null, null, string.Format(" where Year(UltimaActualizacion)={0} and Balanza={1} ", ejercicio.ToString(), IdCatalogo.ToString()));
        }

        /// <summary>
        /// Sends every non-deleted log row of a catalog, ordered by the year of
        /// UltimaActualizacion, to bindDataSourceProgress page by page on one connection. A first
        /// batch fetches one row plus a Total taken from FOUND_ROWS(). Later iterations fetch
        /// pageSize rows from offset indiceRow until indiceRow reaches Total or a page comes back
        /// empty. An error goes to HandleKernelException and ends the load, but pages already
        /// delivered are not withdrawn.
        /// </summary>
        public void ToSelectAll(string connectionString, long idCatalogo, BindEnumerable<CierreLog> bindDataSourceProgress, long pageSize = 200)
        {            
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            DataSet ds = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(Recursos.ScripSelectCierreLog);
                // IfNull(Balanza,0) lets an idCatalogo of 0 select the rows that have no catalog.
                sb.Append(" where IfNull(Balanza,0)=" + idCatalogo);
                sb.Append(" and IfNull(IsEliminado,false)= false ");
                sb.Append(" order by Year(UltimaActualizacion) ");
                sb.Append(" limit 1; ");
                sb.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                
                connectionLocal = new MySqlConnection(connectionString);
                command = new MySqlCommand(sb.ToString(), connectionLocal);
                connectionLocal.Open();
                MySqlDataAdapter odapater = new MySqlDataAdapter(command);
                ds = new DataSet();
                odapater.Fill(ds);
                // totalRows starts at -1 and is set only from a batch that has a second table,
                // which is the first one. Later pages return a single table and reuse that total.
                long totalRows = -1;
                long indiceRow = 0;
                while (true)
                {
                    // The first iteration reuses the one-row DataSet filled above. Every later
                    // iteration replaces ds with the page at offset indiceRow.
                    if (indiceRow > 0)
                    {
                        sb.Clear();
                        sb.Append(Recursos.ScripSelectCierreLog);                        
                        sb.Append(" where IfNull(Balanza,0)="+idCatalogo);
                        sb.Append(" and IfNull(IsEliminado,false)= false ");
                        sb.Append(" order by Year(UltimaActualizacion) ");                        
                        sb.Append(" limit " + indiceRow + " , " + pageSize + ";");
                        command = new MySqlCommand(sb.ToString(), connectionLocal);
                        odapater = new MySqlDataAdapter(command);
                        ds = new DataSet();
                        odapater.Fill(ds);
                    }
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows != null)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                List<CierreLog> CierreLog = new List<CierreLog>();
                                if(ds.Tables.Count==2)
                                    totalRows = ds.Tables[1].Rows[0].Field<long>("Total");
                                // The division is done on long values before the float conversion.
                                // With Total 450 and pageSize 200, the one-row first batch gives
                                // 100/450 = 0. The next two pages give 20100/450 = 44 and
                                // 40100/450 = 89, and the final 49 rows give 45000/450 = 100.
                                float porcent = (((ds.Tables[0].Rows.Count + indiceRow) * 100) / totalRows);
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    CierreLog entityLocal = new CierreLog();
                                    long id;
                                    DateTime date=new DateTime();
                                    long IdCatalogo = 0;

                                    long.TryParse(ds.Tables[0].Rows[i]["IdCierreLog"].ToString(), out id);
                                    entityLocal.IdCierreLog = id;                                    
                                    // A NULL date column reaches TryParse as an empty string. That
                                    // fails and leaves date at default(DateTime), so the property
                                    // becomes DateTime.MinValue.
                                    if (ds.Tables[0].Rows[i]["FechaCorte"] != null)
                                        DateTime.TryParse(ds.Tables[0].Rows[i]["FechaCorte"].ToString(),out date);
                                    entityLocal.FechaCorte = date;
                                    // A flag is set to true only when the column text is exactly
                                    // "1". Any other value, including 0 or NULL, leaves the
                                    // property at its initial value.
                                    if (ds.Tables[0].Rows[i]["IsActivo"] != null)
                                        if(ds.Tables[0].Rows[i]["IsActivo"].ToString().Equals("1"))
                                            entityLocal.IsActivo = true;
                                    date = new DateTime();
                                    if (ds.Tables[0].Rows[i]["DateEjercicio"] != null)
                                        DateTime.TryParse(ds.Tables[0].Rows[i]["DateEjercicio"].ToString(), out date);
                                    entityLocal.DateEjercicio = date;
                                    // A missing or non-positive catalog id leaves Catalogo unset
                                    // rather than creating one with id 0.
                                    long.TryParse(ds.Tables[0].Rows[i]["Catalogo"].ToString(), out IdCatalogo);
                                    if (IdCatalogo > 0)
                                        entityLocal.Catalogo = new Catalogo() { IdCatalogo = IdCatalogo };
                                    if (ds.Tables[0].Rows[i]["IsEliminado"] != null)
                                        if (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                                            entityLocal.IsEliminado = true;
                                    // long.Parse throws on a NULL or non-numeric value. The
                                    // exception leaves the loop for the catch block, so the
                                    // current page is not delivered and paging stops.
                                    entityLocal.PolizaApertura = long.Parse(ds.Tables[0].Rows[i]["PolizaApertura"].ToString());
                                    entityLocal.PolizaCierre = long.Parse(ds.Tables[0].Rows[i]["PolizaCierre"].ToString());
                                    CierreLog.Add(entityLocal);
                                }
                                // The callback receives the page's rows and the progress value.
                                // indiceRow then advances by the number of rows actually returned,
                                // not by pageSize.
                                bindDataSourceProgress(porcent, CierreLog);
                                indiceRow = indiceRow + ds.Tables[0].Rows.Count;
                                if (indiceRow >= totalRows)
                                    break;
                                continue;
                            }
                        }
                    }
                    // Reached when a batch has no table or no rows, which ends the loop.
                    break;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connectionLocal != null)
                    connectionLocal.Close();
            }
        }


        /// <summary>
        /// Reads one log row. When clausulaWhere is empty it selects by IdBalanzasLog = IdCierre;
        /// otherwise it uses the given clause, which must include its own where keyword. Only the
        /// first returned row is mapped, with the same column rules as ToSelectAll, and null is
        /// returned when nothing matches. When no transaction is supplied, one is begun even for
        /// this read and committed afterwards.
        /// </summary>
        public CierreLog ToSelectDesconectado(string connectionString, long IdCierre, MySqlConnection connection = null, MySqlTransaction transaction = null, string clausulaWhere = "")
        {
            CierreLog cierre = null;
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                connectionLocal = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    connectionLocal.Open();
                transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                if (string.IsNullOrEmpty(clausulaWhere))
                    clausulaWhere = " where  IdBalanzasLog=" + IdCierre;
                command = new MySqlCommand(Recursos.ScripSelectCierreLog + clausulaWhere, connectionLocal, transactionLocal);
                MySqlDataAdapter odapater = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                odapater.Fill(ds);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                cierre = new CierreLog();
                                long id;
                                DateTime date = new DateTime();
                                long IdCatalogo = 0;

                                long.TryParse(ds.Tables[0].Rows[i]["IdCierreLog"].ToString(), out id);
                                cierre.IdCierreLog = id;
                                if (ds.Tables[0].Rows[i]["FechaCorte"] != null)
                                    DateTime.TryParse(ds.Tables[0].Rows[i]["FechaCorte"].ToString(), out date);
                                cierre.FechaCorte = date;

                                if (ds.Tables[0].Rows[i]["IsActivo"] != null)
                                    if (ds.Tables[0].Rows[i]["IsActivo"].ToString().Equals("1"))
                                        cierre.IsActivo = true;
                                date = new DateTime();
                                if (ds.Tables[0].Rows[i]["DateEjercicio"] != null)
                                    DateTime.TryParse(ds.Tables[0].Rows[i]["DateEjercicio"].ToString(), out date);
                                cierre.DateEjercicio = date;
                                long.TryParse(ds.Tables[0].Rows[i]["Catalogo"].ToString(), out IdCatalogo);
                                if (IdCatalogo > 0)
                                    cierre.Catalogo = new Catalogo() { IdCatalogo = IdCatalogo };
                                if (ds.Tables[0].Rows[i]["IsEliminado"] != null)
                                    if (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                                        cierre.IsEliminado = true;
                                cierre.PolizaApertura = long.Parse(ds.Tables[0].Rows[i]["PolizaApertura"].ToString());
                                cierre.PolizaCierre = long.Parse(ds.Tables[0].Rows[i]["PolizaCierre"].ToString());
                                // The break stops after the first row, so callers get at most one
                                // entry even when the clause matches several rows.
                                break;
                            }
                        }
                    }

                }
                if (transaction == null)
                    if (transactionLocal != null)
                        transactionLocal.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null)
                    if (transactionLocal != null)
                        transactionLocal.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection == null)
                    if (connectionLocal != null)
                        connectionLocal.Close();
            }
            return cierre;
        }

        /// <summary>
        /// Paging callback passed to AsientoManagement.ToSelectAllByPeriodoIngresosCostoGastos. It
        /// ignores the progress value and appends the page to asientos, which CerrarEjercicio must
        /// have set to a list first.
        /// </summary>
        private void BindAsientos(float porcent, IEnumerable<Asiento> dataSource)
        {
            asientos.AddRange(dataSource);
        }

        public bool AbrirEjercicio(string connectionString, long idCierre, Cuenta cuentaGanacias, Cuenta cuentaPerdidas, Catalogo catalogo, ReportDescription reportDescription)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            // ToSelectDesconectado handles its own errors and yields null. In that case nothing is
            // reported and false is returned.
            CierreLog cierreLog = ToSelectDesconectado(connectionString, idCierre);

            try
            {
                if (cierreLog != null)
                {
                    if (!cierreLog.IsAbierto)
                    {
                    }
                    else reportDescription("El ejercicio se encuentra abierto.");
                }
            }
            catch (Exception ex)
            {
                if (transactionLocal != null)
                    transactionLocal.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                
            }
            finally
            {
                if (connectionLocal != null)
                    connectionLocal.Close();
            }
            return result;
        }

        /// <summary>
        /// Closes the fiscal year of log row idCierre when that row's IsAbierto is set. It reads
        /// the year's asientos in the ingresos, costos and gastos rubros and builds one closing
        /// asiento that reverses each qualifying movement and balances on cuentaGanacias or
        /// cuentaPerdidas. It then saves that asiento, marks the year's asientos and movements
        /// closed, records the poliza on the log row and creates the next year's opening balances.
        /// All of this runs in one transaction, committed only when every step succeeds, and
        /// progress text goes to reportDescription.
        /// </summary>
        public bool CerrarEjercicio(string connectionString, long idCierre, Cuenta cuentaGanacias, Cuenta cuentaPerdidas, Catalogo catalogo, ReportDescription reportDescription)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            CierreLog cierreLog = ToSelectDesconectado(connectionString, idCierre);

            try
            {
                if (cierreLog != null)
                {
                    if (cierreLog.IsAbierto)
                    {
                        //Cierre de ejercicio
                        //Poliza de Ingresos, Costo, y Gastos
                        pymeClient.entities.dao.empresarial.contabilidad.AsientoManagement daoAsiento = new pymeClient.entities.dao.empresarial.contabilidad.AsientoManagement();
                        // Reset on every close so that asientos fetched by an earlier run are not
                        // counted again.
                        asientos = new List<Asiento>();
                        reportDescription("Obteniendo polizas pertenecientes a los rubros de ingresos, costos, gastos. ");

                        // This call receives only the connection string, so it reads before and
                        // outside the transaction opened below, filling asientos in pages of 1500
                        // through BindAsientos.
                        daoAsiento.ToSelectAllByPeriodoIngresosCostoGastos(connectionString, cierreLog.DateEjercicio.Year, this.BindAsientos, 1500);

                        reportDescription(String.Format("Se han obtenido {0} polizas.", asientos.Count));
                        // Allow User Variables=True makes the MySQL connector accept @variables in
                        // command text on this connection. The save, the updates and the balance
                        // transfer all share this connection and transactionLocal.
                        connectionLocal = new MySqlConnection(connectionString+ "; Allow User Variables=True;");
                        connectionLocal.Open();
                        transactionLocal = connectionLocal.BeginTransaction();

                        decimal total = 0;
                        Asiento asientoCierre = new Asiento();
                        asientoCierre.Clave = string.Empty;
                        asientoCierre.Descripcion = string.Format("Póliza de cierre correspondiente al ejercicio {0}.", cierreLog.DateEjercicio.Year);
                        // Dated 23:59:01 on 31 December of the closing year, so the asiento falls
                        // on the year's last day. FechaRegistro reuses the same value.
                        asientoCierre.FechaAsiento= new DateTime(cierreLog.DateEjercicio.Year, 12, 31, 23, 59, 1);
                        asientoCierre.FechaRegistro = asientoCierre.FechaAsiento;
                        asientoCierre.Tipo = (int)TypeAsiento.diario;
                        asientoCierre.Estado = (int)TypeAsientoEstado.Pendiente;
                        asientoCierre.IsEliminado = false;
                        // The poliza number comes from AsientoManagement's consecutive counter for
                        // the asiento date, and its text also becomes the Clave.
                        asientoCierre.NumeroPoliza =daoAsiento.GetConsecutivoPoliza(connectionString,3, asientoCierre.FechaAsiento, TypeEnum.MENSUAL);
                        asientoCierre.NumeroPolizaCadena = asientoCierre.NumeroPoliza.ToString();
                        asientoCierre.IsCerrado = true;
                        asientoCierre.IdFactura = 0;
                        asientoCierre.IsPartidaPresupuestaria = false;
                        asientoCierre.Clave = asientoCierre.NumeroPolizaCadena;
                        decimal cargoAcumulado = 0;
                        decimal abonoAcumulado = 0;
                        // Only positive, non-deleted movements on INGRESOS, COSTOS or GASTOS
                        // accounts are copied, each with the same amount on the opposite side so
                        // the closing asiento offsets them. A reversed cargo adds to
                        // abonoAcumulado, and a reversed abono adds to cargoAcumulado.
                        foreach (Asiento asientoDe in asientos)
                        {
                            foreach (Movimiento movimientoDe in asientoDe.Movimientos)
                            {
                                if (movimientoDe.Importe > 0 && !movimientoDe.IsEliminado && (movimientoDe.Cuenta.TipoRubro == TypeRubro.INGRESOS || movimientoDe.Cuenta.TipoRubro == TypeRubro.COSTOS || movimientoDe.Cuenta.TipoRubro == TypeRubro.GASTOS))
                                {
                                    Movimiento movimiento = new Movimiento();
                                    movimiento.IdMovimiento = 0;
                                    movimiento.Cuenta = movimientoDe.Cuenta;
                                    movimiento.Importe = movimientoDe.Importe;
                                    movimiento.IsEliminado = movimientoDe.IsEliminado;
                                    movimiento.IsCerrado = true;
                                    if (movimientoDe.TipoMovimiento == TypeMovimiento.Cargo)
                                    {
                                        movimiento.TipoMovimiento = TypeMovimiento.Abono;
                                        abonoAcumulado += movimientoDe.Importe;
                                    }
                                    else if (movimientoDe.TipoMovimiento == TypeMovimiento.Abono)
                                    {
                                        movimiento.TipoMovimiento = TypeMovimiento.Cargo;
                                        cargoAcumulado += movimientoDe.Importe;
                                    }
                                    movimiento.UiddCFDI = string.Empty;
                                    movimiento.Moneda = movimientoDe.Moneda;
                                    movimiento.TipoCambio = movimientoDe.TipoCambio;
                                    movimiento.NumeroCuenta = string.Empty;
                                    movimiento.Descripcion = string.Format("Movimiento de cierre correspondiente al ejercicio: {0} de la poliza: {1} con fecha de asiento: {2}", cierreLog.DateEjercicio.Year, asientoDe.Clave, asientoDe.FechaAsiento.ToShortDateString());
                                    asientoCierre.Movimientos.Add(movimiento);
                                }
                            }
                        }
                        Cuenta cuentaEfecto = null;
                        // saldo is the closing asiento's cargos minus its abonos. Ingresos abonos
                        // of 1000 and gastos cargos of 700 reverse to cargos 1000 and abonos 700,
                        // so saldo is 300 and becomes an abono of 300 on cuentaGanacias. With
                        // cargos 400 and abonos 700, saldo is -300 and becomes a cargo of 300 on
                        // cuentaPerdidas. A saldo of 0 still adds a zero abono on cuentaGanacias.
                        decimal saldo = cargoAcumulado - abonoAcumulado;
                        cuentaEfecto = (saldo >= 0 ? cuentaGanacias : cuentaPerdidas);
                        Movimiento movimientoCierre = new Movimiento();
                        movimientoCierre.IdMovimiento = 0;
                        movimientoCierre.Cuenta = cuentaEfecto;
                        movimientoCierre.Importe = Math.Abs(saldo);
                        movimientoCierre.IsEliminado = false;
                        movimientoCierre.IsCerrado = true;
                        if (saldo >= 0)
                        {
                            movimientoCierre.TipoMovimiento = TypeMovimiento.Abono;
                            abonoAcumulado += movimientoCierre.Importe;
                        }
                        else
                        {

                            movimientoCierre.TipoMovimiento = TypeMovimiento.Cargo;
                            cargoAcumulado += movimientoCierre.Importe;
                        }
                        movimientoCierre.UiddCFDI = string.Empty;
                        // The balancing line is written in MXN with TipoCambio 0. The copied lines
                        // keep each source movement's currency and exchange rate.
                        movimientoCierre.Moneda = "MXN";
                        movimientoCierre.TipoCambio = 0;
                        movimientoCierre.NumeroCuenta = string.Empty;
                        movimientoCierre.Descripcion = string.Format("Movimiento de cierre correspondiente al ejercicio: {0}.", cierreLog.DateEjercicio.Year);
                        asientoCierre.Movimientos.Add(movimientoCierre);

                        // The balancing line raises the smaller sum by |saldo|, so the two sums
                        // are always equal here. total is therefore cargoAcumulado, which is 1000
                        // in the first example above.
                        total = (cargoAcumulado == abonoAcumulado ? cargoAcumulado : 0);
                        asientoCierre.Total = total;
                        // Saved on the shared connection and transaction, so nothing is committed
                        // yet. An id of 0 or less skips the remaining steps and leaves the
                        // transaction uncommitted.
                        asientoCierre.IdAsiento = daoAsiento.ToSave(connectionString, asientoCierre, connectionLocal, transactionLocal);

                        if (asientoCierre.IdAsiento > 0)
                        {
                            StringBuilder sb = new StringBuilder();

                            // The first two statements cover every non-deleted asiento dated in
                            // the closing year and its non-deleted movements. The third stores the
                            // closing asiento's id as PolizaCierre on the log row, the value
                            // ReaperturaEjercicio later uses to delete that asiento.
                            sb.Append(string.Format(" update asiento set isCerrado=true where IsEliminado=false and Year(FechaAsiento)={0}; ", cierreLog.DateEjercicio.Year));
                            sb.Append(string.Format(" update asiento a inner join movimiento m on a.IdAsiento=m.Poliza set m.isCerrado=true where m.IsEliminado=false and Year(a.FechaAsiento)={0} and a.IsEliminado=false; ", cierreLog.DateEjercicio.Year));
                            sb.Append(string.Format(" update balanzasLog set PolizaCierre={0} where IdBalanzasLog={1} ", asientoCierre.IdAsiento, cierreLog.IdCierreLog));
                            command = new MySqlCommand(sb.ToString(), connectionLocal, transactionLocal);
                            // The batch must report affected rows before the opening balances are
                            // built. TraspasaSaldosIniciales receives the shared transaction and
                            // so does not commit it. The commit below covers the closing asiento,
                            // the closed flags and the new balances together.
                            if (command.ExecuteNonQuery() > 0)
                                //Nueva Poliza de Saldos iniciales
                                if(TraspasaSaldosIniciales(connectionString, catalogo.IdCatalogo, cierreLog.DateEjercicio.Year, connectionLocal, transactionLocal))
                                {
                                    if (transactionLocal != null)
                                    {
                                        transactionLocal.Commit();
                                        result = true;
                                    }
                                }
                        }
                            
                    }
                    else reportDescription("No se detectaron polizas de ingresos, costos y gastos no es posible cerrar el ejercicio");
                }
                else reportDescription("El ejercicio ya se encuentra cerrado.");
            }
            catch (Exception ex)
            {
                // Any exception after BeginTransaction undoes the saved asiento, the updates and
                // the new balances together.
                if (transactionLocal != null)
                    transactionLocal.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                
            }
            finally
            {
                if (connectionLocal != null)
                    connectionLocal.Close();
            }
            return result;
        }

        /// <summary>
        /// Builds the next year's opening balances for the catalog. It flags as IsEliminada the
        /// existing balanza rows of yearEjercicio + 1 for the catalog's non-deleted accounts. It
        /// then inserts one row per result of the SelectBalanzaComprobacionV2 script for
        /// yearEjercicio, using that result's 12_SaldoFinal as the SaldoInicial of month 1. For
        /// yearEjercicio 2023 the new rows have YearEjercicio 2024 and MesEjercicio 1. Returns true
        /// once the batch runs, however many rows it touched.
        /// </summary>
        private bool TraspasaSaldosIniciales(string connectionString, long idCatalogo, int yearEjercicio, MySqlConnection connection= null, MySqlTransaction transaction = null)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                connectionLocal = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    connectionLocal.Open();
                transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                StringBuilder sb = new StringBuilder();
                // The old rows are flagged before the insert, so rerunning the transfer for the
                // same year leaves only the newly inserted rows of those accounts unflagged.
                sb.Append(string.Format(" update balanza b inner join cuenta c on b.Cuenta=c.IdCuenta and c.IsELiminado=false and c.catalogo={0} set IsEliminada=true where YearEjercicio={1} ; ",idCatalogo, (yearEjercicio + 1).ToString()));
                //Saldos iniciales
                sb.Append(" INSERT INTO balanza (`SaldoInicial`,`SumatoriaCargos`,`SumatoriaAbonos`,`SaldoFinal`,`FechaCorte`,`IsEliminada`,`Cuenta`,`LastUpdate`,`MesEjercicio`,`YearEjercicio`,`IsConsistente`)  ");
                // Each new row starts with zero cargo and abono sums and SaldoFinal 0, today's
                // date as FechaCorte and LastUpdate, IsEliminada false and IsConsistente false.
                sb.Append(string.Format(" SELECT 12_SaldoFinal,0,0,0,CurDate(),false,IdCuenta,CurDate(),1,{0},false FROM (", (yearEjercicio + 1).ToString() ));
                // SQL_CALC_FOUND_ROWS is removed because the script is nested as the derived table
                // resumen, where MySQL rejects that modifier. The template arguments are the year,
                // the catalog id, an extra condition limiting c.TipoRubro to 1 through 3, and the
                // text naming the account table.
                sb.Append(string.Format(Recursos.SelectBalanzaComprobacionV2.Replace("SQL_CALC_FOUND_ROWS", ""), 
                    yearEjercicio.ToString(), idCatalogo, " AND c.TipoRubro between 1 and 3 ", " Cuenta c "));
                sb.Append(" ) as resumen ");
                command = new MySqlCommand(sb.ToString(), connectionLocal, transactionLocal);
                command.ExecuteNonQuery();

                // Within CerrarEjercicio a transaction is passed in, so this commit is skipped and
                // the caller commits.
                if (transaction == null)
                    if( transactionLocal != null)
                        transactionLocal.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                if (transaction == null)
                    if (transactionLocal != null)
                        transactionLocal.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                
            }
            finally
            {
                if (connection == null)
                    if (connectionLocal != null)
                        connectionLocal.Close();
            }
            return result;
        }

        /// <summary>
        /// Runs only the first step of TraspasaSaldosIniciales. It flags the yearEjercicio + 1
        /// balanza rows of the catalog's non-deleted accounts as IsEliminada, following the same
        /// connection and transaction ownership rules, and returns true once the statement runs.
        /// </summary>
        private bool BorraSaldosIniciales(string connectionString, long idCatalogo, int yearEjercicio, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                connectionLocal = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    connectionLocal.Open();
                transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format(" update balanza b inner join cuenta c on b.Cuenta=c.IdCuenta and c.IsELiminado=false and c.catalogo={0} set IsEliminada=true where YearEjercicio={1} ; ", 
                    idCatalogo, (yearEjercicio + 1).ToString()));
                command = new MySqlCommand(sb.ToString(), connectionLocal, transactionLocal);                
                command.ExecuteNonQuery();
                if (transaction == null)
                    if (transactionLocal != null)
                        transactionLocal.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                if (transaction == null)
                    if (transactionLocal != null)
                        transactionLocal.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                
            }
            finally
            {
                if (connection == null)
                    if (connectionLocal != null)
                        connectionLocal.Close();
            }
            return result;
        }
    }
}
