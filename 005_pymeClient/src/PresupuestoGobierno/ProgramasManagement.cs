/*
 * Manages the programs catalogue: batch and single inserts, updates, a logical delete, and several
 * lookups. Persists opens one connection and transaction and passes them to ToSave for each
 * program. Every insert then joins that transaction, and the whole batch commits or rolls back
 * together. ToDelete removes nothing; it sets IsEliminada and reuses ToUpdate.
 */
using MySql.Data.MySqlClient;
using pymeClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;

namespace PresupuestoGobierno
{
    public class ProgramasManagement : Behaviour<Programa>
    {
        #region Persistir
        /// <summary>
        /// Always opens its own connection, so any outer transaction is never joined. An empty list
        /// still commits and returns true. The first failing insert rolls back all earlier ones and
        /// rethrows.
        /// </summary>
        public bool Persists(string connectionString, List<Programa> programas, ReportProgress reportProgress)
        {
            var result = false;
            MySqlConnection connector = null;
            MySqlTransaction transaction = null;
            try
            {
                connector = new MySqlConnection(connectionString);
                connector.Open();
                transaction = connector.BeginTransaction();
                foreach (var programa in programas)
                {
                    // Because connector and transaction are passed in, ToSave neither commits nor
                    // closes them. The single commit below covers the whole list.
                    ToSave(connectionString, programa, connector, transaction);
                }

                if (transaction != null)
                {
                    transaction.Commit();
                    result = true;
                }

            }
            catch
            {
                if (transaction != null) transaction.Rollback();
                throw;
            }
            finally
            {
                if (connector != null) connector.Close();
            }
            return result;
        }

        /// <summary>
        /// Stores the id returned by the insert script on the entity and returns it. The commit
        /// happens only when this method began the transaction.
        /// </summary>
        public long ToSave(string connectionString, Programa programas, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection vConexion = null;
            MySqlTransaction vTransaction = null;
            try
            {
                vConexion = connection ?? new MySqlConnection(connectionString);
                if (connection == null) vConexion.Open();
                vTransaction = transaction ?? vConexion.BeginTransaction();

                var mySqlParameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@ClavePrograma", programas.ClavePrograma),
                    new MySqlParameter("@NombrePrograma", programas.NombrePrograma)
                };
                programas.IdPrograma = ToSave(connectionString, programas, RecursosCg.script_insert_programas, mySqlParameters.ToArray(), vConexion, vTransaction);

                if (transaction == null && vTransaction != null) vTransaction.Commit();
            }
            catch (Exception ex)
            {

                if (transaction == null && vTransaction != null) vTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && vConexion != null) vConexion.Close();
            }

            return programas.IdPrograma;
        }

        /// <summary>
        /// IsEliminada is written along with the key and text fields, so this one update can mark a
        /// program deleted or restore it. It returns true only when this method committed its own
        /// transaction.
        /// </summary>
        public bool ToUpdate(string connectionString, Programa entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var success = false;
            MySqlConnection vConexion = null;
            MySqlTransaction vTransaction = null;
            MySqlCommand vCommand = null;
            try
            {
                vConexion = connection ?? new MySqlConnection(connectionString);
                if (connection == null) vConexion.Open();
                vTransaction = transaction ?? vConexion.BeginTransaction();

                var mySqlParameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@IdPrograma", entityClass.IdPrograma),
                    new MySqlParameter("@ClavePrograma", entityClass.ClavePrograma),
                    new MySqlParameter("@NombrePrograma", entityClass.NombrePrograma),
                    new MySqlParameter("@IsEliminada", entityClass.IsEliminada)
                };

                vCommand = new MySqlCommand(RecursosCg.script_update_programas, vConexion, vTransaction);
                vCommand.Parameters.AddRange(mySqlParameters.ToArray());
                vCommand.Prepare();
                vCommand.ExecuteNonQuery();

                if (transaction == null && vTransaction != null)
                {
                    vTransaction.Commit();
                    success = true;
                }
            }
            catch (Exception ex)
            {
                if (transaction == null && vTransaction != null) vTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && vConexion != null) vConexion.Close();
            }

            return success;
        }

        /// <summary>
        /// Flags the passed object before updating. If ToUpdate throws, the in-memory entity stays
        /// flagged even though the row did not change.
        /// </summary>
        public bool ToDelete(string connectionString, Programa entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            entityClass.IsEliminada = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }
        #endregion Persistir

        #region Metodos Enlace
        /// <summary>
        /// IdPrograma, ClavePrograma and NombrePrograma must be present in the result set.
        /// IsEliminada is optional and counts as true only when its text is exactly "1".
        /// </summary>
        public override Programa BindEntityClass(DataRow row)
        {
            var cuanm = new Programa();
            long idUsuario = 0;
            
            if (long.TryParse(row["IdPrograma"].ToString(), out idUsuario)) cuanm.IdPrograma = idUsuario;
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1")) cuanm.IsEliminada = true;
            
            cuanm.ClavePrograma = row["ClavePrograma"].ToString();
            cuanm.NombrePrograma = row["NombrePrograma"].ToString();

            return cuanm;
        }
        
        /// <summary>
        /// Results are delivered to bindDataSourceProgress through the base ToSelectAll overload
        /// instead of being returned. Both filter values are passed as given, including null.
        /// </summary>
        public void ToSelectAllCollection(string connectionString, string ClavePrograma, string NombrePrograma, BindEnumerable<Programa> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>
            {
                new MySqlParameter("@ClavePrograma", ClavePrograma),
                new MySqlParameter("@NombrePrograma", NombrePrograma)
            };

            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_programas, BindEntityClass, pageSize, mySqlParameters.ToArray(), connection, transaction);
        }
        
        /// <summary>
        /// Returns the programs that match one id, through script_selectbyid_programas.
        /// </summary>
        public List<Programa> ToSelectAllByIdPrograma(string connectionString, long idPrograma, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter> { new MySqlParameter("@IdPrograma", idPrograma) };
            var cuentasContables = ToSelectAll(connectionString, RecursosCg.script_selectbyid_programas, BindEntityClass, pageSize, mySqlParameters.ToArray(), connection, transaction);

            return cuentasContables;
        }

        /// <summary>
        /// Returns the programs that match a key, through script_selectbyclave_programas, up to
        /// pageSize rows.
        /// </summary>
        public List<Programa> ToSelectAllByClavePrograma(string connectionString, string clavePrograma, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter> { new MySqlParameter("@ClavePrograma", clavePrograma) };
            var cuentasContables = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_programas, BindEntityClass, pageSize, mySqlParameters.ToArray(), connection, transaction);

            return cuentasContables;
        }

        public List<Programa> ToSelectAllProgramas(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Only the connection string, the script, the binder and pageSize are forwarded. The
            // connection and transaction arguments are not passed on.
            var cuentasContables = ToSelectAll(connectionString, RecursosCg.script_selectAllProgramas, BindEntityClass, pageSize);

            return cuentasContables;
        }
        #endregion Metodos Enlace
    }
}
