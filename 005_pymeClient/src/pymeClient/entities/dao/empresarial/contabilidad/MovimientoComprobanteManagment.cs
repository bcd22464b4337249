/*
 * Stores and reads the records that tie an accounting entry and one of its movements to invoice
 * data (CFDI identifier, RFC, currency, exchange rate, series and folio) in MySQL. Each database
 * method takes an optional connection and transaction. When they are omitted, the method opens its
 * own connection, begins and commits its own transaction, and closes the connection. When they are
 * supplied, commit and close are left to the caller. ToStored builds its insert by formatting
 * values into a resource script, while ToSave and ToUpdate pass named parameters. Deletion is
 * logical: ToDelete sets the deleted flag and goes through ToUpdate, and ToSelectAllByMovimiento
 * skips flagged rows.
 */
using MySql.Data.MySqlClient;
using log4net;
using pymeClient.entities.orm.empresarial.contabilidad;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using pymeClient.entities.dao.empresarial;
using entities.orm.empresarial;
using System.Linq;
using static brateVex.utils.CustomizeTool;
using pymeClientPerformance.utilsStandalone;
using brateVex.utils;

namespace pymeClient.entities.dao.empresarial.contabilidad
{
    /// <summary>
    /// Supplies the generic base with this entity's SQL scripts from Recursos and with
    /// BindEntityClass as its row-to-object mapper.
    /// </summary>
    public class MovimientoComprobanteManagment : Behaviour<MovimientoComprobante>
    {
        /// <summary>
        /// Escapes quotes and backslashes so text can sit inside the formatted insert script. Null
        /// stays null, which String.Format writes as an empty string.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Returns true when the insert affects at least one row. On an exception it rolls back
        /// only a transaction it began itself and passes the error to HandleKernelException, so
        /// isOk stays false if that handler returns.
        /// </summary>
        internal Boolean ToStored(String connectionString, pymeClient.entities.orm.empresarial.contabilidad.MovimientoComprobante element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            Boolean isOk = false;
            MySqlCommand cd = null;
            MySqlConnection cn = null;
            MySqlTransaction tr = null;
            try
            {
                // A supplied connection is assumed to be open already and is used as is. Only a
                // connection created here is opened, and later closed.
                cn = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    cn.Open();

                // Reusing the caller's transaction lets this insert commit or roll back together
                // with the caller's other statements.
                tr = transaction == null ? cn.BeginTransaction() : transaction;

                StringBuilder query = new StringBuilder();

                // The fourteen arguments fill the script's positional placeholders {0} to {13} in
                // this exact order, so a reordered script must be matched here. Only text fields
                // are escaped. Numbers and booleans are written as their current-culture text, for
                // example a boolean as "True" or "False".
                query.Append(String.Format(Recursos.ScriptInsertMovimientoComprobante, element.Asiento, element.Movimiento,
                        EscapeSql(element.UiddCfdi), element.IsImportada, element.IsEliminada, element.Monto, EscapeSql(element.Rfc), EscapeSql(element.MonedaSat),
                        element.TipoCambio, EscapeSql(element.NumFactExt), EscapeSql(element.TaxId), EscapeSql(element.CfdCbbSerie), element.CfdCbbFolio,
                        element.IsComplete));

                cd = new MySqlCommand(query.ToString(), cn, tr);
                isOk = Convert.ToInt32(cd.ExecuteNonQuery()) > 0;

                // Commits only a transaction begun here. A caller's transaction stays open for the
                // caller to commit.
                if (transaction == null && tr != null)
                    tr.Commit();
            }
            catch (Exception oe)
            {
                if (transaction == null && tr != null)
                    tr.Rollback();
                ExceptionUtilKernel.HandleKernelException(oe, true, true, true);
            }
            finally
            {
                // Runs on success and failure alike, but never closes a connection the caller
                // owns.
                if (connection == null && cn != null)
                    cn.Close();
            }
            return isOk;
        }
        /// <summary>
        /// Obtiene un listado de los comprobantes asociados a un determinado movimiento de poliza contable.
        /// </summary>
        internal List<MovimientoComprobante> ToSelectAllByMovimiento(String connectionString, Int64 idMovimiento, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MovimientoComprobante> list = new List<MovimientoComprobante>();

            MySqlCommand cd = null;
            MySqlConnection cn = null;
            MySqlTransaction tr = null;
            try
            {
                cn = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    cn.Open();

                tr = transaction == null ? cn.BeginTransaction() : transaction;

                StringBuilder query = new StringBuilder();
                
                // The script is used unchanged and must end without a WHERE clause, because the
                // filter below appends one.
                query.Append(String.Format(Recursos.ScriptSelectMovimientoComprobante));
                query.Append(" where IsEliminado=false ");
                // idMovimiento is an Int64, so only digits are concatenated into the SQL.
                query.Append(" and Movimiento= " + idMovimiento);
                
                cd = new MySqlCommand(query.ToString(), cn, tr);
                // The timeout is in seconds, so 3600 allows the query one hour.
                cd.CommandTimeout = 3600;
                MySqlDataAdapter adapter = new MySqlDataAdapter(cd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);

                if (ds.Tables != null
                    && ds.Tables.Count > 0
                    && ds.Tables[0].Rows != null
                    && ds.Tables[0].Rows.Count > 0)
                {

                    for (Int32 liCounter = 0; liCounter < ds.Tables[0].Rows.Count; liCounter++)
                    {
                        pymeClient.entities.orm.empresarial.contabilidad.MovimientoComprobante comprobante = new MovimientoComprobante();
                        // A NULL column turns into "" here and Int64.Parse throws. The catch then
                        // returns only the rows already added to the list.
                        comprobante.IdMovimientoComprobante = Int64.Parse(ds.Tables[0].Rows[liCounter]["IdMovimientoComprobante"].ToString());
                        comprobante.Asiento = Int64.Parse(ds.Tables[0].Rows[liCounter]["Asiento"].ToString());
                        comprobante.Movimiento = Int64.Parse(ds.Tables[0].Rows[liCounter]["Movimiento"].ToString());
                        comprobante.UiddCfdi = ds.Tables[0].Rows[liCounter]["UiddCfdi"].ToString();
                        // A flag becomes true only when the column text is exactly "1". NULL or
                        // "0" leaves the default false.
                        if (ds.Tables[0].Rows[liCounter]["IsImportada"] != null && ds.Tables[0].Rows[liCounter]["IsImportada"].ToString().Equals("1"))
                            comprobante.IsImportada = true;
                        // The IsEliminado column fills IsEliminada. Because the query keeps only
                        // IsEliminado=false, this normally stays false.
                        if (ds.Tables[0].Rows[liCounter]["IsEliminado"] != null && ds.Tables[0].Rows[liCounter]["IsEliminado"].ToString().Equals("1"))
                            comprobante.IsEliminada = true;
                        // decimal.Parse reads the text with the current culture.
                        comprobante.Monto = decimal.Parse(ds.Tables[0].Rows[liCounter]["Monto"].ToString());
                        comprobante.Rfc = ds.Tables[0].Rows[liCounter]["RFC"].ToString();
                        comprobante.MonedaSat = ds.Tables[0].Rows[liCounter]["Moneda"].ToString();
                        comprobante.TipoCambio = decimal.Parse(ds.Tables[0].Rows[liCounter]["TipoCambio"].ToString());
                        comprobante.NumFactExt = ds.Tables[0].Rows[liCounter]["NumFactExt"].ToString();
                        comprobante.TaxId= ds.Tables[0].Rows[liCounter]["TaxID"].ToString();
                        comprobante.CfdCbbSerie = ds.Tables[0].Rows[liCounter]["CFD_CBB_Serie"].ToString();
                        // The folio column is required to hold an integer. A NULL here also aborts
                        // the remaining rows.
                        comprobante.CfdCbbFolio = int.Parse(ds.Tables[0].Rows[liCounter]["CFD_CBB_NumFolio"].ToString());
                        if (ds.Tables[0].Rows[liCounter]["IsComplete"] != null && ds.Tables[0].Rows[liCounter]["IsComplete"].ToString().Equals("1"))
                            comprobante.IsComplete = true;

                        list.Add(comprobante);
                    }
                }

                if (transaction == null && tr != null)
                    tr.Commit();
            }
            catch (Exception oe)
            {
                if (transaction == null && tr != null)
                    tr.Rollback();
                ExceptionUtilKernel.HandleKernelException(oe, true, true, true);
            }
            finally
            {
                if (connection == null && cn != null)
                    cn.Close();
            }
            return list;
        }
        /// <summary>
        /// Forwards the select-all script, this class's row mapper and the page size (200 by
        /// default) to the base paging routine.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<MovimientoComprobante> bindDataSourceProgress, Int64 pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_MovimientoComprobante, BindEntityClass, pageSize);
        }
        /// <summary>
        /// Unlike ToSelectAllByMovimiento, numeric columns use TryParse, so NULL or bad text leaves
        /// the property at its default instead of throwing.
        /// </summary>
        public override MovimientoComprobante BindEntityClass(DataRow row)
        {
            MovimientoComprobante movimientocomprobante = new MovimientoComprobante();
            // idLong is reused for three parses. A failed TryParse sets it to 0, but the property
            // is simply not assigned.
            Int64 idLong = 0;
            Decimal decimalTMP = 0;
            Int32 integerTMP = 0;

            if (Int64.TryParse(row["IdMovimientoComprobante"].ToString(), out idLong))
                movimientocomprobante.IdMovimientoComprobante = idLong;
            // Each row triggers a separate AsientoManagement lookup on the company's MySQL
            // connection string, not the one given to ToSelectAll. The IdAsiento it returns is
            // what gets stored.
            if (Int64.TryParse(row["Asiento"].ToString(), out idLong))
                movimientocomprobante.Asiento = new AsientoManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), idLong).IdAsiento;
            if (Int64.TryParse(row["Movimiento"].ToString(), out idLong))
                movimientocomprobante.Movimiento = idLong;
            movimientocomprobante.UiddCfdi = row["UiddCFDI"].ToString();
            if (row["IsImportada"].ToString().Equals("1"))
                movimientocomprobante.IsImportada=true;
            if (row["IsEliminado"].ToString().Equals("1"))
                movimientocomprobante.IsEliminada=true;
            if (Decimal.TryParse(row["Monto"].ToString(), out decimalTMP))
                movimientocomprobante.Monto = decimalTMP;
            movimientocomprobante.Rfc = row["RFC"].ToString();
            movimientocomprobante.MonedaSat = row["Moneda"].ToString();
            if (Decimal.TryParse(row["TipoCambio"].ToString(), out decimalTMP))
                movimientocomprobante.TipoCambio = decimalTMP;
            movimientocomprobante.NumFactExt = row["NumFactExt"].ToString();
            movimientocomprobante.TaxId = row["TaxID"].ToString();
            movimientocomprobante.CfdCbbSerie = row["CFD_CBB_Serie"].ToString();
            if (Int32.TryParse(row["CFD_CBB_NumFolio"].ToString(), out integerTMP))
                movimientocomprobante.CfdCbbFolio = integerTMP;
            if (row["IsComplete"].ToString().Equals("1"))
                movimientocomprobante.IsComplete = true;
            return movimientocomprobante;
        }

        /// <summary>
        /// Returns the id produced by the base save and also writes it back onto entityClass.
        /// </summary>
        public Int64 ToSave(string connectionString, MovimientoComprobante entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            try
            {
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                // Parameter names must match the placeholders in
                // script_toSaveMovimientoComprobante. The entity's IsEliminada feeds @IsEliminado.
                parameters.Add(new MySqlParameter("@Asiento", entityClass.Asiento));
                parameters.Add(new MySqlParameter("@Movimiento", entityClass.Movimiento));
                parameters.Add(new MySqlParameter("@UiddCFDI", entityClass.UiddCfdi));
                parameters.Add(new MySqlParameter("@IsImportada", entityClass.IsImportada));
                parameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminada));
                parameters.Add(new MySqlParameter("@Monto", entityClass.Monto));
                parameters.Add(new MySqlParameter("@RFC", entityClass.Rfc));
                parameters.Add(new MySqlParameter("@Moneda", entityClass.MonedaSat));
                parameters.Add(new MySqlParameter("@TipoCambio", entityClass.TipoCambio));
                parameters.Add(new MySqlParameter("@NumFactExt", entityClass.NumFactExt));
                parameters.Add(new MySqlParameter("@TaxID", entityClass.TaxId));
                parameters.Add(new MySqlParameter("@CFD_CBB_Serie", entityClass.CfdCbbSerie));
                parameters.Add(new MySqlParameter("@CFD_CBB_NumFolio", entityClass.CfdCbbFolio));
                parameters.Add(new MySqlParameter("@IsComplete", entityClass.IsComplete));
                // The base call receives the caller's connection and transaction, so the insert
                // can join a larger unit of work.
                entityClass.IdMovimientoComprobante = base.ToSave(connectionString, entityClass, Recursos.script_toSaveMovimientoComprobante, parameters.ToArray(), connection, transaction);
            }
            catch
            {
                // On any failure the entity's id is reset to 0 before rethrowing, so the caller
                // never holds an id from a save that did not complete.
                entityClass.IdMovimientoComprobante = 0;
                throw;
            }
            return entityClass.IdMovimientoComprobante;
        }

        /// <summary>
        /// Updates every column of the row identified by IdMovimientoComprobante from the entity's
        /// current values.
        /// </summary>
        public bool ToUpdate(String connectionString, MovimientoComprobante movimientocomprobante, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            MySqlConnection cn = null;
            MySqlTransaction tr = null;
            MySqlCommand cd = null;

            bool isOk = false;
            try
            {
                // Only a connection created here gets "Allow User Variables=True" appended. A
                // supplied connection keeps its own settings.
                cn = connection == null ? new MySqlConnection(connectionString + "; Allow User Variables=True;") : connection;
                cd = new MySqlCommand(Recursos.script_update_MovimientoComprobante, cn);

                cd.Parameters.AddWithValue("@IdMovimientoComprobante", movimientocomprobante.IdMovimientoComprobante);
                cd.Parameters.AddWithValue("@Asiento", movimientocomprobante.Asiento);
                cd.Parameters.AddWithValue("@Movimiento", movimientocomprobante.Movimiento);
                cd.Parameters.AddWithValue("@UiddCFDI", movimientocomprobante.UiddCfdi);
                cd.Parameters.AddWithValue("@IsImportada", movimientocomprobante.IsImportada);
                cd.Parameters.AddWithValue("@IsEliminado", movimientocomprobante.IsEliminada);
                cd.Parameters.AddWithValue("@Monto", movimientocomprobante.Monto);
                cd.Parameters.AddWithValue("@RFC", movimientocomprobante.Rfc);
                cd.Parameters.AddWithValue("@Moneda", movimientocomprobante.MonedaSat);
                cd.Parameters.AddWithValue("@TipoCambio", movimientocomprobante.TipoCambio);
                cd.Parameters.AddWithValue("@NumFactExt", movimientocomprobante.NumFactExt);
                cd.Parameters.AddWithValue("@TaxID", movimientocomprobante.TaxId);
                cd.Parameters.AddWithValue("@CFD_CBB_Serie", movimientocomprobante.CfdCbbSerie);
                cd.Parameters.AddWithValue("@CFD_CBB_NumFolio", movimientocomprobante.CfdCbbFolio);
                cd.Parameters.AddWithValue("@IsComplete", movimientocomprobante.IsComplete);

                // The connection must be open before Prepare, so the open comes after the
                // parameters are added but before Prepare.
                if (connection == null)
                    cn.Open();
                cd.Prepare();
                tr = transaction == null ? cn.BeginTransaction() : transaction;
                isOk = Convert.ToInt32(cd.ExecuteNonQuery()) > 0;
                if (transaction == null && tr != null)
                    tr.Commit();

                // isOk is forced to true after any run that did not throw, so an update that
                // matched no row still returns true.
                isOk = true;
            }
            catch (Exception ex)
            {
                // Only a transaction begun here is rolled back. A caller's transaction is left for
                // the caller to handle.
                if (transaction == null && tr != null)
                    tr.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection == null && cn != null)
                    cn.Close();
            }
            return isOk;
        }

        /// <summary>
        /// Marks the passed entity as deleted in memory and saves it through ToUpdate on a new
        /// connection with its own transaction. It returns ToUpdate's result, and the row itself is
        /// kept.
        /// </summary>
        public Boolean ToDelete(string connectionString, MovimientoComprobante movimientocomprobante)
        {
            movimientocomprobante.IsEliminada = true;
            return ToUpdate(connectionString, movimientocomprobante);
        }
    }
}
