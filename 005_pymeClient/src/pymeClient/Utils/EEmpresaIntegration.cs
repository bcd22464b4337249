/*
 * Reads profile menus and non-deleted branches from the company MySQL database, and fills in
 * missing branch names on Cfds rows. Each static method opens its own connection from
 * EmpresaSingleton.GetConnectionStringMYSQL, runs one command, and closes the connection in
 * finally, so the methods share no state and can be called in any order. Exceptions go to
 * ExceptionUtilKernel.HandleKernelException, and the method then returns its default of null or
 * false.
 */
using System;
using entities.orm.empresarial;
using System.Data;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;

namespace pymeClient.Utils
{
    public class EEmpresaIntegration
    {
        public static DataTable GetMenusFromPerfil(Int64 idPerfil)
        {
            // Stays null after an exception and also when the query returns no rows, so callers
            // must check for null rather than for an empty table.
            DataTable dt = null;                        
            MySqlConnection conn = null;
            MySqlCommand cmd = null;

            try
            {
                conn = new MySqlConnection(EmpresaSingleton.GetConnectionStringMYSQL());
                conn.Open();

                // idPerfil is placed into the query text by string.Format, so the text of
                // MigracionPlusPyme.GetMenusFromPerfilEEmpresa decides where the number goes; no
                // MySQL parameter is used.
                cmd = new MySqlCommand(string.Format(MigracionPlusPyme.GetMenusFromPerfilEEmpresa, idPerfil), conn);

                MySqlDataAdapter sda = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                sda.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0
                    && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    dt = ds.Tables[0];
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return dt;
        }

        public static DataTable GetSucursales()
        {
            DataTable dt = null;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;

            try
            {
                conn = new MySqlConnection(EmpresaSingleton.GetConnectionStringMYSQL());
                conn.Open();

                // Only branches with IsEliminado false are returned; string.Format has no
                // arguments and the text has no braces, so the query passes through unchanged.
                cmd = new MySqlCommand(string.Format("Select s.IdSucursal, s.Nombre from sucursal s where IsEliminado=false"), conn);

                MySqlDataAdapter sda = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                sda.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0
                    && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    dt = ds.Tables[0];
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return dt;
        }

        public static Boolean UpdateCfdsSucursal()
        {
            Boolean result = false;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;

            try
            {
                conn = new MySqlConnection(EmpresaSingleton.GetConnectionStringMYSQL());
                conn.Open();
                
                // Copies the joined branch name into each Cfds row whose NombreSucursal is still
                // NULL; rows already filled are skipped, so a repeat run touches only rows that
                // are still NULL.
                cmd = new MySqlCommand("" +
                    @"UPDATE Cfds c " +
                        @"JOIN Sucursal s ON c.Sucursal = s.IdSucursal " +
                        @"SET c.NombreSucursal = s.Nombre " +
                        @"WHERE c.NombreSucursal IS NULL " +
                        @" ", conn);
                // 60 * 60 = 3600 seconds, so the update may run for up to an hour before the
                // command times out.
                cmd.CommandTimeout = 60 * 60;

                // True whenever the statement completes, even with zero rows updated; false only
                // when an exception was handled.
                result = cmd.ExecuteNonQuery() >= 0;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return result;
        }
    }
}
