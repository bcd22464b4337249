/*
 * Writes and reads Beneficiario records in MySQL through SQL scripts held in RecursosCg, building
 * on the Behaviour base class for inserts and row mapping. Persists opens one connection and one
 * transaction and passes both to ToSave for every item, so the batch commits or rolls back as a
 * unit. ToSave and ToUpdate create whatever connection or transaction the caller leaves out, and
 * they commit, roll back or close only what they created. Deletion goes through ToUpdate as a
 * flag. The query methods either return a list or push rows to a BindEnumerable callback, always
 * through BindEntityClass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using brateVex.utils;
using System.Data;
using MySql.Data.MySqlClient;
using static brateVex.utils.CustomizeTool;
using pymeClient;

namespace PresupuestoGobierno
{
    public class BeneficiariosManagement : Behaviour<Beneficiario>
    {

        /// <summary>
        /// Saves the whole list in one transaction. Any exception rolls back every insert already
        /// made by this call and is rethrown, so true is returned only after a commit. An empty
        /// list still opens a connection, commits an empty transaction and returns true.
        /// </summary>
        public Boolean Persists(string connectionString, List<Beneficiario> beneficiarios, ReportProgress reportProgress)
        {
            bool persist = false;

            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                foreach (var beneficiario in beneficiarios)
                {
                    // Passing both connection and transaction keeps ToSave from committing or
                    // closing, so only the single commit below ends the batch.
                    ToSave(connectionString, beneficiario, connection, transaction);
                }

                if (transaction != null)
                {
                    transaction.Commit();
                    persist = true;
                }
            }
            catch
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                // A bare throw rethrows after the rollback and keeps the original stack trace.
                throw;
            }
            finally
            {
                if (connection != null)
                {
                    // Closes on success and on failure, after the commit or rollback.
                    connection.Close();
                }
            }
            return persist;
        }


        /// <summary>
        /// Inserts one beneficiary and returns the new id, also written back into IdBeneficiario. A
        /// supplied connection must already be open, because Open is called only on a connection
        /// created here. Alone it opens, begins, inserts, commits and closes; inside Persists it
        /// only inserts.
        /// </summary>
        public long ToSave(string connectionString, Beneficiario beneficiarios, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection conn = null;
            MySqlTransaction trans = null;

            try
            {
                conn = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                {
                    conn.Open();
                }

                // Create a transaction if none was given.
                trans = transaction ?? (conn.BeginTransaction());

                var parameters = new List<MySqlParameter>();

                parameters.Add(new MySqlParameter("@ClaveBeneficiario", beneficiarios.ClaveBeneficiario));
                parameters.Add(new MySqlParameter("@NombreBeneficiario", beneficiarios.NombreBeneficiario));
                // The base ToSave runs the insert script with only key and name; the id is taken
                // from its return value.
                beneficiarios.IdBeneficiario = base.ToSave(connectionString, beneficiarios, RecursosCg.script_insert_beneficiarios, parameters.ToArray(), conn, trans);


                // transaction == null means trans was begun here, so this call commits it; a
                // caller's transaction is left for the caller to finish.
                if (transaction == null && trans != null)
                {
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                if (transaction == null && trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                // Tests the argument rather than conn, so a caller's connection is never closed
                // here.
                if (connection == null && conn != null)
                {
                    conn.Close();
                }
            }
            return beneficiarios.IdBeneficiario;
        }

        /// <summary>
        /// Updates key, name and deletion flag. Returns true only when it committed its own
        /// transaction, false inside a caller's transaction.
        /// </summary>
        public Boolean ToUpdate(string connectionString, Beneficiario entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            Boolean actualizado = false;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;

            try
            {
                conn = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                {
                    conn.Open();
                }

                // Create a transaction if none was given.
                trans = transaction ?? (conn.BeginTransaction());

                var parameters = new List<MySqlParameter>();

                // Id, key, name and the deletion flag, sent as @IsEliminada.
                parameters.Add(new MySqlParameter("@IdBeneficiario", entityClass.IdBeneficiario));
                parameters.Add(new MySqlParameter("@ClaveBeneficiario", entityClass.ClaveBeneficiario));
                parameters.Add(new MySqlParameter("@NombreBeneficiario", entityClass.NombreBeneficiario));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));

                var cmd = new MySqlCommand(RecursosCg.script_update_beneficiarios, conn, trans);
                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                // The affected-row count is not read, so an id that matches no row still ends in a
                // commit when this method owns the transaction.
                cmd.ExecuteNonQuery();

                if (transaction == null && trans != null)
                {
                    trans.Commit();
                    actualizado = true;
                }
            }
            catch (Exception ex)
            {
                if (transaction == null && trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                if (connection == null && conn != null)
                {
                    conn.Close();
                }
            }
            return actualizado;
        }

        /// <summary>
        /// Sets the deletion flag on the entity and calls ToUpdate, which sends the flag to the
        /// database.
        /// </summary>
        public Boolean ToDelete(string connectionString, Beneficiario entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The caller's object keeps the flag even if the update then throws and is rolled
            // back.
            entityClass.IsEliminado = true;
            return this.ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Maps one result row to a Beneficiario. IdBeneficiario, ClaveBeneficiario and
        /// NombreBeneficiario must be columns of the row, since indexing a missing column throws;
        /// IsEliminada is optional.
        /// </summary>
        public override Beneficiario BindEntityClass(DataRow row)
        {
            Beneficiario beneficiario = new Beneficiario();
            long idadminis;
            // A non-numeric value, such as the empty string from DBNull, leaves the id unset
            // instead of throwing.
            if (long.TryParse(row["IdBeneficiario"].ToString(), out idadminis))
                beneficiario.IdBeneficiario = idadminis;

            // Only the text "1" sets the flag; "0", other values or a missing column leave it
            // unset.
            if (row.Table.Columns.Contains("IsEliminada"))
                if (row["IsEliminada"].ToString().Equals("1"))
                    beneficiario.IsEliminado = true;


            // A DBNull value becomes an empty string here, not null.
            beneficiario.ClaveBeneficiario = row["ClaveBeneficiario"].ToString();
            beneficiario.NombreBeneficiario = row["NombreBeneficiario"].ToString();

            return beneficiario;
        }

        /// <summary>
        /// Filters by key, name, budget program id and modality id and delivers the mapped rows
        /// through bindDataSourceProgress instead of returning them.
        /// </summary>
        public void ToSelectAllCollection(
           string connectionString,
           string claveBeneficiario,
           string nombreBeneficiario,
           string idProgramapresupuestal,
           string idModalidad,
           BindEnumerable<Beneficiario> bindDataSourceProgress,
           long pageSize = 200,
           MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
            // Define parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveBeneficiario", claveBeneficiario));
            parameters.Add(new MySqlParameter("@NombreBeneficiario", nombreBeneficiario));
            // Both ids are sent as strings, exactly as the caller passed them.
            parameters.Add(new MySqlParameter("@IdProgramapresupuestal", idProgramapresupuestal));
            parameters.Add(new MySqlParameter("@IdModalidad", idModalidad));

            ToSelectAll(
                connectionString,
                bindDataSourceProgress,
                RecursosCg.script_selectall_beneficiarios,
                BindEntityClass,
                pageSize,
                parameters.ToArray(),
                connection, transaction);
        }

        /// <summary>
        /// Looks up by id as the only parameter and returns the list built by the base ToSelectAll.
        /// </summary>
        public List<Beneficiario> ToSelectAllByIdBeneficiarios(
          string connectionString,
          long idBeneficiario,
          long pageSize = 200,
          MySqlConnection connection = null,
          MySqlTransaction transaction = null)
        {
            // Define parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdBeneficiario", idBeneficiario));


            List<Beneficiario> beneficiarios = ToSelectAll(
             connectionString,
             RecursosCg.script_selectbyid_beneficiarios,
             BindEntityClass,
             pageSize,
             parameters.ToArray(),
             connection,
             transaction);

            return beneficiarios;
        }

        /// <summary>
        /// Same pattern as the id lookup, with the key as the only parameter and the by-key script.
        /// </summary>
        public List<Beneficiario> ToSelectAllByClaveBeneficiarios(
         string connectionString,
         string claveBeneficiario,
         long pageSize = 200,
         MySqlConnection connection = null,
         MySqlTransaction transaction = null)
        {
            // Define parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveBeneficiario", claveBeneficiario));


            List<Beneficiario> beneficiarios = ToSelectAll(
               connectionString,
               RecursosCg.script_selectbyclave_beneficiarios,
               BindEntityClass,
               pageSize,
               parameters.ToArray(),
               connection,
               transaction);

            return beneficiarios;
        }

        /// <summary>
        /// Runs the select-all script with no parameters and returns the mapped list.
        /// </summary>
        public List<Beneficiario> ToSelectAllBeneficiarios(string connectionString,
             long pageSize = 200,
             MySqlConnection connection = null,
             MySqlTransaction transaction = null)
        {
            List<Beneficiario> administrativas = ToSelectAll(
               connectionString,
               RecursosCg.script_selectAllBeneficiarios,
               BindEntityClass,
               pageSize);

            return administrativas;
        }

        /// <summary>
        /// Same callback delivery as ToSelectAllCollection, but the parameter array is empty, so
        /// the script receives no filter values.
        /// </summary>
        public void ToSelectAllCollectionTodo(
          string connectionString,
          BindEnumerable<Beneficiario> bindDataSourceProgress,
          long pageSize = 200,
          MySqlConnection connection = null,
          MySqlTransaction transaction = null)
        {
            // Define parameters
            List<MySqlParameter> parameters = new List<MySqlParameter>();


            // Connection and transaction are passed through, so this read can run inside a
            // caller's transaction.
            ToSelectAll(
                connectionString,
                bindDataSourceProgress,
                RecursosCg.script_selectall_beneficiarios_todo,
                BindEntityClass,
                pageSize,
                parameters.ToArray(),
                connection, transaction);
        }
    }
}
