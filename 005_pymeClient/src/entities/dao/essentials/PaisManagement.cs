/*
 * Reads and writes rows of the MySQL pais table as Pais entities, on top of the Behaviour<Pais>
 * base. Some methods hand a stored script and BindEntityClass, the row-to-entity mapper, to base
 * helpers (ToSelectAll, ToSelectById, ToSave); the "Desconectado" and "SQL" methods instead open
 * their own connection, run inline parameterised SQL and map columns by hand. Deletion is soft:
 * ToDelete sets IsEliminado and goes through ToUpdate. ToSaveSQL looks a name up among eliminated
 * rows too and revives a match through ToUpdateSQL instead of inserting it again. Most methods
 * catch exceptions, pass them to ExceptionUtilKernel.HandleKernelException and return their
 * starting value (null, empty list, 0 or false).
 */
using entities.orm.essentials;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace entities.dao.essentials
{
    /// <summary>
    /// Data access for Pais; the constructor sets the inherited Entity before any base helper is
    /// used.
    /// </summary>
    public class PaisManagement : Behaviour<Pais>
    {
        /// <summary>
        /// Paged load through the base ToSelectAll overload that takes a script and a row mapper,
        /// here Recursos.script_selectAllPais and BindEntityClass, with batches of pageSize rows
        /// (200 by default) handed to bindDataSourceProgress.
        /// </summary>
        public void ToSelectAllV2(string connectionString, BindEnumerable<Pais> bindDataSourceProgress, Int64 pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAllPais, BindEntityClass, pageSize);
        }

        /// <summary>
        /// Single-row lookup through the base helper, with the stored script_selectById_Pais and
        /// BindEntityClass as the mapper for the returned row.
        /// </summary>
        public Pais ToSelectById(string connectionString, Int64 id)
        {
            return ToSelectById(connectionString, Recursos.script_selectById_Pais, id, BindEntityClass);
        }

        /// <summary>
        /// Maps one DataRow by column name; the row must carry IdPais, Nombre and IsEliminado
        /// columns or the indexer throws.
        /// </summary>
        public override Pais BindEntityClass(DataRow row)
        {
            Int64 idToHandle = 0;
            Int32 isEliminadoHandle = 0;
            Pais entity = new Pais();

            // If IdPais does not parse as Int64, the entity keeps IdPais = 0.
            if (Int64.TryParse(row["IdPais"].ToString(), out idToHandle))
                entity.IdPais = idToHandle;

            entity.Nombre = row["Nombre"].ToString();

            // Only the text "1" marks the row eliminated; "0", or "" from a DBNull value, leaves
            // IsEliminado false.
            if (row["IsEliminado"].ToString().Equals("1"))
                entity.IsEliminado = true;

            return entity;
        }

        /// <summary>
        /// Soft delete: the row stays in the table. The flag is set on the caller's object before
        /// the update runs, so it stays true even when ToUpdate returns false.
        /// </summary>
        public bool ToDelete(string connectionString, Pais pais)
        {

            pais.IsEliminado = true;

            return ToUpdate(connectionString, pais);
        }

        /// <summary>
        /// Can run alone or join a caller's work: pass connection and transaction to take part in a
        /// larger unit. Only the connection or transaction this method creates itself is committed,
        /// rolled back or closed here.
        /// </summary>
        public bool ToUpdate(String connectionString, Pais pais, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;
            bool result = false;

            try
            {
                // A connection it creates gets "Allow User Variables=True" appended, which lets
                // the stored update script use MySQL user variables.
                _connection = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");

                // A caller-supplied connection is not opened here, so it must already be open
                // before BeginTransaction below.
                if (connection == null)
                    _connection.Open();

                // With a caller connection but no transaction, a new transaction is started on
                // that connection and this method commits it itself.
                _transaction = transaction ?? _connection.BeginTransaction();

                command = new MySqlCommand(Recursos.script_update_pais, _connection);

                // Parameter names must match the placeholders in Recursos.script_update_pais;
                // IdPais picks the row, and the other two are the values written.
                command.Parameters.AddWithValue("@IdPais", pais.IdPais);
                command.Parameters.AddWithValue("@Nombre", pais.Nombre);
                command.Parameters.AddWithValue("@IsEliminado", pais.IsEliminado);
                command.Prepare();
                result = command.ExecuteNonQuery() > 0;

                // With a caller-supplied transaction the commit is left to the caller, so the
                // change becomes visible only when they commit.
                if (transaction == null && _transaction != null)
                    _transaction.Commit();

                result = true;
            }
            catch (System.Exception ex)
            {
                // Rollback and error reporting happen only for a transaction this method started.
                // With a caller's transaction the exception is swallowed, and if ExecuteNonQuery
                // threw, result is still false.
                if (transaction == null && _transaction != null)
                {
                    _transaction.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex);
                }
            }
            finally
            {
                // A caller's connection stays open so they can keep using it.
                if (connection == null && _connection != null)
                    _connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Parameters carry only Nombre and IsEliminado; IdPais is not sent. The id returned by the
        /// base ToSave with script_insert_pais is written back into the entity, so the caller's
        /// object holds its new key after the call.
        /// </summary>
        public long ToSave(string connectionString, Pais entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();

            parameters.Add(new MySqlParameter("@Nombre", entityClass.Nombre));
            parameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));

            entityClass.IdPais = ToSave(connectionString, entityClass, Recursos.script_insert_pais, parameters.ToArray(), connection, transaction);

            return entityClass.IdPais;
        }

        /// <summary>
        /// Base helpers can use Entity, so it is set to a fresh Pais at construction.
        /// </summary>
        public PaisManagement()
        {
            Entity = new Pais();
        }

        /// <summary>
        /// Exact-name lookup that skips soft-deleted rows; returns the first matching row as a new
        /// Pais, or null when nothing matches or an error occurs.
        /// </summary>
        public Pais ToSelectDesconectadoByNombre(string connectionString, string nombreP)
        {
            string _nombre = "";
            Int64 _idPais = 0;
            bool _isEliminado = false;

            Pais m = null;

            MySqlCommand command = null;
            MySqlConnection con = null;
            try
            {
                con = new MySqlConnection(connectionString);
                // The name goes in as a parameter, so quotes or other SQL characters in nombreP
                // are passed as data.
                command = new MySqlCommand("SELECT IdPais, Nombre, IsEliminado FROM pais WHERE Nombre = @Nombre AND IsEliminado = false", con);
                command.Parameters.AddWithValue("@Nombre", nombreP);

                con.Open();
                MySqlDataAdapter ad = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                ad.Fill(ds);

                // Guard for an empty result: with no rows, m stays null.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Columns are read by position, so the order IdPais, Nombre, IsEliminado in
                    // the SELECT matters; an unparsable id leaves 0.
                    Int64.TryParse(ds.Tables[0].Rows[0][0].ToString(), out _idPais);
                    _nombre = ds.Tables[0].Rows[0][1].ToString();

                    // A DBNull flag gives an empty string and skips this block, leaving false;
                    // here the WHERE clause only lets through rows with IsEliminado false anyway.
                    if(ds.Tables[0].Rows[0][2] != null && !ds.Tables[0].Rows[0][2].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][2].ToString().Equals("1"))
                        {
                            _isEliminado = true;
                        }
                        else
                        {
                            _isEliminado = false;
                        }
                    }


                    // Built only when a row exists, so a non-null result always comes from the
                    // database.
                    m = new Pais()
                    {
                        IdPais = _idPais,
                        Nombre = _nombre,
                        IsEliminado = _isEliminado

                    };
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and null is returned, the same result as "not found".
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                // Closes the connection on every path, including after a handled exception.
                if (con != null)
                    con.Close();
            }
            return m;
        }

        /// <summary> Método que sirve para seleccionar un País cuyo nombre sea el proporcionado como parámetro. </summary>
        /// <param name="connectionString"> Tipo de variable string que guarda los datos de conexion a la BD. </param>
        /// <param name="nombreP"> Tipo de variablestring que guarda el nombre del pais. </param>
        /// <returns> Retorna un objeto de tipo Pais. </returns>
        public Pais ToSelectDesconectadoByNombreEliminado(string connectionString, string nombreP)
        {
            // Same mapping as ToSelectDesconectadoByNombre; only the WHERE clause differs.
            string _nombre = "";
            Int64 _idPais = 0;
            bool _isEliminado = false;

            Pais m = null;

            MySqlCommand command = null;
            MySqlConnection con = null;
            try
            {
                con = new MySqlConnection(connectionString);
                // No IsEliminado filter, so soft-deleted countries are found too; ToSaveSQL relies
                // on this to revive an eliminated name instead of inserting a duplicate.
                command = new MySqlCommand("SELECT IdPais, Nombre, IsEliminado FROM pais WHERE Nombre = @Nombre", con);
                command.Parameters.AddWithValue("@Nombre", nombreP);

                con.Open();
                MySqlDataAdapter ad = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                ad.Fill(ds);

                // If several rows share the name, only the first row the server returns is used.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    Int64.TryParse(ds.Tables[0].Rows[0][0].ToString(), out _idPais);
                    _nombre = ds.Tables[0].Rows[0][1].ToString();

                    // Here the flag can be 1, so a returned Pais may have IsEliminado true.
                    if (ds.Tables[0].Rows[0][2] != null && !ds.Tables[0].Rows[0][2].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][2].ToString().Equals("1"))
                        {
                            _isEliminado = true;
                        }
                        else
                        {
                            _isEliminado = false;
                        }
                    }


                    m = new Pais()
                    {
                        IdPais = _idPais,
                        Nombre = _nombre,
                        IsEliminado = _isEliminado

                    };
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            return m;
        }

        /// <summary> Método que sirve para seleccionar un País cuyo id sea el proporcionado como parámetro. </summary>
        /// <param name="connectionString"> Tipo de variable string que guarda los datos de conexion a la BD. </param>
        /// <param name="id"> Tipo de variable long que guarda el id del pais. </param>
        /// <returns> Retorna un objeto de tipo Pais. </returns>
        public Pais ToSelectDesconectadoByIdPais(string connectionString, long id)
        {
            // Id lookup with the same column mapping as the name lookups.
            string _nombre = "";
            Int64 _idPais = 0;
            bool _isEliminado = false;

            Pais m = null;

            MySqlCommand command = null;
            MySqlConnection con = null;
            try
            {
                con = new MySqlConnection(connectionString);
                // Soft-deleted rows are excluded, so an id that exists but is eliminated returns
                // null, the same as an unknown id.
                command = new MySqlCommand("SELECT IdPais, Nombre, IsEliminado FROM pais WHERE IdPais = @IdPais AND IsEliminado = false", con);
                command.Parameters.AddWithValue("@IdPais", id);

                con.Open();
                MySqlDataAdapter ad = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                ad.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The id is read back from the row, not copied from the argument, so it
                    // reflects what the database holds.
                    Int64.TryParse(ds.Tables[0].Rows[0][0].ToString(), out _idPais);
                    _nombre = ds.Tables[0].Rows[0][1].ToString();

                    if (ds.Tables[0].Rows[0][2] != null && !ds.Tables[0].Rows[0][2].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][2].ToString().Equals("1"))
                        {
                            _isEliminado = true;
                        }
                        else
                        {
                            _isEliminado = false;
                        }
                    }


                    m = new Pais()
                    {
                        IdPais = _idPais,
                        Nombre = _nombre,
                        IsEliminado = _isEliminado

                    };
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            return m;
        }

        /// <summary> Método que guarda entidades de tipo Pais en una lista y las retorna. </summary>
        /// <param name="connectionString"> Tipo de variable string que guarda los datos de conexion a la BD. </param>
        /// <returns> Retorna una lista de objetos de tipo Pais. </returns>
        public List<Pais> ToSelectAllDesconectado(string connectionString)
        {
            // Loads every non-eliminated country in one query, with no paging; on error the list
            // returned may be empty.
            var ListaPaises = new List<Pais>();

            string _nombre = "";
            Int64 _idPais = 0;
            bool _isEliminado = false;

            Pais m = null;

            MySqlCommand command = null;
            MySqlConnection con = null;
            try
            {
                con = new MySqlConnection(connectionString);
                // One Fill pulls the whole result into memory, so cost grows with table size.
                command = new MySqlCommand("SELECT IdPais, Nombre, IsEliminado FROM Pais WHERE IsEliminado = false", con);

                con.Open();
                MySqlDataAdapter ad = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                ad.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    // Each row becomes a new Pais, in the order the server returns them.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Int64.TryParse(ds.Tables[0].Rows[i]["IdPais"].ToString(), out _idPais);
                        _nombre = ds.Tables[0].Rows[i]["Nombre"].ToString();

                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && !ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                _isEliminado = true;
                            }
                            else
                            {
                                _isEliminado = false;
                            }
                        }


                        m = new Pais()
                        {
                            IdPais = _idPais,
                            Nombre = _nombre,
                            IsEliminado = _isEliminado

                        };
                        // Each entity is added as soon as it is built; with no rows the method
                        // returns an empty list, not null.
                        ListaPaises.Add(m);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            return ListaPaises;
        }

        /// <summary> Método que selecciona todos los registros de la lista país. </summary>
        /// <param name="connectionString"> Tipo de variable string que guarda los datos de conexion a la BD. </param>
        /// <param name="bindDataSourceProgress"> Tipo de ojeto BindEnumerable. </param>
        public void ToSelectAll(string connectionString, BindEnumerable<Pais> bindDataSourceProgress, Int64 pageSize = 200)
        {
            DataTable dataTable = null;
            MySqlCommand command = null;
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;
            DataSet dataSet = null;

            try
            {
                StringBuilder concatScript = new StringBuilder();


                // SQL_CALC_FOUND_ROWS makes the following FOUND_ROWS() return the total matching
                // count regardless of LIMIT, which gives the progress denominator.
                string script = " SELECT SQL_CALC_FOUND_ROWS IdPais, Nombre, IsEliminado FROM Pais WHERE IsEliminado = false ";

                concatScript.Append(script);
                // The first round fetches one row plus the total, so the first DataSet holds two
                // tables: rows in Tables[0], Total in Tables[1].
                concatScript.Append(" limit 1; ");
                concatScript.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");


                _connection = new MySqlConnection(connectionString);
                _connection.Open();

                _transaction = _connection.BeginTransaction();
                command = new MySqlCommand(concatScript.ToString(), _connection, _transaction);

                var dataAdapter = new MySqlDataAdapter(command);

                dataSet = new DataSet();
                dataAdapter.Fill(dataSet);


                // -1 until the first batch reads the real total; rowOffset counts rows already
                // delivered.
                long totalCountRows = -1;
                long rowOffset = 0;

                do
                {

                    // Later rounds send only the page query "limit offset, pageSize", so their
                    // DataSet has one table and the total from the first round is kept.
                    if (rowOffset > 0)
                    {
                        concatScript.Clear();
                        concatScript.Append(script);
                        concatScript.Append(string.Format(" limit {0} , {1};", rowOffset, pageSize));

                        command = new MySqlCommand(concatScript.ToString(), _connection);
                        dataAdapter = new MySqlDataAdapter(command);

                        dataSet = new DataSet();
                        dataAdapter.Fill(dataSet);

                    }


                    // An empty batch ends the loop; if the very first query has no rows, the
                    // callback is never called.
                    if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Only the first round has the second table, so the total is read once.
                        if (dataSet.Tables.Count == 2)
                            totalCountRows = dataSet.Tables[1].Rows[0].Field<Int64>("Total");

                        // The arithmetic is done in long before conversion to float, so the
                        // percentage is truncated. With 450 rows and pageSize 200 the calls are
                        // (1+0)*100/450 = 0, (200+1)*100/450 = 44, (200+201)*100/450 = 89 and
                        // (49+401)*100/450 = 100.
                        float batchProgress = (dataSet.Tables[0].Rows.Count + rowOffset) * 100 / totalCountRows;

                        // Each batch gets a fresh list, so the callback receives only that page's
                        // rows, not a running total.
                        var localList = new List<Pais>();

                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {
                            Pais localPais = new Pais();
                            string _nombre = "";
                            Int64 _idPais = 0;
                            bool _isEliminado = false;

                            Int64.TryParse(dataSet.Tables[0].Rows[i]["IdPais"].ToString(), out _idPais);
                            _nombre = dataSet.Tables[0].Rows[i]["Nombre"].ToString();

                            if (dataSet.Tables[0].Rows[i]["IsEliminado"] != null && !dataSet.Tables[0].Rows[0]["IsEliminado"].ToString().Equals(string.Empty))
                            {
                                if (dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                                {
                                    _isEliminado = true;
                                }
                                else
                                {
                                    _isEliminado = false;
                                }
                            }


                            localPais = new Pais()
                            {
                                IdPais = _idPais,
                                Nombre = _nombre,
                                IsEliminado = _isEliminado
                            };
                            localList.Add(localPais);
                        }

                        // Progress and rows are delivered together once per batch, before the next
                        // page is fetched.
                        bindDataSourceProgress(batchProgress, localList);


                        // The offset grows by the rows actually returned, so in the 450-row
                        // example it goes 1, 201, 401, 450, and the loop stops once it reaches the
                        // total.
                        rowOffset += dataSet.Tables[0].Rows.Count;
                    }
                    else
                    {
                        break;
                    }

                } while (rowOffset < totalCountRows);



                // The work is read-only, so the commit just ends the transaction begun for the
                // first query.
                if (_transaction != null)
                    _transaction.Commit();
            }
            catch (Exception ina)
            {
                if (_transaction != null)
                    _transaction.Rollback();
                // This handler call passes three extra true flags, unlike the other methods here.
                ExceptionUtilKernel.HandleKernelException(ina, true, true, true);
            }
            finally
            {
                // Closes the connection whether the loop finished, broke early or failed.
                if (_connection != null)
                    _connection.Close();

            }
        }
        /// <summary> Método que guarda entidades de tipo Pais en una lista y las retorna. </summary>
        /// <param name="connectionString"> Tipo de variable string que guarda los datos de conexion a la BD. </param>
        /// <param name="idMenor"> Tipo de variable tipo Int64 que guarda el id temporal para hacer paginacion. </param>
        /// <param name="idMayor"> Tipo de variable tipo Int64 que guarda el id temporal para hacer paginacion. </param>
        /// <returns> Retorna una lista de objetos de tipo Pais. </returns>
        public List<Pais> ToSelectAllDesconectado(string connectionString, long idMenor, long idMayor)
        {
            // Range load by id for paging by key instead of offset.
            var ListaPaises = new List<Pais>();

            string _nombre = "";
            Int64 _idPais = 0;
            bool _isEliminado = false;

            Pais m = null;

            MySqlCommand command = null;
            MySqlConnection con = null;
            try
            {
                con = new MySqlConnection(connectionString);
                // The range is half-open, (idMenor, idMayor]: idMenor 0 and idMayor 100 returns
                // ids 1 to 100, and a next call with 100 and 200 starts at 101, so consecutive
                // ranges do not overlap. MaxIdDesconectado gives the highest id, which can serve
                // as the last upper bound.
                command = new MySqlCommand("SELECT IdPais, Nombre, IsEliminado FROM Pais WHERE IsEliminado = false AND IdPais > @idMenor AND IdPais <= @idMayor", con);
                command.Parameters.AddWithValue("@idMenor", idMenor);
                command.Parameters.AddWithValue("@idMayor", idMayor);

                con.Open();
                MySqlDataAdapter ad = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                ad.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    // Rows are mapped in server order; gaps in ids just give fewer rows per range.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Int64.TryParse(ds.Tables[0].Rows[i]["IdPais"].ToString(), out _idPais);
                        _nombre = ds.Tables[0].Rows[i]["Nombre"].ToString();

                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && !ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                _isEliminado = true;
                            }
                            else
                            {
                                _isEliminado = false;
                            }
                        }


                        m = new Pais()
                        {
                            IdPais = _idPais,
                            Nombre = _nombre,
                            IsEliminado = _isEliminado

                        };
                        // A range with no matching rows returns an empty list.
                        ListaPaises.Add(m);
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            return ListaPaises;
        }

        /// <summary> Método que guarda entidades de tipo Pais en la BD </summary>
        /// <param name="connectionString"> Tipo de variable string que guarda los datos de conexion a la BD. </param>
        /// <param name="pais"> Tipo de objeto Pais. </param>
        /// <returns> Retorna un objeto de tipo long. </returns>
        public long ToSaveSQL(string connectionString, Pais pais)
        {
            // 0 is returned when nothing was saved, either on error or when reviving an existing
            // row fails.
            long id = 0;

            MySqlCommand command = null;
            MySqlConnection con = null;
            StringBuilder textComposite = new StringBuilder();

            MySqlTransaction transactionSQL = null;

            try
            {

                Pais paisFound = new Pais();
                // Looks among all rows, eliminated ones too, for the same name before deciding
                // between update and insert.
                paisFound = ToSelectDesconectadoByNombreEliminado(connectionString, pais.Nombre);
                // Existing name: the found row is revived by clearing IsEliminado and saving it
                // through ToUpdateSQL, so a name removed earlier gets back its old id. The
                // IsEliminado of the pais argument is not used on this path.
                if (paisFound != null && paisFound.IdPais > 0)
                {
                    paisFound.IsEliminado = false;
                    if(ToUpdateSQL(connectionString, paisFound))
                    {
                        // The existing id is returned only if the update reports success;
                        // otherwise id stays 0.
                        id = paisFound.IdPais;
                    }
                }
                else
                {
                    // The INSERT and SELECT LAST_INSERT_ID() are one command, so ExecuteScalar
                    // returns the id generated on this same connection.
                    textComposite.Append("INSERT INTO pais(Nombre, IsEliminado) VALUES(@Nombre, @IsEliminado); select LAST_INSERT_ID();");

                    con = new MySqlConnection(connectionString);

                    command = new MySqlCommand(textComposite.ToString(), con);
                    command.Parameters.AddWithValue("@Nombre", pais.Nombre);
                    command.Parameters.AddWithValue("@IsEliminado", pais.IsEliminado);

                    con.Open();

                    transactionSQL = con.BeginTransaction();
                    object obj = command.ExecuteScalar();

                    // If the scalar does not parse as Int64, id stays 0 and the commit still runs.
                    Int64.TryParse(obj.ToString(), out id);
                    transactionSQL.Commit();
                }
            }
            catch (Exception ex)
            {
                if (transactionSQL != null)
                    transactionSQL.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            return id;
        }

        /// <summary> Método que actualiza entidades de tipo Pais en la BD. </summary>
        /// <param name="connectionString"> Tipo de variable string que guarda los datos de conexion a la BD. </param>
        /// <param name="pais"> Tipo de objeto Pais. </param>
        /// <returns> Retorna un objeto de tipo bool. </returns>
		public bool ToUpdateSQL(string connectionString, Pais pais)
        {
            // Stays false unless every step through the commit succeeds.
            bool _sfinale = false;
            MySqlCommand command = null;
            MySqlConnection con = null;
            StringBuilder textComposite = new StringBuilder();
            // Writes both columns for the row with IdPais; success means no exception, as the
            // affected-row count is not checked, so an IdPais that matches no row still returns
            // true.
            string _scriptsComposite = "Update pais set Nombre=@Nombre, IsEliminado=@IsEliminado where IdPais=@IdPais;";
            textComposite.Append(_scriptsComposite);
            MySqlTransaction transactionSQL = null;
            try
            {
                con = new MySqlConnection(connectionString);
                command = new MySqlCommand(textComposite.ToString(), con);
                command.Parameters.AddWithValue("@Nombre", pais.Nombre);
                command.Parameters.AddWithValue("@IsEliminado", pais.IsEliminado);
                command.Parameters.AddWithValue("@IdPais", pais.IdPais);
                con.Open();
                // Each call uses its own connection and transaction, so it cannot join a caller's
                // transaction the way ToUpdate can.
                transactionSQL = con.BeginTransaction();
                command.ExecuteNonQuery();
                transactionSQL.Commit();
                _sfinale = true;
            }
            catch (Exception ex)
            {
                // Rollback only when the transaction was started, since an exception from Open
                // leaves it null.
                if (transactionSQL != null)
                    transactionSQL.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }

            return _sfinale;
        }

        /// <summary>
        /// Returns the highest IdPais in the table, soft-deleted rows included.
        /// </summary>
        public long MaxIdDesconectado(string connectionString)
        {
            long id = 0;
            MySqlCommand command = null;
            MySqlConnection con = null;
            try
            {
                con = new MySqlConnection(connectionString);
                // MAX over an empty table gives NULL, which comes back as DBNull; its empty
                // ToString fails TryParse, so the method returns 0.
                command = new MySqlCommand("SELECT max(IdPais) from pais", con);
                con.Open();
                object obj = command.ExecuteScalar();

                Int64.TryParse(obj.ToString(), out id);

            }
            catch (Exception ex)
            {
                // Errors are reported and 0 is returned, the same as for an empty table.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            return id;
        }
    }
}
