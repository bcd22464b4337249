/*
 * Reads and writes Organizacion rows in MySQL through the generic Behaviour base, whose inherited
 * ToSave and ToSelectAll overloads run the SQL scripts kept in RecursosCg. Each write method takes
 * an optional connection and transaction. When they are given it joins them; otherwise it opens
 * its own, and it commits, rolls back and closes only what it created. Persists calls ToSave for
 * each item inside one shared transaction, and ToDelete flags the entity and goes through
 * ToUpdate. The query methods pass BindEntityClass to ToSelectAll as the mapper that turns each
 * result row into an Organizacion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClient.utils;
using System.Data;
using static brateVex.utils.CustomizeTool;




namespace PresupuestoGobierno
{
    public class OrganizacionesManagement : Behaviour<Organizacion>
    {        
   /// <summary>
   /// Saves the whole list in one transaction: any failing row rolls back every earlier row. A
   /// caller's connection and transaction are joined when given and left for the caller to finish.
   /// </summary>
   public bool Persists(string connectionString, List<Organizacion> organizaciones, ReportProgress reportProgress, MySqlConnection connection = null,
                          MySqlTransaction transaction = null)
        {

            bool result = false;

            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                // A connection is created and opened only when the caller supplied none; the same
                // ownership test is repeated in the catch and finally blocks, so a caller's
                // connection is never closed here.
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) _connection.Open();
                // A transaction is begun only when none was passed, so every row saved by the loop
                // below lands in the same one.
                _transaction = transaction ?? _connection.BeginTransaction();

                foreach (Organizacion organizacion in organizaciones)
                {
                    // Because the shared transaction is passed in, ToSave sees a caller-owned
                    // transaction and neither commits nor rolls back per item; the single commit
                    // happens below. With an empty list the loop does nothing, the empty
                    // transaction is still committed, and the method returns true.
                    ToSave(connectionString, organizacion, _connection, _transaction);
                }

                if (_transaction != null)
                {
                    // When the caller owns the transaction, result is still true but nothing is
                    // committed here; the caller's own commit decides whether the rows persist.
                    if (transaction == null)
                        _transaction.Commit();
                    result = true;
                }



            }
            catch
            {
                // Only a transaction begun here is rolled back, and the bare rethrow keeps the
                // original exception and stack trace.
                if (transaction == null && _transaction != null) _transaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && _connection != null) _connection.Close();
            }
            return result;




        }

        /// <summary>
        /// Inserts one Organizacion with the insert script and writes the value returned by the
        /// inherited ToSave into the entity's IdOrganizacion before returning it, so the caller's
        /// object is changed in place.
        /// </summary>
        public long ToSave(string connectionString, Organizacion organizaciones, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();             
                parameters.Add(new MySqlParameter("@ClaveOrganizacion", organizaciones.ClaveOrganizacion));
                parameters.Add(new MySqlParameter("@NombreOrganizacion", organizaciones.NombreOrganizacion));
                
                // This six-argument call resolves to the inherited Behaviour overload that
                // executes a script; it does not call this method again.
                organizaciones.IdOrganizacion = ToSave(connectionString, organizaciones, RecursosCg.script_insert_organizaciones,
                    parameters.ToArray(), _connection, _transaction);

                // Commits only a transaction begun here. Under Persists the shared transaction is
                // passed in, so this step is skipped.
                if (transaction == null && _transaction != null)
                    _transaction.Commit();
            }
            catch (Exception)
            {
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }

            return organizaciones.IdOrganizacion;
        }

        /// <summary>
        /// Runs the update script directly with a prepared command bound to the current
        /// transaction. The result becomes true as soon as ExecuteNonQuery returns, whoever owns
        /// the transaction. The affected-row count is not checked, so true also follows an update
        /// that matched no row.
        /// </summary>
        public bool ToUpdate(string connectionString, Organizacion entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;

            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                // IsEliminado is sent as @IsEliminada, so a soft delete reaches the update script.
                parameters.Add(new MySqlParameter("@IdOrganizacion", entityClass.IdOrganizacion));
                parameters.Add(new MySqlParameter("@ClaveOrganizacion", entityClass.ClaveOrganizacion));
                parameters.Add(new MySqlParameter("@NombreOrganizacion", entityClass.NombreOrganizacion));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));
                               
                
                MySqlCommand sqlCommand = new MySqlCommand(RecursosCg.script_update_organizaciones, _connection, _transaction);
                sqlCommand.Parameters.AddRange(parameters.ToArray());
                sqlCommand.Prepare();
                sqlCommand.ExecuteNonQuery();

                result = true;

                if (transaction == null && _transaction != null)
                {
                    _transaction.Commit();
                    result = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }

            return result;
        }


        /// <summary>
        /// Soft delete. The flag is set on the caller's object before ToUpdate runs and stays set
        /// even if the update throws.
        /// </summary>
        public bool ToDelete(string connectionString, Organizacion entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            
            entityClass.IsEliminado = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Maps one result row to an Organizacion. The IdOrganizacion, ClaveOrganizacion and
        /// NombreOrganizacion columns must exist or the row indexer throws; IsEliminada is
        /// optional.
        /// </summary>
        public override Organizacion BindEntityClass(DataRow row)
        {
            Organizacion entityClass = new Organizacion();
            long id;
            // If the id text does not parse as a long, for example a DBNull that ToString turns
            // into an empty string, IdOrganizacion keeps its default.
            if (long.TryParse(row["IdOrganizacion"].ToString(), out id))
                entityClass.IdOrganizacion = id;
            // Only the exact text "1" marks the row as deleted. Any other value, or a missing
            // column, leaves IsEliminado at its default.
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                entityClass.IsEliminado = true;
            // A DBNull in either text column becomes an empty string through ToString rather than
            // null.
            entityClass.ClaveOrganizacion = row["ClaveOrganizacion"].ToString();
            entityClass.NombreOrganizacion = row["NombreOrganizacion"].ToString();


            return entityClass;
        }

        /// <summary>
        /// Search with four filters. The matching rows are delivered through the
        /// bindDataSourceProgress callback instead of being returned, and this method passes the
        /// filter strings to the script without checking or changing them.
        /// </summary>
        public void ToSelectAllCollection(String connectionString, string claveOrganizacion, string nombreOrganizacion, string idEntidad, string idAdministrativa,
            BindEnumerable<Organizacion> bindDataSourceProgress, Int64 pageSize = 200,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveOrganizacion", claveOrganizacion));
            parameters.Add(new MySqlParameter("@NombreOrganizacion", nombreOrganizacion));
            parameters.Add(new MySqlParameter("@IdEntidad", idEntidad));
            parameters.Add(new MySqlParameter("@IdAdministrativa", idAdministrativa));
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_organizaciones,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);

        }

        public List<Organizacion> ToSelectAllByIdOrganizacion(string connectionString, Int64 idOrganizacion,
           Int64 pageSize = 200,
           MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdOrganizacion", idOrganizacion));


            List<Organizacion> listOrganizacion = ToSelectAll(connectionString, RecursosCg.script_selectbyid_organizaciones,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return listOrganizacion;

        }

        public List<Organizacion> ToSelectAllOrganizaciones(string connectionString,
           Int64 pageSize = 200,
           MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            
            List<Organizacion> listOrganizacion = ToSelectAll(connectionString, RecursosCg.script_select_organizaciones,
                BindEntityClass, pageSize, null, connection, transaction);
            return listOrganizacion;

        }

        public List<Organizacion> ToSelectAllByClaveOrganizacion(string connectionString, string claveOrganizacion,
          Int64 pageSize = 200,
          MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // The placeholder name here starts with a lower-case c, unlike the @ClaveOrganizacion
            // used by the insert and update paths.
            parameters.Add(new MySqlParameter("@claveOrganizacion", claveOrganizacion));


            List<Organizacion> listOrganizacion = ToSelectAll(connectionString, RecursosCg.script_selectbyClave_organizaciones,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return listOrganizacion;

        }

         //consulta like OrganizacionesByClave 
        public List<Organizacion> ToSelectAllByClaveOrganizacionLike(string connectionString, string claveOrganizacion,
         Int64 pageSize = 200,
         MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // The key is passed unchanged and this method adds no wildcard characters, so any
            // partial-match pattern comes from the script or from the caller's text.
            parameters.Add(new MySqlParameter("@claveOrganizacion", claveOrganizacion));


            List<Organizacion> listOrganizacion = ToSelectAll(connectionString, RecursosCg.script_selectbyClave_organizaciones_like,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return listOrganizacion;

        }
       
        
    }
}
