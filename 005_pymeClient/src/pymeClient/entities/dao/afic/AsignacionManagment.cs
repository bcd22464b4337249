/*
 * Stores and reads user assignments (asignaciones) in MySQL, each linking a user to a branch,
 * department, office and terminal. ToSave runs a batch by calling ToSaveSQL for each item on one
 * shared connection and transaction. ToSaveSQL validates the item, asks IsAsignedInOficina whether
 * the user already has a live assignment in that office, and only then inserts it. ToUpdate
 * rewrites a row by its id, and ToSelectAll streams rows to a callback page by page, loading
 * users, branch and terminal through their own management classes. Each method that takes an
 * optional connection or transaction opens, commits and closes only the ones it created itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.orm.empresarial.Afic;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClientPerformance.utilsStandalone;
using entities.orm.empresarial;
using entities.dao.empresarial;
using entities.orm.essentials;
using pymeClient.entities.dao.essentials;
using entities.dao.essentials;
using pymeClient.entities.orm.essentials;
using pymeClient.entities.dao.empresarial;

namespace pymeClient.entities.dao.afic
{
    public partial class AsignacionManagment : Behaviour<Asignacion>
    {

        /// <summary>
        /// Sets the base class Entity to a new Asignacion before any operation runs.
        /// </summary>
        public AsignacionManagment()
        {
            this.Entity = new Asignacion();
        }


        /// <summary>
        /// Saves a batch inside one transaction. ToSaveSQL gets the open connection and
        /// transaction, so it neither commits nor closes them. The whole list is committed at the
        /// end, or rolled back if an exception escapes, which is then rethrown. Returns how many
        /// items got a non-zero id; an item skipped because the user already has an assignment in
        /// that office counts as not processed.
        /// </summary>
        public int ToSave(
            string connectionString,
            List<Asignacion> asignaciones,
            CustomizeTool.ReportProgress reportProgress)
        {
            int result = 0;
            MySqlTransaction transaction = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                int processed = 0;
                foreach (var asignacion in asignaciones)
                {

                    // ToSaveSQL returns the generated id, or 0 when the item was skipped, and the
                    // value is written back onto the entity.
                    var idPersona = ToSaveSQL(connectionString, asignacion, connection, transaction);
                    asignacion.IdAsignacion = idPersona;
                    if (asignacion.IdAsignacion != 0)
                    {
                        processed++;
                    }

                    // The percentage counts saved items, not loop position: with 4 items where the
                    // second is skipped, the reports are 25, 25, 50 and 75.
                    var p = ((processed) * 100) / asignaciones.Count;
                    reportProgress(p);
                }

                // The commit happens only after every item is done; an empty list commits an empty
                // transaction, reports no progress and returns 0.
                transaction.Commit();
                result = processed;
            }
            catch (Exception e)
            {                
                if (transaction != null)
                    transaction.Rollback();
                throw e;
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return result;
        }
        //Metodo que actualiza los datos de la asignacion en base
        public bool ToUpdate(string connectionString, Asignacion asignacion, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Updates one assignment found by IdAsignacion and returns true when at least one row
            // was affected. It works inside the caller's connection and transaction when given;
            // otherwise it opens its own and commits it.
            bool resultSave = false;
            MySqlCommand command = null;
            MySqlConnection sqlConnection = null;
            MySqlTransaction sqlTransaction = null;
            try
            {
                sqlConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    sqlConnection.Open();
                sqlTransaction = transaction == null ? sqlConnection.BeginTransaction() : transaction;

                StringBuilder query = new StringBuilder();
                // Values fill the update script by position: {0} is the user id and {10} the
                // assignment type, with IdAsignacion last as {11}. A missing user, branch,
                // terminal or assigning user becomes 0, and dates pass through
                // GetDateInMysqlToString.
                query.Append(String.Format(Recursos.scriptUpdateAsignacion,
                    asignacion.Usuario != null ? asignacion.Usuario.IdPersona : 0,
                    asignacion.Sucursal != null ? asignacion.Sucursal.IdSucursal : 0,
                    asignacion.IdDepartamento,
                    asignacion.IdOficina,
                    asignacion.FechaAsignacion.GetDateInMysqlToString(),
                    asignacion.IsActiva,
                    asignacion.LastUpdate.GetDateInMysqlToString(),
                    asignacion.IsEliminado,
                    asignacion.Terminal != null ? asignacion.Terminal.IdTerminal : 0,
                    asignacion.UsuarioAsigno != null ? asignacion.UsuarioAsigno.IdPersona : 0,
                    (int)asignacion.TypeAsignacion,
                    asignacion.IdAsignacion
                    ));

                command = new MySqlCommand(query.ToString(), sqlConnection, sqlTransaction);
                resultSave = command.ExecuteNonQuery() == 0 ? false : true;

                // Commits only a transaction this method started; a transaction from the caller is
                // left for the caller to commit.
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Commit();
            }
            catch (Exception e)
            {
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Rollback();
                // After any own transaction is rolled back, the failure goes to
                // ExceptionUtilKernel.HandleKernelException; if control returns here, resultSave
                // is still false.
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {

                // Closes only a connection created here, so the caller's connection stays open for
                // its further work.
                if (connection == null && sqlConnection != null)
                    sqlConnection.Close();
            }
            return resultSave;
        }


        //Metodo para guardar las asignaciones generales de usuario utilizado directamente desde la aplicacion.
        public long ToSaveSQL(
            string connectionString,
            Asignacion asignacion,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            // Inserts one assignment and returns its new id, which is also stored on the entity.
            // Returns 0 when the user already has a non-deleted assignment in the same office, so
            // such duplicates are skipped rather than raised. Errors thrown by IsValidForSave
            // occur inside the try and reach HandleKernelException.
            long idAsignacion = 0;
            MySqlCommand command = null;
            MySqlConnection sqlConnection = null;
            MySqlTransaction sqlTransaction = null;

            try
            {
                sqlConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    sqlConnection.Open();
                sqlTransaction = transaction == null ? sqlConnection.BeginTransaction() : transaction;

                // IsValidForSave runs first, so asignacion.Usuario is known to be non-null before
                // IsAsignedInOficina reads its IdPersona.
                var resultSqlAsignacion = IsValidForSave(connectionString, asignacion, sqlConnection, sqlTransaction);
                // The duplicate check runs on the same connection and transaction, so it also sees
                // rows that ToSave inserted earlier in the same batch.
                if (resultSqlAsignacion && !IsAsignedInOficina(
                    connectionString,
                    asignacion.Usuario.IdPersona,
                    asignacion.IdOficina,
                    sqlConnection,
                    sqlTransaction))
                {

                    StringBuilder query = new StringBuilder();
                    query.Append(String.Format(Recursos.scriptInsertAsignacion,
                        asignacion.Usuario != null ? asignacion.Usuario.IdPersona : 0,
                        asignacion.Sucursal != null ? asignacion.Sucursal.IdSucursal : 0,
                        asignacion.IdDepartamento,
                        asignacion.IdOficina,
                        asignacion.FechaAsignacion.GetDateInMysqlToString(),
                        asignacion.IsActiva,
                        asignacion.LastUpdate.GetDateInMysqlToString(),
                        asignacion.IsEliminado,
                        asignacion.Terminal != null ? asignacion.Terminal.IdTerminal : 0,
                        asignacion.UsuarioAsigno != null ? asignacion.UsuarioAsigno.IdPersona : 0,
                        (int)asignacion.TypeAsignacion
                        ));
                    // Adding Last_Insert_Id to the same command makes the scalar result the
                    // auto-increment key that this insert generated on this connection.
                    query.Append(" Select Last_Insert_Id(); ");

                    command = new MySqlCommand(query.ToString(), sqlConnection, sqlTransaction);
                    var idScalar = command.ExecuteScalar();
                    // If the scalar does not parse as a long, idAsignacion stays 0 and the entity
                    // is left marked as unsaved.
                    long.TryParse(idScalar.ToString(), out idAsignacion);
                    asignacion.IdAsignacion = idAsignacion;


                    if (transaction == null && sqlTransaction != null)
                        sqlTransaction.Commit();
                }
            }

            catch (Exception e)
            {
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {

                if (connection == null && sqlConnection != null)
                    sqlConnection.Close();
            }
            return idAsignacion;
        }

        /// <summary>
        /// Throws with its own message for a null assignment, a missing user or user id 0, or
        /// office id 0; otherwise it returns true and never returns false.
        /// </summary>
        private bool IsValidForSave(string connectionString, Asignacion asignacion, MySqlConnection connection, MySqlTransaction transaction)
        {
            bool result = false;

            if (asignacion == null)
                throw new Exception("El objeto asignacion no puede ser nulo");
            if (asignacion.Usuario == null || asignacion.Usuario.IdPersona == 0)
                throw new Exception("Para poder persistir la asignacion es necesario un usuario");
            if (asignacion.IdOficina == 0)
                throw new Exception("Para poder persistir la asignacion es necesario una oficina");
            result = true;
            return result;
        }

        /// <summary>
        /// Loads assignments in pages and passes each page, with a progress percentage, to
        /// bindDataSourceProgress. The where clause is appended straight after the select script,
        /// so it must fit the way that script ends; the default keeps only non-deleted rows.
        /// </summary>
        public void ToSelectAll(string connectionString, CustomizeTool.BindEnumerable<Asignacion> bindDataSourceProgress, long pageSize = 200, string whereClausule = " a.IsEliminado=false ")
        {
            MySqlCommand command = null;
            MySqlConnection sqlConnection = null;
            MySqlTransaction sqlTransaction = null;
            DataSet dataSet2 = null;

            try
            {

                StringBuilder query = new StringBuilder();
                query.Append(Recursos.scriptSelectAsignacion);

                if (!string.IsNullOrEmpty(whereClausule))
                    query.Append(whereClausule);

                // The first round fetches one row plus a second result set whose Total column
                // becomes totalRecords; later rounds fetch pageSize rows starting at the current
                // offset.
                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                sqlConnection = new MySqlConnection(connectionString);
                sqlConnection.Open();
                sqlTransaction = sqlConnection.BeginTransaction();

                command = new MySqlCommand(query.ToString(), sqlConnection, sqlTransaction);

                var dataAdapter2 = new MySqlDataAdapter(command);
                dataSet2 = new DataSet();
                dataAdapter2.Fill(dataSet2);
                long totalRecords = -1;
                var offset = 0;
                do
                {

                    // From the second round on, the query is rebuilt with "limit offset,
                    // pageSize". It returns a single table, so totalRecords keeps the value read
                    // in the first round.
                    if (offset > 0)
                    {
                        query.Clear();
                        query.Append(Recursos.scriptSelectAsignacion);

                        if (!string.IsNullOrEmpty(whereClausule))
                            query.Append(whereClausule);

                        query.Append(String.Format(" limit {0} , {1};", offset, pageSize));

                        command = new MySqlCommand(query.ToString(), sqlConnection);

                        var dataAdapter = new MySqlDataAdapter(command);
                        dataSet2 = new DataSet();
                        dataAdapter.Fill(dataSet2);
                    }

                    if (dataSet2.Tables.Count > 0 && dataSet2.Tables[0].Rows != null && dataSet2.Tables[0].Rows.Count > 0)
                    {
                        if (dataSet2.Tables.Count == 2)
                            totalRecords = dataSet2.Tables[1].Rows[0].Field<long>("Total");

                        // Traced for 450 records and pageSize 200: the first round returns 1 row
                        // and reports 0; the next rounds report 44 after 201 rows, then 89 after
                        // 401 rows; the last 49 rows report 100. Offset then equals totalRecords
                        // and the loop ends.
                        var p = ((dataSet2.Tables[0].Rows.Count + offset) * 100) / totalRecords;

                        List<Asignacion> listAsignacion = new List<Asignacion>();

                        // These helpers load the user, branch, terminal and assigning user for
                        // each row over the same open connection and transaction, with one lookup
                        // per reference.
                        UsuarioManagement usuarioManagement = new UsuarioManagement();
                        SucursalManagement sucursalManagement = new SucursalManagement();
                        TerminalManagement terminalManagement = new TerminalManagement();

                        foreach (DataRow dataRow in dataSet2.Tables[0].Rows)
                        {
                            Asignacion asignacion = new Asignacion();
                            asignacion.IdAsignacion = dataRow.Field<long>("IdAsignacion");
                            asignacion.Usuario = usuarioManagement.ToSelectDesconectadoByIdUsuario(connectionString, long.Parse(dataRow["Usuario"].ToString()), sqlConnection, sqlTransaction);
                            asignacion.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, long.Parse(dataRow["Sucursal"].ToString()), sqlConnection, sqlTransaction);
                            asignacion.IdDepartamento = long.Parse(dataRow["Departamento"].ToString());
                            asignacion.DepartamentoString = dataRow["DepartamentoString"].ToString();
                            asignacion.IdOficina = long.Parse(dataRow["Oficina"].ToString());
                            asignacion.OficinaString = dataRow["OficinaString"].ToString();
                            asignacion.FechaAsignacion = dataRow.Field<DateTime>("FechaAsignacion");
                            bool isActive = false;
                            // The flags are read as text. bool.TryParse accepts only "True" or
                            // "False", in any letter case, so any other value, such as "1", leaves
                            // the flag false.
                            bool.TryParse(dataRow.Field<string>("IsActiva"), out isActive);
                            asignacion.IsActiva = isActive;
                            asignacion.LastUpdate = dataRow.Field<DateTime>("LastUpdate");
                            isActive = false;
                            bool.TryParse(dataRow.Field<string>("IsEliminado"), out isActive);
                            asignacion.IsEliminado = isActive;
                            asignacion.Terminal = terminalManagement.ToSelectDesconectado(connectionString, long.Parse(dataRow["Terminal"].ToString()), sqlConnection, sqlTransaction);
                            asignacion.UsuarioAsigno = usuarioManagement.ToSelectDesconectadoByIdUsuario(connectionString, long.Parse(dataRow["UsuarioAsigno"].ToString()), sqlConnection, sqlTransaction);

                            // The stored integer is cast directly to TypeAsignacionSync, the same
                            // enum that ToSaveSQL and ToUpdate write as an int.
                            asignacion.TypeAsignacion = (TypeAsignacionSync)int.Parse(dataRow["TypeAsignacion"].ToString());


                            listAsignacion.Add(asignacion);
                        }

                        bindDataSourceProgress(p, listAsignacion);

                        offset += dataSet2.Tables[0].Rows.Count;

                        // The loop continues while rows remain; an empty page, or an offset that
                        // has reached totalRecords, leaves through the break below.
                        if (offset < totalRecords)
                            continue;
                    }
                    break;
                } while (true);
            }
            catch (Exception e)
            {
                // An error ends the paging, but pages already handed to the callback stay
                // delivered.
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
        }

        /// <summary>
        /// Limits ToSelectAll to one user's non-deleted assignments by building a where clause from
        /// the numeric id.
        /// </summary>
        public void ToSelectAllByUsuario(string connectionString, long idUsuario, CustomizeTool.BindEnumerable<Asignacion> bindDataSourceProgress, long pageSize = 200)
        {
            var whereClausule = String.Format(" where Usuario={0} and a.IsEliminado=false ", idUsuario);
            ToSelectAll(connectionString, bindDataSourceProgress, pageSize, whereClausule);
        }


        /// <summary>
        /// Returns true when the user has at least one assignment with isEliminado false in the
        /// given office, with both ids bound as parameters. Given a caller's transaction, it reads
        /// inside it and leaves committing to the caller.
        /// </summary>
        private bool IsAsignedInOficina(string connectionString, long idUsuario, long idOficina, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection sqlConnection = null;
            MySqlTransaction sqlTransaction = null;
            DataSet dataSet = null;
            try
            {
                StringBuilder query = new StringBuilder();
                query.Append(@"Select count(*) as count from asignaciones where Usuario=@Usuario and Oficina=@Oficina and isEliminado=false ");
                sqlConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    sqlConnection.Open();
                sqlTransaction = transaction == null ? sqlConnection.BeginTransaction() : transaction;

                command = new MySqlCommand(query.ToString(), sqlConnection, sqlTransaction);
                command.Parameters.AddWithValue("@Usuario", idUsuario);
                command.Parameters.AddWithValue("@Oficina", idOficina);
                var count = command.ExecuteScalar();
                // A null scalar counts as not assigned; any non-zero count counts as assigned.
                result = count != null && int.Parse(count.ToString()) != 0;

                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Commit();
            }
            catch (Exception e)
            {
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {

                if (connection == null && sqlConnection != null)
                    sqlConnection.Close();
            }
            return result;
        }


        
    }
}
