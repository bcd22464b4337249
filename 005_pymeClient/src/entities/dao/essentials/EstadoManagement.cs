/*
 * Reads and writes rows of the MySQL estado table and turns each into an Estado object whose Pais
 * is loaded through PaisManagement. Some members pass a script from Recursos and the
 * BindEntityClass mapper to helpers inherited from Behaviour<Estado>. The members in the SQL
 * region instead open their own MySqlConnection, build the command text inline, fill a DataSet and
 * read the columns by hand. Deleting only sets IsEliminado and goes through ToUpdate, and
 * toSaveSQL brings back an existing row with the same Nombre and Pais before it inserts a new one.
 * When a call fails, most members hand the exception to ExceptionUtilKernel.HandleKernelException
 * and then return their result variable as it stood.
 */
using entities.orm.essentials;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace entities.dao.essentials
{
    /// <summary>
    /// Data access for Estado on top of Behaviour&lt;Estado&gt;: the inherited ToSelectAll,
    /// ToSelectById and ToSave overloads get this class's scripts, parameters and row mapper, and
    /// the SQL region adds queries written by hand.
    /// </summary>
    public class EstadoManagement : Behaviour<Estado>
    {
        /// <summary>
        /// Lists every row through the inherited paged ToSelectAll, passing script_selectAll_estado
        /// and BindEntityClass as the mapper for each row. Batches go to bindDataSourceProgress,
        /// and pageSize defaults to 200.
        /// </summary>
        public void ToSelectAll(string connectionString, brateVex.utils.CustomizeTool.BindEnumerable<Estado> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_estado, BindEntityClass, pageSize); 
        }
        /// <summary>
        /// Loads one Estado by id with script_selectById_Estado and BindEntityClass. What comes
        /// back when no row matches is decided by the inherited helper.
        /// </summary>
        public Estado ToSelectById(string connectionString, long id)
        {
            return ToSelectById(connectionString, Recursos.script_selectById_Estado, id, BindEntityClass);
        }

        /// <summary>
        /// Maps one DataRow by column name. Each number is read with TryParse on the cell's text,
        /// so a DBNull cell (empty text) leaves that property unset instead of throwing.
        /// </summary>
        public override Estado BindEntityClass(DataRow row)
        {
            long longTemp = 0;
            Estado estado = new Estado();
            int tempInt = 0;
            if (long.TryParse(row["IdEstado"].ToString(), out longTemp))
                estado.IdEstado = longTemp;
            estado.Nombre = row["Nombre"].ToString();
            // Each mapped row runs another query to load its Pais. That query uses the connection
            // string from EmpresaSingleton, not the one passed to the calling select. A Pais cell
            // that is NULL or not a number leaves Pais unset.
            if (long.TryParse(row["Pais"].ToString(), out longTemp))
                estado.Pais = new PaisManagement().ToSelectById(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), longTemp);
            // Only the value 1 sets IsEliminado. A 0, a NULL or any other number leaves the
            // property as the new Estado had it.
            if (Int32.TryParse(row["IsEliminado"].ToString(), out tempInt))
                if (tempInt == 1)
                    estado.IsEliminado = true;
            return estado;
        }

        /// <summary>
        /// Soft delete: the row stays and only IsEliminado becomes true. The flag is set on the
        /// caller's object before the write, so the object shows it as deleted even if ToUpdate
        /// returns false.
        /// </summary>
        public bool ToDelete(string connectionString, Estado estado)
        {
            estado.IsEliminado = true;
            return ToUpdate(connectionString, estado);
        }

        /// <summary>
        /// Runs on its own or inside a caller's work. With no connection, it opens one (adding
        /// Allow User Variables=True to the connection string), begins and commits its own
        /// transaction, and closes the connection at the end. With a caller's connection and
        /// transaction, it neither commits nor closes and leaves both to the caller. With a
        /// connection but no transaction, it begins and commits a transaction on that connection
        /// but does not close it.
        /// </summary>
        public bool ToUpdate(string connectionString, Estado estado, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand myCommand = null;
            MySqlConnection sqlConnection = null;
            MySqlTransaction sqlTransaction = null;
            bool isOk = false;
            try
            {
                sqlConnection = connection != null ? connection : new MySqlConnection(connectionString + "; Allow User Variables=True;");
                if (connection == null)
                    sqlConnection.Open();
                sqlTransaction = transaction != null ? transaction : sqlConnection.BeginTransaction();
                myCommand = new MySqlCommand(Recursos.script_update_estado, sqlConnection);
                myCommand.Parameters.AddWithValue("@IdEstado", estado.IdEstado);
                // A missing Pais is sent as SQL NULL by casting to a nullable long, so the
                // parameter stays typed as a number.
                myCommand.Parameters.AddWithValue("@Pais", estado.Pais == null ? (long?)null : estado.Pais.IdPais);
                myCommand.Parameters.AddWithValue("@IsEliminado", estado.IsEliminado);
                myCommand.Prepare();
                isOk = myCommand.ExecuteNonQuery() > 0;
                // Commits only a transaction this method began. A transaction the caller passed in
                // stays open for the caller to commit.
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Commit();
                isOk = true;
            }
            catch (Exception ex)
            {
                // Rollback and error reporting happen only for a transaction this method owns.
                // With a caller's transaction the exception is not reported here, the method
                // returns false, and the caller must roll back.
                if (transaction == null && sqlTransaction != null)
                {
                    sqlTransaction.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex);
                }
            }
            finally
            {
                // Closes only a connection this method opened, so a caller's connection stays
                // usable for later calls in the same transaction.
                if (connection == null && sqlConnection != null)
                    sqlConnection.Close();
            }
            return isOk;
        }


        /// <summary>
        /// Builds the insert parameters and hands them to the inherited ToSave with
        /// script_insert_estado. The connection and transaction pass through unchanged. The id that
        /// comes back is written into entityClass.IdEstado and also returned.
        /// </summary>
        public long ToSave(string connectionString, Estado entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var mysqlParameters = new List<MySqlParameter>();
            mysqlParameters.Add(new MySqlParameter("@Nombre", entityClass.Nombre));
            // Same null handling as in ToUpdate: a missing Pais becomes a typed SQL NULL instead
            // of a null reference error.
            mysqlParameters.Add(new MySqlParameter("@Pais", entityClass.Pais == null ? (long?)null : entityClass.Pais.IdPais));
            mysqlParameters.Add(new MySqlParameter("IsEliminado", entityClass.IsEliminado));
            entityClass.IdEstado = ToSave(connectionString, entityClass, Recursos.script_insert_estado, mysqlParameters.ToArray(), connection, transaction);
            return entityClass.IdEstado;
        }
        /// <summary>
        /// Sets the inherited Entity to a fresh Estado when the manager is built.
        /// </summary>
        public EstadoManagement()
            : base()
        {
            Entity = new Estado();
        }
        
        

        
        #region SQL
        /// <summary>
        /// Finds one row that is not deleted, by exact Nombre inside one Pais. Returns null when
        /// nothing matches or an error occurs. A null nombreE is bound as an empty string, so it
        /// matches only rows whose Nombre is empty.
        /// </summary>
        public Estado ToSelectDesconectado(string connectionString, string nombreE, long idPaisE)
        {

            PaisManagement PaisManager = new PaisManagement();
            Estado estado = null;
            MySqlCommand selectComand = null;
            MySqlConnection sqlCon = null;
            try
            {
                sqlCon = new MySqlConnection(connectionString);
                selectComand = new MySqlCommand("SELECT IdEstado, Nombre, Pais, IsEliminado FROM estado WHERE Nombre = @Nombre AND IsEliminado = false AND Pais = " + idPaisE, sqlCon);
                selectComand.Parameters.AddWithValue("@Nombre", nombreE ?? string.Empty);
                sqlCon.Open();
                MySqlDataAdapter myDaAdapter = new MySqlDataAdapter(selectComand);
                DataSet dataSet = new DataSet();
                myDaAdapter.Fill(dataSet);
                // Only the first row is read. If several rows share the same Nombre and Pais, the
                // one returned depends on the server's order, because the query has no ORDER BY.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    var IdEstado = 0L;
                    var NombreEstado = "";
                    var IdPais = 0L;
                    var IsEliminado = false;
                    long.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out IdEstado);
                    NombreEstado = dataSet.Tables[0].Rows[0][1].ToString();
                    long.TryParse(dataSet.Tables[0].Rows[0][2].ToString(), out IdPais);
                    // The fourth column turns into a bool by its text: a DBNull cell gives empty
                    // text and keeps false, the text "1" gives true, and any other text gives
                    // false.
                    if (dataSet.Tables[0].Rows[0][3] != null && ! dataSet.Tables[0].Rows[0][3].ToString().Equals(string.Empty)) {
                        if (dataSet.Tables[0].Rows[0][3].ToString().Equals("1")) {
                            IsEliminado = true;
                        } else {
                            IsEliminado = false;
                        }
                    }
                    estado = new Estado();
                    estado.IdEstado = IdEstado;
                    estado.Nombre = NombreEstado;
                    // Pais comes from a second lookup by the parsed id through PaisManagement,
                    // using the same connection string. If the Pais cell did not parse, the lookup
                    // is made with 0.
                    estado.Pais = PaisManager.ToSelectDesconectadoByIdPais(connectionString, IdPais);
                    estado.IsEliminado = IsEliminado;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
            
            return estado;
        }
        
        /// <summary>
        /// Same lookup as ToSelectDesconectado but without the IsEliminado filter, so it also finds
        /// rows that were soft-deleted. toSaveSQL uses this to bring a deleted row back instead of
        /// inserting a second row with the same Nombre and Pais.
        /// </summary>
        public Estado ToSelectDesconectadoEliminado(string connectionString, string nombreE, long idPaisE)
        {

            PaisManagement PaisManager = new PaisManagement();
            Estado estado = null;
            MySqlCommand selectComand = null;
            MySqlConnection sqlCon = null;
            try
            {
                sqlCon = new MySqlConnection(connectionString);
                selectComand = new MySqlCommand("SELECT IdEstado, Nombre, Pais, IsEliminado FROM estado WHERE Nombre = @Nombre AND Pais = " + idPaisE, sqlCon);
                selectComand.Parameters.AddWithValue("@Nombre", nombreE ?? string.Empty);
                sqlCon.Open();
                MySqlDataAdapter myDaAdapter = new MySqlDataAdapter(selectComand);
                DataSet dataSet = new DataSet();
                myDaAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    var IdEstado = 0L;
                    var NombreEstado = "";
                    var IdPais = 0L;
                    var IsEliminado = false;
                    long.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out IdEstado);
                    NombreEstado = dataSet.Tables[0].Rows[0][1].ToString();
                    long.TryParse(dataSet.Tables[0].Rows[0][2].ToString(), out IdPais);
                    if (dataSet.Tables[0].Rows[0][3] != null && !dataSet.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (dataSet.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            IsEliminado = true;
                        }
                        else
                        {
                            IsEliminado = false;
                        }
                    }
                    estado = new Estado();
                    estado.IdEstado = IdEstado;
                    estado.Nombre = NombreEstado;
                    estado.Pais = PaisManager.ToSelectDesconectadoByIdPais(connectionString, IdPais);
                    estado.IsEliminado = IsEliminado;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
            
            return estado;
        }
        
        
        /// <summary>
        /// Loads one row by IdEstado only if it is not deleted. A deleted or missing id gives null,
        /// just as an error does. The id is a long written straight into the command text.
        /// </summary>
        public Estado ToSelectDesconectadoByIdEstado(string connectionString, long id)
        {
            PaisManagement PaisManager = new PaisManagement();
            Estado estado = null;
            MySqlCommand selectComand = null;
            MySqlConnection sqlCon = null;
            try
            {
                sqlCon = new MySqlConnection(connectionString);
                selectComand = new MySqlCommand("SELECT IdEstado, Nombre, Pais, IsEliminado FROM estado WHERE IdEstado = " + id + " AND IsEliminado = false", sqlCon);
                sqlCon.Open();
                MySqlDataAdapter myDaAdapter = new MySqlDataAdapter(selectComand);
                DataSet dataSet = new DataSet();
                myDaAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    var IdEstado = 0L;
                    var NombreEstado = "";
                    var IdPais = 0L;
                    var IsEliminado = false;
                    long.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out IdEstado);
                    NombreEstado = dataSet.Tables[0].Rows[0][1].ToString();
                    long.TryParse(dataSet.Tables[0].Rows[0][2].ToString(), out IdPais);
                    if (dataSet.Tables[0].Rows[0][3] != null && !dataSet.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (dataSet.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            IsEliminado = true;
                        }
                        else
                        {
                            IsEliminado = false;
                        }
                    }
                    estado = new Estado();
                    estado.IdEstado = IdEstado;
                    estado.Nombre = NombreEstado;
                    estado.Pais = PaisManager.ToSelectDesconectadoByIdPais(connectionString, IdPais);
                    estado.IsEliminado = IsEliminado;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
            
            return estado;
        }
        
        /// <summary>
        /// Searches by Nombre alone across every Pais. When the same name exists under several
        /// Pais, the first row the server returns wins, because there is no ORDER BY.
        /// </summary>
        public Estado ToSelectDesconectadoByNombreEstado(string connectionString, string nombre)
        {
            PaisManagement PaisManager = new PaisManagement();
            Estado estado = null;
            MySqlCommand selectComand = null;
            MySqlConnection sqlCon = null;
            try
            {
                sqlCon = new MySqlConnection(connectionString);
                selectComand = new MySqlCommand("SELECT IdEstado, Nombre, Pais, IsEliminado FROM estado WHERE Nombre = @Nombre AND IsEliminado = false", sqlCon);
                selectComand.Parameters.AddWithValue("@Nombre", nombre ?? string.Empty);
                sqlCon.Open();
                MySqlDataAdapter myDaAdapter = new MySqlDataAdapter(selectComand);
                DataSet dataSet = new DataSet();
                myDaAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    var IdEstado = 0L;
                    var NombreEstado = "";
                    var IdPais = 0L;
                    var IsEliminado = false;
                    long.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out IdEstado);
                    NombreEstado = dataSet.Tables[0].Rows[0][1].ToString();
                    long.TryParse(dataSet.Tables[0].Rows[0][2].ToString(), out IdPais);
                    if (dataSet.Tables[0].Rows[0][3] != null && !dataSet.Tables[0].Rows[0][3].ToString().Equals(string.Empty))
                    {
                        if (dataSet.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            IsEliminado = true;
                        }
                        else
                        {
                            IsEliminado = false;
                        }
                    }
                    estado = new Estado();
                    estado.IdEstado = IdEstado;
                    estado.Nombre = NombreEstado;
                    estado.Pais = PaisManager.ToSelectDesconectadoByIdPais(connectionString, IdPais);
                    estado.IsEliminado = IsEliminado;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
            
            return estado;
        }
        

        /// <summary>
        /// Loads all rows for one Pais that are not deleted, in a single query. Every Estado gets
        /// the pais instance passed in, not a reloaded copy, so the parsed Pais column is never
        /// used. A null pais fails when IdPais is read inside the try, and the method returns an
        /// empty list.
        /// </summary>
        public List<Estado> ToSelectAllByPaisDesconectado(string connectionString, Pais pais)
        {
            List<Estado> list = new List<Estado>();
            MySqlCommand selectComand = null;
            MySqlConnection sqlCon = null;
            try
            {
                sqlCon = new MySqlConnection(connectionString);
                selectComand = new MySqlCommand("SELECT IdEstado,Nombre,Pais,IsEliminado FROM Estado WHERE IsEliminado=false and Pais=" + pais.IdPais.ToString(), sqlCon);
                sqlCon.Open();
                MySqlDataAdapter myDaAdapter = new MySqlDataAdapter(selectComand);
                DataSet dataSet = new DataSet();
                myDaAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        Estado estado = new Estado();
                        long IdEstado = 0;
                        string Nombre = string.Empty;
                        long Pais = 0;
                        bool IsEliminado = false;
                        long.TryParse(dataSet.Tables[0].Rows[i]["IdEstado"].ToString(), out IdEstado);
                        Nombre = dataSet.Tables[0].Rows[i]["Nombre"].ToString();
                        long.TryParse(dataSet.Tables[0].Rows[i]["Pais"].ToString(), out Pais);
                        if (dataSet.Tables[0].Rows[i]["IsEliminado"] != null && !dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(string.Empty))
                        {
                            if (dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }
                        }
                        estado.IdEstado = IdEstado;
                        estado.Nombre = Nombre;
                        estado.Pais = pais;
                        estado.IsEliminado = IsEliminado;
                        list.Add(estado);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
            return list;
        }

        /// <summary>
        /// Streams the rows for one Pais that are not deleted to bindDataSourceProgress in batches,
        /// each with a percent done. A null pais queries Pais=0. The first command returns one row
        /// plus the total number of matches; later commands fetch pages of pageSize, starting after
        /// the rows already sent.
        /// </summary>
        public void ToSelectAllByPais(string connectionString, Pais pais, brateVex.utils.CustomizeTool.BindEnumerable<Estado> bindDataSourceProgress, long pageSize = 200)
        {
            DataTable dataT = null;
            MySqlCommand selectComand = null;
            MySqlConnection sqlCon = null;
            MySqlTransaction sqlTransaction = null;
            DataSet dataSet = null;
            try
            {
                StringBuilder scriptsSQL = new StringBuilder();
                string tempSelect = " SELECT SQL_CALC_FOUND_ROWS IdEstado,Nombre,Pais,IsEliminado FROM Estado WHERE IsEliminado=false and Pais=" + (pais != null? pais.IdPais.ToString() : "0");

                scriptsSQL.Append(tempSelect);
                // SQL_CALC_FOUND_ROWS together with FOUND_ROWS() in the same batch gives a second
                // result table whose Total counts every match and ignores the limit of 1. This
                // lets the first trip to the server return both a row and the total.
                scriptsSQL.Append(" limit 1; ");
                scriptsSQL.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                sqlCon = new MySqlConnection(connectionString);
                sqlCon.Open();
                sqlTransaction = sqlCon.BeginTransaction();

                selectComand = new MySqlCommand(scriptsSQL.ToString(), sqlCon, sqlTransaction);
                MySqlDataAdapter myDaAdapter = new MySqlDataAdapter(selectComand);
                dataSet = new DataSet();
                myDaAdapter.Fill(dataSet);

                long total = -1;
                long lastIndex = 0;
                while (true)
                {
                    // The first pass uses the DataSet from before the loop. Later passes skip
                    // lastIndex rows and take up to pageSize more. With 450 matches and pageSize
                    // 200, the batches hold 1, 200, 200 and 49 rows.
                    if (lastIndex > 0)
                    {
                        scriptsSQL.Clear();
                        scriptsSQL.Append(tempSelect);
                        scriptsSQL.Append(string.Format(" limit {0} , {1};", lastIndex, pageSize));

                        selectComand = new MySqlCommand(scriptsSQL.ToString(), sqlCon);
                        myDaAdapter = new MySqlDataAdapter(selectComand);
                        dataSet = new DataSet();
                        myDaAdapter.Fill(dataSet);
                    }

                    if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Only the first batch returns two tables, so total is read once and kept
                        // for every later page.
                        if (dataSet.Tables.Count == 2) //esto cuando se usa el count(*)
                            total = dataSet.Tables[1].Rows[0].Field<long>("Total");
                        // The sum is a long divided by a long, so the percent is truncated before
                        // it becomes a float. With total 450, the four batches report 0, 44, 89
                        // and 100.
                        float tempPercent = ((dataSet.Tables[0].Rows.Count + lastIndex) * 100) / total;
                        var tempBindEntity = new List<Estado>();
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {
                            Estado estado = new Estado();
                            long IdEstado = 0;
                            string Nombre = string.Empty;
                            long Pais = 0;
                            bool IsEliminado = false;
                            long.TryParse(dataSet.Tables[0].Rows[i]["IdEstado"].ToString(), out IdEstado);
                            Nombre = dataSet.Tables[0].Rows[i]["Nombre"].ToString();
                            long.TryParse(dataSet.Tables[0].Rows[i]["Pais"].ToString(), out Pais);
                            if (dataSet.Tables[0].Rows[i]["IsEliminado"] != null && !dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(string.Empty))
                            {
                                if (dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                                {
                                    IsEliminado = true;
                                }
                                else
                                {
                                    IsEliminado = false;
                                }
                            }
                            estado.IdEstado = IdEstado;
                            estado.Nombre = Nombre;
                            // Every Estado in the batch gets the pais passed in, which may be
                            // null. The Pais column read from the row is not used.
                            estado.Pais = pais;
                            estado.IsEliminado = IsEliminado;
                            tempBindEntity.Add(estado);
                        }
                        bindDataSourceProgress(tempPercent, tempBindEntity);
                        lastIndex += dataSet.Tables[0].Rows.Count;
                        // The loop ends once the rows sent reach the total, or when a page comes
                        // back empty. The empty-page case stops the loop even if rows were removed
                        // while paging.
                        if (lastIndex >= total)
                            break;
                    }
                    else
                        break;
                }

                if (sqlTransaction != null)
                    sqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
        }

        /// <summary>
        /// Loads rows that are not deleted with IdEstado in the half-open range (idMenor, idMayor].
        /// For example, idMenor 100 and idMayor 200 give ids 101 through 200, so ranges that meet
        /// end to end never repeat a row.
        /// </summary>
        public List<Estado> ToSelectAllDesconectado(string connectionString, long idMenor, long idMayor)
        {
            List<Estado> list = new List<Estado>();
            MySqlCommand selectComand = null;
            PaisManagement PaisManager = new PaisManagement();
            Pais pais = new Pais();
            MySqlConnection sqlCon = null;
            try
            {
                sqlCon = new MySqlConnection(connectionString);
                selectComand = new MySqlCommand("SELECT IdEstado,Nombre,Pais,IsEliminado FROM Estado WHERE IsEliminado=false and IdEstado > " + idMenor + " AND IdEstado <= " + idMayor, sqlCon);
                sqlCon.Open();
                MySqlDataAdapter myDaAdapter = new MySqlDataAdapter(selectComand);
                DataSet dataSet = new DataSet();
                myDaAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        Estado estado = new Estado();
                        long IdEstado = 0;
                        string Nombre = string.Empty;
                        long Pais = 0;
                        bool IsEliminado = false;
                        long.TryParse(dataSet.Tables[0].Rows[i]["IdEstado"].ToString(), out IdEstado);
                        Nombre = dataSet.Tables[0].Rows[i]["Nombre"].ToString();
                        long.TryParse(dataSet.Tables[0].Rows[i]["Pais"].ToString(), out Pais);
                        if (dataSet.Tables[0].Rows[i]["IsEliminado"] != null && !dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(string.Empty))
                        {
                            if (dataSet.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                IsEliminado = true;
                            }
                            else
                            {
                                IsEliminado = false;
                            }
                        }
                        estado.IdEstado = IdEstado;
                        estado.Nombre = Nombre;
                        // Keeps the last Pais loaded and runs a new lookup only when a row's Pais
                        // id differs from the previous one. Rows in a run with the same Pais share
                        // one instance and one query. The rows are not sorted by Pais, so how much
                        // this saves depends on the order the server returns.
                        if (pais.IdPais != Pais)
                        {
                            pais = PaisManager.ToSelectDesconectadoByIdPais(connectionString, Pais);
                        }
                        estado.Pais = pais;
                        estado.IsEliminado = IsEliminado;
                        list.Add(estado);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
            return list;
        }
        
        /// <summary>
        /// Saves by Nombre and Pais and returns the id of the row, or 0 when nothing was saved.
        /// estado.Pais must not be null: it is read inside the try, so a null ends with 0 after the
        /// error is reported. The passed estado's IdEstado is not updated.
        /// </summary>
        public long toSaveSQL(string connectionString, Estado estado)
        {
            long idLastInsert = 0;
            MySqlCommand execComand = null;
            MySqlConnection sqlCon = null;
            StringBuilder sentenciasSQL = new StringBuilder();
            
            MySqlTransaction sqlTransaction = null;
            try
            {
                Estado tempE = new Estado();
                // The search includes deleted rows. A match, deleted or not, is marked not deleted
                // and rewritten through ToUpdateSQL, and its existing id is returned instead of
                // inserting a duplicate. If that update fails, the method returns 0.
                tempE = ToSelectDesconectadoEliminado(connectionString, estado.Nombre, estado.Pais.IdPais);
                if (tempE != null && tempE.IdEstado > 0)
                {
                    tempE.IsEliminado = false;
                    if (ToUpdateSQL(connectionString, tempE))
                    {
                        idLastInsert = tempE.IdEstado;
                    }
                }
                else
                {
                    // The insert and LAST_INSERT_ID() run in one command on the same connection,
                    // so the id read is the one from this insert. The bool is written as the text
                    // True or False, which MySQL reads as boolean literals.
                    sentenciasSQL.Append("INSERT INTO estado(Nombre, Pais, IsEliminado) " +
                    "VALUES(@Nombre, " + estado.Pais.IdPais + ", " + estado.IsEliminado + "); select LAST_INSERT_ID();");

                    sqlCon = new MySqlConnection(connectionString);
                    execComand = new MySqlCommand(sentenciasSQL.ToString(), sqlCon);
                    execComand.Parameters.AddWithValue("@Nombre", estado.Nombre ?? string.Empty);

                    sqlCon.Open();
                    sqlTransaction = sqlCon.BeginTransaction();

                    var LastID = execComand.ExecuteScalar();
                    // ExecuteScalar returns the LAST_INSERT_ID value. If its text does not parse,
                    // idLastInsert stays 0.
                    long.TryParse(LastID.ToString(), out idLastInsert);
                    sqlTransaction.Commit();
                }
            }
            catch (Exception ex)
            {
                if (sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
            return idLastInsert;
        }

        /// <summary>
        /// Overwrites Nombre, IsEliminado and Pais of the row with estado.IdEstado, binding only
        /// Nombre as a parameter. The command text is built before the try, so a null estado.Pais
        /// throws straight to the caller and skips HandleKernelException.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Estado estado)
        {
            bool resultado = false;
            MySqlCommand execComand = null;
            MySqlConnection sqlCon = null;
            StringBuilder sentenciasSQL = new StringBuilder();
            var update = "Update estado set Nombre=@Nombre, IsEliminado=" + estado.IsEliminado + ", Pais=" + estado.Pais.IdPais + " where IdEstado=" + estado.IdEstado + ";";

            sentenciasSQL.Append(update);

            MySqlTransaction sqlTransaction = null;
            try
            {
                sqlCon = new MySqlConnection(connectionString);
                execComand = new MySqlCommand(sentenciasSQL.ToString(), sqlCon);
                execComand.Parameters.AddWithValue("@Nombre", estado.Nombre ?? string.Empty);

                sqlCon.Open();
                sqlTransaction = sqlCon.BeginTransaction();

                execComand.ExecuteNonQuery();
                sqlTransaction.Commit();
                // Returns true whenever the statement ran without error, even when no row had that
                // IdEstado and nothing changed.
                resultado = true;
            }
            catch (Exception ex)
            {
                if (sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Returns the highest IdEstado, deleted rows included. On an empty table MAX gives NULL,
        /// which comes back as DBNull with empty text, so TryParse fails and the method returns 0,
        /// the same as on an error.
        /// </summary>
        public long MaxIdDesconectado(string connectionString)
        {
            long idLastInsert = 0;
            MySqlCommand execComand = null;
            MySqlConnection sqlCon = null;
            try
            {
                sqlCon = new MySqlConnection(connectionString);
                execComand = new MySqlCommand("SELECT max(IdEstado) from estado", sqlCon);
                sqlCon.Open();
                var lastID = execComand.ExecuteScalar();
                long.TryParse(lastID.ToString(), out idLastInsert);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlCon != null)
                    sqlCon.Close();
            }
            return idLastInsert;
        }
        
        #endregion SQL
        
        
    }
}
