/*
 * Keeps the catalogue of work centres in MySQL: inserts that return the new id, updates, soft
 * deletes and several lookups, all built on the Behaviour base. Persists saves a list in one
 * transaction by passing its connection and transaction into ToSave. ToSave and ToUpdate take an
 * optional connection and transaction, and commit, roll back and close only what they created
 * themselves. ToDelete removes no row; it sets the deleted flag and goes through ToUpdate. Lookups
 * either map rows to CentroTrabajo through BindEntityClass or, for searches by centre, dependency
 * and organism keys, hand the mapping to a CentrosDependenciasOrganismosManagement.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using pymeClient;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;

namespace PresupuestoGobierno
{
    public class CentrosTrabajosManagement : Behaviour<CentroTrabajo>
    {
        #region "transaction"
        /// <summary>
        /// Inserts every centre in the list within one connection and transaction. Each ToSave
        /// receives both, so no item commits alone, and the single Commit after the loop makes the
        /// batch all or nothing. ToSave writes each item's new id back onto it; a failure rolls
        /// back the batch and rethrows.
        /// </summary>
        public Boolean Persists(string connectionString, List<CentroTrabajo> centrosTrabajos, ReportProgress reportProgress)
        {
            Boolean result = false;
            MySqlConnection connection = null; ;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                foreach (CentroTrabajo item in centrosTrabajos)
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
        /// Inserts one centre and returns its new id, which is also stored on the passed object. If
        /// the insert throws, the assignment never happens and the object keeps its previous id.
        /// </summary>
        public long ToSave(string connectionString, CentroTrabajo centrosTrabajos, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection con = null;
            MySqlTransaction tran = null;
            try
            {
                // A caller's connection is used as given and is neither opened nor closed here; a
                // connection created here is opened now and closed in finally.
                con = connection ?? new MySqlConnection(connectionString);
                if (connection == null) con.Open();
                // A transaction is begun here only when none is passed; the transaction == null
                // checks below then decide that this method commits or rolls back.
                tran = transaction ?? con.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@ClaveCentroTrabajo", centrosTrabajos.ClaveCentroTrabajo));
                parameters.Add(new MySqlParameter("@NombreCentroTrabajo", centrosTrabajos.NombreCentroTrabajo));
                // Sector and dependency get only a type and no value, while the organism comes
                // from OrganismoRefId. These five names must match the insert script's
                // placeholders.
                parameters.Add(new MySqlParameter("@IdSector", MySqlDbType.Decimal)); 
                parameters.Add(new MySqlParameter("@IdOrganismo", centrosTrabajos.OrganismoRefId));
                parameters.Add(new MySqlParameter("@IdDependencia", MySqlDbType.Decimal)); 

                // base.ToSave runs the insert on the chosen connection and transaction, and its
                // returned long becomes the centre's id.
                centrosTrabajos.IdCentroTrabajo = base.ToSave(connectionString, centrosTrabajos, RecursosCg.script_insert_centrosTrabajos, parameters.ToArray(), con, tran);
                // The commit happens only when the transaction was begun here; inside Persists the
                // batch commit comes after the loop.
                if (transaction == null && tran != null)
                    tran.Commit(); //No esta enviado en la transaccion y la transaccion se le asigno aqui
            }
            catch (Exception)
            {
                if (transaction == null && tran != null)
                    tran.Rollback(); //No esta enviado en la transaccion y la transaccion se le asigno aqui
                throw;
            }
            finally { if (connection == null && con != null) con.Close(); }
            return centrosTrabajos.IdCentroTrabajo;
        }

        /// <summary>
        /// Updates a centre by its id. Sector and dependency are sent with no value; the
        /// IsEliminado flag is sent, so a soft delete is stored.
        /// </summary>
        public Boolean ToUpdate(string connectionString, CentroTrabajo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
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
                // The id selects the row. The flag goes out as @IsEliminada, the column name
                // BindEntityClass also reads, not the property name IsEliminado.
                parameters.Add(new MySqlParameter("@IdCentrosTrabajos", entityClass.IdCentroTrabajo));
                parameters.Add(new MySqlParameter("@ClaveCentroTrabajo", entityClass.ClaveCentroTrabajo));
                parameters.Add(new MySqlParameter("@NombreCentroTrabajo", entityClass.NombreCentroTrabajo));
                parameters.Add(new MySqlParameter("@IdSector", MySqlDbType.Decimal));
                parameters.Add(new MySqlParameter("@IdDependencia", MySqlDbType.Decimal));
                parameters.Add(new MySqlParameter("@IdOrganismo", entityClass.OrganismoRefId));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));

                MySqlCommand cmd = new MySqlCommand(RecursosCg.script_update_centrosTrabajos, con, tran);
                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // result is set right after the statement runs, so true also comes back when a
                // caller's transaction is used and its commit is still pending.
                result = true;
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
        /// The flag is set on the caller's object before ToUpdate runs, so it stays true even if
        /// the update throws. All other fields of the object are written too, so whatever values it
        /// carries are stored along with the flag.
        /// </summary>
        public Boolean ToDelete(string connectionString, CentroTrabajo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entityClass.IsEliminado = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Maps one centre row. IdCentrosTrabajos, ClaveCentroTrabajo, NombreCentroTrabajo and
        /// IdOrganismo must be columns of the row, and IsEliminada is optional. Ids that do not
        /// parse as long, such as DBNull, leave the property as the new object set it.
        /// </summary>
        public override CentroTrabajo BindEntityClass(DataRow row)
        {
            CentroTrabajo result = new CentroTrabajo();
            long id;
            if (long.TryParse(row["IdCentrosTrabajos"].ToString(), out id)) result.IdCentroTrabajo = id;
            // Only the exact text "1" marks a centre as deleted; "0", an empty value or a missing
            // column leave IsEliminado as constructed.
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1")) result.IsEliminado = true;
            result.ClaveCentroTrabajo = row["ClaveCentroTrabajo"].ToString();
            result.NombreCentroTrabajo = row["NombreCentroTrabajo"].ToString();
            if (long.TryParse(row["IdOrganismo"].ToString(),out id)) result.OrganismoRefId = id;
            
            return result;
        }

        /// <summary>
        /// Streams matches into bindDataSourceProgress through the base overload that takes a
        /// BindEnumerable, instead of returning a list. All five filters are sent, the name
        /// included even when empty, to the script that filters by name.
        /// </summary>
        public void ToSelectAllCollection(string connectionString, string claveCentroTrabajo, string nombreCentroTrabajo, long idDependencia,
            long idOrganismo, long idSector, BindEnumerable<CentroTrabajo> bindDataSourceProgress, long pageSize = 200,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveCentroTrabajo", claveCentroTrabajo));
            parameters.Add(new MySqlParameter("@NombreCentroTrabajo", nombreCentroTrabajo));
            parameters.Add(new MySqlParameter("@IdDependencia", idDependencia));
            parameters.Add(new MySqlParameter("@IdOrganismo", idOrganismo));
            parameters.Add(new MySqlParameter("@IdSector", idSector));
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_centrosTrabajos, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }
        public List<CentroTrabajo> ToSelectAllByIdCentroTrabajo(string connectionString, long idCentroTrabajo, long pageSize = 200,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdCentroTrabajo", idCentroTrabajo));
            List<CentroTrabajo> result = ToSelectAll(connectionString, RecursosCg.script_selectbyid_centrosTrabajos, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return result;
        }
        public List<CentroTrabajo> ToSelectAllByCentroTrabajo(string connectionString,
            string claveCentroTrabajo, string nombreCentroTrabajo,long idDependencia,
            long idOrganismo, long idSector,
            long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            #region "cachedQueries"
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveCentroTrabajo", claveCentroTrabajo));
            // An empty or null name leaves out @NombreCentroTrabajo and switches to the script
            // without the name filter, so the parameters always fit the chosen script. For
            // example, name "" sends four parameters to
            // script_selectall_centrosTrabajos_sinnombre, and name "ABC" sends five to
            // script_selectall_centrosTrabajos.
            if(!string.IsNullOrEmpty(nombreCentroTrabajo))
                parameters.Add(new MySqlParameter("@NombreCentroTrabajo", nombreCentroTrabajo));
            parameters.Add(new MySqlParameter("@IdDependencia", idDependencia));
            parameters.Add(new MySqlParameter("@IdOrganismo", idOrganismo));
            parameters.Add(new MySqlParameter("@IdSector", idSector));
            #endregion
            string sql = "";
            if (!string.IsNullOrEmpty(nombreCentroTrabajo))
                sql = RecursosCg.script_selectall_centrosTrabajos;
            else
            {
                sql = RecursosCg.script_selectall_centrosTrabajos_sinnombre;
            }
            List<CentroTrabajo> result = ToSelectAll(connectionString, sql, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return result;
        }
        /// <summary>
        /// Finds centres by centre key, dependency key and organism key. A
        /// CentrosDependenciasOrganismosManagement maps the rows, and its BindEntityClass fills
        /// only the centre's id and key, so the dependency and organism in each result get nothing
        /// from the row.
        /// </summary>
        public List<CentrosDependenciasOrganismos> ToSelectIdCentroTrabajoByCentrosDependenciasOrganismos(string connectionString, string claveCentroTrabajo, string claveDependencia, string claveOrganismo,
            long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            #region "cachedQueries"
            CentrosDependenciasOrganismosManagement mng = new CentrosDependenciasOrganismosManagement();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveCentroTrabajo", claveCentroTrabajo));
            parameters.Add(new MySqlParameter("@ClaveDependencia", claveDependencia));
            parameters.Add(new MySqlParameter("@ClaveOrganismo", claveOrganismo));
            #endregion
            List<CentrosDependenciasOrganismos> result = mng.ToSelectAll(connectionString, RecursosCg.script_selectidcentrotrabajo_centrosdependenciasorganismos, mng.BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return result;
        }
        /// <summary>
        /// This is the same lookup by centre name instead of key, run against its own script.
        /// </summary>
        public List<CentrosDependenciasOrganismos> ToSelectIdCentroTrabajoByCentrosDependenciasOrganismosNombre(string connectionString, string nombreCentroTrabajo, string claveDependencia, string claveOrganismo,
            long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            #region "cachedQueries"
            CentrosDependenciasOrganismosManagement mng = new CentrosDependenciasOrganismosManagement();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@NombreCentroTrabajo", nombreCentroTrabajo));
            parameters.Add(new MySqlParameter("@ClaveDependencia", claveDependencia));
            parameters.Add(new MySqlParameter("@ClaveOrganismo", claveOrganismo));
            #endregion

            List<CentrosDependenciasOrganismos> result = mng.ToSelectAll(connectionString, RecursosCg.script_selectidcentrotrabajo_centrosdependenciasorganismosnombre, mng.BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return result;
        }
        /// <summary>
        /// This variant sends both the name and the key of the centre, along with the dependency
        /// and organism keys.
        /// </summary>
        public List<CentrosDependenciasOrganismos> ToSelectIdCentroTrabajoByCentrosDependenciasOrganismosNombreClave(string connectionString, string nombreCentroTrabajo, string claveCentroTrabajo, string claveDependencia, string claveOrganismo,
            long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            #region "cachedQueries"
            CentrosDependenciasOrganismosManagement mng = new CentrosDependenciasOrganismosManagement();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@NombreCentroTrabajo", nombreCentroTrabajo));
            parameters.Add(new MySqlParameter("@ClaveCentroTrabajo", claveCentroTrabajo));
            parameters.Add(new MySqlParameter("@ClaveDependencia", claveDependencia));
            parameters.Add(new MySqlParameter("@ClaveOrganismo", claveOrganismo));
            #endregion 

            List<CentrosDependenciasOrganismos> result = mng.ToSelectAll(connectionString, RecursosCg.script_selectidcentrotrabajo_centrosdependenciasorganismosnombreclave, mng.BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return result;
        }

        /// <summary>
        /// Lists every centre with the select-all script and no filter parameters.
        /// </summary>
        public List<CentroTrabajo> ToSelectAllCentrosTrabajo(string connectionString, long pageSize = 200,
            MySqlConnection connection = null, MySqlTransaction transaction = null) { 
            List<CentroTrabajo> result = ToSelectAll(connectionString, RecursosCg.script_selectAllCentrosTrabajos, BindEntityClass, pageSize, 
                null, null, null); 
            return result;
        }
        #endregion
    }
}
