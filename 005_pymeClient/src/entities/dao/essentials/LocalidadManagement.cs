/*
 * Reads and writes the localidad table in MySQL, turning rows into Localidad objects that carry
 * their Ciudad. Two styles live side by side. ToSelectAll, ToSelectById and ToSave hand the work
 * to the Behaviour base class, using stored scripts from Recursos and BindEntityClass as the row
 * mapper. The "Desconectado" methods and the SQL-suffixed ones open their own connection, fill a
 * DataSet and map columns by hand. Deletion is soft: ToDelete only sets IsEliminado, most lookups
 * filter on IsEliminado = false, and toSaveSQL reuses a row with the same name and city instead of
 * inserting a second one. Failures usually go to ExceptionUtilKernel.HandleKernelException, and
 * the method then returns null, false, 0 or an empty or partial list.
 */
using entities.dao.essentials;
using entities.orm.essentials;
using brateVex.utils;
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
    /// The base class supplies the generic paged select, the select by id and the insert used by
    /// the first methods. The remaining methods talk to MySQL directly.
    /// </summary>
    public class LocalidadManagement:Behaviour<Localidad>
    { 
        /// <summary>
        /// Passes the stored select-all script and BindEntityClass to the base overload, so every
        /// row is mapped the same way as in ToSelectById. pageSize and the progress callback are
        /// passed through unchanged.
        /// </summary>
        public void ToSelectAll(string connectionString, CustomizeTool.BindEnumerable<Localidad> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString,bindDataSourceProgress,Recursos.script_selectAll_localidad,BindEntityClass, pageSize);
        }
        /// <summary>
        /// Returns whatever the base lookup yields for the stored select-by script, with the row
        /// mapped by BindEntityClass.
        /// </summary>
        public Localidad ToSelectById(string connectionString, long id)
        {
            Localidad retultado = null;
            retultado = ToSelectById(connectionString, Recursos.script_selectBy_Localidad, id, BindEntityClass);
            return retultado;
        }
        /// <summary>
        /// Maps one row by column name. A row with a numeric Ciudad costs one more query, which is
        /// made through the connection string from EmpresaSingleton, not the one the caller passed
        /// to the select.
        /// </summary>
        public override Localidad BindEntityClass(DataRow row)
        {
            long idTmp;
            Localidad localidad = new Localidad();            
            //Columna IdLocalidad
            if (long.TryParse(row["IdLocalidad"].ToString(), out idTmp))
                localidad.IdLocalidad = idTmp;
            localidad.Nombre = row["Nombre"].ToString();
            // A NULL or non-numeric Ciudad leaves Ciudad unset, so callers must allow a Localidad
            // without a city.
            if (long.TryParse(row["Ciudad"].ToString(), out idTmp))
                localidad.Ciudad = new CiudadManagement().ToSelectById(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), idTmp);
            // Accepts both the tinyint form "1" and a "True" string in any case. Anything else,
            // including NULL, leaves the flag as the new Localidad holds it.
            if (row["IsEliminado"].ToString().Equals("1") || row["IsEliminado"].ToString().Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase))
                localidad.IsEliminado = true;
            return localidad;
        }
        /// <summary>
        /// The row stays in the table with IsEliminado set. The object passed in is changed before
        /// the update runs, so it shows the flag even if ToUpdate returns false.
        /// </summary>
        public bool ToDelete(string connectionString, Localidad localidad)
        {
            localidad.IsEliminado = true;
            return ToUpdate(connectionString, localidad);
        }
        /// <summary>
        /// Can join a caller's connection and transaction. When they are given, this method does
        /// not open, commit or close them, and the caller controls the unit of work. Otherwise it
        /// opens its own connection and transaction and finishes both.
        /// </summary>
        public bool ToUpdate(string connectionString, Localidad localidad, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transact = null;
            bool retorno = false;
            try
            {
                // "Allow User Variables=True" lets the stored update script use MySQL @variables
                // without the connector treating them as missing parameters. It is only added when
                // this method creates the connection.
                conn = connection != null ? connection : new MySqlConnection(connectionString + "; Allow User Variables=True;");
                if (connection == null)
                    conn.Open();
                transact = transaction != null ? transaction : conn.BeginTransaction();
                command = new MySqlCommand(Recursos.script_update_localidad, conn);
                command.Parameters.AddWithValue("@IdLocalidad", localidad.IdLocalidad);
                command.Parameters.AddWithValue("@Nombre", localidad.Nombre);
                // A Localidad without a Ciudad is written with a NULL city instead of
                // dereferencing null.
                command.Parameters.AddWithValue("@Ciudad", localidad.Ciudad == null ? (long?)null : localidad.Ciudad.IdCiudad);
                command.Parameters.AddWithValue("@IsEliminado", localidad.IsEliminado);
                command.Prepare();
                retorno = command.ExecuteNonQuery() > 0;
                // Commits only a transaction this method began itself.
                if (transaction == null && transact != null)
                    transact.Commit();
                // This overwrites the affected-row test above, so a run with no exception returns
                // true even when no row had this IdLocalidad.
                retorno = true;
            }
            catch (Exception ex)
            {
                // When the caller supplied the transaction, the exception is neither rolled back
                // here nor passed to the handler. The method just returns false and leaves the
                // rollback to the caller.
                if (transaction == null && transact != null)
                {
                    transact.Rollback(); 
                    ExceptionUtilKernel.HandleKernelException(ex);
                }
            }
            finally
            {
                // Closes only a connection this method opened.
                if (connection == null && conn != null)
                    conn.Close();
            }
            return retorno;
        }
        /// <summary>
        /// Inserts through the base class with the stored insert script. No IdLocalidad parameter
        /// is built. The id the base returns is written back into entityClass and also returned, so
        /// the same object can be passed to later updates.
        /// </summary>
        public long ToSave(string connectionString, Localidad entityClass , MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Nombre", entityClass.Nombre));
            parameters.Add(new MySqlParameter("@Ciudad", entityClass.Ciudad==null?(long?)null:entityClass.Ciudad.IdCiudad));
            parameters.Add(new MySqlParameter("IsEliminado", entityClass.IsEliminado));
            entityClass.IdLocalidad = base.ToSave(connectionString, entityClass, Recursos.script_insert_localidad, parameters.ToArray(), connection, transaction);
            return entityClass.IdLocalidad;
        }

        /// <summary>
        /// Gives the base class a Localidad instance in Entity as soon as the manager exists.
        /// </summary>
        public LocalidadManagement() : base()
        {
            base.Entity = new Localidad();
        }
        /// <summary>
        /// Finds an active locality with exactly this name, whatever its city. When several cities
        /// share the name, only the first row MySQL returns is used. Returns null when nothing
        /// matches or the query fails.
        /// </summary>
        public Localidad ToSelectDesconectadoByNombre(string connectionString, string nombre)
        {
            CiudadManagement cm = new CiudadManagement();
            Localidad localidad = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdLocalidad, Nombre, Ciudad, IsEliminado FROM localidad WHERE Nombre = @Nombre AND IsEliminado = false", conn);
                command.Parameters.AddWithValue("@Nombre", nombre);
                conn.Open();
                MySqlDataAdapter sqlData = new MySqlDataAdapter(command);
                DataSet data = new DataSet();
                sqlData.Fill(data);
                // Only the first row is mapped. Columns are read by position, so they depend on
                // the order of the SELECT list above.
                if (data.Tables != null && data.Tables.Count > 0 &&
                    data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    // These are the fallbacks for NULL columns: ids 0, an empty name, flag false.
                    // A NULL flag becomes an empty string through DBNull and keeps false.
                    long id = 0, ciudad = 0;
                    string nombreLocalidad = "";
                    bool elim = false;
                    long.TryParse(data.Tables[0].Rows[0][0].ToString(), out id);
                    nombreLocalidad = data.Tables[0].Rows[0][1].ToString();
                    long.TryParse(data.Tables[0].Rows[0][2].ToString(), out ciudad);
                    //Columna isEliminado
                    if (data.Tables[0].Rows[0][3] != null && !data.Tables[0].Rows[0][3].ToString().Equals(String.Empty))
                    { if (data.Tables[0].Rows[0][3].ToString().Equals("1"))elim = true; else elim = false; }
                    // The city is fetched by a second query from its id. A row whose Ciudad was
                    // NULL asks for city 0.
                    localidad = new Localidad()
                    {
                        IdLocalidad = id,
                        Nombre = nombreLocalidad,
                        Ciudad = cm.ToSelectDesconectadoByIdCiudad(ciudad),
                        IsEliminado = elim
                    };
                }
            }
            catch (Exception ex)
            {
                // On error the method returns null, the same as a miss, so callers cannot tell the
                // two apart.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return localidad;
        }
        /// <summary>
        /// Same mapping as the lookup by name, keyed on IdLocalidad. A soft-deleted locality is
        /// reported as null, just like a missing one.
        /// </summary>
        public Localidad ToSelectDesconectadoByIdLocalidad(string connectionString, long id)
        {
            CiudadManagement cm = new CiudadManagement();
            Localidad localidad = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdLocalidad, Nombre, Ciudad, IsEliminado FROM localidad WHERE IdLocalidad = " + id + " AND IsEliminado = false", conn);
                conn.Open();
                MySqlDataAdapter sqlData = new MySqlDataAdapter(command);
                DataSet data = new DataSet();
                sqlData.Fill(data);
                if (data.Tables != null && data.Tables.Count > 0 &&
                    data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    long localidadId = 0, ciudad = 0;
                    string nombreLocalidad = "";
                    bool elim = false;
                    long.TryParse(data.Tables[0].Rows[0][0].ToString(), out localidadId);
                    nombreLocalidad = data.Tables[0].Rows[0][1].ToString();
                    long.TryParse(data.Tables[0].Rows[0][2].ToString(), out ciudad);
                    //Columna isEliminado
                    if (data.Tables[0].Rows[0][3] != null && !data.Tables[0].Rows[0][3].ToString().Equals(String.Empty))
                    {
                        // Any non-empty value other than "1", such as "0", gives false.
                        if (data.Tables[0].Rows[0][3].ToString().Equals("1"))
                            elim = true;
                        else { elim = false; }
                    }
                    // Ciudad is loaded by its own query rather than taken from a join.
                    localidad = new Localidad()
                    {
                        IdLocalidad = localidadId,
                        Nombre = nombreLocalidad,
                        Ciudad = cm.ToSelectDesconectadoByIdCiudad(ciudad),
                        IsEliminado = elim
                    };
                }
            }
            catch (Exception ex)
            {
                // Errors return null, indistinguishable from "not found".
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return localidad;
        }
        /// <summary>
        /// Matches name and city together, active rows only, so two localities with the same name
        /// in different cities are kept apart. Returns null on no match or on error.
        /// </summary>
        public Localidad ToSelectDesconectado(string connectionString, string nombreLocalidad, long idCiudadLocalidad)
        {
            CiudadManagement cm = new CiudadManagement();
            Localidad localidad = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdLocalidad, Nombre, Ciudad, IsEliminado FROM localidad WHERE Nombre = @Nombre " + "AND " +
                                                    "IsEliminado = false AND Ciudad = " + idCiudadLocalidad + "", conn);
                command.Parameters.AddWithValue("@Nombre", nombreLocalidad);
                conn.Open();
                MySqlDataAdapter sqlData = new MySqlDataAdapter(command);
                DataSet data = new DataSet();
                sqlData.Fill(data);
                if (data.Tables != null && data.Tables.Count > 0 &&
                    data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    long id = 0, ciudad = 0;
                    string nombre = "";
                    bool elim = false;
                    long.TryParse(data.Tables[0].Rows[0][0].ToString(), out id);
                    nombre = data.Tables[0].Rows[0][1].ToString();
                    long.TryParse(data.Tables[0].Rows[0][2].ToString(), out ciudad);
                    //Columna isEliminado
                    if (data.Tables[0].Rows[0][3] != null && !data.Tables[0].Rows[0][3].ToString().Equals(String.Empty))
                    {
                        if (data.Tables[0].Rows[0][3].ToString().Equals("1"))
                            elim = true;
                        else { elim = false; }
                    }
                    // The row's Ciudad equals idCiudadLocalidad because of the WHERE clause. Even
                    // so, a fresh Ciudad object is loaded here rather than one supplied by the
                    // caller.
                    localidad = new Localidad()
                    {
                        IdLocalidad = id,
                        Nombre = nombre,
                        Ciudad = cm.ToSelectDesconectadoByIdCiudad(ciudad),
                        IsEliminado = elim
                    };
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return localidad;
        }
        /// <summary>
        /// Unlike ToSelectDesconectado, this query has no IsEliminado filter, so it also finds
        /// soft-deleted rows. toSaveSQL relies on this to reuse a deleted locality rather than
        /// insert a second row with the same name and city.
        /// </summary>
        public Localidad ToSelectDesconectadoEliminado(string connectionString, string nombreLocalidad, long idCiudadLocalidad)
        {
            CiudadManagement cm = new CiudadManagement();
            Localidad localidad = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdLocalidad, Nombre, Ciudad, IsEliminado FROM localidad WHERE Nombre = @Nombre " + "AND " +
                                                    "Ciudad = " + idCiudadLocalidad + "", conn);
                command.Parameters.AddWithValue("@Nombre", nombreLocalidad);
                conn.Open();
                MySqlDataAdapter sqlData = new MySqlDataAdapter(command);
                DataSet data = new DataSet();
                sqlData.Fill(data);
                if (data.Tables != null && data.Tables.Count > 0 &&
                    data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    long id = 0, ciudad = 0;
                    string nombre = "";
                    bool elim = false;
                    long.TryParse(data.Tables[0].Rows[0][0].ToString(), out id);
                    nombre = data.Tables[0].Rows[0][1].ToString();
                    long.TryParse(data.Tables[0].Rows[0][2].ToString(), out ciudad);
                    //Columna isEliminado
                    if (data.Tables[0].Rows[0][3] != null && !data.Tables[0].Rows[0][3].ToString().Equals(String.Empty))
                    {
                        // The flag tells the caller whether the row found is deleted or active.
                        if (data.Tables[0].Rows[0][3].ToString().Equals("1"))
                            elim = true;
                        else { elim = false; }
                    }
                    localidad = new Localidad()
                    {
                        IdLocalidad = id,
                        Nombre = nombre,
                        Ciudad = cm.ToSelectDesconectadoByIdCiudad(ciudad),
                        IsEliminado = elim
                    };
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return localidad;
        }
        /// <summary>
        /// Returns the active localities of one city, or an empty list when there are none, the
        /// city cannot be loaded, or the query fails.
        /// </summary>
        public List<Localidad> ToSelectAllDesconectadoByIdCiudad(string connectionString, long id)
        {
            List<Localidad> localidadesList = new List<Localidad>();
            Ciudad ciudad = null;
            CiudadManagement cm = new CiudadManagement();
            Localidad localidad = new Localidad();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdLocalidad, Nombre, Ciudad, IsEliminado FROM localidad WHERE Ciudad = " + id + " AND IsEliminado = false", conn);
                conn.Open();
                MySqlDataAdapter sqlData = new MySqlDataAdapter(command);
                DataSet data = new DataSet();
                sqlData.Fill(data);
                if (data.Tables != null && data.Tables.Count > 0 &&
                    data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    long idLocalidad = 0;
                    string nombre = "";
                    bool elim = false;
                    // Busqueda del registro Ciudad
                    ciudad = cm.ToSelectDesconectadoByIdCiudad(id);
                    // If the city is not found or has no positive id, the list stays empty even
                    // though localities matched.
                    if (ciudad != null && ciudad.IdCiudad > 0)
                    {
                        for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                        {
                            // Column 2, the city id, is not read per row, because the shared city
                            // above already comes from the id parameter.
                            long.TryParse(data.Tables[0].Rows[i][0].ToString(), out idLocalidad);
                            //Columna Nombre
                            nombre = data.Tables[0].Rows[i][1].ToString();
                            //Columna isEliminado
                            if (data.Tables[0].Rows[i][3] != null && !data.Tables[0].Rows[i][3].ToString().Equals(String.Empty))
                            {
                                if (data.Tables[0].Rows[i][3].ToString().Equals("1"))
                                    elim = true;
                                else { elim = false; }
                            }
                            localidad = new Localidad()
                            {
                                IdLocalidad = idLocalidad,
                                Nombre = nombre,
                                Ciudad = ciudad,
                                IsEliminado = elim
                            };
                            localidadesList.Add(localidad);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On error, the list returned holds whatever was added before the failure,
                // possibly nothing.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return localidadesList;
        }
        /// <summary>
        /// Streams the active localities of one city to bindDataSourceProgress, a page at a time,
        /// with a running percentage. All pages are read on one connection inside one transaction,
        /// which is committed at the end. The Ciudad passed in is attached to every Localidad
        /// without being reloaded. A null ciudad queries city 0 and so delivers nothing unless such
        /// rows exist.
        /// </summary>
        public void ToSelectAllByCiudad(string connectionString, Ciudad ciudad ,CustomizeTool.BindEnumerable<Localidad> bindDataSourceProgress, long pageSize = 200)
        {
            DataTable dt = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transact = null;
            DataSet ds = null;
            try
            {
                StringBuilder sql = new StringBuilder();
                // SQL_CALC_FOUND_ROWS makes MySQL remember how many rows the query would return
                // without its LIMIT. FOUND_ROWS in the next statement reads that number.
                string sqlMysqlRows = "SELECT SQL_CALC_FOUND_ROWS IdLocalidad, Nombre, Ciudad, IsEliminado FROM localidad WHERE Ciudad = " + (ciudad!=null?ciudad.IdCiudad.ToString():"0") + " AND IsEliminado = false";
                sql.Append(sqlMysqlRows);
                // The first batch fetches a single row plus, as a second result table, the full
                // count. So the first callback always gets at most one row.
                sql.Append(" limit 1; ");
                sql.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                conn = new MySqlConnection(connectionString);
                conn.Open();
                transact = conn.BeginTransaction();
                command = new MySqlCommand(sql.ToString(), conn, transact);
                MySqlDataAdapter sqlData = new MySqlDataAdapter(command);
                ds = new DataSet();
                sqlData.Fill(ds);


                // This stays -1 until the count table is read. Only the first batch has two
                // tables, so later pages keep the total read here.
                long contador = -1;

                long inicioPagina = 0;
                while (true)
                {
                    // The first pass reuses the batch above. Later passes fetch up to pageSize
                    // rows starting right after those already delivered.
                    if (inicioPagina > 0)
                    {
                        sql.Clear();
                        sql.Append(sqlMysqlRows);
                        sql.Append(String.Format(" limit {0} , {1};", inicioPagina, pageSize));
                        command = new MySqlCommand(sql.ToString(), conn);
                        sqlData = new MySqlDataAdapter(command);
                        ds = new DataSet();
                        sqlData.Fill(ds);
                    }

                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables.Count == 2)
                            contador = ds.Tables[1].Rows[0].Field<long>("Total");

                        // The percentage is computed in long arithmetic before becoming float, so
                        // fractions are dropped. For example, with 450 matching rows and pageSize
                        // 200, the callbacks receive 1, 200, 200 and 49 rows at 0, 44, 89 and 100
                        // percent.
                        float porcentaje = (ds.Tables[0].Rows.Count + inicioPagina) * 100 / contador;
                        List<Localidad> localidadesList = new List<Localidad>();
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            long idLocalidad = 0;
                            string nombre = "";
                            bool elim = false;
                            long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out idLocalidad);
                            //Columna Nombre
                            nombre = ds.Tables[0].Rows[i][1].ToString();
                            //Columna isEliminado
                            if (ds.Tables[0].Rows[i][3] != null && !ds.Tables[0].Rows[i][3].ToString().Equals(String.Empty))
                            {
                                if (ds.Tables[0].Rows[i][3].ToString().Equals("1"))
                                    elim = true;
                                else 
                                {
                                    elim = false;
                                }
                            }

                            // Each row gets a new Localidad, but all of them point at the same
                            // Ciudad instance.
                            Localidad localidad = new Localidad()
                            {
                                IdLocalidad = idLocalidad,
                                Nombre = nombre,
                                Ciudad = ciudad,
                                IsEliminado = elim
                            };

                            localidadesList.Add(localidad);
                        }
                        bindDataSourceProgress(porcentaje, localidadesList);
                        // The offset advances by the rows actually received. The loop stops once
                        // it reaches the total, or when a page comes back empty.
                        inicioPagina += ds.Tables[0].Rows.Count;
                        if (inicioPagina < contador)
                            continue;
                    }
                    break;
                }
                if (transact != null)
                    transact.Commit();
            }
            catch (Exception ex)
            {
                if (transact != null)
                    transact.Rollback();
                // On failure the transaction is rolled back and the handler is called with three
                // extra true flags, unlike the other methods here. Pages already handed to the
                // callback stay delivered.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
        }
        /// <summary>
        /// Returns the id of a locality with this name and city. It reuses an existing row, deleted
        /// or active, and marks it active; otherwise it inserts a new row. A return of 0 means the
        /// update or the insert failed. localidad.Ciudad must be set, because its id is used on
        /// both paths, and a null here is caught and ends as 0.
        /// </summary>
        public long toSaveSQL(string connectionString, Localidad localidad)
        {
            long insertedId = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            StringBuilder sqlPuestos = new StringBuilder();
            MySqlTransaction transact = null;
            try
            {
                Localidad newLocalidad = new Localidad();
                newLocalidad = this.ToSelectDesconectadoEliminado(connectionString, localidad.Nombre, localidad.Ciudad.IdCiudad);
                // A match is found even when it is already active. It is rewritten as active
                // either way, so this method does not add a second row for the same name and city.
                if (newLocalidad != null && newLocalidad.IdLocalidad > 0)
                {
                    newLocalidad.IsEliminado = false;
                    // If the update reports failure, insertedId stays 0, the same result as a
                    // failed insert.
                    if (this.ToUpdateSQL(connectionString, newLocalidad))
                    {
                        insertedId = newLocalidad.IdLocalidad;
                    }
                }
                else
                {
                    // IsEliminado goes into the text as True or False, which MySQL reads as
                    // boolean literals. LAST_INSERT_ID in the same command returns the new key as
                    // the scalar.
                    sqlPuestos.Append("INSERT INTO localidad(Nombre, Ciudad, IsEliminado) VALUES(@Nombre, " + localidad.Ciudad.IdCiudad.ToString() + ", " + localidad.IsEliminado.ToString() + "); select LAST_INSERT_ID();");
                    conn = new MySqlConnection(connectionString);
                    command = new MySqlCommand(sqlPuestos.ToString(), conn);
                    command.Parameters.AddWithValue("@Nombre", localidad.Nombre);
                    conn.Open();
                    transact = conn.BeginTransaction();
                    object obj = command.ExecuteScalar();
                    // If the scalar does not parse as a number, the method returns 0.
                    long.TryParse(obj.ToString(), out insertedId);
                    transact.Commit();
                }
            }
            catch (Exception ex)
            {
                if (transact != null)
                    transact.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return insertedId;
        }
        /// <summary>
        /// Rewrites the name, flag and city of the row with localidad.IdLocalidad, using its own
        /// connection and transaction. The statement is built before the try block, so a null
        /// Ciudad throws to the caller instead of reaching the handler.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Localidad localidad)
        {
            bool actualizado = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            StringBuilder sqlClase = new StringBuilder();
            string actualizar = "Update localidad set Nombre=@Nombre";
            sqlClase.Append(actualizar + ", IsEliminado=" + localidad.IsEliminado.ToString() + ", Ciudad=" + localidad.Ciudad.IdCiudad + " where IdLocalidad=" + localidad.IdLocalidad + ";");
            MySqlTransaction transact = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(sqlClase.ToString(), conn);
                command.Parameters.AddWithValue("@Nombre", localidad.Nombre);
                conn.Open();
                transact = conn.BeginTransaction();
                // The affected-row count is ignored, so the method returns true whenever the
                // statement runs, even if no row matched the id.
                command.ExecuteNonQuery();
                transact.Commit();
                actualizado = true;
            }
            catch (Exception ex)
            {
                if (transact != null)
                    transact.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return actualizado;
        }
        /// <summary>
        /// Reads active localities with ids above idMenor and up to idMayor, joined to their city
        /// and sorted by city id. Consecutive calls such as (0, 500) then (500, 1000) cover ids 1
        /// to 1000 without overlap. Localities whose Ciudad has no matching city row are left out
        /// by the inner join.
        /// </summary>
        public List<Localidad> ToSelectAllDesconectado(string connectionString,long idMenor, long idMayor)
        {
            List<Localidad> listaLocalidad = new List<Localidad>();
            Ciudad ciudad = new Ciudad();
            CiudadManagement cm = new CiudadManagement();
            Localidad localidad = new Localidad();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // City columns are aliased because both tables have Nombre and IsEliminado, and
                // the mapping below reads by these names.
                command = new MySqlCommand("SELECT l.IdLocalidad, l.Nombre, l.Ciudad, l.IsEliminado, c.Estado, c.IsEliminado as IsEliminadoC, c.Nombre AS NombreC FROM localidad l INNER JOIN ciudad c ON l.Ciudad = c.IdCiudad " + "WHERE l.IsEliminado = false AND IdLocalidad > " + idMenor + " AND IdLocalidad <= " + idMayor + " ORDER BY Ciudad",conn);
                conn.Open();
                MySqlDataAdapter sqlData = new MySqlDataAdapter(command);
                DataSet data = new DataSet();
                sqlData.Fill(data);
                if (data.Tables != null && data.Tables.Count > 0 &&
                    data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        long Id = 0;
                        string NombreLocalidad = "";
                        bool eliminLocalidad = false;
                        long ciudadId = 0;
                        bool eliminCiudad = false;
                        long idEstado = 0;
                        string nombreCiudad = "";
                        //Ciudad
                        long.TryParse(data.Tables[0].Rows[i]["Ciudad"].ToString(), out ciudadId);
                        // Each row gets its own Ciudad, built from the joined columns without
                        // another query. Its Estado carries only the id.
                        ciudad = new Ciudad();
                        ciudad.IdCiudad = ciudadId;
                        // The city flag is parsed like the locality flag: "1" is true, and NULL or
                        // any other value is false.
                        if (data.Tables[0].Rows[i]["IsEliminadoC"] != null && !data.Tables[0].Rows[i]["IsEliminadoC"].ToString().Equals(String.Empty))
                        {
                            if (data.Tables[0].Rows[i]["IsEliminadoC"].ToString().Equals("1"))
                                eliminCiudad = true;
                            else { eliminCiudad = false; }
                        }
                        ciudad.IsEliminado = eliminCiudad;
                        long.TryParse(data.Tables[0].Rows[i]["Estado"].ToString(), out idEstado);
                        ciudad.Estado = new Estado();
                        ciudad.Estado.IdEstado = idEstado;
                        nombreCiudad = data.Tables[0].Rows[i]["NombreC"].ToString();
                        ciudad.Nombre = nombreCiudad;
                        long.TryParse(data.Tables[0].Rows[i]["IdLocalidad"].ToString(), out Id);
                        NombreLocalidad = data.Tables[0].Rows[i]["Nombre"].ToString();
                        //Columna isEliminado
                        if (data.Tables[0].Rows[i]["IsEliminado"] != null && !data.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(String.Empty))
                        {
                            if (data.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                                eliminLocalidad = true;
                            else { eliminLocalidad = false; }
                        }
                        localidad = new Localidad()
                        {
                            IdLocalidad = Id,
                            Nombre = NombreLocalidad,
                            Ciudad = ciudad,
                            IsEliminado = eliminLocalidad
                        };
                        listaLocalidad.Add(localidad);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors leave whatever rows were mapped so far in the returned list.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return listaLocalidad;
        }
        /// <summary>
        /// Returns the highest IdLocalidad, soft-deleted rows included. On an empty table MAX gives
        /// NULL, which becomes an empty string, fails to parse, and returns 0. The result can be
        /// used as the last idMayor for ToSelectAllDesconectado.
        /// </summary>
        public long MaxIdDesconectado(string connectionString)
        {
            long localidad = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT max(IdLocalidad) from localidad", conn);
                conn.Open();
                object obj = command.ExecuteScalar();
                // On an error the default 0 is returned, the same as for an empty table.
                long.TryParse(obj.ToString(), out localidad);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return localidad;
        }
        /// <summary>
        /// Returns distinct names across all rows, deleted ones included, ordered by the column's
        /// collation. A name shared by several cities appears once.
        /// </summary>
        public List<string> ToSelectAllNombresDesconectado(string connectionString)
        {
            List<string> listaNombres = new List<string>();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT DISTINCT Nombre FROM localidad ORDER BY Nombre",conn);
                conn.Open();
                MySqlDataAdapter sqlData = new MySqlDataAdapter(command);
                DataSet data = new DataSet();
                sqlData.Fill(data);
                Estado estado = new Estado();
                if (data.Tables != null && data.Tables.Count > 0 &&
                    data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                    {
                        // NULL names become empty strings through DBNull and are skipped along
                        // with genuinely empty ones.
                        if(!string.IsNullOrEmpty( data.Tables[0].Rows[i]["Nombre"].ToString()))
                            listaNombres.Add(data.Tables[0].Rows[i]["Nombre"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return listaNombres;
        }
    }
}
