/*
 * Writes and reads budget rows, each a code with twelve monthly amounts and a total, against MySQL
 * through the generic Behaviour base. Persists runs ToSave for every item of a list inside one
 * connection and transaction, so the batch commits or rolls back as a whole. ToSave and ToUpdate
 * take an optional connection and transaction. When given them, they only run their statement and
 * leave commit and close to the caller; without them, they open, commit or roll back, and close
 * their own. BindEntityClass turns rows of either of two column layouts into entities and is the
 * row mapper for both select methods.
 */
using MySql.Data.MySqlClient;
using pymeClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using brateVex.utils;
using PresupuestoGobierno;

namespace PresupuestoGobierno
{
    public class CargarPresupuestoManagement : Behaviour<CargarPresupuesto>
    {
        #region "transaction"
        /// <summary>
        /// Saves the whole list in one transaction on a connection it opens itself. Each ToSave
        /// call gets this connection and transaction, so none of them commits on its own; the
        /// single Commit follows the loop. An empty list still opens, commits and returns true. If
        /// any item throws, every earlier insert of the batch is rolled back and the exception is
        /// rethrown, so a failure surfaces as an exception rather than as false.
        /// </summary>
        public Boolean Persists(string connectionString, List<CargarPresupuesto> cargarPresupuesto, brateVex.utils.CustomizeTool.ReportProgress reportProgress)
        {
            Boolean result = false;
            MySqlConnection connection = null; ;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                foreach (var item in cargarPresupuesto)
                {
                    ToSave(connectionString, item, connection, transaction);
                }
                if (transaction != null)
                {
                    transaction.Commit();
                    result = true;
                }
            }
            catch
            {
                // Rollback runs only if BeginTransaction succeeded; a failure in the constructor
                // or in Open leaves transaction null and goes straight to the rethrow.
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }
            finally { if (connection != null) connection.Close(); }
            return result;
        }
        #endregion

        #region  "Methods"
        /// <summary>
        /// Inserts one budget row and returns 1 whenever the insert completes without an exception.
        /// </summary>
        public long ToSave(string connectionString, CargarPresupuesto cargarPresupuesto, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection con = null;
            MySqlTransaction tran = null;
            try
            {
                // A passed connection is used as given and is neither opened nor closed here; only
                // a connection created here is opened now and closed in finally.
                con = connection ?? new MySqlConnection(connectionString);
                if (connection == null) con.Open();
                // A caller may pass a connection without a transaction. A transaction is then
                // begun on the caller's connection and committed here, but the connection stays
                // open for the caller.
                tran = transaction ?? con.BeginTransaction();
                List<MySqlParameter> parameters = new List<MySqlParameter>();

                // These lowercase names must match the placeholders of the insert script; ToUpdate
                // sends the same values under different names to the update script.
                parameters.Add(new MySqlParameter("@codigopres", cargarPresupuesto.Codigopresupuestal));
                parameters.Add(new MySqlParameter("@ene", cargarPresupuesto.Ene));
                parameters.Add(new MySqlParameter("@feb", cargarPresupuesto.Feb));
                parameters.Add(new MySqlParameter("@mar", cargarPresupuesto.Mar));
                parameters.Add(new MySqlParameter("@abr", cargarPresupuesto.Abr));
                parameters.Add(new MySqlParameter("@may", cargarPresupuesto.May));
                parameters.Add(new MySqlParameter("@jun", cargarPresupuesto.Jun));
                parameters.Add(new MySqlParameter("@jul", cargarPresupuesto.Jul));
                parameters.Add(new MySqlParameter("@ago", cargarPresupuesto.Ago));
                parameters.Add(new MySqlParameter("@sep", cargarPresupuesto.Sep));
                parameters.Add(new MySqlParameter("@oct", cargarPresupuesto.Oct));
                parameters.Add(new MySqlParameter("@nov", cargarPresupuesto.Nov));
                parameters.Add(new MySqlParameter("@dic", cargarPresupuesto.Dic));
                parameters.Add(new MySqlParameter("@Suma", cargarPresupuesto.Suma));

                // The statement, parameters and chosen connection and transaction go to the base
                // insert, so the row joins the caller's transaction when one was given.
                base.ToSave(connectionString, cargarPresupuesto, RecursosCg.insert_cargarpresupuesto_codigoPresupuestales, parameters.ToArray(), con, tran);
                // transaction == null means the transaction was begun here, so this method owns
                // the commit. A caller's transaction is committed by that caller, as Persists does
                // after its loop.
                if (transaction == null && tran != null)
                    tran.Commit(); //No esta enviado en la transaccion y la transaccion se le asigno aqui
                return 1;
            }
            catch (Exception)
            {
                // On failure only a transaction begun here is rolled back; a caller's is left for
                // the caller to roll back, and the exception is rethrown either way.
                if (transaction == null && tran != null)
                    tran.Rollback(); //No esta enviado en la transaccion y la transaccion se le asigno aqui
                throw;
            }
            finally { if (connection == null && con != null) con.Close(); }
        }

        /// <summary>
        /// Updates a budget row with a command built here rather than through the base class. It
        /// returns true only when it committed its own transaction; with a caller's transaction the
        /// update still runs but false comes back, so false here does not mean the statement
        /// failed.
        /// </summary>
        public Boolean ToUpdate(string connectionString, CargarPresupuesto entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            Boolean result = false;
            MySqlConnection con = null;
            MySqlTransaction tran = null;
            try
            {
                con = connection ?? new MySqlConnection(connectionString);
                if (connection == null) con.Open();
                tran = transaction ?? con.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                // These are the same fourteen values as in ToSave, named in the update script's
                // capitalised form.
                parameters.Add(new MySqlParameter("@Codigopresupuestal", entityClass.Codigopresupuestal));
                parameters.Add(new MySqlParameter("@Ene", entityClass.Ene));
                parameters.Add(new MySqlParameter("@Feb", entityClass.Feb));
                parameters.Add(new MySqlParameter("@Mar", entityClass.Mar));
                parameters.Add(new MySqlParameter("@Abr", entityClass.Abr));
                parameters.Add(new MySqlParameter("@May", entityClass.May));
                parameters.Add(new MySqlParameter("@Jun", entityClass.Jun));
                parameters.Add(new MySqlParameter("@Jul", entityClass.Jul));
                parameters.Add(new MySqlParameter("@Ago", entityClass.Ago));
                parameters.Add(new MySqlParameter("@Sep", entityClass.Sep));
                parameters.Add(new MySqlParameter("@Oct", entityClass.Oct));
                parameters.Add(new MySqlParameter("@Nov", entityClass.Nov));
                parameters.Add(new MySqlParameter("@Dic", entityClass.Dic));
                parameters.Add(new MySqlParameter("@Suma", entityClass.Suma));

                MySqlCommand cmd = new MySqlCommand(RecursosCg.update_cargarpresupuesto_codigoPresupuestales, con, tran);
                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                if (transaction == null && tran != null)
                {
                    tran.Commit(); //No esta enviado en la transaccion y la transaccion se le asigno aqui
                    result = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && tran != null)
                    tran.Rollback(); //No esta enviado en la transaccion y la transaccion se le asigno aqui
                throw;
            }
            finally { if (connection == null && con != null) con.Close(); }
            return result;
        }

        /// <summary>
        /// Builds an entity from a row in one of two column layouts, chosen by whether the row's
        /// table has a codpres column. With codpres, month amounts come from columns prefixed with
        /// i and the total from ianualizado. Without it, they come from columns named like the
        /// properties, plus the partida key and name when present. The id columns are optional in
        /// both layouts.
        /// </summary>
        public override CargarPresupuesto BindEntityClass(DataRow row)
        {
            CargarPresupuesto result = new CargarPresupuesto();
            decimal dec;
            long lonGNum;

            if (row.Table.Columns.Contains("codpres"))
            {
                result.Codigopresupuestal = row["codpres"].ToString();
                // Month columns are read without a Contains check, so each must exist in this
                // layout or the DataRow indexer throws. A value that fails decimal.TryParse, such
                // as a DBNull whose text is empty, leaves the property as the new object set it.
                if (decimal.TryParse(row["iEne"].ToString(), out dec))
                    result.Ene = dec;
                if (decimal.TryParse(row["iFeb"].ToString(), out dec))
                    result.Feb = dec;
                if (decimal.TryParse(row["iMar"].ToString(), out dec))
                    result.Mar = dec;
                if (decimal.TryParse(row["iAbr"].ToString(), out dec))
                    result.Abr = dec;
                if (decimal.TryParse(row["iMay"].ToString(), out dec))
                    result.May = dec;
                if (decimal.TryParse(row["iJun"].ToString(), out dec))
                    result.Jun = dec;
                if (decimal.TryParse(row["iJul"].ToString(), out dec))
                    result.Jul = dec;
                if (decimal.TryParse(row["iAgo"].ToString(), out dec))
                    result.Ago = dec;
                if (decimal.TryParse(row["iSep"].ToString(), out dec))
                    result.Sep = dec;
                if (decimal.TryParse(row["iOct"].ToString(), out dec))
                    result.Oct = dec;
                if (decimal.TryParse(row["iNov"].ToString(), out dec))
                    result.Nov = dec;
                if (decimal.TryParse(row["iDic"].ToString(), out dec))
                    result.Dic = dec;
                // Here the annual total comes from ianualizado into Suma; it is not recomputed
                // from the months.
                if (decimal.TryParse(row["ianualizado"].ToString(), out dec))
                    result.Suma = dec;
                // Each id column is optional and is read only when the table has it and its text
                // parses as a long. For example, "42" sets 42, while an empty or DBNull value
                // leaves the property untouched.
                if (row.Table.Columns.Contains("idcentrostrabajos") && long.TryParse(row["idcentrostrabajos"].ToString(), out lonGNum))
                    result.idcentrostrabajos = lonGNum;
                if (row.Table.Columns.Contains("idfuncion") && long.TryParse(row["idfuncion"].ToString(), out lonGNum))
                    result.idfuncion = lonGNum;
                if (row.Table.Columns.Contains("idproyecto") && long.TryParse(row["idproyecto"].ToString(), out lonGNum))
                    result.idproyecto = lonGNum;
                if (row.Table.Columns.Contains("idpartidapresupuestal") && long.TryParse(row["idpartidapresupuestal"].ToString(), out lonGNum))
                    result.idpartidapresupuestal = lonGNum;
                if (row.Table.Columns.Contains("idfuentesfinanciamiento") && long.TryParse(row["idfuentesfinanciamiento"].ToString(), out lonGNum))
                    result.idfuentesfinanciamiento = lonGNum;
                if (row.Table.Columns.Contains("idtipogasto") && long.TryParse(row["idtipogasto"].ToString(), out lonGNum))
                    result.idtipogasto = lonGNum;
            }
            else
            {
                // In the layout without codpres, the code and partida key and name are optional,
                // while the twelve month columns and Suma must exist.
                if (row.Table.Columns.Contains("Codigopresupuestal"))
                    result.Codigopresupuestal = row["Codigopresupuestal"].ToString();
                if (row.Table.Columns.Contains("clavepartidapresupuestal"))
                    result.ClavePartidaPresupuestal = row["clavepartidapresupuestal"].ToString();
                if (row.Table.Columns.Contains("nombrepartidapresupuestal"))
                    result.NombrePartidaPresupuestal = row["nombrepartidapresupuestal"].ToString();
                if (decimal.TryParse(row["Ene"].ToString(), out dec))
                    result.Ene = dec;
                if (decimal.TryParse(row["Feb"].ToString(), out dec))
                    result.Feb = dec;
                if (decimal.TryParse(row["Mar"].ToString(), out dec))
                    result.Mar = dec;
                if (decimal.TryParse(row["Abr"].ToString(), out dec))
                    result.Abr = dec;
                if (decimal.TryParse(row["May"].ToString(), out dec))
                    result.May = dec;
                if (decimal.TryParse(row["Jun"].ToString(), out dec))
                    result.Jun = dec;
                if (decimal.TryParse(row["Jul"].ToString(), out dec))
                    result.Jul = dec;
                if (decimal.TryParse(row["Ago"].ToString(), out dec))
                    result.Ago = dec;
                if (decimal.TryParse(row["Sep"].ToString(), out dec))
                    result.Sep = dec;
                if (decimal.TryParse(row["Oct"].ToString(), out dec))
                    result.Oct = dec;
                if (decimal.TryParse(row["Nov"].ToString(), out dec))
                    result.Nov = dec;
                if (decimal.TryParse(row["Dic"].ToString(), out dec))
                    result.Dic = dec;
                if (decimal.TryParse(row["Suma"].ToString(), out dec))
                    result.Suma = dec;
                if (row.Table.Columns.Contains("idcentrostrabajos") && long.TryParse(row["idcentrostrabajos"].ToString(), out lonGNum))
                    result.idcentrostrabajos = lonGNum;
                if (row.Table.Columns.Contains("idfuncion") && long.TryParse(row["idfuncion"].ToString(), out lonGNum))
                    result.idfuncion = lonGNum;
                if (row.Table.Columns.Contains("idproyecto") && long.TryParse(row["idproyecto"].ToString(), out lonGNum))
                    result.idproyecto = lonGNum;
                if (row.Table.Columns.Contains("idpartidapresupuestal") && long.TryParse(row["idpartidapresupuestal"].ToString(), out lonGNum))
                    result.idpartidapresupuestal = lonGNum;
                if (row.Table.Columns.Contains("idfuentesfinanciamiento") && long.TryParse(row["idfuentesfinanciamiento"].ToString(), out lonGNum))
                    result.idfuentesfinanciamiento = lonGNum;
                if (row.Table.Columns.Contains("idtipogasto") && long.TryParse(row["idtipogasto"].ToString(), out lonGNum))
                    result.idtipogasto = lonGNum;
            }
            return result;
        }
        /// <summary>
        /// Lists rows from the select-all script with null for parameters, mapped by
        /// BindEntityClass; pageSize goes to the base ToSelectAll and defaults to 200.
        /// </summary>
        public List<CargarPresupuesto> ToSelectAllByCodigoPresupuestal(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<CargarPresupuesto> result = ToSelectAll(connectionString, RecursosCg.selectAll__cargarpresupuesto_codigoPresupuestales, BindEntityClass, pageSize, null, connection, transaction);
            return result;
        }
        public List<CargarPresupuesto> ToSelectAllByIdPresupuesto(string connectionString, long idpresupuesto, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@idpresupuesto", idpresupuesto));
            List<CargarPresupuesto> result = ToSelectAll(connectionString, RecursosCg.script_ToSelectAllBy_IdPresupuesto, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return result;
        }
        #endregion
    } 
}
