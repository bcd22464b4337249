/*
 * Writes ComprobantePartida rows to MySQL and reads them back into entities whose related
 * Comprobante, PartidaContabilidadGubernamental and UnidadAdministrativa are filled in through
 * their own managers. The insert, update and mark-as-deleted methods share one ownership rule:
 * they use the caller's connection and transaction when given, otherwise create their own, and
 * commit, roll back or close only what they created. The select methods hand scripts from Recursos
 * and BindEntityClass to the inherited Behaviour helpers, so every loaded row passes through
 * BindEntityClass. The public LoadComprobante flag, read during binding, decides whether each
 * row's Comprobante is fetched in full or kept as an id-only stub.
 */
using System;
using System.Collections.Generic;
using System.Data;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.OrdenesCompra;
using entities.orm.empresarial;

namespace pymeClient.entities.dao.OrdenesCompra
{
    public class ComprobantePartidaManagment : Behaviour<ComprobantePartida>
    {
        /// <summary>
        /// Read by BindEntityClass for every row: true, the constructor default, runs one extra
        /// query per row to load the whole Comprobante; false sets only a stub carrying its Id and
        /// makes no query.
        /// </summary>
        public bool LoadComprobante;

        public ComprobantePartidaManagment()
        {
            LoadComprobante = true;
        }

        #region Insert

        //=== Alta ===
        public long ToSave(string connectionString,
            ComprobantePartida entityClass,
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            MySqlConnection newConnection = null;
            MySqlTransaction newTransaction = null;
            try
            {
                newConnection = connection ?? new MySqlConnection(connectionString);
                // A connection passed in is used as is and not opened again; only a connection
                // created here is opened and later closed. A caller's connection with no
                // transaction gets a transaction begun here, which this method then commits or
                // rolls back.
                if (connection == null) newConnection.Open();
                newTransaction = transaction ?? newConnection.BeginTransaction();

                //=== Proceso ==================================
                var parameters = new List<MySqlParameter>();
                // A related entity that is null or has an Id of 0 or less is sent as SQL NULL; for
                // example a Comprobante with Id 0 gives NULL for @Comprobante. The partida and the
                // unidad administrativa follow the same rule.
                var parameter = new MySqlParameter("@Comprobante", entityClass.Comprobante != null && entityClass.Comprobante.Id > 0 ? entityClass.Comprobante.Id : (long?)null);
                parameters.Add(parameter);
                parameters.Add(new MySqlParameter("@PartidaContabilidadGubernamental",entityClass.PartidaContabilidadGubernamental != null && entityClass.PartidaContabilidadGubernamental.IdPartida > 0 ? entityClass.PartidaContabilidadGubernamental.IdPartida : (long?)null));
                parameters.Add(new MySqlParameter("@UnidadAdministrativa", entityClass.UnidadAdministrativa != null && entityClass.UnidadAdministrativa.IdUnidadAdministrativa > 0 ? entityClass.UnidadAdministrativa.IdUnidadAdministrativa : (long?)null));
                parameters.Add(new MySqlParameter("@Importe", entityClass.Importe));
                parameters.Add(new MySqlParameter("@Observaciones", entityClass.Observaciones));
                parameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
                parameters.Add(new MySqlParameter("@IdUsuarioRegistro", entityClass.IdUsuarioRegistro));
                parameters.Add(new MySqlParameter("@NombreUsuarioRegistro", entityClass.NombreUsuarioRegistro));
                parameters.Add(new MySqlParameter("@IdUsuarioActualizo", entityClass.IdUsuarioActualizo));
                parameters.Add(new MySqlParameter("@NombreUsuarioActualizo", entityClass.NombreUsuarioActualizo));
   
                // The value returned by the inherited ToSave is stored on the entity as
                // IdComprobantePartida, so the caller's object carries it as well as the return
                // value.
                entityClass.IdComprobantePartida = base.ToSave(connectionString,
                    entityClass,
                    Recursos.script_insert_Comprobante_partidas,
                    parameters.ToArray(),
                    newConnection,
                    newTransaction);

                // Only a transaction begun here is committed; with a caller's transaction,
                // committing is left to the caller.
                if (transaction == null)
                if (newTransaction != null) newTransaction.Commit();
            }
            catch (Exception exception)
            {
                // Rollback also touches only a transaction begun here, and the exception is
                // rethrown unchanged so a caller sharing the transaction can roll back its own
                // work.
                if (transaction == null)
                if (newTransaction != null) newTransaction.Rollback();
                throw;
            }
            finally
            {
                // A caller's connection stays open for further work; only one opened here is
                // closed.
                if (connection == null)
                if (newConnection != null) newConnection.Close();
            }
            return entityClass.IdComprobantePartida;
        }

        #endregion

        #region Actualizar

        /// <summary>
        /// Runs the update script from Recursos with the same parameters as ToSave. Returns true
        /// only when this method committed its own transaction, so with a caller's transaction it
        /// returns false even after ExecuteNonQuery succeeds.
        /// </summary>
        public bool ToUpdateComprobantePartida(string connectionString,
            ComprobantePartida entityClass, /* Objeto clase */
            MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            bool result = false;
            MySqlConnection newConnection = null;
            MySqlTransaction newTransaction = null;
            MySqlCommand cmd = null;
            try
            {
                newConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) newConnection.Open();
                newTransaction = transaction ?? newConnection.BeginTransaction();
                //=== Proceso ====
                var parameters = new List<MySqlParameter>();
                var parameter = new MySqlParameter("@Comprobante", entityClass.Comprobante != null && entityClass.Comprobante.Id > 0 ? entityClass.Comprobante.Id : (long?)null);
                parameters.Add(parameter);
                parameters.Add(new MySqlParameter("@PartidaContabilidadGubernamental", entityClass.PartidaContabilidadGubernamental != null && entityClass.PartidaContabilidadGubernamental.IdPartida > 0 ? entityClass.PartidaContabilidadGubernamental.IdPartida : (long?)null));
                parameters.Add(new MySqlParameter("@UnidadAdministrativa", entityClass.UnidadAdministrativa != null && entityClass.UnidadAdministrativa.IdUnidadAdministrativa > 0 ? entityClass.UnidadAdministrativa.IdUnidadAdministrativa : (long?)null));
                parameters.Add(new MySqlParameter("@Importe", entityClass.Importe));
                parameters.Add(new MySqlParameter("@Observaciones", entityClass.Observaciones));
                parameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
                parameters.Add(new MySqlParameter("@IdUsuarioRegistro", entityClass.IdUsuarioRegistro));
                parameters.Add(new MySqlParameter("@NombreUsuarioRegistro", entityClass.NombreUsuarioRegistro));
                parameters.Add(new MySqlParameter("@IdUsuarioActualizo", entityClass.IdUsuarioActualizo));
                parameters.Add(new MySqlParameter("@NombreUsuarioActualizo", entityClass.NombreUsuarioActualizo));

                cmd = new MySqlCommand(Recursos.script_update_comprobante_partidas, newConnection, newTransaction);
                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                if (transaction == null && newTransaction != null)
                {
                    newTransaction.Commit();
                    result = true;
                }
            }
            catch (Exception exception)
            {
                if (transaction == null && newTransaction != null) newTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && newConnection != null) newConnection.Close();
            }            
            return result;
        }

        #endregion

        /// <summary>
        /// Marks every row of the given Comprobante as deleted by setting IsEliminado to true
        /// instead of removing them. The return value follows the update's rule: true only after
        /// committing its own transaction.
        /// </summary>
        public bool ToDeleteByComprobante(string connectionString, long idComprobante, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;
            MySqlConnection newConnection = null;
            MySqlTransaction newTransaction = null;
            MySqlCommand cmd = null;
            try
            {
                newConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) newConnection.Open();
                newTransaction = transaction ?? newConnection.BeginTransaction();
                //=== Proceso ====
                var parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@Comprobante", idComprobante));
                // An id with no matching rows is not an error; zero rows are affected and the
                // method still commits and returns true when it owns the transaction.
                cmd = new MySqlCommand("update cg_comprobante_partidas set IsEliminado=true where Comprobante=@Comprobante;", newConnection, newTransaction);
                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                if (transaction == null && newTransaction != null)
                {
                    newTransaction.Commit();
                    result = true;
                }
            }
            catch (Exception exception)
            {
                if (transaction == null && newTransaction != null) newTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && newConnection != null) newConnection.Close();
            }
            return result;
        }

        #region Seleccionar

        /// <summary>
        /// Passes pageSize, 200 by default, to the inherited ToSelectAll; rows go through
        /// BindEntityClass, so LoadComprobante applies.
        /// </summary>
        public List<ComprobantePartida> ToSelectAllByIdComprobante(string connectionString, long idComprobante, long pageSize = 200)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Comprobante", idComprobante));
            return ToSelectAll(connectionString, Recursos.script_selectByIdComprobante_ComprobantePartida, BindEntityClass, pageSize, parameters.ToArray());
        }

        /// <summary>
        /// This select forwards an optional connection and transaction to ToSelectAll, but the
        /// related entities loaded in BindEntityClass still use the connection string from
        /// EmpresaSingleton.
        /// </summary>
        public List<ComprobantePartida> ToSelectAllByOcCodigoPresupuestal(string connectionString, long idOrdenCompra, string codigoPresupuestal, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdOrdenCompra", idOrdenCompra));
            parameters.Add(new MySqlParameter("@CodigoPresupuestal", codigoPresupuestal));
            return ToSelectAll(connectionString, Recursos.SelectComprobantesPartidaByOcAndCodigoPresupuestal, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }

        public ComprobantePartida ToSelectByIdComprobantePartida(string connectionString, Int64 id)
        {
            return ToSelectById(connectionString, Recursos.script_selectById_ComprobantePartida, id, BindEntityClass);
        }

        /// <summary>
        /// Returns nothing; the bindDataSourceProgress delegate is passed to the inherited
        /// ToSelectAll, which is where any results go.
        /// </summary>
        public void ToSelectAllComprobantePartida(string connectionString,
           CustomizeTool.BindEnumerable<ComprobantePartida> bindDataSourceProgress, Int64 pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress,
                Recursos.script_selectAll_Comprobante_partida, BindEntityClass, pageSize);
        }

        #endregion

        /// <summary>
        /// A DBNull column gives an empty string from ToString, so its TryParse fails and the field
        /// keeps its default. Reading a column the query did not return makes the DataRow indexer
        /// throw, so every query bound here must select all these columns.
        /// </summary>
        public override ComprobantePartida BindEntityClass(DataRow row)
        {
            var element = new ComprobantePartida();
            Int64 tryParse = 0;
            decimal decTryParse = 0;
            if (Int64.TryParse(row["IdComprobantePartida"].ToString(), out tryParse))
                element.IdComprobantePartida = tryParse;
            // Each related id triggers a separate query on the EmpresaSingleton connection string,
            // outside any current transaction; 50 rows with LoadComprobante true mean up to 150
            // extra lookups.
            if (Int64.TryParse(row["Comprobante"].ToString(), out tryParse))
            {
                var comprobanteManager = new OrdenCompraComprobanteManagment();
                if (LoadComprobante)
                    element.Comprobante = comprobanteManager.ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(),tryParse);
                else element.Comprobante = new entities.orm.empresarial.OrdenesCompra.OrdenCompraComprobante { Id = tryParse };
            }
            // The partida and the unidad administrativa are always loaded in full; LoadComprobante
            // does not affect them.
            if (Int64.TryParse(row["PartidaContabilidadGubernamental"].ToString(), out tryParse))
            {
                var manager = new PartidaManagment();
                element.PartidaContabilidadGubernamental = manager.ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), tryParse);
            }

            if (Int64.TryParse(row["UnidadAdministrativa"].ToString(), out tryParse))
            {
                var manager = new UnidadAdministrativaManagment();
                element.UnidadAdministrativa = manager.ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), tryParse);
            }
            if (decimal.TryParse(row["Importe"].ToString(), out decTryParse))
                element.Importe = decTryParse;
            element.Observaciones = row["Observaciones"].ToString();
            // Only the text "1" sets IsEliminado; any other value, including an empty one, leaves
            // the default.
            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1")) element.IsEliminado = true;
            if (Int64.TryParse(row["IdUsuarioRegistro"].ToString(), out tryParse))
                element.IdUsuarioRegistro = tryParse;
            element.NombreUsuarioRegistro = row["NombreUsuarioRegistro"].ToString();
            if (Int64.TryParse(row["IdUsuarioActualizo"].ToString(), out tryParse))
                element.IdUsuarioActualizo = tryParse;
            element.NombreUsuarioActualizo = row["NombreUsuarioActualizo"].ToString();
            return element;
        }
    }
}
