/*
 * Reads and writes ClasificadorPog records on the Behaviour base class. It has a row mapper that
 * also loads the linked account, a lookup by id, a paged listing, an insert and a parameterised
 * update. Every read uses BindEntityClass as its mapper.
 */
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.Afic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace pymeClient.entities.dao.afic
{
    public class ClasificadorPogManagement : Behaviour<ClasificadorPog>
    {
        /// <summary>
        /// Builds a ClasificadorPog from a row. The id is set only when the column parses as a
        /// long, and IsEliminado becomes true only when the column text is "1".
        /// </summary>
        public override ClasificadorPog BindEntityClass(DataRow row)
        {
            ClasificadorPog item = new ClasificadorPog();
            long resultNumber = 0;
            if (long.TryParse(row["IdClasificadorPog"].ToString(), out resultNumber))
            {
                item.IdClasificadorPog = resultNumber;
            }
            item.Codigo = row["Codigo"].ToString();
            item.Descripcion = row["Descripcion"].ToString();
            if (row["IsEliminado"].ToString().Equals("1"))
            {
                item.IsEliminado = true;
            }
            if (long.TryParse(row["Id_Cuenta"].ToString(), out resultNumber))
            {
                // The account is loaded by CuentaManagement using the connection string from
                // EmpresaSingleton, which means one extra query per mapped row.
                item.Cuenta = new global::entities.dao.empresarial.contabilidad.CuentaManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), resultNumber);
            }
            return item;
        }

        public ClasificadorPog ToSelectByIdClasificadorPog(string connectionString, long id)
        {
            return ToSelectById(connectionString, Recursos.script_toSelectById_clasificadorPog_activo, id, BindEntityClass);
        }

        public Int64 ToSaveClasificadorPog(string connectionString,
            ClasificadorPog entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // entityClass.Cuenta must be set, because its IdCuenta is read for @Id_Cuenta.
            List<MySqlParameter> list = new List<MySqlParameter>
            {
                new MySqlParameter("@Codigo", entityClass.Codigo),
                new MySqlParameter("@Descripcion", entityClass.Descripcion),
                new MySqlParameter("@IsEliminado", entityClass.IsEliminado),
                new MySqlParameter("@Id_Cuenta", entityClass.Cuenta.IdCuenta)
            };
            // base.ToSave returns the generated id, which is stored on the entity before being
            // returned.
            entityClass.IdClasificadorPog = base.ToSave(connectionString,
                entityClass, Recursos.script_tosave_clasificadorPog_activo, list.ToArray(), connection, transaction);
            return entityClass.IdClasificadorPog;
        }

        public void ToSelectAllClasificadorPog(string connectionString, CustomizeTool.BindEnumerable<ClasificadorPog> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_toSelectAll_clasificadorPog_activo, BindEntityClass, pageSize);
        }

        /// <summary>
        /// Updates a record by IdClasificadorPog using bound parameters. When it opens its own
        /// connection, it adds Allow User Variables=True to the connection string, which lets the
        /// script use MySQL @ user variables alongside the parameters.
        /// </summary>
        public bool ToUpdate(string connectionString, ClasificadorPog clasificadorPog, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            MySqlCommand command = null;
            MySqlConnection con = null;
            MySqlTransaction trans = null;
            bool result = false;


            try
            {
                con = connection == null ? new MySqlConnection(connectionString + "; Allow User Variables=True;") : connection;
                command = new MySqlCommand(Recursos.script_toUpdate_clasificadorPog_activo, con);
                command.Parameters.AddWithValue("@IdClasificadorPog", clasificadorPog.IdClasificadorPog);
                command.Parameters.AddWithValue("@Codigo", clasificadorPog.Codigo);
                command.Parameters.AddWithValue("@Descripcion", clasificadorPog.Descripcion);
                command.Parameters.AddWithValue("@IsEliminado", clasificadorPog.IsEliminado);
                command.Parameters.AddWithValue("@Id_Cuenta", clasificadorPog.Cuenta.IdCuenta);
                // Parameters are bound before the connection opens; Prepare comes after, because
                // preparing needs an open connection.
                if (connection == null)
                    con.Open();
                command.Prepare();

                trans = transaction == null ? con.BeginTransaction() : transaction;

                result = command.ExecuteNonQuery() > 0 ? true : false;

                if (transaction == null && trans != null)
                    trans.Commit();
                // result is set to true after the commit, so a run that throws nothing returns
                // true even when no row matched the id.
                result = true;
            }
            catch (Exception e)
            {
                // Rollback and error handling happen only when this method began its own
                // transaction.
                if (transaction == null && trans != null)
                {
                    trans.Rollback();
                    pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                }
            }
            finally
            {
                // Only a connection opened here is closed; a caller's connection is left open.
                if (connection == null && con != null)
                    con.Close();
            }
            
            return result;
        }
    }
}
