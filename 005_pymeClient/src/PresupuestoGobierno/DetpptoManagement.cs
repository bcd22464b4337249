/*
 * Stores and reads budget detail lines in MySQL through the shared Behaviour<Detppto> helpers.
 * Each line links several catalogue ids and holds twelve monthly amounts plus an annualized total.
 * Write methods join a caller's connection and transaction or manage their own, and Persists runs
 * ToSave for a whole list under one transaction so a failure leaves none of them stored. ToDelete
 * sets the deletion flag and reuses ToUpdate. BindEntityClass parses each row's ids as long and
 * its amounts as decimal for the select helpers.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PresupuestoGobierno
{
    public class DetpptoManagement : Behaviour<Detppto>
    {
        #region Persists

        /// <summary>
        /// One transaction covers the whole list. The first exception from ToSave rolls back all
        /// lines inserted in this call and is rethrown, so the method never returns false. An empty
        /// list returns true.
        /// </summary>
        public bool Persists(string connectionString, List<Detppto> detppto, brateVex.utils.CustomizeTool.ReportProgress reportProgress)
        {
            bool correct = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                // Passing this transaction into ToSave stops it from committing each line on its
                // own.
                transaction = connection.BeginTransaction();

                foreach (Detppto entity in detppto)
                {
                    ToSave(connectionString, entity, connection, transaction);
                }

                if (transaction != null)
                {
                    transaction.Commit();
                    correct = true;
                }
            }
            catch
            {
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }
            finally
            {
                // Closing in finally releases the connection after a commit, a rollback or a
                // rethrown exception.
                if (connection != null)
                    connection.Close();
            }

            return correct;
        }

        #endregion

        #region CRUD methods

        /// <summary>
        /// Inserts one detail line with twenty parameters (six ids, twelve months, the annual
        /// amount and the expense type id) and stores the returned id in Iddetppto.
        /// </summary>
        public long ToSave(string connectionString, Detppto detppto, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;
           
            try
            {
                // A caller's connection must already be open. Only a connection created here is
                // opened here and closed in finally.
                localConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    localConnection.Open();

                // Without a caller's transaction, a local one makes the single insert atomic.
                localTransaction = transaction != null ? transaction : localConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();

                parameters.Add(new MySqlParameter("@Idppto", detppto.Idppto));
                parameters.Add(new MySqlParameter("@Idcentrostrabajos", detppto.Idcentrostrabajos));
                parameters.Add(new MySqlParameter("@Idfuncion", detppto.Idfuncion));
                parameters.Add(new MySqlParameter("@Idproyecto", detppto.Idproyecto));
                parameters.Add(new MySqlParameter("@Idfuentesfinanciamiento", detppto.Idfuentesfinanciamiento));
                parameters.Add(new MySqlParameter("@Idpartidapresupuestal", detppto.Idpartidapresupuestal));
                parameters.Add(new MySqlParameter("@Iene", detppto.Iene));
                parameters.Add(new MySqlParameter("@Ifeb", detppto.Ifeb));
                parameters.Add(new MySqlParameter("@Imar", detppto.Imar));
                parameters.Add(new MySqlParameter("@Iabr", detppto.Iabr));
                parameters.Add(new MySqlParameter("@Imay", detppto.Imay));
                parameters.Add(new MySqlParameter("@Ijun", detppto.Ijun));
                parameters.Add(new MySqlParameter("@Ijul", detppto.Ijul));
                parameters.Add(new MySqlParameter("@Iago", detppto.Iago));
                parameters.Add(new MySqlParameter("@Isep", detppto.Isep));
                parameters.Add(new MySqlParameter("@Ioct", detppto.Ioct));
                parameters.Add(new MySqlParameter("@Inov", detppto.Inov));
                parameters.Add(new MySqlParameter("@Idic", detppto.Idic));
                // Ianualizado is sent as set on the entity. Nothing here sums the twelve monthly
                // amounts into it.
                parameters.Add(new MySqlParameter("@Ianualizado", detppto.Ianualizado));
                parameters.Add(new MySqlParameter("@Idtipogasto", detppto.Idtipogasto));

                detppto.Iddetppto = ToSave(connectionString, detppto, RecursosCg.script_insert_detppto, parameters.ToArray(), localConnection, localTransaction);
                                
                // The commit runs only for a transaction started here. A caller's transaction
                // stays pending until the caller commits it.
                if (transaction == null && localTransaction != null)
                    localTransaction.Commit();
            }
            catch (Exception)
            {
                if (transaction == null && localTransaction != null)
                    localTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && localConnection != null)
                    localConnection.Close();
            }

            return detppto.Iddetppto;
        }

        /// <summary>
        /// Returns true only after committing its own transaction. When a caller's transaction is
        /// passed, the update runs but false is returned, and errors surface as rethrown
        /// exceptions.
        /// </summary>
        public bool ToUpdate(string connectionString, Detppto entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool correct = false;

            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;

            try
            {
                localConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    localConnection.Open();

                localTransaction = transaction != null ? transaction : localConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();

                parameters.Add(new MySqlParameter("@Iddetppto", entityClass.Iddetppto));
                parameters.Add(new MySqlParameter("@Idcentrostrabajos", entityClass.Idcentrostrabajos));
                parameters.Add(new MySqlParameter("@Idfuncion", entityClass.Idfuncion));
                parameters.Add(new MySqlParameter("@Idproyecto", entityClass.Idproyecto));
                parameters.Add(new MySqlParameter("@Idfuentefinanciamiento", entityClass.Idfuentesfinanciamiento));
                parameters.Add(new MySqlParameter("@Idpartidapresupuestal", entityClass.Idpartidapresupuestal));
                parameters.Add(new MySqlParameter("@Iene", entityClass.Iene));
                parameters.Add(new MySqlParameter("@Ifeb", entityClass.Ifeb));
                parameters.Add(new MySqlParameter("@Imar", entityClass.Imar));
                parameters.Add(new MySqlParameter("@Iabr", entityClass.Iabr));
                parameters.Add(new MySqlParameter("@Imay", entityClass.Imay));
                parameters.Add(new MySqlParameter("@Ijun", entityClass.Ijun));
                parameters.Add(new MySqlParameter("@Ijul", entityClass.Ijul));
                parameters.Add(new MySqlParameter("@Iago", entityClass.Iago));
                parameters.Add(new MySqlParameter("@Isep", entityClass.Isep));
                parameters.Add(new MySqlParameter("@Ioct", entityClass.Ioct));
                parameters.Add(new MySqlParameter("@Inov", entityClass.Inov));
                parameters.Add(new MySqlParameter("@Idic", entityClass.Idic));
                parameters.Add(new MySqlParameter("@Ianualizado", entityClass.Ianualizado));
                parameters.Add(new MySqlParameter("@Idtipogasto", entityClass.Idtipogasto));
                // The deletion flag is sent with the other fields, which is how ToDelete's soft
                // delete reaches the row.
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminada));


                MySqlCommand command = new MySqlCommand(RecursosCg.script_update_detppto, localConnection, localTransaction);

                command.Parameters.AddRange(parameters.ToArray());
                command.Prepare();
                command.ExecuteNonQuery();

                if (transaction == null && localTransaction != null)
                {
                    localTransaction.Commit();
                    correct = true;
                }
            }
            catch (Exception)
            {
                // The rollback is limited to a transaction created here. A caller's transaction is
                // left for the caller after the rethrow.
                if (transaction == null && localTransaction != null)
                    localTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && localConnection != null)
                    localConnection.Close();
            }

            return correct;
        }

        /// <summary>
        /// Soft delete through ToUpdate. IsEliminada is set on the entity and sent among the update
        /// parameters.
        /// </summary>
        public bool ToDelete(string connectionString, Detppto entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The flag stays set on the caller's object even if ToUpdate then throws.
            entityClass.IsEliminada = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Builds one Detppto per row. Each numeric column is parsed from its text, and a value
        /// that does not parse leaves the field as the new entity starts.
        /// </summary>
        public override Detppto BindEntityClass(System.Data.DataRow row)
        {
            Detppto entityClass = new Detppto();
            long number;

            if (long.TryParse(row["Iddetppto"].ToString(), out number))
                entityClass.Iddetppto = number;

            // Only the exact text "1" sets the flag, and only when the result includes an
            // IsEliminada column.
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                entityClass.IsEliminada = true;

            // A NULL id becomes empty text, TryParse fails, and the field keeps its initial value
            // instead of throwing.
            if (long.TryParse(row["Idcentrostrabajos"].ToString(), out number))
                entityClass.Idcentrostrabajos = number;

            if (long.TryParse(row["Idfuentesfinanciamiento"].ToString(), out number))
                entityClass.Idfuentesfinanciamiento = number;

            if (long.TryParse(row["Idfuncion"].ToString(), out number))
                entityClass.Idfuncion = number;

            if (long.TryParse(row["Idpartidapresupuestal"].ToString(), out number))
                entityClass.Idpartidapresupuestal = number;

            if (long.TryParse(row["Idppto"].ToString(), out number))
                entityClass.Idppto = number;

            if (long.TryParse(row["Idproyecto"].ToString(), out number))
                entityClass.Idproyecto = number;

            if (long.TryParse(row["Idtipogasto"].ToString(), out number))
                entityClass.Idtipogasto = number;

            // One decimal buffer is reused for every amount. Each assignment happens only when its
            // own parse succeeded, so a failed parse never copies the previous month's value.
            decimal decimalNumber;

            // decimal.ToString and decimal.TryParse both use the current culture, so a stored
            // amount round-trips. For example, 1500.75 becomes "1500.75" and parses back to
            // 1500.75.
            if (decimal.TryParse(row["Iene"].ToString(), out decimalNumber))
                entityClass.Iene = decimalNumber;

            if (decimal.TryParse(row["Ifeb"].ToString(), out decimalNumber))
                entityClass.Ifeb = decimalNumber;

            if (decimal.TryParse(row["Imar"].ToString(), out decimalNumber))
                entityClass.Imar = decimalNumber;

            if (decimal.TryParse(row["Iabr"].ToString(), out decimalNumber))
                entityClass.Iabr = decimalNumber;

            if (decimal.TryParse(row["Imay"].ToString(), out decimalNumber))
                entityClass.Imay = decimalNumber;

            if (decimal.TryParse(row["Ijun"].ToString(), out decimalNumber))
                entityClass.Ijun = decimalNumber;

            if (decimal.TryParse(row["Ijul"].ToString(), out decimalNumber))
                entityClass.Ijul = decimalNumber;

            if (decimal.TryParse(row["Iago"].ToString(), out decimalNumber))
                entityClass.Iago = decimalNumber;

            if (decimal.TryParse(row["Isep"].ToString(), out decimalNumber))
                entityClass.Isep = decimalNumber;

            if (decimal.TryParse(row["Ioct"].ToString(), out decimalNumber))
                entityClass.Ioct = decimalNumber;

            if (decimal.TryParse(row["Inov"].ToString(), out decimalNumber))
                entityClass.Inov = decimalNumber;

            if (decimal.TryParse(row["Idic"].ToString(), out decimalNumber))
                entityClass.Idic = decimalNumber;

            // The annual amount is read as stored, not computed from the monthly values parsed
            // above.
            if (decimal.TryParse(row["Ianualizado"].ToString(), out decimalNumber))
                entityClass.Ianualizado = decimalNumber;

            return entityClass;
        }

        #endregion
        
    }
}
