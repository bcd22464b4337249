/*
 * Reads and writes accounting entry templates (polizasmodelo rows) and their movement lines
 * (movimientosmodelo rows) in MySQL. ToSelectAll passes non-deleted templates to a callback page
 * by page, and loads each template's movements on the same connection and transaction. Saving
 * inserts the template and then each movement under the new template id. Updating rewrites the
 * template, marks every existing movement deleted and inserts the current ones again. The save,
 * update and delete methods take an optional connection and transaction: without them they open,
 * commit and close their own, and with them the caller owns commit, rollback and closing.
 */
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace pymeClient.entities.dao.empresarial.contabilidad
{
    public class PolizaModeloManagment : brateVex.utils.Behaviour<pymeClient.entities.orm.empresarial.contabilidad.PolizaModelo>
    {
        public PolizaModeloManagment()
        {
            Entity = new pymeClient.entities.orm.empresarial.contabilidad.PolizaModelo();
        }

        /// <summary>
        /// Null passes through unescaped, and string.Format renders a null argument as empty text,
        /// so a null Nombre or Descripcion reaches the script as an empty value. Non-null values
        /// are escaped because they are pasted into SQL text rather than sent as parameters.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Calls bindDataSourceProgress once per page with a percentage and that page's templates,
        /// each with its movements already attached. All reads share one connection and
        /// transaction, which is committed after the last page. On error the transaction is rolled
        /// back and the exception goes to HandleKernelException, so the callback may already have
        /// received some pages.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<pymeClient.entities.orm.empresarial.contabilidad.PolizaModelo> bindDataSourceProgress, long pageSize = 200)
        {
            DataTable dataTable = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            DataSet dataSet = null;

            try
            {
                StringBuilder sqlCode = new StringBuilder();
                // SQL_CALC_FOUND_ROWS with LIMIT 1 lets the following FOUND_ROWS() report the full
                // count of non-deleted templates while only one row is fetched, so the first batch
                // yields two tables: that row and Total. IsEliminado is turned into the text
                // 'True' or 'False' so bool.TryParse can read it.
                string selection = @"SELECT SQL_CALC_FOUND_ROWS `IdPolizaModelo`,`Nombre`,`TipoPoliza`, CASE WHEN IFNULL(IsEliminado,FALSE)=TRUE THEN 'True' WHEN IFNULL(IsEliminado,FALSE)=FALSE THEN 'False' END AS 'IsEliminado',`Descripcion` FROM `polizasmodelo`";
                sqlCode.Append(selection);
                sqlCode.Append(" where IfNull(IsEliminado,false)= false ");
                sqlCode.Append(" limit 1; ");
                sqlCode.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                command = new MySqlCommand(sqlCode.ToString(), connection, transaction);

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                dataSet = new DataSet();
                adapter.Fill(dataSet);

                // Set only from the first batch's second table; later pages return a single table
                // and keep this value.
                long totalRegistros = -1;
                long indexLimits = 0;
                while (true)
                {
                    // Cargando por paginas de 200.
                    if (indexLimits > 0)
                    {
                        // The first pass reuses the one-row result; later passes fetch pageSize
                        // rows from offset indexLimits. With pageSize 200 and 401 templates the
                        // offsets are 0 (1 row), 1 (200 rows) and 201 (200 rows).
                        sqlCode.Clear();
                        sqlCode.Append(selection);
                        sqlCode.Append(" where IfNull(IsEliminado,false)= false ");
                        sqlCode.Append(" limit ");
                        sqlCode.Append(string.Format(" {0} , {1};", indexLimits, pageSize));

                        command = new MySqlCommand(sqlCode.ToString(), connection, transaction);

                        adapter = new MySqlDataAdapter(command);
                        dataSet = new DataSet();
                        adapter.Fill(dataSet);
                    }

                    if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        if (dataSet.Tables.Count == 2)
                            totalRegistros = dataSet.Tables[1].Rows[0].Field<long>("Total");

                        // The operands are integers, so the division truncates before the result
                        // becomes a float. With 401 templates: 1*100/401 = 0, then (200+1)*100/401
                        // = 50, then (200+201)*100/401 = 100.
                        float percentage = ((dataSet.Tables[0].Rows.Count + indexLimits) * 100) / totalRegistros;
                        List<entities.orm.empresarial.contabilidad.PolizaModelo> polizasModelo = new List<entities.orm.empresarial.contabilidad.PolizaModelo>();
                        Dictionary<string, string> dicSat = global::entities.dao.empresarial.contabilidad.CatalogoManagement.DictionarySat;
                        foreach (DataRow dr in dataSet.Tables[0].Rows)
                        {
                            var auxPoliza = new pymeClient.entities.orm.empresarial.contabilidad.PolizaModelo();
                            auxPoliza.IdPolizaModelo = dr.Field<long>("IdPolizaModelo");
                            auxPoliza.Nombre = dr.Field<string>("Nombre");
                            // The enum is built from the column's text; a non-numeric value throws
                            // and ends the whole load through the catch.
                            auxPoliza.TipoPoliza = (TipoPoliza)int.Parse(dr["TipoPoliza"].ToString());
                            bool b = false;
                            bool.TryParse(dr.Field<string>("IsEliminado"), out b);
                            auxPoliza.IsEliminado = b;
                            auxPoliza.Descripcion = dr.Field<string>("Descripcion");

                            // Passing this connection and transaction makes the helper rethrow on
                            // failure, so one bad movement aborts the entire ToSelectAll.
                            auxPoliza.MovimientosModelo = ToSelectAllMovimientoModeloByPolizaModelo(connectionString, auxPoliza.IdPolizaModelo, connection, transaction);

                            polizasModelo.Add(auxPoliza);
                        }

                        bindDataSourceProgress(percentage, polizasModelo);
                        // Aumentando las filas cargadas.
                        indexLimits += dataSet.Tables[0].Rows.Count;

                        // Loading continues while fewer rows than the total have been read; an
                        // empty page skips this block and reaches the break.
                        if (indexLimits < totalRegistros) continue;

                    }

                    // Also reached when the first query finds no templates; the callback is then
                    // never called and the transaction is committed.
                    break;
                }

                if (transaction != null) transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null) transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }

        }

        /// <summary>
        /// Returns the new template id, or 0 when the template insert or any movement insert fails.
        /// </summary>
        public long ToSaveSQL(string connectionString, entities.orm.empresarial.contabilidad.PolizaModelo element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long iD = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {

                // Aqui verificamos si viene conexion.
                conn = connection == null ? new MySqlConnection(connectionString) : connection;

                StringBuilder sqlCode = new StringBuilder();
                sqlCode.Append(string.Format(Recursos.scriptInsertPolizaModelo, new object[]{
                        EscapeSql(element.Nombre),
                        (int) element.TipoPoliza,
                        element.IsEliminado.ToString(),
                        EscapeSql(element.Descripcion)
                                               }));

                if (connection == null) conn.Open();
                // A supplied connection is used as it is and never opened here; a transaction is
                // begun only when the caller gave none.
                trans = transaction == null ? conn.BeginTransaction() : transaction;

                command = new MySqlCommand(sqlCode.ToString(), conn, trans);
                // The script's scalar result is taken as the new id. If it does not parse as a
                // long, iD stays 0 and the movements are saved under parent id 0; a null result
                // throws and goes to the catch.
                var lastID = command.ExecuteScalar();

                long.TryParse(lastID.ToString(), out iD);

                // Each movement is stamped with the new id and inserted on this connection and
                // transaction. Because a transaction is passed, the movement overload rethrows, so
                // one failing movement reaches the catch below.
                foreach (var movModelo in element.MovimientosModelo)
                {
                    movModelo.IdPolizaModelo = iD;
                    ToSaveSQL(connectionString, movModelo, conn, trans);
                }

                // Commits only a transaction begun here; with a supplied one, the header and its
                // movements stay uncommitted until the caller commits.
                if (transaction == null) trans.Commit();

                // Written back only after success, so a failed save leaves the element's previous
                // id in place.
                element.IdPolizaModelo = iD;
            }
            catch (Exception ex)
            {
                // A failed movement insert lands here after the template row was inserted, so the
                // id is cleared: 0 tells the caller that nothing was saved.
                iD = 0;
                // A supplied transaction is never rolled back here; the caller has to roll it
                // back.
                if (transaction == null && trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, false, true, false);
            }
            finally
            {
                // Eliminamos la conexion.
                if (connection == null && conn != null) conn.Close();
            }

            return iD;
        }

        /// <summary>
        /// Inserts one movement row and returns its id. With a supplied transaction it rethrows
        /// failures so the enclosing save or update fails as a unit. Without one it handles its own
        /// transaction and returns 0 on failure.
        /// </summary>
        private long ToSaveSQL(string connectionString, entities.orm.empresarial.contabilidad.MovimientoModelo element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long iD = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                // Aqui verificamos si viene conexion.
                conn = connection == null ? new MySqlConnection(connectionString) : connection;

                StringBuilder sqlCode = new StringBuilder();

                // A null Cuenta is stored as account 0, which the read side turns back into a bare
                // Cuenta with id 0.
                sqlCode.Append(string.Format(Recursos.scriptInsertMovimientoModelo, new object[]{
                    element.IdPolizaModelo,
                    element.Cuenta != null ? element.Cuenta.IdCuenta : 0,
                    (int) element.TipoMovimiento,
                    (int)element.ElementCfdi,
                    (int)element.TipoAsociacion,
                    element.IsEliminado.ToString()
                }));

                if (connection == null) conn.Open();
                trans = transaction == null ? conn.BeginTransaction() : transaction;

                command = new MySqlCommand(sqlCode.ToString(), conn, trans);
                var lastID = command.ExecuteScalar();

                long.TryParse(lastID.ToString(), out iD);

                if (trans != null && transaction == null) trans.Commit();

                // Set only when the insert and any owned commit succeeded.
                element.IdMovimientoModelo = iD;
            }
            catch (Exception ex)
            {
                // Rethrows before any rollback so the caller's transaction stays under the
                // caller's control.
                if (transaction != null) throw;
                if (transaction == null && trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, false, true, false);
            }
            finally
            {
                // Eliminamos la conexion.
                if (connection == null && conn != null) conn.Close();
            }

            return iD;
        }


        /// <summary>
        /// Loads the movements of one template. Returns an empty list when there are none, or when
        /// an error is handled without a supplied transaction.
        /// </summary>
        private List<pymeClient.entities.orm.empresarial.contabilidad.MovimientoModelo> ToSelectAllMovimientoModeloByPolizaModelo(string connectionString, long IdPolizaModelo, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<entities.orm.empresarial.contabilidad.MovimientoModelo> MovimientoModec = new List<entities.orm.empresarial.contabilidad.MovimientoModelo>();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            DataSet ds = null;

            try
            {

                StringBuilder sqlCode = new StringBuilder();
                // IdPolizaModelo is a long, so concatenating it yields a plain number. The
                // IsEliminado=false test excludes soft-deleted movements, and rows whose
                // IsEliminado is NULL also fail it, unlike the IFNULL test used for templates.
                string selection = @"SELECT `IdMovimientoModelo`, `PolizaModelo`, `Cuenta`, `TipoMovimiento`, `ElementCFDI`, `TipoAsociacion`, CASE WHEN IFNULL(IsEliminado,FALSE)=TRUE THEN 'True' WHEN IFNULL(IsEliminado,FALSE)=FALSE THEN 'False' END AS 'IsEliminado' FROM `movimientosmodelo` where IsEliminado=false and PolizaModelo=" + IdPolizaModelo;

                sqlCode.Append(selection);

                conn = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null) conn.Open();
                trans = transaction == null ? conn.BeginTransaction() : transaction;

                command = new MySqlCommand(sqlCode.ToString(), conn, trans);

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                ds = new DataSet();
                adapter.Fill(ds);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        var auxMovimientoModelo = new pymeClient.entities.orm.empresarial.contabilidad.MovimientoModelo();
                        auxMovimientoModelo.IdMovimientoModelo = dr.Field<long>("IdMovimientoModelo");
                        auxMovimientoModelo.IdPolizaModelo = dr.Field<long>("PolizaModelo");
                        long idCuenta = dr.Field<long>("Cuenta");
                        // Positive ids load the full account through CuentaManagement on the same
                        // connection and transaction. An id of 0 (stored for a null Cuenta) or
                        // lower gives a bare Cuenta holding only that id.
                        if (idCuenta > 0)
                            auxMovimientoModelo.Cuenta = new global::entities.dao.empresarial.contabilidad.CuentaManagement()
                                .ToSelectDesconectado(connectionString, idCuenta, conn, trans, "");
                        else
                        {
                            auxMovimientoModelo.Cuenta = new global::entities.orm.empresarial.contabilidad.Cuenta();
                            auxMovimientoModelo.Cuenta.IdCuenta = idCuenta;
                        }
                        auxMovimientoModelo.TipoMovimiento = (global::entities.orm.empresarial.contabilidad.TypeMovimiento)int.Parse(dr["TipoMovimiento"].ToString());
                        auxMovimientoModelo.ElementCfdi = (entities.orm.empresarial.contabilidad.TypeElementCFDI)int.Parse(dr["ElementCFDI"].ToString());
                        auxMovimientoModelo.TipoAsociacion = (entities.orm.empresarial.contabilidad.TypeAsociacionMovimientoModelo)int.Parse(dr["TipoAsociacion"].ToString());
                        bool b = false;
                        // The CASE in the query always yields 'True' or 'False', so the parse
                        // never falls back to the default.
                        bool.TryParse(dr.Field<string>("IsEliminado"), out b);
                        auxMovimientoModelo.IsEliminado = b;

                        MovimientoModec.Add(auxMovimientoModelo);
                    }
                }

                if (transaction == null && trans != null) trans.Commit();
            }
            catch (Exception ex)
            {
                // With a caller's transaction the error propagates; ToSelectAll relies on this to
                // abort its load.
                if (transaction != null) throw;
                if (transaction == null && trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Eliminamos la conexion.
                if (connection == null && conn != null) conn.Close();
            }

            return MovimientoModec;

        }

        /// <summary>
        /// Rewrites a template and replaces its movements. The header update and a soft delete of
        /// every existing movement run as one batch, then each movement in
        /// element.MovimientosModelo is inserted as a new row. Movements therefore get new ids on
        /// every update, and the earlier rows remain flagged deleted. Returns true only if every
        /// step succeeds.
        /// </summary>
        public bool ToUpdate(string connectionString, entities.orm.empresarial.contabilidad.PolizaModelo element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool update = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                // Aqui verificamos si viene conexion.
                conn = connection == null ? new MySqlConnection(connectionString) : connection;

                StringBuilder sqlCode = new StringBuilder();
                sqlCode.Append(string.Format(Recursos.scriptUpdatePolizaModelo,
                    EscapeSql(element.Nombre),
                    (int)element.TipoPoliza,
                    element.IsEliminado.ToString(),
                    EscapeSql(element.Descripcion),
                    element.IdPolizaModelo));

                // Runs in the batch before the re-inserts below; in the other order it would also
                // flag the freshly inserted rows as deleted.
                sqlCode.Append(string.Format(" update movimientosmodelo set isEliminado=true where PolizaModelo=  {0} ;", element.IdPolizaModelo));

                if (connection == null) conn.Open();
                trans = transaction == null ? conn.BeginTransaction() : transaction;

                command = new MySqlCommand(sqlCode.ToString(), conn, trans);
                command.ExecuteNonQuery();


                foreach (var movModelo in element.MovimientosModelo)
                {
                    movModelo.IdPolizaModelo = element.IdPolizaModelo;
                    // ToSaveSQL rethrows here because a transaction is passed, so a failed insert
                    // rolls back the header update and the soft delete as well.
                    ToSaveSQL(connectionString, movModelo, conn, trans);
                }

                if (transaction == null) trans.Commit();

                update = true;
            }
            catch (Exception ex)
            {
                // When this call owns the transaction, the rollback undoes the header update, the
                // soft delete and any movements already inserted.
                if (transaction == null && trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, false, true, false);
            }
            finally
            {
                // Eliminamos la conexion.
                if (connection == null && conn != null) conn.Close();
            }

            return update;
        }

        /// <summary>
        /// Soft-deletes a template by setting its flag; its movement rows are left unchanged, and
        /// ToSelectAll's filter hides the template. Returns true whenever the statement runs
        /// without error, even if no row has that id.
        /// </summary>
        public bool ToDeleteSQL(string connectionString, long idPolizaModelo, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool delete = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                // Aqui verificamos si viene conexion.
                conn = connection == null ? new MySqlConnection(connectionString) : connection;

                StringBuilder sqlCode = new StringBuilder();
                sqlCode.Append(string.Format("update polizasmodelo set IsEliminado=true where idPolizaModelo={0}", idPolizaModelo));

                if (connection == null) conn.Open();
                trans = transaction == null ? conn.BeginTransaction() : transaction;

                command = new MySqlCommand(sqlCode.ToString(), conn, trans);
                command.ExecuteNonQuery();

                if (transaction == null) trans.Commit();

                delete = true;
            }
            catch (Exception ex)
            {
                if (transaction == null && trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, false, true, false);
            }
            finally
            {
                // Eliminamos la conexion.
                if (connection == null && conn != null) conn.Close();
            }
            return delete;
        }
    }
}
