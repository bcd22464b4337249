/*
 * Reads and writes funding-source records (FuenteFinanciamiento) in MySQL through the generic
 * Behaviour base, using SQL scripts held in pymeClient.RecursosCg. Every write method follows one
 * pattern. It uses the caller's connection and transaction when they are given, and otherwise
 * opens its own. It commits, rolls back and closes only what it opened itself, so calls can be
 * chained inside one outer transaction, which Persists relies on to insert a whole list at once.
 * Reads map each returned row to an entity through BindEntityClass, which the query methods pass
 * to the inherited ToSelectAll overloads, and ToDelete is a soft delete routed through ToUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;

namespace PresupuestoGobierno
{
    public class FuentesFinanciamientoManagement : Behaviour<FuenteFinanciamiento>
    {
        /// <summary>
        /// Inserts every item of the list in one transaction: either all rows are saved or, on the
        /// first exception, all are rolled back and the exception is rethrown. An empty list still
        /// opens and commits a transaction and returns true.
        /// </summary>
        public bool Persists(string connectionString, List<FuenteFinanciamiento> fuentesFinanciamiento, ReportProgress reportProgress)
        {
            bool back = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The transaction is begun right after opening so that every ToSave call below
                // writes through the same one.
                connection.Open(); transaction = connection.BeginTransaction();
                foreach (FuenteFinanciamiento fuentefinanciamiento in fuentesFinanciamiento)
                {
                    // Passing the shared connection and transaction makes ToSave skip its own
                    // commit and close, leaving both to this method.
                    this.ToSave(connectionString, fuentefinanciamiento, connection, transaction);
                }
                // back becomes true only after the commit succeeds; on any failure the method
                // rethrows instead of returning.
                if (transaction != null) { transaction.Commit(); back = true; }
            }
            catch
            {
                // Rollback runs before the rethrow so no partial list stays in the database, and
                // the finally block still closes the connection.
                if (transaction != null) { transaction.Rollback(); }
                throw;
            }
            finally
            {
                if (connection != null) { connection.Close(); }
            }
            return back;
        }
        /// <summary>
        /// Inserts one record and returns its new id, which is also written back to
        /// IdFuentesFinanciamiento. Called alone, it opens, commits and closes its own connection.
        /// Given a connection and transaction, it leaves both open and uncommitted for the caller.
        /// </summary>
        public long ToSave(string connectionString, FuenteFinanciamiento fuentesFinanciamiento, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection mySqlConnection = null;
            MySqlTransaction mySqlTransaction = null;
            try
            {
                mySqlConnection = connection ?? new MySqlConnection(connectionString);
                // Only a connection created here is opened; a supplied connection must already be
                // open.
                if (connection == null) { mySqlConnection.Open(); }
                mySqlTransaction = transaction ?? mySqlConnection.BeginTransaction();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@Clavefuentesfinanciamiento", fuentesFinanciamiento.ClaveFuenteFinanciamiento));
                // A null or empty name is sent as an empty string, so the insert never receives
                // NULL for this parameter.
                parameters.Add(new MySqlParameter("@Nombrefuentesfinanciamiento", (string.IsNullOrEmpty(fuentesFinanciamiento.NombreFuenteFinanciamiento) ? "" : fuentesFinanciamiento.NombreFuenteFinanciamiento)));
                parameters.Add(new MySqlParameter("@Origenrecursos", fuentesFinanciamiento.OrigenRecurso));
                parameters.Add(new MySqlParameter("@Vigente", fuentesFinanciamiento.Vigente));
                parameters.Add(new MySqlParameter("@Anio", fuentesFinanciamiento.Anio));
                parameters.Add(new MySqlParameter("@IdDependencia", MySqlDbType.Decimal));

                // The inherited ToSave overload runs the insert script with these parameters on
                // the chosen connection and transaction, and its returned value becomes the
                // entity's id.
                fuentesFinanciamiento.IdFuentesFinanciamiento = ToSave(connectionString, fuentesFinanciamiento, pymeClient.RecursosCg.script_insert_fuentesfinanciamiento, parameters.ToArray(), mySqlConnection, mySqlTransaction);

                // The commit happens only when this method began the transaction; a
                // caller-supplied transaction stays open for the caller to commit.
                if (transaction == null && mySqlTransaction != null) { mySqlTransaction.Commit(); }
            }
            catch (Exception)
            {
                if (transaction == null && mySqlTransaction != null) { mySqlTransaction.Rollback(); }
                throw;
            }
            finally
            {
                // Only a connection this method created is closed; a supplied one is left open for
                // further calls.
                if (connection == null && mySqlConnection != null) { mySqlConnection.Close(); }
            }
            return fuentesFinanciamiento.IdFuentesFinanciamiento;
        }
        /// <summary>
        /// Updates one record by IdFuentesFinanciamiento, including the deleted flag, so it serves
        /// both edits and ToDelete. It returns true only when it committed its own transaction.
        /// With a caller-supplied transaction it returns false even after the update ran, because
        /// the commit is left to the caller.
        /// </summary>
        public bool ToUpdate(string connectionString, FuenteFinanciamiento entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool back = false;
            MySqlConnection mySqlConnection = null;
            MySqlTransaction mySqlTransaction = null;
            try
            {
                mySqlConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) { mySqlConnection.Open(); }
                mySqlTransaction = transaction ?? mySqlConnection.BeginTransaction();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@IdFuentefinanciamiento", entityClass.IdFuentesFinanciamiento));
                parameters.Add(new MySqlParameter("@Clavefuentesfinanciamiento", entityClass.ClaveFuenteFinanciamiento));
                // Unlike in ToSave, the name is passed as it is, without turning null into an
                // empty string.
                parameters.Add(new MySqlParameter("@Nombrefuentesfinanciamiento", entityClass.NombreFuenteFinanciamiento));
                parameters.Add(new MySqlParameter("@Origenrecursos", entityClass.OrigenRecurso));
                parameters.Add(new MySqlParameter("@Vigente", entityClass.Vigente));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));

                MySqlCommand command = new MySqlCommand(pymeClient.RecursosCg.script_update_fuentesfinanciamiento, mySqlConnection, mySqlTransaction);
                command.Parameters.AddRange(parameters.ToArray());
                // The command is built, prepared and executed here directly, and the script must
                // bind these parameters by the same names.
                command.Prepare();
                command.ExecuteNonQuery();

                if (transaction == null && mySqlTransaction != null)
                {
                    mySqlTransaction.Commit();
                    back = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && mySqlTransaction != null) { mySqlTransaction.Rollback(); }
                throw;
            }
            finally
            {
                if (connection == null && mySqlConnection != null) { mySqlConnection.Close(); }
            }
            return back;
        }
        /// <summary>
        /// Soft delete: IsEliminado is set to true on the entity before the update runs, so the
        /// object stays flagged even if the update throws.
        /// </summary>
        public bool ToDelete(string connectionString, FuenteFinanciamiento entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entityClass.IsEliminado = true;
            return this.ToUpdate(connectionString, entityClass, connection, transaction);
        }
        /// <summary>
        /// Builds an entity from one result row. A numeric or boolean column that fails to parse
        /// leaves its property at the default instead of throwing. The key and name are copied as
        /// text. The IsEliminada column is optional, and only the text "1" marks the record as
        /// deleted.
        /// </summary>
        public override FuenteFinanciamiento BindEntityClass(DataRow row)
        {
            FuenteFinanciamiento fuenteFinanciamiento = new FuenteFinanciamiento();
            long IdFuentesfinanciamiento;
            if (long.TryParse(row["IdFuentesfinanciamiento"].ToString(), out IdFuentesfinanciamiento)) fuenteFinanciamiento.IdFuentesFinanciamiento = IdFuentesfinanciamiento;
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1")) fuenteFinanciamiento.IsEliminado = true;
            fuenteFinanciamiento.ClaveFuenteFinanciamiento = row["Clavefuentesfinanciamiento"].ToString();
            fuenteFinanciamiento.NombreFuenteFinanciamiento = row["Nombrefuentesfinanciamiento"].ToString();
            int OrigenRecursos;
            // The parsed integer is cast straight to TypeOrigenRecurso; for example, a stored 2
            // becomes the enum member whose value is 2.
            if (int.TryParse(row["Origenrecursos"].ToString(), out OrigenRecursos)) fuenteFinanciamiento.OrigenRecurso = (TypeOrigenRecurso)OrigenRecursos;
            bool Vigente;
            // bool.TryParse accepts only "True" or "False" in any letter case, so any other text
            // leaves Vigente at its default.
            if (bool.TryParse(row["Vigente"].ToString(), out Vigente)) fuenteFinanciamiento.Vigente = Vigente;
            return fuenteFinanciamiento;
        }
        /// <summary>
        /// Filtered search by key, name and dependency. Results are streamed to the given
        /// BindEnumerable through the inherited paged ToSelectAll, pageSize rows at a time (200 by
        /// default), instead of being returned as a list.
        /// </summary>
        public void ToSelectAllCollection(string connectionString,
            string clavefuentefinanciamiento,
            string nombrefuentefinanciamiento,
            long idDependencia,
            BindEnumerable<FuenteFinanciamiento> bindDataSourceProgress,
            long pageSize = 200,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Clavefuentesfinanciamiento", clavefuentefinanciamiento));
            parameters.Add(new MySqlParameter("@Nombrefuentesfinanciamiento", nombrefuentefinanciamiento));
            parameters.Add(new MySqlParameter("@IdDependencia", idDependencia));

            ToSelectAll(connectionString, bindDataSourceProgress, pymeClient.RecursosCg.script_selectall_fuentesfinanciamiento, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }
        /// <summary>
        /// Runs the by-id script and returns every row it yields as a list of bound entities.
        /// </summary>
        public List<FuenteFinanciamiento> ToSelectAllByIdfuentefinanciamiento(string connectionString,
            long idFuentefinanciamiento,
            long pageSize = 200,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdFuentefinanciamiento", idFuentefinanciamiento));
            List<FuenteFinanciamiento> fuentes = ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyid_fuentesfinanciamiento, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return fuentes;
        }
        /// <summary>
        /// Runs the by-key script and returns every row it yields as a list of bound entities.
        /// </summary>
        public List<FuenteFinanciamiento> ToSelectAllByClavefuentefinanciamiento(string connectionString,
            string clavefuentefinanciamiento,
          long pageSize = 200,
          MySqlConnection connection = null,
          MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Clavefuentesfinanciamiento", clavefuentefinanciamiento));
            List<FuenteFinanciamiento> fuentes = ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyclave_fuentesfinanciamiento, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return fuentes;
        }

        /// <summary>
        /// Builds a list in which each entity holds only the id and, in NombreFuenteFinanciamiento,
        /// the key and name joined with a hyphen; for example, key 11 and name Federal give
        /// "11-Federal". Without a supplied connection it opens one from the connection string
        /// returned by EmpresaSingleton rather than from a parameter.
        /// </summary>
        public static List<FuenteFinanciamiento> ListaFuntesFinanciamientos(MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<FuenteFinanciamiento> returnDT = new List<FuenteFinanciamiento>();
            MySqlConnection myConnection = null;
            MySqlTransaction myTransaction = null;
            try
            {
                myConnection = connection ?? new MySqlConnection(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringCgMysql());
                if (connection == null) { myConnection.Open(); }
                myTransaction = transaction ?? myConnection.BeginTransaction();
                MySqlCommand cmd = new MySqlCommand();
                //Query
                cmd = new MySqlCommand("SELECT fuentesfinanciamiento.idfuentesfinanciamiento AS idfuentesfinanciamiento, "
                                          + "CONCAT_WS(_utf8'-',fuentesfinanciamiento.clavefuentesfinanciamiento,"
                                          + "fuentesfinanciamiento.nombrefuentesfinanciamiento) "
                                          + "AS CODENAMEfuentesfinanciamiento FROM fuentesfinanciamiento"
                                           , myConnection, transaction);

                // Columns are read by position, with 0 as the id and 1 as the joined text, so the
                // SELECT column order must stay as written.
                MySqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    FuenteFinanciamiento ff = new FuenteFinanciamiento()
                    {
                        IdFuentesFinanciamiento = rdr.GetInt64(0),
                        NombreFuenteFinanciamiento = rdr.GetString(1)
                    };
                    returnDT.Add(ff);
                }
                // The reader is closed before the commit because a MySQL connection cannot run
                // other commands while a data reader is still open on it.
                rdr.Close();
                if (transaction == null && myTransaction != null) { myTransaction.Commit(); }
            }
            catch (Exception)
            {
                if (transaction == null && myTransaction != null) { myTransaction.Rollback(); }
                throw;
            }
            finally
            {
                if (connection == null && myConnection != null) { myConnection.Close(); }
            }
            return returnDT;
        }
        //ToSelectAllByClavefuentefinanciamientoLike4Digitos
        public List<FuenteFinanciamiento> ToSelectAllByClavefuentefinanciamientoLike4Digitos(string connectionString,
           string clavefuentefinanciamiento,
          long pageSize = 200,
          MySqlConnection connection = null,
          MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Clavefuentesfinanciamiento", clavefuentefinanciamiento));
            List<FuenteFinanciamiento> fuentes = ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyclave_fuentesfinanciamientolike, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return fuentes;
        }
    }
}
