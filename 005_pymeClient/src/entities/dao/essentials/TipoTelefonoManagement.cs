/*
 * Maps rows of the MySQL table tipotelefono to TipoTelefono objects and writes them back, on top
 * of the generic Behaviour<TipoTelefono> base. Some members hand scripts and parameters to
 * base-class helpers and use BindEntityClass as the row mapper. The methods whose names contain
 * Desconectado and ToSaveSQL open their own connection, fill a DataSet with inline SQL and build
 * the objects by column position. Deletion is a soft delete: ToDelete sets the IsEliminado flag
 * and saves it through ToUpdate. Errors go to ExceptionUtilKernel.HandleKernelException instead of
 * reaching the caller directly, so callers see a default result: false, 0, an empty object, an
 * empty list or null.
 */
using entities.orm.essentials;
using brateVex.utils;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using pymeClient;
using pymeClientPerformance.utilsStandalone;


namespace entities.dao.essentials
{
    public class TipoTelefonoManagement : Behaviour<TipoTelefono>
    {
        /// <summary>
        /// Passes the stored select-by-id script and BindEntityClass, wrapped as a BindEntity
        /// delegate, to the base overload, which runs the query and maps the result.
        /// </summary>
        public TipoTelefono ToSelectById(string connectionString, long id)
        {
            string script = Recursos.script_selectBy_TipoTelefono;
            return base.ToSelectById(connectionString, script, id, new BindEntity(this.BindEntityClass));
        }

        /// <summary>
        /// Maps one row by column name. If IdTipoTelefono does not parse as a long, the id keeps
        /// its default of 0 and the row is still returned. This is also the delete-flag check that
        /// accepts the text True, which the positional readers below do not.
        /// </summary>
        public override TipoTelefono BindEntityClass(DataRow row)
        {
            long id = 0;
            TipoTelefono entityClass = new TipoTelefono();
            if (long.TryParse(row["IdTipoTelefono"].ToString(), out id))
                entityClass.IdTipoTelefono = id;
            entityClass.Nombre = (row["Nombre"].ToString());
            // The row counts as deleted when the stored value reads as "1" or a boolean true. Any
            // other value leaves IsEliminado false.
            if (row["IsEliminado"].ToString().Equals("1") || row["IsEliminado"].ToString().Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase))
                entityClass.IsEliminado = true;
            return entityClass;
        }

        /// <summary>
        /// Soft delete: the row stays in the table and only IsEliminado is set to true. The
        /// caller's object is changed before the update runs, so it reads as deleted even if the
        /// update fails.
        /// </summary>
        public bool ToDelete(string connectionString, TipoTelefono tipoTelefono)
        {
            tipoTelefono.IsEliminado = true;
            return ToUpdate(connectionString, tipoTelefono);
        }


        /// <summary>
        /// Can join a caller's connection and transaction so that several writes commit together.
        /// If either is omitted, the method opens or begins its own and takes care of closing or
        /// committing only what it created itself.
        /// </summary>
        public bool ToUpdate(string connectionString, TipoTelefono tipoTelefono, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand findEmailEntityCmd = null;
            MySqlConnection conn = null;
            MySqlTransaction tx = null;
            bool flagCmd = false;
            try
            {
                if (connection != null)
                {
                    conn = connection;
                }
                else
                {
                    // Allow User Variables is appended so that @-prefixed user variables in the
                    // update script are not rejected as undeclared command parameters.
                    conn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                    conn.Open();
                }
                if (transaction != null)
                    tx = transaction;
                else
                    tx = conn.BeginTransaction();

                // All three fields are written. The same method therefore serves plain edits and
                // the soft delete in ToDelete.
                findEmailEntityCmd = new MySqlCommand(Recursos.script_update_tipotelefono, conn);
                findEmailEntityCmd.Parameters.AddWithValue("@IdTipoTelefono", tipoTelefono.IdTipoTelefono);
                findEmailEntityCmd.Parameters.AddWithValue("@Nombre", tipoTelefono.Nombre);
                findEmailEntityCmd.Parameters.AddWithValue("@IsEliminado", tipoTelefono.IsEliminado);
                findEmailEntityCmd.Prepare();
                flagCmd = findEmailEntityCmd.ExecuteNonQuery() > 0;
                // A transaction passed in by the caller is never committed here. Committing it is
                // left to whoever began it.
                if (transaction == null && tx != null)
                    tx.Commit();
                flagCmd = true;
            }
            catch (Exception e)
            {
                // Rollback happens only when the transaction was begun by this method. A caller's
                // transaction is left for the caller to roll back.
                if (transaction == null && tx != null)
                {
                    tx.Rollback();
                    ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                }
            }
            finally
            {
                // Only a connection opened by this method is closed. A caller's connection stays
                // open for further commands.
                if (connection == null && conn != null)
                    conn.Close();

            }

            return flagCmd;
        }

        /// <summary>
        /// Collects the insert parameters and delegates to the base ToSave overload. The id it
        /// returns is written back into entityClass before being returned, so the caller's object
        /// carries the new key afterwards.
        /// </summary>
        public long ToSave(string connectionString, TipoTelefono entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@Nombre", entityClass.Nombre));
            _parameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));

            entityClass.IdTipoTelefono = ToSave(connectionString, entityClass, Recursos.script_insert_tipotelefono, _parameters.ToArray(), connection, transaction);
            return entityClass.IdTipoTelefono;
        }

        public TipoTelefonoManagement()
            : base()
        {
            // Gives the base class a blank TipoTelefono instance to hold as its Entity.
            this.Entity = new TipoTelefono();
        }

        /// <summary>
        /// Returns a new, empty TipoTelefono rather than null when no row matches or an error is
        /// handled. An IdTipoTelefono of 0 is the only sign that nothing was found.
        /// </summary>
        public TipoTelefono ToSelectDesconectadoByIdTipoTelefono(string connectionString, long id)
        {
            TipoTelefono tipoTelefono = new TipoTelefono();

            MySqlCommand findCmd = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                // The id is a long, so the concatenated text can only be a number, for example
                // WHERE IdTipoTelefono = 42.
                findCmd = new MySqlCommand("SELECT IdTipoTelefono, Nombre, IsEliminado FROM tipotelefono WHERE IdTipoTelefono = " + id, conn);
                conn.Open();

                MySqlDataAdapter findAdapter = new MySqlDataAdapter(findCmd);
                DataSet ds = new DataSet();
                findAdapter.Fill(ds);

                // A query that returns no rows skips the mapping entirely and leaves the empty
                // object from the start of the method.
                if (ds.Tables != null &&
                    ds.Tables.Count > 0 &&
                    ds.Tables[0].Rows != null &&
                    ds.Tables[0].Rows.Count > 0)
                {
                    long IdTipoTelefono = 0;
                    string Nombre = "";
                    bool IsEliminado = false;

                    // Each row overwrites the same variable, so if several rows came back only the
                    // last one would be returned.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdTipoTelefono = 0;
                        Nombre = "";
                        IsEliminado = false;

                        // Database NULL arrives as DBNull.Value, not null, so this check passes.
                        // DBNull converts to an empty string, TryParse fails, and the id stays 0.
                        if (ds.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out IdTipoTelefono);
                        }
                        if (ds.Tables[0].Rows[i][1] != null)
                        {
                            Nombre = ds.Tables[0].Rows[i][1].ToString();
                        }
                        // Only the exact text 1 marks the row as deleted. An empty value (NULL) or
                        // any other value such as 0 leaves it false.
                        if (ds.Tables[0].Rows[i][2] != null && !ds.Tables[0].Rows[i][2].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i][2].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }
                        }
                        tipoTelefono = new TipoTelefono();
                        tipoTelefono.IdTipoTelefono = IdTipoTelefono;
                        tipoTelefono.Nombre = Nombre;
                        tipoTelefono.IsEliminado = IsEliminado;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return tipoTelefono;
        }

        /// <summary>
        /// Lists only rows whose IsEliminado is false in the database. The result is an empty list,
        /// never null, when nothing matches or an exception is handled.
        /// </summary>
        public List<TipoTelefono> ToSelectAllDesconectado(string connectionString)
        {
            List<TipoTelefono> list = new List<TipoTelefono>();
            TipoTelefono tipoTelefono = new TipoTelefono();

            MySqlCommand findCmd = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                findCmd = new MySqlCommand("SELECT IdTipoTelefono, Nombre, IsEliminado FROM tipotelefono WHERE IsEliminado = false", conn);
                conn.Open();

                MySqlDataAdapter findAdapter = new MySqlDataAdapter(findCmd);
                DataSet ds = new DataSet();
                findAdapter.Fill(ds);

                if (ds.Tables != null &&
                    ds.Tables.Count > 0 &&
                    ds.Tables[0].Rows != null &&
                    ds.Tables[0].Rows.Count > 0)
                {
                    long IdTipoTelefono = 0;
                    string Nombre = "";
                    bool IsEliminado = false;

                    // Same positional mapping as the select by id, except that every row is added
                    // to the list. The order is whatever the server returns, since the query has
                    // no ORDER BY.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdTipoTelefono = 0;
                        Nombre = "";
                        IsEliminado = false;

                        if (ds.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out IdTipoTelefono);
                        }
                        if (ds.Tables[0].Rows[i][1] != null)
                        {
                            Nombre = ds.Tables[0].Rows[i][1].ToString();
                        }
                        if (ds.Tables[0].Rows[i][2] != null && !ds.Tables[0].Rows[i][2].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i][2].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }
                        }
                        tipoTelefono = new TipoTelefono();
                        tipoTelefono.IdTipoTelefono = IdTipoTelefono;
                        tipoTelefono.Nombre = Nombre;
                        tipoTelefono.IsEliminado = IsEliminado;
                        list.Add(tipoTelefono);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return list;
        }

        /// <summary>
        /// Inserts a row with inline SQL on its own connection and transaction, without going
        /// through the base class, and returns the generated key. It returns 0 if the insert fails
        /// and the error is handled.
        /// </summary>
        public long ToSaveSQL(string connectionString, TipoTelefono element)
        {
            long id = 0;
            object Nombre = DBNull.Value;

            MySqlCommand cmd = null;
            MySqlConnection conn = null;
            MySqlTransaction tx = null;
            try
            {
                conn = new MySqlConnection(connectionString);

                // A null Nombre is sent as DBNull.Value, so the column is stored as SQL NULL
                // rather than failing parameter binding.
                if (element.Nombre != null)
                {
                    Nombre = element.Nombre;
                }
                // The INSERT and SELECT LAST_INSERT_ID() run as one command on one connection. The
                // scalar result is therefore the key generated by this insert.
                cmd = new MySqlCommand("INSERT INTO tipotelefono (Nombre, IsEliminado) VALUES (@Nombre, @IsEliminado); SELECT LAST_INSERT_ID()", conn);
                cmd.Parameters.AddWithValue("@Nombre", Nombre);
                cmd.Parameters.AddWithValue("@IsEliminado", element.IsEliminado);
                conn.Open();
                tx = conn.BeginTransaction();

                object result = cmd.ExecuteScalar();
                // The scalar arrives as a numeric object. Its string form is parsed to a long, and
                // a value that cannot be parsed leaves id at 0.
                long.TryParse(result.ToString(), out id);

                tx.Commit();
            }
            catch (Exception ex)
            {
                // tx is still null if opening the connection failed, so there is nothing to roll
                // back in that case.
                if (tx != null)
                    tx.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return id;
        }

        /// <summary>
        /// Looks up by exact name through a bound parameter. A null name is searched as an empty
        /// string. Returns null when nothing matches, unlike the select by id, which returns an
        /// empty object.
        /// </summary>
        public TipoTelefono ToSelectDesconectadoByNombre(string connectionString, string nombreT)
        {
            TipoTelefono tipoTelefono = null;

            MySqlCommand findCmd = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // Deleted rows are not filtered out here, so a soft-deleted type with that name is
                // still returned with IsEliminado set to true.
                findCmd = new MySqlCommand("SELECT IdTipoTelefono, Nombre, IsEliminado FROM tipotelefono WHERE Nombre = @Nombre", conn);
                findCmd.Parameters.AddWithValue("@Nombre", nombreT ?? string.Empty);
                conn.Open();

                MySqlDataAdapter findAdapter = new MySqlDataAdapter(findCmd);
                DataSet ds = new DataSet();
                findAdapter.Fill(ds);

                if (ds.Tables != null &&
                    ds.Tables.Count > 0 &&
                    ds.Tables[0].Rows != null &&
                    ds.Tables[0].Rows.Count > 0)
                {
                    long IdTipoTelefono = 0;
                    string Nombre = "";
                    bool IsEliminado = false;

                    // If the name is not unique, the last returned row wins.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdTipoTelefono = 0;
                        Nombre = "";
                        IsEliminado = false;

                        if (ds.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out IdTipoTelefono);
                        }
                        if (ds.Tables[0].Rows[i][1] != null)
                        {
                            Nombre = ds.Tables[0].Rows[i][1].ToString();
                        }
                        if (ds.Tables[0].Rows[i][2] != null && !ds.Tables[0].Rows[i][2].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i][2].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }
                        }
                        tipoTelefono = new TipoTelefono();
                        tipoTelefono.IdTipoTelefono = IdTipoTelefono;
                        tipoTelefono.Nombre = Nombre;
                        tipoTelefono.IsEliminado = IsEliminado;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return tipoTelefono;
        }

        /// <summary>
        /// Picks any one non-deleted type to use as a default, or returns null if every row is
        /// deleted or the table is empty.
        /// </summary>
        public TipoTelefono ToSelectDefaultTipo(string connectionString)
        {
            TipoTelefono tipoTelefono = null;

            MySqlCommand findCmd = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // LIMIT 1 without ORDER BY lets the server choose which non-deleted row is
                // returned, so repeated calls are not guaranteed to return the same type.
                findCmd = new MySqlCommand("SELECT IdTipoTelefono, Nombre, IsEliminado FROM tipotelefono WHERE IsEliminado = FALSE LIMIT 1", conn);
                conn.Open();

                MySqlDataAdapter findAdapter = new MySqlDataAdapter(findCmd);
                DataSet ds = new DataSet();
                findAdapter.Fill(ds);

                if (ds.Tables != null &&
                    ds.Tables.Count > 0 &&
                    ds.Tables[0].Rows != null &&
                    ds.Tables[0].Rows.Count > 0)
                {
                    long IdTipoTelefono = 0;
                    string Nombre = "";
                    bool IsEliminado = false;

                    // With LIMIT 1 the loop runs at most once. It maps the single row the same way
                    // as the other positional readers.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdTipoTelefono = 0;
                        Nombre = "";
                        IsEliminado = false;

                        if (ds.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out IdTipoTelefono);
                        }
                        if (ds.Tables[0].Rows[i][1] != null)
                        {
                            Nombre = ds.Tables[0].Rows[i][1].ToString();
                        }
                        if (ds.Tables[0].Rows[i][2] != null && !ds.Tables[0].Rows[i][2].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i][2].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }
                        }
                        tipoTelefono = new TipoTelefono();
                        tipoTelefono.IdTipoTelefono = IdTipoTelefono;
                        tipoTelefono.Nombre = Nombre;
                        tipoTelefono.IsEliminado = IsEliminado;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return tipoTelefono;
        }
    }
}
