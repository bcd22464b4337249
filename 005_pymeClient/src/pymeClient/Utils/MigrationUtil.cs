/*
 * Moves catalog, customer, branch, company, CFDI and payroll data from a plus MySQL database into
 * a pyme database on the same server, and lists the databases that can serve as a source.
 * GetNameDatabases finds databases whose names contain the company RFC. The other methods fill SQL
 * templates from MigracionPlusPyme with the database names through String.Format and run them over
 * a connection built from EmpresaSingleton. Each method opens and closes its own connection, so
 * the calls can run in any order. Errors go to ExceptionUtilKernel.HandleKernelException and are
 * not rethrown, so callers get 0, false, null or a partial set instead, while progress text goes
 * to the optional ReportDescription delegate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using entities.orm.empresarial;
using pymeClientPerformance.utilsStandalone;
using static brateVex.utils.CustomizeTool;
using brateVex.utils;

namespace pymeClient.Utils
{
    public class MigrationUtil
    {
        /// <summary>
        /// Picks which insert-script template MigrarCatalogoPlusPyme runs; its ToString() name also
        /// shows up in the progress messages, e.g. "Se detectaron: 4 Productos a importar."
        /// </summary>
        public enum CatalagoMigracion { Productos, Servicios }
        public static IEnumerable<string> GetNameDatabases(bool excludeCurrentDatabaseName = true)
        {
            // A set, so a name read twice is kept once; it is returned even after an error, never
            // null, holding whatever names were read before the failure.
            ISet<string> namesDatabases = new HashSet<string>();
            // The connection string names no database, so the session works at server level and
            // SHOW DATABASES can list schemas across the server.
            String cs = @"Server=" + EmpresaSingleton.Configuracion.IpServidorBD + ";" +
                "Port=" + EmpresaSingleton.Configuracion.PuertoBD + ";" +
                "UID=" + EmpresaSingleton.Configuracion.UsuarioBD + ";" +
                "Password=" + EmpresaSingleton.Configuracion.PasswordBD + ";";
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(cs);
                MySqlCommand cmd = new MySqlCommand("SHOW DATABASES  LIKE @patron; ", conn);
                // The RFC is passed as a parameter wrapped in % wildcards, so a database matches
                // when the RFC appears anywhere in its name, not only as a prefix.
                cmd.Parameters.AddWithValue("@patron", String.Format("%{0}%", EmpresaSingleton.Configuracion.RfcEmpresa));
                conn.Open();
                MySqlDataAdapter mda = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mda.Fill(ds);
                // The loop needs at least one result row; with none, the empty set is returned.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection rows = ds.Tables[0].Rows;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        String nameDataBase = rows[i][0].ToString();
                        if (excludeCurrentDatabaseName)
                        {
                            // Both sides are lowercased, so the current database is skipped
                            // whatever its case; with excludeCurrentDatabaseName false it stays in
                            // the result.
                            if (nameDataBase.ToLower().Equals(EmpresaSingleton.Configuracion.NombreBD.ToLower()))
                            {
                                continue;
                            }
                        }
                        namesDatabases.Add(nameDataBase);
                    }
                }
            }
            catch (Exception e1)
            {
                ExceptionUtilKernel.HandleKernelException(e1);
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed even when Open or
                // Fill throws; conn is still null only if the constructor threw.
                if (conn != null) conn.Close();
            }
            return namesDatabases;
        }

        /// <summary>
        /// Devuelve la cantidad de registros que se migraron de una base de datos plus a una pyme.
        /// </summary>
        /// <param name="nombreBdPlus">Nombre de la base de datos plus.</param>
        /// <param name="nombreBdPyme">Nombre de la base de datos pyme.</param>
        /// <returns>Cantidad de registros que se migraron.</returns>
        public static int MigrarCatalogoPlusPyme(CatalagoMigracion catalogo, string nombreBdPlus, string nombreBdPyme, ReportDescription delegadoReport = null)
        {
            // contador adds up the rows affected by each insert, not the number of scripts run,
            // and it is the return value on every path, including when an early step throws.
            int contador = 0;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            try
            {
                conn = new MySqlConnection(EmpresaSingleton.GetConnectionStringMYSQL());
                conn.Open();
                // The switch handles both enum values, and each template takes the plus database
                // as {0} and the pyme database as {1}.
                switch (catalogo)
                {
                    case CatalagoMigracion.Servicios:
                        cmd = new MySqlCommand(
                            String.Format(MigracionPlusPyme.MigracionServiciosPlusPyme, nombreBdPlus, nombreBdPyme), conn);
                        break;
                    case CatalagoMigracion.Productos:
                        cmd = new MySqlCommand(
                            String.Format(MigracionPlusPyme.MigracionProductosPlusPyme, nombreBdPlus, nombreBdPyme), conn);
                        break;
                }
                // This first query copies no data: the first column of each result row holds the
                // text of one insert statement, and those statements run one by one below.
                MySqlDataAdapter mda = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mda.Fill(ds);
                // Null or empty scripts are skipped and identical ones collapse into one entry, so
                // Count is the number of distinct statements that will run.
                ISet<String> scripsInserts = new HashSet<string>();
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection rows = ds.Tables[0].Rows;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        String script = rows[i][0].ToString();
                        if (!String.IsNullOrEmpty(script))
                        {
                            scripsInserts.Add(script);
                        }
                    }
                    // The "detected" message is sent only when the query returned rows; every
                    // report is skipped when the delegate is null.
                    if (delegadoReport == null) { }
                    else delegadoReport(String.Format("Se detectaron: {0} {1} a importar.", scripsInserts.Count, catalogo.ToString()));
                }
                // Returns 0 without running anything when no usable script was found, whether the
                // query gave no rows or only empty ones.
                if (scripsInserts.Count == 0)
                {
                    if (delegadoReport == null) { }
                    else delegadoReport(String.Format("No se detectaron registros de {0} a importar.", catalogo.ToString()));
                    return contador;
                }
                foreach (var insert in scripsInserts)
                {
                    // The first occurrence of "item" in the script, the target table, is prefixed with
                    // the pyme database, so the insert lands there and not in the connection's default database.
                    int posItem = insert.IndexOf("item", StringComparison.Ordinal);
                    // Example: with pyme database pyme1, "INSERT INTO item (...)" becomes "INSERT
                    // INTO pyme1.item (...)"; a script with no "item" runs unchanged.
                    cmd = new MySqlCommand(
                        posItem < 0 ? insert : insert.Insert(
                        posItem,
                        String.Format("{0}.", nombreBdPyme)
                        ), conn);
                    // Each insert has its own try, so a failing statement is reported and the loop
                    // goes on; inserts that already ran stay in place.
                    try
                    {
                        contador = contador + cmd.ExecuteNonQuery();
                        if (delegadoReport == null) { }
                        else delegadoReport(String.Format("Importando registro {0} de {1}.", contador, scripsInserts.Count));
                    }
                    catch (Exception e1)
                    {
                        ExceptionUtilKernel.HandleKernelException(e1);
                        if (delegadoReport == null) { }
                        else delegadoReport("Exception: " + e1.ToString());
                    }
                }
                if (delegadoReport == null) { }
                else delegadoReport(String.Format("Total de registros migrados: {0} de {1}.", contador, scripsInserts.Count));
            }
            catch (Exception e)
            {
                // Reached when opening the connection, the detection query or building the script
                // set fails; contador keeps the rows inserted up to that point.
                ExceptionUtilKernel.HandleKernelException(e);
                if (delegadoReport == null) { }
                else delegadoReport("Exception: " + e.ToString());
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return contador;
        }

        /// <summary>
        /// Migrar CFD's recibos de nómina de la base de datos plus a la base de datos pyme.
        /// </summary>
        /// <param name="nombreBdPlus">Nombre de la base de datos plus.</param>
        /// <param name="nombreBdPyme">Nombre de la base de datos pyme.</param>
        /// <returns>La cantidad de registros afectados.</returns>
        public static long MigrarCfdiPlusPyme(string nombreBdPlus, string nombreBdPyme, ReportDescription delegadoReport = null)
        {
            // Two templates run one after another and their scalar results are added up. Unlike
            // the catalog templates, these take the pyme database as {0} and the plus database as
            // {1}.
            long registrosAfectados = 0;
            try
            {
                Behaviour<MigrationUtil> behaviour = new Behaviour<MigrationUtil>();
                if (delegadoReport == null) { }
                else delegadoReport("Importando Cfds emitidos y recibos de nómina 1.1 ...");
                long? rows1 =
                    behaviour.ExecuteScalarLong(EmpresaSingleton.GetConnectionStringMYSQL()
                    , String.Format(MigracionPlusPyme.MigracionFacturaElectronicaPlusPyme, nombreBdPyme, nombreBdPlus)
                    , null, null, null);
                // A null scalar counts as 0. If the first call throws, the second never runs and 0
                // is returned; if the second throws, the first count is returned.
                registrosAfectados = (rows1.HasValue ? rows1.Value : 0);
                if (delegadoReport == null) { }
                else delegadoReport("Importando Cfds importados, recibos de nómina 1.2 ...");
                rows1 =
                    behaviour.ExecuteScalarLong(EmpresaSingleton.GetConnectionStringMYSQL()
                    , String.Format(MigracionPlusPyme.MigracionCfdsPlusPyme, nombreBdPyme, nombreBdPlus)
                    , null, null, null);
                registrosAfectados = registrosAfectados + (rows1.HasValue ? rows1.Value : 0);
                if (delegadoReport == null) { }
                else delegadoReport(String.Format("Total: {0} CFDS Importados.", registrosAfectados));
                return registrosAfectados;
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
                if (delegadoReport == null) { }
                else delegadoReport("Exception: " + e.ToString());
                return registrosAfectados;
            }
        }

        /// <summary>
        /// Devuelve los registros de clientes de la base de datos plus.
        /// </summary>
        /// <param name="nombreBdPlus">Nombre de la base de datos plus.</param>
        /// <param name="nombreBdPyme">Nombre de la base de datos pyme.</param>
        /// <returns>Un DataTable con los registros de clientes de la empresa.</returns>
        public static DataTable GetDataClientesPlus(string nombreBdPlus, string nombreBdPyme)
        {
            // Stays null when the query returns no rows or fails, so callers get null rather than
            // an empty table and must check for it.
            DataTable dataTable = null;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            try
            {
                conn = new MySqlConnection(EmpresaSingleton.GetConnectionStringMYSQL());
                conn.Open();
                // The plus database fills {0} and the pyme database fills {1}.
                cmd = new MySqlCommand(string.Format(MigracionPlusPyme.MigracionClientesPlusPyme, nombreBdPlus, nombreBdPyme), conn);
                MySqlDataAdapter mda = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mda.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    dataTable = ds.Tables[0];
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Devuelve los registros de sucursales de la base de datos plus.
        /// </summary>
        /// <param name="nombreBdPlus">Nombre de la base de datos plus.</param>
        /// <param name="nombreBdPyme">Nombre de la base de datos pyme.</param>
        /// <returns>Un DataTable con los registros de sucursales de la empresa.</returns>
        public static DataTable GetDataSucursalesPlus(string nombreBdPlus, string nombreBdPyme)
        {
            // Same rule as the customers query: null, not an empty table, when there are no rows
            // or an error occurs.
            DataTable dataTable = null;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            try
            {
                conn = new MySqlConnection(EmpresaSingleton.GetConnectionStringMYSQL());
                conn.Open();
                cmd = new MySqlCommand(string.Format(MigracionPlusPyme.MigracionSucursalesPlusPyme, nombreBdPlus, nombreBdPyme), conn);
                MySqlDataAdapter mda = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mda.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    dataTable = ds.Tables[0];
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Devuelve los datos de la empresa de la base de datos plus.
        /// </summary>
        /// <param name="nombreBdPlus">Nombre de la base de datos plus.</param>
        /// <returns>Un DataTable con los datos de la empresa.</returns>
        public static DataTable GetDataEmpresaPlus(string nombreBdPlus)
        {
            // Null when no rows come back or the query fails.
            DataTable dataTable = null;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            try
            {
                conn = new MySqlConnection(EmpresaSingleton.GetConnectionStringMYSQL());
                conn.Open();
                // Only the plus database name is formatted into this template.
                cmd = new MySqlCommand(string.Format(MigracionPlusPyme.MigracionEmpresaPlusPyme, nombreBdPlus), conn);
                MySqlDataAdapter mda = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mda.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    dataTable = ds.Tables[0];
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Migrar recibos de nómina de la base de datos plus a la base de datos pyme.
        /// </summary>
        /// <param name="nombreBdPlus">Nombre de la base de datos plus.</param>
        /// <param name="nombreBdPyme">Nombre de la base de datos pyme.</param>
        /// <returns>La cantidad de registros afectados.</returns>
        public static long MigrarNomina12PlusPyme(string nombreBdPlus, string nombreBdPyme, ReportDescription delegadoReport = null)
        {
            long registrosAfectados = 0;
            Behaviour<MigrationUtil> behaviour = new Behaviour<MigrationUtil>();
            // This message is sent before the try, and the total below is sent even after an
            // exception, then reading 0 Empleados.
            if (delegadoReport == null) { }
            else delegadoReport("Importando Información de Empleados");
            try
            {
                long? rows1 =
                    behaviour.ExecuteScalarLong(EmpresaSingleton.GetConnectionStringMYSQL()
                    , String.Format(MigracionPlusPyme.MigracionNomina12PlusPyme, nombreBdPlus, nombreBdPyme)
                    , null, null, null);
                registrosAfectados = (rows1.HasValue ? rows1.Value : 0);
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
                if (delegadoReport == null) { }
                else delegadoReport("Exception: " + e.ToString());
            }
            if (delegadoReport == null) { }
            else delegadoReport(String.Format("Total: {0} Empleados Importados.", registrosAfectados));
            return registrosAfectados;
        }

        /// <summary>
        /// Realizar importación de CFD que no existía en Pyme.
        /// </summary>
        public static bool ImportFacturaElectronicaCfdsPyme(string connectionString)
        {
            // Uses the caller's connection string instead of EmpresaSingleton's, and success is
            // true only when the scalar is above 0; null, 0, a negative value or an exception all
            // give false.
            bool success = false;
            try
            {
                Behaviour<MigrationUtil> behaviour = new Behaviour<MigrationUtil>();
                long? rows1 = behaviour.ExecuteScalarLong(connectionString
                    , MigracionPlusPyme.import_cfdis_pyme
                    , null, null, null);
                success = rows1.HasValue && rows1.Value > 0;
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
            }
            return success;
        }

        /// <summary>
        /// Convierte las tablas myisam a innodb en una base de datos determinada.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión hacía MySQL.</param>
        /// <returns>True si se hizo la conversión.</returns>
        public static bool ChangeEngineMyisamToInnoDb(String connectionString)
        {
            // Starts true, so a database with no MyISAM tables reports success although nothing is
            // altered; only an exception sets it to false.
            bool success = true;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                MySqlCommand cmd = new MySqlCommand("SHOW TABLE STATUS WHERE ENGINE='MyISAM';", conn);
                conn.Open();
                MySqlDataAdapter mda = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mda.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection rows = ds.Tables[0].Rows;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        // The first column of SHOW TABLE STATUS is the table name, and that name
                        // is what gets altered.
                        String nameDataBase = rows[i][0].ToString();
                        // Backticks inside the name are doubled so it stays a single quoted
                        // identifier, e.g. a`b becomes `a``b`.
                        cmd = new MySqlCommand(String.Format("alter table `{0}` engine=innodb;", nameDataBase.Replace("`", "``")), conn);
                        // Tables are altered one at a time on the same open connection. If one
                        // ALTER throws, the loop stops, the remaining tables keep MyISAM and the
                        // tables already converted stay converted.
                        cmd.ExecuteNonQuery();
                    }
                    success = true;
                }
            }
            catch (Exception e)
            {
                success = false;
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return success;

        }
    }
}
