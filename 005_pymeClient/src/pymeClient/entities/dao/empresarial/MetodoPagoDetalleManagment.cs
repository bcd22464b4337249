/*
 * Maps payment-method detail records between MySQL rows and MetodoPagoDetalle objects, and
 * inserts, updates, soft-deletes and queries them. Reads go either through BindEntityClass, which
 * the base paging query uses as its row mapper, or through the internal ToSelectAll, which parses
 * rows itself and expects some different column names. Inserts go through the base ToSave with
 * parameters, or through ToStored, which formats escaped values straight into SQL text. Every
 * method that takes an optional connection and transaction opens, commits and closes only what it
 * created itself, so callers can chain several calls inside one outer transaction.
 */
using entities.dao.empresarial.facturacion;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace pymeClient.entities.dao.empresarial
{
    /// <summary>
    /// Data-access class for MetodoPagoDetalle built on the generic Behaviour base, supplying the
    /// SQL scripts, parameter lists and row mapping for this entity.
    /// </summary>
    public class MetodoPagoDetalleManagment : Behaviour<MetodoPagoDetalle>
    {
        /// <summary>
        /// Streams every record page by page to the bind callback, 200 rows per page unless told
        /// otherwise, by handing the select-all script and BindEntityClass to the base ToSelectAll.
        /// </summary>
        public void ToSelectAll(String connectionString,
            brateVex.utils.CustomizeTool.BindEnumerable<MetodoPagoDetalle> bindDataSourceProgress,
            long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_MetodoPagoDetalle,
                BindEntityClass, pageSize);
        }

        /// <summary>
        /// Builds one entity from a row of the select-all script; each numeric, date or flag column
        /// that fails to parse leaves the property at its default instead of throwing.
        /// </summary>
        public override MetodoPagoDetalle BindEntityClass(DataRow row)
        {
            // Id, num and number are scratch outputs for the TryParse calls and are reused across
            // several columns.
            Int64 Id = 0;
            Decimal num;
            int number = 0;
            DateTime fecha = DateTime.Now;
            MetodoPagoDetalle item;
            item = new MetodoPagoDetalle();

            // When the parse fails the id stays at its default, so an unparsable id looks like an
            // unsaved record.
            if (Int64.TryParse(row["IdMetodoPagoDetalle"].ToString(), out Id)) item.IdMetodoPagoDetalle = Id;
            if (DateTime.TryParse(row["Fecha"].ToString(), out fecha)) item.Fecha = fecha;
            // Tipo is translated by an explicit switch rather than a cast: a stored "3" becomes
            // Tarjeta_de_Débito, while "0", "10" or any other value outside 1 to 9 leaves Tipo at
            // its default.
            if (int.TryParse(row["Tipo"].ToString(), out number))
            {
                switch (number)
                {
                    case 1:
                        item.Tipo = MetodoDePago.Efectivo;
                        break;
                    case 2:
                        item.Tipo = MetodoDePago.Tarjeta_de_Crédito;
                        break;
                    case 3:
                        item.Tipo = MetodoDePago.Tarjeta_de_Débito;
                        break;
                    case 4:
                        item.Tipo = MetodoDePago.Cheque_Nominativo;
                        break;
                    case 5:
                        item.Tipo = MetodoDePago.Transferencia_electrónica_de_fondos;
                        break;
                    case 6:
                        item.Tipo = MetodoDePago.Pago_Referenciado;
                        break;
                    case 7:
                        item.Tipo = MetodoDePago.Deposito_en_cuenta;
                        break;
                    case 8:
                        item.Tipo = MetodoDePago.Otros;
                        break;
                    case 9:
                        item.Tipo = MetodoDePago.No_Identificado;
                        break;
                }
            }
            item.DescripcionMetodoPago = row["DescripcionMetodoPago"].ToString();
            if (Decimal.TryParse(row["Monto"].ToString(), out num)) item.Monto = num;
            // The flag is true only when the column text is exactly "1"; any other text, including
            // an empty cell, leaves it false.
            if (row["IsEliminado"].ToString().Equals("1")) item.IsEliminado = true;
            item.Observaciones = row["Observaciones"].ToString();
            item.NumeroCuentaOrigen = row["NumeroCuentaOrigen"].ToString();
            item.NumeroCuentaDestino = row["NumeroCuentaDestino"].ToString();
            item.BancoSatOrigen = row["BancoSatOrigen"].ToString();
            item.DescripcionBancoOrigen = row["DescripcionBancoOrigen"].ToString();
            item.BancoSatDestino = row["BancoSatDestino"].ToString();
            item.DescripcionBancoDestino = row["DescripcionBancoDestino"].ToString();
            // Id is reused for Asiento, Movimiento and Comprobante; each assignment happens only
            // when its own parse succeeds.
            if (long.TryParse(row["Asiento"].ToString(),out Id)) item.Asiento = Id;
            if (long.TryParse(row["Movimiento"].ToString(), out Id)) item.Movimiento = Id;
            if (long.TryParse(row["Comprobante"].ToString(), out Id)) item.Comprobante = Id;
            item.Beneficiario = row["Beneficiario"].ToString();
            item.NumeroCheque = row["NumeroCheque"].ToString();
            item.Rfc = row["Rfc"].ToString();
            item.MonedaSat = row["MonedaSat"].ToString();
            if (decimal.TryParse(row["TipoCambio"].ToString(), out num)) item.TipoCambio = num;
            // Same exact "1" test as IsEliminado.
            if (row["IsComplete"].ToString().Equals("1")) item.IsComplete = true;
            return item;
        }

        /// <summary>
        /// Inserts a record through the base ToSave and writes the returned key back into the
        /// entity as well as returning it.
        /// </summary>
        public long ToSave(String connectionString,
            MetodoPagoDetalle metodopagodetalle,
            MySqlConnection connection=null,
            MySqlTransaction transaction = null)
        {
            try
            {
                List<MySqlParameter> param = new List<MySqlParameter>();
                param.Add(new MySqlParameter("@Fecha", metodopagodetalle.Fecha));
                param.Add(new MySqlParameter("@Tipo", metodopagodetalle.Tipo));
                // A null description is sent as an empty string; the other text fields are passed
                // as they are, null included.
                param.Add(new MySqlParameter("@DescripcionMetodoPago", string.IsNullOrEmpty(metodopagodetalle.DescripcionMetodoPago) ? string.Empty : metodopagodetalle.DescripcionMetodoPago));
                param.Add(new MySqlParameter("@Monto", metodopagodetalle.Monto));
                param.Add(new MySqlParameter("@IsEliminado", metodopagodetalle.IsEliminado));
                param.Add(new MySqlParameter("@Observaciones", metodopagodetalle.Observaciones));
                param.Add(new MySqlParameter("@NumeroCuentaOrigen", metodopagodetalle.NumeroCuentaOrigen));
                param.Add(new MySqlParameter("@NumeroCuentaDestino", metodopagodetalle.NumeroCuentaDestino));
                param.Add(new MySqlParameter("@BancoSatOrigen", metodopagodetalle.BancoSatOrigen));
                param.Add(new MySqlParameter("@DescripcionBancoOrigen", metodopagodetalle.DescripcionBancoOrigen));
                param.Add(new MySqlParameter("@BancoSatDestino", metodopagodetalle.BancoSatDestino));
                param.Add(new MySqlParameter("@DescripcionBancoDestino", metodopagodetalle.DescripcionBancoDestino));
                param.Add(new MySqlParameter("@Asiento", metodopagodetalle.Asiento));
                param.Add(new MySqlParameter("@Movimiento", metodopagodetalle.Movimiento));
                param.Add(new MySqlParameter("@Comprobante", metodopagodetalle.Comprobante));
                param.Add(new MySqlParameter("@Beneficiario", metodopagodetalle.Beneficiario));
                param.Add(new MySqlParameter("@NumeroCheque", metodopagodetalle.NumeroCheque));
                param.Add(new MySqlParameter("@Rfc", metodopagodetalle.Rfc));
                param.Add(new MySqlParameter("@MonedaSat", metodopagodetalle.MonedaSat));
                param.Add(new MySqlParameter("@TipoCambio", metodopagodetalle.TipoCambio));
                param.Add(new MySqlParameter("@IsComplete", metodopagodetalle.IsComplete));
                // Passing the caller's connection and transaction on lets this insert share an
                // outer transaction.
                metodopagodetalle.IdMetodoPagoDetalle = base.ToSave(connectionString, metodopagodetalle, Recursos.script_insert_MetodoPagoDetalle, param.ToArray(),
                    connection, transaction);
            }
            catch(Exception err)
            {
                // On any failure the entity's id is reset to 0 before the exception is rethrown,
                // so the caller never keeps a stale key; unlike ToUpdate, this method does not
                // swallow the error.
                metodopagodetalle.IdMetodoPagoDetalle = 0;
                throw err;
            }

            return metodopagodetalle.IdMetodoPagoDetalle;
        }

        /// <summary>
        /// Writes every column of an existing record, matched by IdMetodoPagoDetalle, and returns a
        /// success flag instead of throwing.
        /// </summary>
        public bool ToUpdate(String connectionString,
            MetodoPagoDetalle metodopagodetalle,
            MySql.Data.MySqlClient.MySqlConnection connection = null,
            MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            MySqlConnection conn = null;
            MySqlTransaction tran = null;
            MySqlCommand mySqlCommand = null;
            Boolean value = false;
            try
            {
                // A connection created here gets "Allow User Variables=True" appended to its
                // string; a caller-supplied connection is used as it is.
                conn = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                mySqlCommand = new MySqlCommand(Recursos.script_update_MetodoPagoDetalle, conn);
                mySqlCommand.Parameters.AddWithValue("@IdMetodoPagoDetalle", metodopagodetalle.IdMetodoPagoDetalle);
                mySqlCommand.Parameters.AddWithValue("@Fecha", metodopagodetalle.Fecha);
                mySqlCommand.Parameters.AddWithValue("@Tipo", metodopagodetalle.Tipo);
                mySqlCommand.Parameters.AddWithValue("@DescripcionMetodoPago", metodopagodetalle.DescripcionMetodoPago);
                mySqlCommand.Parameters.AddWithValue("@Monto", metodopagodetalle.Monto);
                mySqlCommand.Parameters.AddWithValue("@IsEliminado", metodopagodetalle.IsEliminado);
                mySqlCommand.Parameters.AddWithValue("@Observaciones", metodopagodetalle.Observaciones);
                mySqlCommand.Parameters.AddWithValue("@NumeroCuentaOrigen", metodopagodetalle.NumeroCuentaOrigen);
                mySqlCommand.Parameters.AddWithValue("@NumeroCuentaDestino", metodopagodetalle.NumeroCuentaDestino);
                mySqlCommand.Parameters.AddWithValue("@BancoSatOrigen", metodopagodetalle.BancoSatOrigen);
                mySqlCommand.Parameters.AddWithValue("@DescripcionBancoOrigen", metodopagodetalle.DescripcionBancoOrigen);
                mySqlCommand.Parameters.AddWithValue("@BancoSatDestino", metodopagodetalle.BancoSatDestino);
                mySqlCommand.Parameters.AddWithValue("@DescripcionBancoDestino", metodopagodetalle.DescripcionBancoDestino);
                mySqlCommand.Parameters.AddWithValue("@Asiento", metodopagodetalle.Asiento);
                mySqlCommand.Parameters.AddWithValue("@Movimiento", metodopagodetalle.Movimiento);
                mySqlCommand.Parameters.AddWithValue("@Comprobante", metodopagodetalle.Comprobante);
                mySqlCommand.Parameters.AddWithValue("@Beneficiario", metodopagodetalle.Beneficiario);
                mySqlCommand.Parameters.AddWithValue("@NumeroCheque", metodopagodetalle.NumeroCheque);
                mySqlCommand.Parameters.AddWithValue("@Rfc", metodopagodetalle.Rfc);
                mySqlCommand.Parameters.AddWithValue("@MonedaSat", metodopagodetalle.MonedaSat);
                mySqlCommand.Parameters.AddWithValue("@TipoCambio", metodopagodetalle.TipoCambio);
                mySqlCommand.Parameters.AddWithValue("@IsComplete", metodopagodetalle.IsComplete);
                // Only a connection this method created is opened here; a supplied one is assumed
                // to be open already.
                if (connection == null) conn.Open();
                // Prepare comes after the open because it needs a live connection.
                mySqlCommand.Prepare();
                // A transaction is begun only when the caller gave none, and only that one is
                // committed or rolled back here.
                tran = transaction ?? conn.BeginTransaction();
                value = mySqlCommand.ExecuteNonQuery() > 0;
                if (transaction == null && tran != null) tran.Commit();
                // On the success path the result ends up true whether or not ExecuteNonQuery
                // reported an affected row.
                value = true;
            }catch(Exception err)
            {
                // Rolls back only a transaction this method began, then passes the error to
                // ExceptionUtilKernel; the method returns false when execution itself fails.
                if (transaction == null && tran != null) tran.Rollback();
                ExceptionUtilKernel.HandleKernelException(err, true, true, false);
            }
            finally
            {
                // Closes only a connection this method opened, so a caller's connection survives
                // for later calls.
                if (connection == null && conn != null) conn.Close();
            }
            return value;
        }

        /// <summary>
        /// Soft delete: sets IsEliminado on the caller's object and saves it through ToUpdate on a
        /// new connection, so the row stays in the table.
        /// </summary>
        public override bool ToDelete(String connectionString, MetodoPagoDetalle metodopagodetalle)
        {
            metodopagodetalle.IsEliminado = true;
            return ToUpdate(connectionString, metodopagodetalle);
        }

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString before it is placed in SQL text; null
        /// stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Inserts a record by formatting its values directly into the
        /// ScriptInsertMetodoPagoDetalle text and returns true when at least one row was written.
        /// </summary>
        internal bool ToStored(string connectionString, MetodoPagoDetalle element,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;
            MySqlCommand mySqlCommand = null;
            MySqlConnection conn = null;
            MySqlTransaction tran = null;
            try
            {
                // The connection is opened before BeginTransaction because a transaction needs an
                // open connection.
                conn = connection ?? new MySqlConnection(connectionString);
                if (connection == null) conn.Open();
                tran = transaction ?? conn.BeginTransaction();
                StringBuilder cmd = new StringBuilder();
                // The order of these 21 arguments must match the {0} to {20} placeholders in the
                // script; Tipo goes in as its integer value, the date goes through
                // GetDateInMysqlToString, and text values go through EscapeSql.
                cmd.Append(string.Format(Recursos.ScriptInsertMetodoPagoDetalle,
                    ConnectionUtil.GetDateInMysqlToString(element.Fecha),
                    (int)element.Tipo,
                    string.IsNullOrEmpty(element.DescripcionMetodoPago) ? string.Empty : EscapeSql(element.DescripcionMetodoPago),
                    element.Monto,
                    element.IsEliminado,
                    EscapeSql(element.Observaciones),
                    EscapeSql(element.NumeroCuentaOrigen),
                    EscapeSql(element.NumeroCuentaDestino),
                    EscapeSql(element.BancoSatOrigen),
                    EscapeSql(element.DescripcionBancoOrigen),
                    EscapeSql(element.BancoSatDestino),
                    EscapeSql(element.DescripcionBancoDestino),
                    element.Asiento,
                    element.Movimiento,
                    element.Comprobante,
                    EscapeSql(element.Beneficiario),
                    EscapeSql(element.NumeroCheque),
                    EscapeSql(element.Rfc),
                    EscapeSql(element.MonedaSat),
                    element.TipoCambio,
                    element.IsComplete));
                // The command is bound to tran, which is either the caller's transaction or the
                // one begun above.
                mySqlCommand = new MySqlCommand(cmd.ToString(), conn, tran);
                result = mySqlCommand.ExecuteNonQuery() > 0;
                if (transaction == null && tran != null) tran.Commit();
            }
            catch (Exception err)
            {
                if (transaction == null && tran != null) tran.Rollback();
                // Errors are passed to ExceptionUtilKernel rather than rethrown, so a failed
                // insert returns false.
                ExceptionUtilKernel.HandleKernelException(err, true, true);
            }
            finally
            {
                if (connection == null && conn != null) conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Runs ScriptSelectMetodoDePagoDetalle with whereClausule appended as raw text and maps
        /// every returned row; an empty clause returns all rows the script selects.
        /// </summary>
        internal List<MetodoPagoDetalle> ToSelectAll(string connectionString, long idMovimiento, 
            MySqlConnection connection = null, MySqlTransaction transaction = null, String whereClausule="")
        {
            List<MetodoPagoDetalle> result = new List<MetodoPagoDetalle>();
            MySqlCommand mySqlCommand = null;
            MySqlConnection conn = null;
            MySqlTransaction tran = null;
            try
            {
                // As in ToStored, a new connection and transaction are created only when the
                // caller supplied none.
                conn = connection ?? new MySqlConnection(connectionString);
                if (connection == null) conn.Open();
                tran = transaction ?? conn.BeginTransaction();
                StringBuilder cmd = new StringBuilder();
                cmd.Append(string.Format(Recursos.ScriptSelectMetodoDePagoDetalle));
                // The clause is concatenated as is, so it must start with its own leading space
                // and "where".
                cmd.Append(whereClausule);
              
                mySqlCommand = new MySqlCommand(cmd.ToString(), conn, tran);
                // The timeout is 3600 seconds, allowing long-running selects.
                mySqlCommand.CommandTimeout = 3600;
                MySqlDataAdapter adapter = new MySqlDataAdapter(mySqlCommand);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                // With no table or no rows, nothing is added and an empty list is returned.
                if (ds.Tables != null && ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            MetodoPagoDetalle metodo = new MetodoPagoDetalle();
                            // Unlike BindEntityClass, these columns use Parse, so a bad or empty
                            // value throws; the handler below then returns the rows already added.
                            metodo.IdMetodoPagoDetalle = Int64.Parse(ds.Tables[0].Rows[i]["IdMetodoPagoDetalle"].ToString());
                            metodo.Fecha = DateTime.Parse(ds.Tables[0].Rows[i]["Fecha"].ToString());
                            // Tipo is cast directly from the stored integer, so any number becomes
                            // an enum value, including ones outside the named members.
                            metodo.Tipo = (MetodoDePago)Int32.Parse(ds.Tables[0].Rows[i]["Tipo"].ToString());
                            metodo.DescripcionMetodoPago = ds.Tables[0].Rows[i]["DescripcionMetodoPago"].ToString();
                            metodo.Monto =Decimal.Parse(ds.Tables[0].Rows[i]["Monto"].ToString());
                            if (ds.Tables[0].Rows[i]["IsEliminado"] != null &&
                                ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1")) metodo.IsEliminado = true;
                            metodo.Observaciones = ds.Tables[0].Rows[i]["Observaciones"].ToString();
                            
                            metodo.NumeroCuentaOrigen = ds.Tables[0].Rows[i]["NumeroCuentaOrigen"].ToString();
                            metodo.NumeroCuentaDestino = ds.Tables[0].Rows[i]["NumeroCuentaDestino"].ToString();
                            metodo.BancoSatOrigen = ds.Tables[0].Rows[i]["BancoSatOrigen"].ToString();
                            // This script names the bank description columns
                            // BancoDescripcionOrigen and BancoDescripcionDestino, unlike the
                            // DescripcionBanco names read in BindEntityClass.
                            metodo.DescripcionBancoOrigen = ds.Tables[0].Rows[i]["BancoDescripcionOrigen"].ToString();
                            metodo.BancoSatDestino = ds.Tables[0].Rows[i]["BancoSatDestino"].ToString();
                            metodo.DescripcionBancoDestino = ds.Tables[0].Rows[i]["BancoDescripcionDestino"].ToString();
                            metodo.Asiento = long.Parse(ds.Tables[0].Rows[i]["Asiento"].ToString());
                            metodo.Movimiento = long.Parse(ds.Tables[0].Rows[i]["Movimiento"].ToString());
                            metodo.Comprobante = long.Parse(ds.Tables[0].Rows[i]["Comprobante"].ToString());
                            metodo.Beneficiario = ds.Tables[0].Rows[i]["Beneficiario"].ToString();
                            metodo.NumeroCheque = ds.Tables[0].Rows[i]["NumeroCheque"].ToString();
                            // The column names here are RFC and Moneda rather than the Rfc and
                            // MonedaSat used in BindEntityClass.
                            metodo.Rfc = ds.Tables[0].Rows[i]["RFC"].ToString();
                            metodo.MonedaSat = ds.Tables[0].Rows[i]["Moneda"].ToString();
                            Decimal tipoCambio = 0;
                            // TipoCambio is the only numeric column read with TryParse here; a bad
                            // or empty value leaves 0.
                            Decimal.TryParse(ds.Tables[0].Rows[i]["TipoCambio"].ToString(), out tipoCambio);
                            metodo.TipoCambio = tipoCambio;
                            if (ds.Tables[0].Rows[i]["IsComplete"] != null &&
                                ds.Tables[0].Rows[i]["IsComplete"].ToString().Equals("1")) metodo.IsComplete = true;
                            result.Add(metodo);
                        }
                    }
                // The read-only transaction is committed only when it was begun here.
                if (transaction == null && tran != null) tran.Commit();
                
            }
            catch (Exception err)
            {
                if (transaction == null && tran != null) tran.Rollback();
                // On failure the error goes to ExceptionUtilKernel and the list built so far is
                // still returned.
                ExceptionUtilKernel.HandleKernelException(err, true, true);
            }
            finally
            {
                if (connection == null && conn != null) conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Lists the non-deleted details of one payment type for one movement by building a where
        /// clause for ToSelectAll.
        /// </summary>
        internal List<MetodoPagoDetalle> ToSelectAllByTipo(string connectionString, long idMovimiento,
            MetodoDePago tipoPago,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The clause joins the enum's integer value and the id as text, so a tipoPago whose
            // value is 2 with idMovimiento 42 gives " where IsEliminado=false and Tipo= 2 and
            // movimiento=42".
            return ToSelectAll(connectionString, idMovimiento, connection, transaction,
                " where IsEliminado=false and Tipo= " + ((int)tipoPago).ToString()+" and movimiento="+idMovimiento);
        }
    }
}
