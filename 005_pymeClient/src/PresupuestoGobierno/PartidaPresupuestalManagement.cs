/*
 * Reads and writes PartidaPresupuestal rows in MySQL on the generic Behaviour base, running SQL
 * scripts from RecursosCg, and in one query from Recursos, through its inherited ToSave and
 * ToSelectAll overloads. The write methods share one rule: a caller's connection and transaction
 * are joined; otherwise they are opened here, and only what was opened here is committed, rolled
 * back or closed. Persists calls ToSave for each item inside a single transaction, ToDelete flags
 * the entity and calls ToUpdate, and each query passes BindEntityClass to ToSelectAll to turn rows
 * into objects, which includes parsing the Tipo enum.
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
    public class PartidaPresupuestalManagement : Behaviour<PartidaPresupuestal>
    {

          /// <summary>
          /// One transaction for the whole list; a failure on any item rolls back all of them. A
          /// caller's connection and transaction are joined when given and left for the caller to finish.
          /// </summary>
          public bool Persists(string connectionString, List<PartidaPresupuestal> partidaPresupuestal, ReportProgress reportProgress, MySqlConnection connection = null,
                          MySqlTransaction transaction = null)
        {

            bool result = false;

            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                // The connection is opened here, and closed in the finally block, only when the
                // caller passed none.
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();

                foreach (PartidaPresupuestal partidas in partidaPresupuestal)
                {
                    // Because the shared transaction is passed in, ToSave treats it as
                    // caller-owned and skips its own commit, so all items are committed or rolled
                    // back together below.
                    ToSave(connectionString, partidas, _connection, _transaction);
                }

                if (_transaction != null)
                {
                    // An empty list still begins and commits a transaction and returns true. With
                    // a caller's transaction, true only means that every ToSave call ran without
                    // throwing.
                    if (transaction == null)
                        _transaction.Commit();
                    result = true;
                }



            }
            catch
            {
                // A rollback happens only for a transaction begun here, and then the exception is
                // rethrown unchanged.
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
        /// Inserts one PartidaPresupuestal and stores the value returned by the inherited ToSave in
        /// IdPartidapresupuestal. That value is also the return value, so the passed object is
        /// changed in place.
        /// </summary>
        public long ToSave(string connectionString, PartidaPresupuestal partidaPresupuestal, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@ClavePartidapresupuestal", partidaPresupuestal.ClavePartidapresupuestal));
                parameters.Add(new MySqlParameter("@NombrePartidapresupuestal", partidaPresupuestal.NombrePartidapresupuestal));
                // Tipo is bound as the enum value itself; BindEntityClass reads it back from its
                // text with Enum.Parse.
                parameters.Add(new MySqlParameter("@Tipo", partidaPresupuestal.Tipo));
                // The six-argument call resolves to the inherited overload that executes a script;
                // it does not call this method again.
                partidaPresupuestal.IdPartidapresupuestal = ToSave(connectionString, partidaPresupuestal, RecursosCg.script_insert_partidapresupuestal,
                    parameters.ToArray(), _connection, _transaction);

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

            return partidaPresupuestal.IdPartidapresupuestal;
        }

        /// <summary>
        /// Updates one row with a prepared command bound to the current transaction. Here result
        /// becomes true only in the branch that commits a transaction begun here. With a caller's
        /// transaction the method returns false even when the statement succeeded, so false alone
        /// does not mean failure; real failures surface as exceptions.
        /// </summary>
        public bool ToUpdate(string connectionString, PartidaPresupuestal entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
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
                parameters.Add(new MySqlParameter("@IdPartidapresupuestal", entityClass.IdPartidapresupuestal));
                parameters.Add(new MySqlParameter("@ClavePartidapresupuestal", entityClass.ClavePartidapresupuestal));
                parameters.Add(new MySqlParameter("@NombrePartidapresupuestal", entityClass.NombrePartidapresupuestal));               
                parameters.Add(new MySqlParameter("@Tipo", entityClass.Tipo));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));
        
                
                MySqlCommand sqlCommand = new MySqlCommand(RecursosCg.script_update_partidapresupuestal, _connection, _transaction);
                sqlCommand.Parameters.AddRange(parameters.ToArray());
                sqlCommand.Prepare();
                // The affected-row count is not read, so an update that matches no row still
                // counts as success.
                sqlCommand.ExecuteNonQuery();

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
        /// Soft delete through the two-argument base override. The flag is set on the caller's
        /// object, and ToUpdate runs with no connection or transaction, so it opens its own,
        /// commits at once and returns true on success.
        /// </summary>
        public override bool ToDelete(string connectionString, PartidaPresupuestal entityClass)
        {

            // The flag stays set on the object even if ToUpdate throws.
            entityClass.IsEliminado = true;
            return ToUpdate(connectionString, entityClass);
        }

        /// <summary>
        /// Maps one row. The IdPartidapresupuestal, ClavePartidapresupuestal,
        /// NombrePartidapresupuestal and Tipo columns must exist or the indexer throws. IsEliminada
        /// is optional, and only its exact text "1" sets IsEliminado.
        /// </summary>
        public override PartidaPresupuestal BindEntityClass(DataRow row)
        {
            PartidaPresupuestal entityClass = new PartidaPresupuestal();
            long id;
            // An id that does not parse as a long, such as a DBNull turned into an empty string,
            // leaves the default id.
            if (long.TryParse(row["IdPartidapresupuestal"].ToString(), out id))
                entityClass.IdPartidapresupuestal = id;
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                entityClass.IsEliminado = true;
            entityClass.ClavePartidapresupuestal = row["ClavePartidapresupuestal"].ToString();
            entityClass.NombrePartidapresupuestal = row["NombrePartidapresupuestal"].ToString();
            // Enum.Parse accepts either a member name or numeric text. Text that matches neither,
            // including an empty string from a DBNull, throws ArgumentException and stops the
            // mapping of that row.
            entityClass.Tipo = (TypePartidaPresupuestal) Enum.Parse(typeof(TypePartidaPresupuestal) , row["Tipo"].ToString());

            return entityClass;
        }

        /// <summary>
        /// Filter search whose rows reach the caller through the bindDataSourceProgress callback
        /// rather than a return value. Tipo is bound as a string here, unlike the enum value used
        /// when saving.
        /// </summary>
        public void ToSelectAllCollection(String connectionString, string clavePartidapresupuestal, string nombrePartidapresupuestal, string tipo, BindEnumerable<PartidaPresupuestal> bindDataSourceProgress, Int64 pageSize = 200,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClavePartidapresupuestal", clavePartidapresupuestal));
            parameters.Add(new MySqlParameter("@NombrePartidapresupuestal", nombrePartidapresupuestal));
            parameters.Add(new MySqlParameter("@Tipo", tipo));
            
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_partidapresupuestal,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }

        public List<PartidaPresupuestal> ToSelectAllByIdPartidapresupuestal(string connectionString, Int64 idPartidapresupuestal,
           Int64 pageSize = 200,
           MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdPartidapresupuestal", idPartidapresupuestal));
            
            
            List<PartidaPresupuestal> listPartidaPresupuestal = ToSelectAll(connectionString, RecursosCg.script_selectbyid_partidapresupuestal,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return listPartidaPresupuestal;

        }

        public List<PartidaPresupuestal> ToSelectAllByClavePartidapresupuestal(string connectionString, string clavePartidapresupuestal,
           Int64 pageSize = 200,
           MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClavePartidapresupuestal", clavePartidapresupuestal));


            List<PartidaPresupuestal> listPartidaPresupuestal = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_partidapresupuestal,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return listPartidaPresupuestal;

        }

        public List<PartidaPresupuestal> ToSelectAllByClavePartidapresupuestalPrimerosCuatroDigitos(string connectionString,
            string clavePartidapresupuestal,
           Int64 pageSize = 200,
           MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // Only the first four characters of the key are sent, so "21101" becomes "2110". A key
            // shorter than four characters throws ArgumentOutOfRangeException, and a null key
            // throws NullReferenceException, before any query runs.
            parameters.Add(new MySqlParameter("@ClavePartidapresupuestal", clavePartidapresupuestal.Substring(0,4)));


            List<PartidaPresupuestal> listPartidaPresupuestal = ToSelectAll(connectionString,
                RecursosCg.script_selectbyclave_partidapresupuestal4digitos,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return listPartidaPresupuestal;

        }

        public List<PartidaPresupuestal> ToSelectAllPartidasOpcionactivo(string connectionString,string clavepartidapresupuestal,
         Int64 pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClavePartidapresupuestal", clavepartidapresupuestal));


            // This is the one query whose script is read from Recursos rather than RecursosCg.
            List<PartidaPresupuestal> listPartidaPresupuestal = ToSelectAll(connectionString, Recursos.script_ToSelectAllPartidasOpcionactivo,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return listPartidaPresupuestal;

        }

        public List<PartidaPresupuestal> ToSelectPartidas(string connectionString,              
           Int64 pageSize = 200,
           MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

                                   
             // As with every query here, the script's rows must include the Tipo column, because
             // BindEntityClass parses it for each row.
             List<PartidaPresupuestal> listP = ToSelectAll(connectionString, RecursosCg.script_SelectAllPartidasPresupuestales,
                      BindEntityClass, pageSize, null, null, null);

             return listP;

        }



    }
}
