/*
 * Reads and writes city rows of the MySQL `ciudad` table, each linked to a state, and maps them to
 * `Ciudad` objects. Two kinds of method sit side by side. Some hand a script from `Recursos` and
 * the `BindEntityClass` row mapper to the generic `Behaviour<Ciudad>` base. The "Desconectado"
 * methods open their own connection, fill a `DataSet`, map columns by hand and close the
 * connection in `finally`. Deletion is soft: `IsEliminado` is set, most lookups filter such rows
 * out, and `toSaveSQL` revives a deleted city instead of inserting a duplicate. The methods that
 * catch errors pass them to `ExceptionUtilKernel.HandleKernelException` and return a default such
 * as null, 0, false or an empty or partial list.
 */
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using entities.orm.essentials;
using entities.orm.empresarial;

namespace entities.dao.essentials
{
    /// <summary>
    /// Specialises the generic `Behaviour` base for `Ciudad`. The base overloads used below take a
    /// connection string, a SQL script and, for reads, `BindEntityClass` to turn each result row
    /// into a `Ciudad`.
    /// </summary>
    public class CiudadManagement : brateVex.utils.Behaviour<Ciudad>
    {
        public CiudadManagement() { Entity = new Ciudad(); }

        /// <summary>
        /// Delegates to the base paged select with the select-all script and `BindEntityClass` as
        /// the row mapper. `pageSize` (200 by default) and the progress callback are passed through
        /// unchanged.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<Ciudad> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_ciudad, BindEntityClass, pageSize);
        }

        /// <summary>
        /// Delegates to the base single-row select, using the by-id script and `BindEntityClass`
        /// for the mapping.
        /// </summary>
        public Ciudad ToSelectById(string connectionString, long id)
        {
            return ToSelectById(connectionString, Recursos.script_selectById_Ciudad, id, BindEntityClass);
        }

        /// <summary>
        /// Maps a row by column name, so the column order of the script does not matter, only the
        /// names `IdCiudad`, `Nombre`, `Estado` and `IsEliminado`.
        /// </summary>
        public override Ciudad BindEntityClass(DataRow row)
        {
            // A single scratch variable serves both parses. It is only read right after a
            // successful `TryParse`, so a leftover value from the first parse never leaks into the
            // second.
            long value = 0;
            Ciudad entity = new Ciudad();
            // If the id text does not parse, for example an empty string from a database NULL,
            // `IdCiudad` keeps whatever the new `Ciudad` starts with.
            if (long.TryParse(row["IdCiudad"].ToString(), out value))
                entity.IdCiudad = value;
            entity.Nombre = row["Nombre"].ToString();
            // Each bound row triggers its own state query. That query uses the connection string
            // from `EmpresaSingleton`, not the one the caller passed to `ToSelectAll` or
            // `ToSelectById`. A state value that does not parse leaves `Estado` unset.
            if (long.TryParse(row["Estado"].ToString(), out value))
                entity.Estado = new EstadoManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), value);
            // The column is compared by its text, so "1" or a boolean true marks the city as
            // deleted. Any other value leaves IsEliminado false.
            if (row["IsEliminado"].ToString().Equals("1") || row["IsEliminado"].ToString().Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase))
                entity.IsEliminado = true;
            return entity;
        }

        /// <summary>
        /// Soft delete: it flips `IsEliminado` on the caller's own object and writes the whole city
        /// back through `ToUpdate` on a new connection and transaction. The result is whatever
        /// `ToUpdate` returns.
        /// </summary>
        public bool ToDelete(string connectionString, Ciudad ciudad)
        {
            ciudad.IsEliminado = true;
            return ToUpdate(connectionString, ciudad);
        }
       
        /// <summary>
        /// Can join a caller's unit of work. When `connection` and `transaction` are given, the
        /// statement runs on them and neither commit, rollback nor close happens here. When they
        /// are null, the method opens, commits and closes its own.
        /// </summary>
        public bool ToUpdate(string connectionString, Ciudad ciudad, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool isAvailable = false;
            MySqlCommand command = null;
            MySqlConnection conexion = null;
            MySqlTransaction Mytransaction = null;
            try
            {
                // The user-variables option is appended only to connections this method creates. A
                // connection passed in is used exactly as the caller configured it.
                conexion = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                if (connection == null)
                    conexion.Open();
                // A caller may pass a connection without a transaction. In that case a transaction
                // is started on that connection and committed here.
                Mytransaction = transaction ?? conexion.BeginTransaction();
                command = new MySqlCommand(Recursos.script_update_ciudad, conexion);
                command.Parameters.AddWithValue("@IdCiudad", ciudad.IdCiudad);
                command.Parameters.AddWithValue("@Nombre", ciudad.Nombre);
                // A city with no state sends a null `@Estado` parameter rather than throwing.
                command.Parameters.AddWithValue("@Estado", ciudad.Estado?.IdEstado);
                command.Parameters.AddWithValue("@IsEliminado", ciudad.IsEliminado);
                command.Prepare();
                isAvailable = command.ExecuteNonQuery() > 0;
                // Commits only a transaction this method started. A caller's transaction stays
                // open for the caller to commit together with its other statements.
                if (transaction == null && Mytransaction != null)
                    Mytransaction.Commit();
                isAvailable = true;
            }
            catch (Exception ex)
            {
                // Rollback and error reporting happen only for a transaction owned here. With a
                // caller's transaction the exception is neither rolled back nor reported here, and
                // the method returns false.
                if (transaction == null && Mytransaction != null)
                {
                    Mytransaction.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex);
                }
            }
            finally
            {
                // Closes only a connection it opened itself, so a caller's shared connection stays
                // usable after the call.
                if (connection == null && conexion != null)
                    conexion.Close();
            }
            return isAvailable;
        }

        /// <summary>
        /// Builds the insert parameters and lets the base run the insert script on the optional
        /// connection and transaction. The id the base returns is written back onto the entity and
        /// also returned.
        /// </summary>
        public long ToSave(string connectionString, Ciudad entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameterList = new List<MySqlParameter>();
            parameterList.Add(new MySqlParameter("@Nombre", entityClass.Nombre));
            // A missing state yields a null parameter value, the same as in `ToUpdate`.
            parameterList.Add(new MySqlParameter("@Estado", entityClass.Estado?.IdEstado));
            parameterList.Add(new MySqlParameter("IsEliminado", entityClass.IsEliminado));
            entityClass.IdCiudad = base.ToSave(connectionString, entityClass, Recursos.script_insert_ciudad, parameterList.ToArray(),connection, transaction);
            return entityClass.IdCiudad;
        }

        /// <summary>
        /// Finds the first non-deleted city with this exact name in the given state. It returns
        /// null when nothing matches.
        /// </summary>
        public Ciudad ToSelectDesconectado(string connectionString, string nombreC, long idEstadoC)
        {

            EstadoManagement estadoManagement = new EstadoManagement();
            Ciudad ciudad = null;
            MySqlCommand command = null;
            MySqlConnection conexion = null;
            try
            {
                conexion = new MySqlConnection(connectionString);
                // The state id is a `long`, so it is written into the SQL text as digits. The name
                // travels as the `@Nombre` parameter.
                string consulta = "SELECT IdCiudad, Nombre, Estado, IsEliminado FROM ciudad WHERE Nombre = @Nombre AND IsEliminado = false AND Estado = " + idEstadoC;
                command = new MySqlCommand(consulta, conexion);
                command.Parameters.AddWithValue("@Nombre", nombreC);
                conexion.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                // An empty result skips the mapping, so `ciudad` stays null.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idCiudad = 0;
                    string nombre = "";
                    long idEstado = 0;
                    bool isEliminado = false;
                    // Columns are read by position: 0 `IdCiudad`, 1 `Nombre`, 2 `Estado`, 3
                    // `IsEliminado`, matching the order of the SELECT list above. Only the first
                    // row is used.
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out idCiudad);
                    nombre = ds.Tables[0].Rows[0][1].ToString();
                    long.TryParse(ds.Tables[0].Rows[0][2].ToString(), out idEstado);
                    // A database NULL comes back as `DBNull`, whose text is empty, so the
                    // empty-string test is what skips NULLs. Only the text "1" counts as deleted
                    // here; any other text leaves false.
                    if (ds.Tables[0].Rows[0][3] != null && !ds.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            isEliminado = true;
                        }
                        else
                        {
                            isEliminado = false;
                        }
                    }
                    ciudad = new Ciudad();
                    ciudad.IdCiudad = idCiudad;
                    ciudad.Nombre = nombre;
                    // The state is loaded with a second query on the same connection string. It is
                    // assigned after `IdCiudad` and `Nombre` are already set.
                    ciudad.Estado = estadoManagement.ToSelectDesconectadoByIdEstado(connectionString, idEstado);
                    ciudad.IsEliminado = isEliminado;
                }
            }
            catch (System.Exception excpt)
            {
                // Errors are reported rather than thrown. The caller gets `ciudad` as it stands:
                // null if the failure came before the mapping began.
                ExceptionUtilKernel.HandleKernelException(excpt);
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
            return ciudad;
        }
        /// <summary>
        /// Same lookup as `ToSelectDesconectado`, but without the `IsEliminado` filter, so it also
        /// finds soft-deleted cities. `toSaveSQL` relies on this to revive an existing row instead
        /// of inserting a second one with the same name and state.
        /// </summary>
        public Ciudad ToSelectDesconectadoEliminado(string connectionString, string nombreC, long idEstadoC)
        {

            EstadoManagement estadoManagement = new EstadoManagement();
            Ciudad ciudad = null;
            MySqlCommand command = null;
            MySqlConnection conexion = null;
            try
            {
                conexion = new MySqlConnection(connectionString);
                string consulta = "SELECT IdCiudad, Nombre, Estado, IsEliminado FROM ciudad WHERE Nombre = @Nombre AND Estado = " + idEstadoC;
                command = new MySqlCommand(consulta, conexion);
                command.Parameters.AddWithValue("@Nombre", nombreC);
                conexion.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idCiudad = 0;
                    string nombre = "";
                    long idEstado = 0;
                    bool isEliminado = false;
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out idCiudad);
                    nombre = ds.Tables[0].Rows[0][1].ToString();
                    long.TryParse(ds.Tables[0].Rows[0][2].ToString(), out idEstado);
                    // Here the flag matters, since deleted rows can match. As above, only the text
                    // "1" sets `IsEliminado`.
                    if (ds.Tables[0].Rows[0][3] != null && !ds.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            isEliminado = true;
                        }
                        else
                        {
                            isEliminado = false;
                        }
                    }
                    ciudad = new Ciudad();
                    ciudad.IdCiudad = idCiudad;
                    ciudad.Nombre = nombre;
                    ciudad.Estado = estadoManagement.ToSelectDesconectadoByIdEstado(connectionString, idEstado);
                    ciudad.IsEliminado = isEliminado;
                }
            }
            catch (System.Exception excpt)
            {
                ExceptionUtilKernel.HandleKernelException(excpt);
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
            return ciudad;
        }
        /// <summary>
        /// Looks up a non-deleted city by name across all states. With no ORDER BY, if several
        /// states have a city of that name, the first row the server returns wins.
        /// </summary>
        public Ciudad ToSelectDesconectadobyNombre(string connectionString, string nombre)
        {
            EstadoManagement estadoManagement = new EstadoManagement();
            Ciudad ciudad = null;
            MySqlCommand command = null;
            MySqlConnection conexion = null;
            try
            {
                conexion = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdCiudad, Nombre, Estado, IsEliminado FROM ciudad WHERE Nombre = @Nombre AND IsEliminado = false", conexion);
                command.Parameters.AddWithValue("@Nombre", nombre);
                conexion.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idCiudad = 0;
                    string nombreC = "";
                    long idEstado = 0;
                    bool isEliminado = false;
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out idCiudad);
                    nombreC = ds.Tables[0].Rows[0][1].ToString();
                    long.TryParse(ds.Tables[0].Rows[0][2].ToString(), out idEstado);
                    if (ds.Tables[0].Rows[0][3] != null && !ds.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            isEliminado = true;
                        }
                        else
                        {
                            isEliminado = false;
                        }
                    }
                    ciudad = new Ciudad();
                    ciudad.IdCiudad = idCiudad;
                    ciudad.Nombre = nombreC;
                    ciudad.Estado = estadoManagement.ToSelectDesconectadoByIdEstado(connectionString, idEstado);
                    ciudad.IsEliminado = isEliminado;
                }
            }
            catch (System.Exception excpt)
            {
                ExceptionUtilKernel.HandleKernelException(excpt);
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
            return ciudad;
        }
        /// <summary>
        /// Takes only an id. The connection string is assembled from
        /// `EmpresaSingleton.Configuracion` instead of being passed in.
        /// </summary>
        public Ciudad ToSelectDesconectadoByIdCiudad(long id)
        {
            EstadoManagement estadoManagement = new EstadoManagement();
            Ciudad ciudad = null;
            MySqlCommand command = null;
            MySqlConnection conexion = null;
            // Server, port, database, user and password are concatenated in `key=value;` form. The
            // same string is later handed to `EstadoManagement`.
            string connectionString = "Server=" + EmpresaSingleton.Configuracion.IpServidorBD + ";Port=" + EmpresaSingleton.Configuracion.PuertoBD + ";Database=" + EmpresaSingleton.Configuracion.NombreBD + ";UID=" + EmpresaSingleton.Configuracion.UsuarioBD + ";Password=" + EmpresaSingleton.Configuracion.PasswordBD + ";";
            try
            {
                conexion = new MySqlConnection(connectionString);
                // The `long` id is embedded as digits. A deleted city is filtered out, so asking
                // for one returns null.
                command = new MySqlCommand("SELECT IdCiudad, Nombre, Estado, IsEliminado FROM ciudad WHERE IdCiudad = " + id + " AND IsEliminado = false", conexion);
                conexion.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idCiudad = 0;
                    string nombre = "";
                    long idEstado = 0;
                    bool isEliminado = false;
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out idCiudad);
                    nombre = ds.Tables[0].Rows[0][1].ToString();
                    long.TryParse(ds.Tables[0].Rows[0][2].ToString(), out idEstado);
                    if (ds.Tables[0].Rows[0][3] != null && !ds.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            isEliminado = true;
                        }
                        else
                        {
                            isEliminado = false;
                        }
                    }
                    ciudad = new Ciudad();
                    ciudad.IdCiudad = idCiudad;
                    ciudad.Nombre = nombre;
                    ciudad.Estado = estadoManagement.ToSelectDesconectadoByIdEstado(connectionString, idEstado);
                    ciudad.IsEliminado = isEliminado;
                }
            }
            catch (System.Exception excpt)
            {
                ExceptionUtilKernel.HandleKernelException(excpt);
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
            return ciudad;
        }

        /// <summary>
        /// Returns every non-deleted city of one state. The connection string is built from
        /// configuration, the same way as in `ToSelectDesconectadoByIdCiudad`.
        /// </summary>
        public List<Ciudad> ToSelectAllDesconectadoByIdEstado(long id)
        {
            List<Ciudad> ciudades = new List<Ciudad>();
            EstadoManagement estadoManagement = new EstadoManagement();
            Estado estado = new Estado();
            Ciudad ciudad = new Ciudad();
            MySqlCommand command = null;
            MySqlConnection conexion = null;
            string connectionString = "Server=" + EmpresaSingleton.Configuracion.IpServidorBD + ";Port=" + EmpresaSingleton.Configuracion.PuertoBD + ";Database=" + EmpresaSingleton.Configuracion.NombreBD + ";UID=" + EmpresaSingleton.Configuracion.UsuarioBD + ";Password=" + EmpresaSingleton.Configuracion.PasswordBD + ";";
            try
            {
                conexion = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdCiudad, Nombre, Estado, IsEliminado FROM ciudad WHERE Estado = " + id + " AND IsEliminado = false", conexion);
                conexion.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idCiudad = 0;
                    string nombre = "";
                    bool isEliminado = false;
                    // The state is loaded once, before the loop. The same `Estado` instance is
                    // then shared by every city in the list, so changing it through one city
                    // changes it for all.
                    estado = estadoManagement.ToSelectDesconectadoByIdEstado(connectionString, id);
                    // If the state cannot be loaded or its id is not positive, no cities are added
                    // and the list comes back empty even though rows were found.
                    if (estado != null && estado.IdEstado > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            idCiudad = 0;
                            nombre = "";
                            isEliminado = false;
                            long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out idCiudad);
                            nombre = ds.Tables[0].Rows[i][1].ToString();
                            // The same `DBNull`/empty check as the single-row lookups. Since the
                            // query excludes deleted rows, this normally leaves false.
                            if (ds.Tables[0].Rows[i][3] != null && !ds.Tables[0].Rows[i][3].ToString().Equals(string.Empty))
                            {
                                if (ds.Tables[0].Rows[i][3].ToString().Equals("1"))
                                {
                                    isEliminado = true;
                                }
                                else
                                {
                                    isEliminado = false;
                                }
                            }
                            ciudad = new Ciudad();
                            ciudad.IdCiudad = idCiudad;
                            ciudad.Nombre = nombre;
                            ciudad.Estado = estado;
                            ciudad.IsEliminado = isEliminado;
                            ciudades.Add(ciudad);
                        }
                    }
                }
            }
            catch (System.Exception excpt)
            {
                ExceptionUtilKernel.HandleKernelException(excpt);
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
            return ciudades;
        }

        /// <summary>
        /// Streams the non-deleted cities of a state to `bindDataSourceProgress` in pages, passing
        /// a percentage with each page. A null `estado` queries state 0.
        /// </summary>
        public void ToSelectAllByEstado(string connectionString, Estado estado, BindEnumerable<Ciudad> bindDataSourceProgress, long pageSize = 200)
        {
            DataTable dt = null;
            MySqlCommand command = null;
            MySqlConnection conexion = null;
            MySqlTransaction transaction = null;
            DataSet ds = null;
            try
            {
                StringBuilder script = new StringBuilder();
                // `SQL_CALC_FOUND_ROWS` lets the following `FOUND_ROWS()` report how many rows the
                // query would match without its LIMIT.
                string cadena = "SELECT SQL_CALC_FOUND_ROWS IdCiudad, Nombre, Estado, IsEliminado FROM ciudad WHERE Estado = " + (estado != null ? estado.IdEstado.ToString(): "0") + " AND IsEliminado = false ";
                script.Append(cadena);
                // The first round fetches just one row plus the total, so `ds` gets two tables:
                // the rows, then a single row holding `Total`.
                script.Append(" limit 1; ");
                script.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                conexion = new MySqlConnection(connectionString);
                conexion.Open();
                transaction = conexion.BeginTransaction();
                command = new MySqlCommand(script.ToString(), conexion, transaction);
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                ds = new DataSet();
                adapter.Fill(ds);
                // `count` stays -1 until the first round reads the total. Later rounds return one
                // table and keep this value.
                long count = -1;
                long currentPosition = 0;
                while (true)
                {
                    // From the second round on, the query is rebuilt with `limit offset,
                    // pageSize`, where `currentPosition` is the offset.
                    if (currentPosition > 0)
                    {
                        script.Clear();
                        script.Append(cadena);
                        script.Append(string.Format(" limit {0} , {1};", currentPosition, pageSize));
                        command = new MySqlCommand(script.ToString(), conexion);
                        adapter = new MySqlDataAdapter(command);
                        ds = new DataSet();
                        adapter.Fill(ds);
                    }
                    if (ds.Tables.Count > 0)
                    {
                        // Only the first round's `DataSet` has the second table, so the total is
                        // read once.
                        if (ds.Tables.Count == 2)
                            count = ds.Tables[1].Rows[0].Field<long>("Total");
                        if(ds.Tables[0] != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                        {
                            // The arithmetic is integer arithmetic, truncated before conversion to
                            // float. Example with 450 rows and pageSize 200: round one gives 1
                            // row, (1+0)*100/450 = 0. Then 200 rows at offset 1 give 44. Then 200
                            // at offset 201 give 89. Then 49 at offset 401 give 100, and the loop
                            // stops.
                            float percentageComplete = ((ds.Tables[0].Rows.Count) + currentPosition) * 100 / count;
                            List<Ciudad> ciudades = new List<Ciudad>();
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                long idCiudad = 0;
                                string nombre = "";
                                bool isEliminado = false;
                                long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out idCiudad);
                                nombre = ds.Tables[0].Rows[i][1].ToString();
                                if (ds.Tables[0].Rows[i][3] != null && !ds.Tables[0].Rows[i][3].ToString().Equals(string.Empty))
                                {
                                    if (ds.Tables[0].Rows[i][3].ToString().Equals("1"))
                                    {
                                        isEliminado = true;
                                    }
                                    else
                                    {
                                        isEliminado = false;
                                    }
                                }
                                Ciudad ciudad = new Ciudad();
                                ciudad.IdCiudad = idCiudad;
                                ciudad.Nombre = nombre;
                                // Every city in every page refers to the same `estado` object the
                                // caller passed in.
                                ciudad.Estado = estado;
                                ciudad.IsEliminado = isEliminado;
                                ciudades.Add(ciudad);
                            }
                            // The callback runs once per page, synchronously and inside the open
                            // transaction, before the next page is fetched.
                            bindDataSourceProgress(percentageComplete, ciudades);
                            currentPosition += (ds.Tables[0].Rows.Count);
                            // The loop continues while fewer rows than the reported total have
                            // been delivered. A page that comes back empty falls through to the
                            // `break` below.
                            if (currentPosition < count)
                                continue;
                        }
                        break;
                    }
                    break;
                }

                // The reads are committed once every page has been delivered.
                if (transaction != null)
                    transaction.Commit();
            }
            catch (System.Exception excpt)
            {
                if (transaction != null)
                    transaction.Rollback();
                // The read transaction is rolled back before the error is handed to the handler.
                ExceptionUtilKernel.HandleKernelException(excpt, true, true, true);
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
        }


        /// <summary>
        /// Saves a city by name and state, reviving a soft-deleted match when one exists. It
        /// returns the city's id, or 0 if nothing was saved. `ciudad.Estado` must be set, since its
        /// id is read in both branches.
        /// </summary>
        public long toSaveSQL(string connectionString, Ciudad ciudad)
        {

            long newId = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            StringBuilder script = new StringBuilder();
            MySqlTransaction Mytransaction = null;
            try
            {
                Ciudad ciudadDB = new Ciudad();
                // Looks for the row whether or not it is deleted, so the same name in the same
                // state never gets a second row.
                ciudadDB = ToSelectDesconectadoEliminado(connectionString, ciudad.Nombre, ciudad.Estado.IdEstado);
                if (ciudadDB != null && ciudadDB.IdCiudad > 0)
                {
                    // Revival writes back the database row with only the flag cleared. Other
                    // fields of the passed `ciudad` are not applied, and its `IdCiudad` is not
                    // updated.
                    ciudadDB.IsEliminado = false;
                    if (ToUpdateSQL(connectionString, ciudadDB))
                    {
                        newId = ciudadDB.IdCiudad;
                    }
                }
                else
                {
                    // Concatenating a `bool` writes `True` or `False` into the SQL text, which
                    // MySQL reads as boolean literals. The trailing `LAST_INSERT_ID()` reports the
                    // id the insert generated on this connection.
                    script.Append("INSERT INTO ciudad(Nombre, Estado, IsEliminado) " +
                        "VALUES(@Nombre, " + ciudad.Estado.IdEstado + ", " + ciudad.IsEliminado + "); select LAST_INSERT_ID();");
                    connection = new MySqlConnection(connectionString);
                    command = new MySqlCommand(script.ToString(), connection);
                    command.Parameters.AddWithValue("@Nombre", ciudad.Nombre);
                    connection.Open();

                    Mytransaction = connection.BeginTransaction();
                    // The INSERT returns no result set, so `ExecuteScalar` yields the value of the
                    // following SELECT, the new id.
                    Object idCiudad = command.ExecuteScalar();
                    long.TryParse(idCiudad.ToString(), out newId);
                    Mytransaction.Commit();
                }
            }
            catch (System.Exception excpt)
            {
                if (Mytransaction != null)
                    Mytransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(excpt);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // Stays 0 when the update in the revival branch fails or when an exception is
            // reported.
            return newId;
        }


        /// <summary>
        /// Overwrites name, deletion flag and state of the row with `ciudad.IdCiudad` in its own
        /// transaction. It returns true once the statement has run and been committed.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Ciudad ciudad)
        {

            bool isAvailable = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            StringBuilder queryBuilder = new StringBuilder();
            // The query text is built before the `try`, so a null `ciudad.Estado` throws out of
            // this method rather than reaching the handler. The flag is written as `True`/`False`,
            // as in the insert.
            string query = "Update ciudad set Nombre=@Nombre, IsEliminado=" + ciudad.IsEliminado + ", Estado=" + ciudad.Estado.IdEstado + " where IdCiudad=" + ciudad.IdCiudad + ";";
            queryBuilder.Append(query);
            MySqlTransaction Mytransaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(queryBuilder.ToString(), connection);
                command.Parameters.AddWithValue("@Nombre", ciudad.Nombre);
                connection.Open();

                Mytransaction = connection.BeginTransaction();
                command.ExecuteNonQuery();
                Mytransaction.Commit();
                isAvailable = true;
            }
            catch (System.Exception excpt)
            {
                if (Mytransaction != null)
                    Mytransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(excpt);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return isAvailable;
        }



        /// <summary>
        /// Returns the non-deleted cities whose id lies in the half-open range (`idMenor`,
        /// `idMayor`]. For example, 0 and 500 select ids 1 through 500. Results are ordered by
        /// state id.
        /// </summary>
        public List<Ciudad> ToSelectAllDesconectado(string connectionString, long idMenor, long idMayor)
        {
            List<Ciudad> ciudades = new List<Ciudad>();
            EstadoManagement estadoManagement = new EstadoManagement();
            Ciudad ciudad = new Ciudad();
            MySqlCommand command = null;
            MySqlConnection conexion = null;
            try
            {
                conexion = new MySqlConnection(connectionString);
                // The inner join drops any city whose `Estado` value has no matching state row.
                // The state columns are aliased so they do not collide with the city's `Nombre`
                // and `IsEliminado`.
                command = new MySqlCommand("SELECT c.IdCiudad, c.Nombre, c.IsEliminado , c.Estado, e.IsEliminado AS IsEliminadoE, e.Nombre as NombreE, e.Pais " +
                                            "FROM ciudad c INNER JOIN Estado e ON c.Estado = e.IdEstado WHERE c.IsEliminado = FALSE AND IdCiudad > " +
                                             idMenor + " AND IdCiudad <= " + idMayor + " ORDER BY Estado", conexion);
                conexion.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);
                Estado estado = new Estado();
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        #region Sacar Estado
                        // Builds the state from the joined columns, so no extra query runs per
                        // row. `Pais` is filled with its id only.
                        long idEstado = 0;
                        long.TryParse(ds.Tables[0].Rows[i]["Estado"].ToString(), out idEstado);
                        // A fresh `Estado` is made for each row, so cities of the same state do
                        // not share an instance here, unlike in
                        // `ToSelectAllDesconectadoByIdEstado`.
                        estado = new Estado();
                        estado.IdEstado = idEstado;
                        bool IdEstadoE = false;
                        if (ds.Tables[0].Rows[i]["IsEliminadoE"] != null && !ds.Tables[0].Rows[i]["IsEliminadoE"].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsEliminadoE"].ToString().Equals("1"))
                            {
                                IdEstadoE = true;
                            }
                            else
                            {
                                IdEstadoE = false;
                            }
                        }
                        estado.IsEliminado = IdEstadoE;
                        string nombreE = ds.Tables[0].Rows[i]["NombreE"].ToString();
                        estado.Nombre = nombreE;
                        long pais = 0;
                        long.TryParse(ds.Tables[0].Rows[i]["Pais"].ToString(), out pais);
                        estado.Pais = new Pais();
                        estado.Pais.IdPais = pais;
                        #endregion

                        long idCiudad = 0;
                        string nombre = "";
                        bool isEliminado = false;
                        long.TryParse(ds.Tables[0].Rows[i]["IdCiudad"].ToString(), out idCiudad);
                        nombre = ds.Tables[0].Rows[i]["Nombre"].ToString();
                        // Columns are read by name here, because the SELECT list order differs
                        // from the other queries.
                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && !ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }
                        ciudad = new Ciudad();
                        ciudad.IdCiudad = idCiudad;
                        ciudad.Nombre = nombre;
                        ciudad.Estado = estado;
                        ciudad.IsEliminado = isEliminado;
                        ciudades.Add(ciudad);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
            return ciudades;
        }

        /// <summary>
        /// Returns the highest city id in the table, counting deleted rows, or 0.
        /// </summary>
        public long MaxIdDesconectado(string connectionString)
        {
            long idMax = 0;
            MySqlCommand command = null;
            MySqlConnection conexion = null;

            try
            {
                conexion = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT max(IdCiudad) from ciudad", conexion);
                conexion.Open();

                Object idCiudad = command.ExecuteScalar();
                // On an empty table `max()` yields NULL. That arrives as `DBNull` with empty text,
                // `TryParse` fails, and `idMax` stays 0.
                long.TryParse(idCiudad.ToString(), out idMax);
            }
            catch (Exception exception)
            {
                ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
            return idMax;
        }

        /// <summary>
        /// Returns the distinct city names in alphabetical order, for all states. Deleted cities
        /// are included because the query has no `IsEliminado` filter.
        /// </summary>
        public List<string> ToSelectAllNombresDesconectado(string connectionString)
        {
            List<string> ciudades = new List<string>();
            MySqlCommand command = null;
            MySqlConnection conexion = null;
            try
            {
                conexion = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT DISTINCT Nombre FROM ciudad ORDER BY Nombre", conexion);
                conexion.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);
                Estado estado = new Estado();
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // A NULL or empty name is skipped, so the list holds only non-empty text.
                        if (!String.IsNullOrEmpty(ds.Tables[0].Rows[i]["Nombre"].ToString()))
                            ciudades.Add(ds.Tables[0].Rows[i]["Nombre"].ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
                if (conexion != null)
                {
                    conexion.Close();
                }
            }
            return ciudades;
        }
    }
}
