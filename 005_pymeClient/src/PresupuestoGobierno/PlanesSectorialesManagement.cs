/*
 * Stores and reads sectoral plan rows in MySQL through the shared Behaviour base class. ToSave
 * inserts a plan with a resource script and writes the new id back onto the entity. ToUpdate
 * rewrites every column, including the deleted flag, and ToDelete reuses ToUpdate to mark a row as
 * deleted. Each write method opens a connection and begins a transaction only when the caller
 * passed none, and then commits, rolls back and closes only what it opened. Persists builds on
 * that rule by handing one shared transaction to ToSave for every plan. The select methods bind
 * their filters and let the base ToSelectAll turn each row into a PlanSectorial through
 * BindEntityClass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using PresupuestoGobierno;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClient;

namespace PresupuestoGobierno
{
    public class PlanesSectorialesManagement : brateVex.utils.Behaviour<PlanSectorial>
    {
        /// <summary>
        /// Saves every plan in one transaction: all are committed together or, on the first
        /// failure, all are rolled back and the exception is rethrown. A caller's connection and
        /// transaction are joined when given and left for the caller to commit and close.
        /// </summary>
        public bool Persists(string connectionString, List<PlanSectorial> planesSectoriales, brateVex.utils.CustomizeTool.ReportProgress reportProgress, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool ret = false;
            MySqlConnection lConnection = null;
            MySqlTransaction lTransaction = null;
            try
            {
                lConnection = connection ?? new MySqlConnection(connectionString);
                // Only a connection created here is opened, so a connection supplied by the caller
                // must already be open.
                if (connection == null) lConnection.Open();
                lTransaction = transaction ?? lConnection.BeginTransaction();
                foreach (PlanSectorial pro in planesSectoriales)
                {
                    // Each ToSave receives both the connection and the transaction, so it neither
                    // commits nor closes them, and the whole batch stays inside the outer
                    // transaction.
                    this.ToSave(connectionString, pro, lConnection, lTransaction);
                }
                // lTransaction is never null once the loop is reached, so ret becomes true
                // whenever every insert ran. With a caller's transaction, true means the inserts
                // ran, not that they are committed.
                if (lTransaction != null)
                {
                    if (transaction == null)
                        lTransaction.Commit();
                    ret = true;
                }
            }
            catch
            {
                if (transaction == null && lTransaction != null)
                {
                    lTransaction.Rollback();
                }
                throw;
            }
            finally
            {
                if (connection == null && lConnection != null)
                {
                    lConnection.Close();
                }
            }
            // An empty list still begins and commits an empty transaction and returns true.
            return ret;

        }

        /// <summary>
        /// Inserts one plan and returns its new id, which is also stored in IdPlansectorial. With a
        /// caller's transaction, the row becomes visible to others only after the caller commits.
        /// </summary>
        public long ToSave(string connectionString, PlanSectorial planesSectoriales, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection lConnection = null;
            MySqlTransaction lTransaction = null;
            try
            {
                lConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    lConnection.Open();
                lTransaction = (transaction == null) ? lConnection.BeginTransaction() : transaction;

                List<MySqlParameter> cmdParameters = new List<MySqlParameter>();
                cmdParameters.Add(new MySqlParameter("@ClavePlansectorial", planesSectoriales.ClavePlansectorial));
                cmdParameters.Add(new MySqlParameter("@NombrePlansectorial", planesSectoriales.NombrePlansectorial));
 
                // The id is not sent as a parameter. The long result of the base ToSave overload,
                // which runs the insert script with these parameters, becomes the plan's id.
                planesSectoriales.IdPlansectorial = ToSave(connectionString, planesSectoriales, RecursosCg.script_insert_planesSectoriales, cmdParameters.ToArray(), lConnection, lTransaction);
                
                // Commits only a transaction begun here; a caller's transaction is left for the
                // caller to commit.
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Commit();
            }
            catch (Exception)
            {
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Rollback();
                throw;
            }
            finally
            {
                if ((connection == null) && (lConnection != null))
                    lConnection.Close();
            }

            return planesSectoriales.IdPlansectorial;
        }
        /// <summary>
        /// Rewrites key, name and deleted flag of the row matched by IdPlansectorial.
        /// </summary>
        public bool ToUpdate(string connectionString, PlanSectorial entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var ret = false;
            MySqlConnection lConnection = null;
            MySqlTransaction lTransaction = null;
            try
            {
                lConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    lConnection.Open();
                lTransaction = (transaction == null) ? lConnection.BeginTransaction() : transaction;

                List<MySqlParameter> parametros = new List<MySqlParameter>();
                parametros.Add(new MySqlParameter("@IdPlansectorial", entityClass.IdPlansectorial));
                parametros.Add(new MySqlParameter("@ClavePlansectorial", entityClass.ClavePlansectorial));
                parametros.Add(new MySqlParameter("@NombrePlansectorial", entityClass.NombrePlansectorial));
                // The entity's IsEliminado value is sent as @IsEliminada, which is how ToDelete
                // marks a row.
                parametros.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));
 
                MySqlCommand myCmd = new MySqlCommand(RecursosCg.script_update_planesSectoriales, lConnection, lTransaction);
                myCmd.Parameters.AddRange(parametros.ToArray());
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                if ((transaction == null) && (lTransaction != null))
                {
                    lTransaction.Commit();
                    // ret is set only inside the commit branch, so with a caller's transaction
                    // this returns false even when the UPDATE ran without error.
                    ret = true;
                }
            }
            catch (Exception)
            {
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Rollback();
                throw;
            }
            finally
            {
                if ((connection == null) && (lConnection != null))
                    lConnection.Close();
            }
            return ret;
        }
        public bool ToDelete(string connectionString, PlanSectorial entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The flag is set on the caller's object before the update runs, so it stays true even
            // if the update throws.
            entityClass.IsEliminado = true;
            return this.ToUpdate(connectionString, entityClass, connection, transaction);
        }

        public override PlanSectorial BindEntityClass(DataRow row)
        {
            var ret = new PlanSectorial();
            long lLong;
            // An id that does not parse as long, such as the empty text of a DBNull, leaves
            // IdPlansectorial at its default.
            if (long.TryParse(row["IdPlansectorial"].ToString(), out lLong))
                ret.IdPlansectorial = lLong;
            // The deleted-flag column is optional, and only the exact text "1" sets the flag. "0",
            // "True" or a missing column all leave it false.
            if ((row.Table.Columns.Contains("IsEliminada")) && (row["IsEliminada"].ToString().Equals("1")))
                ret.IsEliminado = true;
            // These two columns are required: the DataRow indexer throws when the result set lacks
            // them, and a DBNull becomes an empty string.
            ret.ClavePlansectorial = row["ClavePlansectorial"].ToString();
            ret.NombrePlansectorial = row["NombrePlansectorial"].ToString();
 
            return ret;
        }

        /// <summary>
        /// Rows are delivered to bindDataSourceProgress through the base ToSelectAll overload
        /// rather than returned. All three filters are sent as given, including null.
        /// </summary>
        public void ToSelectAllCollection(string connectionString, string clavePlansectorial, string nombrePlansectorial, string idEje, 
            brateVex.utils.CustomizeTool.BindEnumerable<PlanSectorial> bindDataSourceProgress, long pageSize = 200, 
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@ClavePlansectorial", clavePlansectorial));
            parametros.Add(new MySqlParameter("@NombrePlansectorial", nombrePlansectorial));
            parametros.Add(new MySqlParameter("@IdEje", idEje));
            this.ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_planesSectoriales, this.BindEntityClass, pageSize, parametros.ToArray(), connection, transaction);
        }


        public List<PlanSectorial> ToSelectAllPlanes(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var ret = this.ToSelectAll(connectionString, RecursosCg.script_selectAllPlanesSectoriales, this.BindEntityClass, pageSize, null, null, null); return ret;
        }

        public List<PlanSectorial> ToSelectAllByIdPlanSectorial(string connectionString, long idPlansectorial, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var listParameters = new List<MySqlParameter>();
            listParameters.Add(new MySqlParameter("@IdPlansectorial", idPlansectorial));
            List<PlanSectorial> ret = this.ToSelectAll(connectionString, RecursosCg.script_selectbyid_planesSectoriales, this.BindEntityClass, pageSize, listParameters.ToArray(), connection, transaction); return ret;
        }

        public List<PlanSectorial> ToSelectAllByClavePlanSectorial(string connectionString, string clavePlansectorial, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var listParameters = new List<MySqlParameter>();
            listParameters.Add(new MySqlParameter("@ClavePlansectorial", clavePlansectorial));
            List<PlanSectorial> ret = this.ToSelectAll(connectionString, RecursosCg.script_selectbyclave_planesSectoriales, this.BindEntityClass, pageSize, listParameters.ToArray(), connection, transaction); return ret;
        }

        /// <summary>
        /// Uses the same callback delivery as ToSelectAllCollection, but with an empty parameter
        /// array, so the script receives no filter values.
        /// </summary>
        public void ToSelectAllCollectionTodo(string connectionString, 
            brateVex.utils.CustomizeTool.BindEnumerable<PlanSectorial> bindDataSourceProgress, long pageSize = 200, 
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parametros = new List<MySqlParameter>();
            this.ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_planesSectorialestodo, this.BindEntityClass, pageSize, parametros.ToArray(), connection, transaction);
        }
    }
}
