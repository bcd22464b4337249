/*
 * Copies a MySQL database from a server to a terminal by writing embedded mysqldump and mysql
 * executables beside the running program and running them as child processes. The first Mysqldump
 * overload runs a dump with caller-built arguments and can load the resulting file into another
 * database through mysql. The second builds its own arguments from a connection string and a
 * TypeMysqldump choice, and returns the dump text split on semicolons. CopySchemaDatabaseSync uses
 * both. When the terminal database answers, it backs it up, pushes terminal ControlActivo rows to
 * the server, empties catalog tables and restores them from the server. Otherwise it builds the
 * schema from a server schema dump and then restores the catalogs. The static activosTerminal list
 * is shared state, filled through the BindActivosTerminal callback during that flow.
 */
using MySql.Data.MySqlClient;
using pymeClient.entities.dao.afic;
using pymeClient.entities.dao.empresarial;
using pymeClient.entities.orm.empresarial;
using entities.orm.empresarial;
using pymeClient.entities.orm.empresarial.Afic;
using entities.orm.empresarial.Afic;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace brateVex.utils
{
    public partial class ConnectionUtil
    {

        /// <summary>
        /// Runs the mysqldump binary held in bytesMysqldump with the caller's arguments, writing to
        /// a fresh GUID-named .sql file beside the executable. When restore is true, the same file
        /// is then fed to the mysql binary against connectionStringRestore. Returns the dump file's
        /// lines, or stdout lines if no file was produced, or null if an exception was handled or
        /// the restore failed.
        /// </summary>
        public static String[] Mysqldump(byte[] bytesMysqldump, byte[] bytesMysql, String arguments, Boolean restore = false, String connectionStringRestore = "")
        {
            // Stays null if an exception is caught before any assignment, which callers read as
            // failure.
            String[] result = null;
            try
            {

                // A new GUID per call gives each call its own dump file name, for example
                // "3f2a…e1.sql".
                String fileDump = String.Format("{0}.sql", Guid.NewGuid().ToString());
                Process process = new Process();
                // Every file this method writes goes into this directory, and the path is built by
                // plain concatenation, so the value is used as if it ends with a separator.
                var resource = entities.orm.empresarial.EmpresaSingleton.GetAbsoluteExecutablePath();
                var nameFile = resource + fileDump;


                // The executable is rewritten from the supplied bytes on each call before it is
                // started.
                FileUtil.WriteFileResources(resource + "mysqldump.exe", bytesMysqldump);

                // Path.Combine with a single argument returns it unchanged, so the executable path
                // is just resource plus the file name.
                process.StartInfo.FileName = Path.Combine(resource + "mysqldump.exe");
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardOutput = true;
                StringBuilder argumentsDump = new StringBuilder();
                argumentsDump.Append(arguments);
                // Appended with no separating space, so arguments must end in whitespace; the
                // callers in this file end their strings with "-c ". For example " -hsrv ... -c "
                // becomes " -hsrv ... -c --result-file=\"<dir>x.sql\"".
                argumentsDump.Append(String.Format("--result-file=\"{0}\"", nameFile));
                process.StartInfo.Arguments = argumentsDump.ToString();
                process.Start();
                // ReadToEnd returns only when mysqldump closes its standard output, normally at
                // exit. That is what makes the file check below run after the dump has been
                // written, since this process is never waited on.
                result = process.StandardOutput.ReadToEnd().Split('\n');
                // If mysqldump wrote no file, the stdout lines are returned instead and no restore
                // is attempted.
                if (File.Exists(nameFile))
                {
                    // The dump lines become the return value unless the restore below fails.
                    result = File.ReadAllLines(nameFile);
                    if (restore)
                    {
                        // hacemos el restore 
                        MySqlConnectionStringBuilder connectionStringCurrent = new MySqlConnectionStringBuilder(connectionStringRestore);
                        process = new Process();
                        FileUtil.WriteFileResources(resource + "mysql.exe", bytesMysql);
                        process.StartInfo.FileName = Path.Combine(resource + "mysql.exe");
                        // Nothing is redirected for mysql, so its output is not captured and
                        // WaitForExit is what blocks until the load finishes.
                        process.StartInfo.RedirectStandardInput = false;
                        process.StartInfo.RedirectStandardOutput = false;
                        argumentsDump.Clear();

                        // The mysql "source" command loads the dump file into the database named
                        // in connectionStringRestore. For example Server=h, Port=3306, UID=u,
                        // Database=term gives " --host=h --port=3306 -uu -p…  term -e \"source
                        // <dir>x.sql\"".
                        argumentsDump.Append(String.Format("  --host={0} --port={1} -u{2} -p{3}  {4} -e \"source {5}\"", connectionStringCurrent.Server, connectionStringCurrent.Port, connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, nameFile));
                        process.StartInfo.Arguments = argumentsDump.ToString();
                        process.Start();
                        process.WaitForExit();
                        // A nonzero mysql exit code discards the dump lines, so the caller
                        // receives null even though the dump itself succeeded.
                        if (process.ExitCode != 0)
                            result = null;
                        process.Close();

                    }
                    // The dump file is removed once read, with or without a restore; an exception
                    // thrown earlier skips this deletion.
                    File.Delete(nameFile);

               }
            }
            catch (Exception ex)
            {
                // The exception goes to the handler and is not rethrown, so the caller only sees
                // the current result, usually null.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return result;

        }

        /// <summary>
        /// Dumps the database named in connectionStringServer in the form chosen by typeDump. It
        /// returns the file text split on ';', so each element holds roughly one SQL statement,
        /// which CopySchemaDatabaseSync runs one by one. It returns null when no file was produced
        /// or an exception was handled.
        /// </summary>
        public static String[] Mysqldump(byte[] bytesMysqldump, TypeMysqldump typeDump, String connectionStringServer, String tables = "", bool dumpTriggers = false, String namedumpAppend = "")
        {
            String[] result = null;

            try
            {
                MySqlConnectionStringBuilder connectionStringCurrent = new MySqlConnectionStringBuilder(connectionStringServer);

                // namedumpAppend prefixes the GUID, e.g. "pyme_back_" gives
                // "pyme_back_<guid>.sql". Unlike the restoring overload, this method never deletes
                // the file, so it remains beside the executable.
                String fileDump = String.Format("{0}.sql", namedumpAppend + Guid.NewGuid().ToString());
                Process process = new Process();
                var resource = entities.orm.empresarial.EmpresaSingleton.GetAbsoluteExecutablePath();
                var nameFile = resource + fileDump;


                FileUtil.WriteFileResources(resource + "mysqldump.exe", bytesMysqldump);

                process.StartInfo.FileName = Path.Combine(resource + "mysqldump.exe");
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardOutput = true;
                StringBuilder argumentsDump = new StringBuilder();

                // A typeDump value not matched below leaves the arguments empty, so no
                // --result-file is given, no file appears and null is returned.
                switch (typeDump)
                {
                    case TypeMysqldump.Schema:
                        // Schema: --no-data writes only DDL. Placeholders map {5} server, {7}
                        // port, {0}/{1} credentials, {6} "--skip-triggers" when dumpTriggers is
                        // false, {2} database, {4} tables and {3} output file.
                        argumentsDump.Append(String.Format("-h {5} --port={7} --no-data --user={0} --password={1} {6} --databases {2} {4} --result-file=\"{3}\"", connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, nameFile, tables, connectionStringCurrent.Server, !dumpTriggers ? "--skip-triggers" : "", connectionStringCurrent.Port));
                        break;
                    case TypeMysqldump.Only_Data:
                        // Only_Data: --no-create-info writes row data without CREATE TABLE
                        // statements; the placeholders are the same as for Schema.
                        argumentsDump.Append(String.Format("-h {5} --port={7} --no-create-info  --user={0} --password={1} {6} --databases {2} {4}  --result-file=\"{3}\"", connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, nameFile, tables, connectionStringCurrent.Server, !dumpTriggers ? "--skip-triggers" : "", connectionStringCurrent.Port));
                        break;
                    case TypeMysqldump.Schema_Data:
                        // Schema_Data dumps the whole database with structure and rows; tables and
                        // dumpTriggers are not used here.
                        argumentsDump.Append("-h " + connectionStringCurrent.Server + " --user=" + connectionStringCurrent.UserID + " --port=" + connectionStringCurrent.Port + " --password=" + connectionStringCurrent.Password + " --databases " + connectionStringCurrent.Database + " --result-file=\"" + nameFile + "\"");
                        break;
                }

                process.StartInfo.Arguments = argumentsDump.ToString();
                process.Start();
                // Read only so the call waits until mysqldump closes its output; the text itself
                // is not used.
                String output = process.StandardOutput.ReadToEnd();
                if (File.Exists(nameFile))
                    result = File.ReadAllText(nameFile).Split(';');

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return result;

        }

        /// <summary>
        /// Callback handed to ActivosManagement.ToSelectAllSync. Each call appends dataSource to
        /// the shared list and ignores porcent, so the list has to be reset before a load starts.
        /// </summary>
        public static void BindActivosTerminal(float porcent, IEnumerable<entities.orm.empresarial.Afic.ControlActivo> dataSource)
        {
            activosTerminal.AddRange(dataSource);
        }

        /// <summary>
        /// Static and shared by every call; CopySchemaDatabaseSync replaces it with a new list
        /// before filling it.
        /// </summary>
        private static List<entities.orm.empresarial.Afic.ControlActivo> activosTerminal = new List<ControlActivo>();

        /// <summary>
        /// Returns the combined restore outcome when the terminal database exists, and true after
        /// commit when it had to be created. It returns false if the backup dump is null or empty,
        /// or if an exception was handled. Progress text goes to reportDescription, and a supplied
        /// connectionServer is closed in finally.
        /// </summary>
        public static Boolean CopySchemaDatabaseSync(byte[] bytesMysqlDump, byte[] bytesMysql, String connectionStringServer, String connectionStringTerminal, CustomizeTool.ReportDescription reportDescription, MySqlConnection connectionServer = null, MySqlTransaction transactionServer = null)
        {
            Boolean result = false;

            reportDescription.Invoke("PREPARANDO DATOS....");
            // Fixed pauses here and below only space out the progress messages.
            Thread.Sleep(5000);

            MySqlConnection connectionTerminal = null;
            MySqlTransaction transactionTerminal = null;
            MySqlCommand commandTerminal = null;

            MySqlConnection connectionServerT = null;
            MySqlTransaction transactionServerT = null;
            MySqlCommand commandServerT = null;

            String sql = String.Empty;
            try
            {
                MySqlConnectionStringBuilder connectionStringCurrent = new MySqlConnectionStringBuilder(connectionStringServer);
                MySqlConnectionStringBuilder connectionStringTerm = new MySqlConnectionStringBuilder(connectionStringTerminal);
                //Preguntamos si existe base de datos, o simplemente nopreexiste.
                if (IsConnectionMysqlOk(connectionStringTerm.Server, (Int32)connectionStringTerm.Port, connectionStringTerm.Database, connectionStringTerm.UserID, connectionStringTerm.Password))
                {
                    reportDescription.Invoke("BASE DE DATOS EXISTENTE COMPROBANDO CONSISTENCIA.");
                    Thread.Sleep(2000);

                    connectionTerminal = new MySqlConnection(connectionStringTerminal);
                    connectionTerminal.Open();

                    connectionServerT = new MySqlConnection(connectionStringServer);
                    connectionServerT.Open();

                    reportDescription.Invoke("GENERANDO RESPALDO PREVIO.");
                    Thread.Sleep(2000);

                    //Hacemos la copia de la base de datos Terminal
                    var dump = ConnectionUtil.Mysqldump(bytesMysqlDump, TypeMysqldump.Schema_Data, connectionStringTerminal, String.Empty, false, connectionTerminal.Database + "_back_");

                    if (dump != null && dump.Length > 0)
                    {
                        ActivosManagement activosManagement = new ActivosManagement();
                        GaleriasManagement galeriasManagement = new GaleriasManagement();
                        // Reset before ToSelectAllSync feeds rows through BindActivosTerminal, so
                        // rows from an earlier call are not synced again.
                        activosTerminal = new List<ControlActivo>();

                        reportDescription.Invoke("CARGOS ACTIVOS DE LA TERMINAL");
                        // Rows are loaded through the connection string, outside the terminal
                        // transaction begun next.
                        activosManagement.ToSelectAllSync(connectionStringTerminal, ConnectionUtil.BindActivosTerminal);

                        transactionTerminal = connectionTerminal.BeginTransaction();
                        transactionServerT = connectionServerT.BeginTransaction();


                        int i = 0; decimal porcent = 0;
                        foreach (var activo in activosTerminal)
                        {
                            // Keeps the terminal id before IdControlActivo is overwritten with the
                            // server id returned by ToSaveSQL.
                            activo.IdControlActivoTerminal = activo.IdControlActivo;
                            activo.DateSyncServer = DateTime.Now;
                            activo.DateSyncTerminal = DateTime.Now;
                            //Si existe un activo registrado en la terminal
                            activo.Galeria = galeriasManagement.ToSelectDesconectado(connectionStringTerminal, activo.IdControlActivo, TypeEntidadGaleria.ControlActivo, connectionTerminal, transactionTerminal);
                            activo.IdControlActivo = activosManagement.ToSaveSQL(connectionStringServer, activo, true, connectionServerT, transactionServerT);
                            //Si se sincronizacion al servidor
                            if (activo.IdControlActivo > 0)
                            {
                                //Registramos la sincronizacion en la terminal..
                                if (activosManagement.ToUpdateSync(connectionStringTerminal, activo.IdControlActivoTerminal, true, activo.DateSyncServer, activo.DateSyncTerminal, connectionTerminal, transactionTerminal))
                                {
                                    i++;
                                    // Integer arithmetic before the decimal assignment: 3 of 8
                                    // gives 300 / 8 = 37. Only rows where both saves succeeded are
                                    // counted, so the last value can stay below 100.
                                    porcent = i * 100 / activosTerminal.Count;
                                    reportDescription.Invoke(String.Format("SINCRONIZANDO ACTIVOS {0} DE {1} PORCENTAJE {2}%", i, activosTerminal.Count, porcent));
                                }
                            }
                        }
                        // dejamos la ultima descripcion
                        reportDescription.Invoke(String.Format("SINCRONIZANDO ACTIVOS {0} DE {1} PORCENTAJE {2}%", i, activosTerminal.Count, porcent));

                        // Catalog tables are emptied on the terminal before being reloaded from
                        // the server. Where tables reference each other (estado.pais,
                        // ciudad.estado, localidad.ciudad, menu.supermenu, the Foto columns),
                        // those columns are set to NULL before the referenced rows are deleted.
                        sql += " delete from asignaciones;";
                        sql += " delete from terminal;";
                        sql += " delete from empresa;";
                        sql += " delete from empresatieneregimenesfiscales; ";
                        sql += " delete from usuario; ";
                        sql += " delete from persona; ";
                        sql += " delete from sucursal; ";
                        sql += " delete from direccion; ";
                        sql += " delete from nom_empleado; ";
                        sql += " delete from nom_persona; ";
                        sql += " delete from nom_direccion; ";
                        sql += " update estado set pais=null; ";
                        sql += " UPDATE ciudad SET estADO=NULL; ";
                        sql += " UPDATE localidad SET ciudad=NULL; ";
                        sql += " delete from pais; ";
                        sql += " delete from estado; ";
                        sql += " delete from ciudad; ";
                        sql += " delete from localidad; ";
                        sql += " delete from nom_estadocivil; ";
                        sql += " delete from perfiltienemenus; ";
                        sql += " delete from perfil; ";
                        sql += " UPDATE menu SET supermenu=NULL; ";
                        sql += " delete from menu; ";
                        sql += " delete from tipoalmacen; ";
                        sql += " delete from xpobjecttype; ";
                        sql += " update nom_departamento set Foto=NULL; ";
                        sql += " update nom_oficina set Foto=NULL; ";
                        sql += " delete from nom_stream; ";
                        sql += " delete from nom_tipocontrato; ";
                        sql += " delete from nom_oficina; ";
                        sql += " delete from nom_departamento; ";
                        sql += " delete from nom_puesto; ";
                        sql += " delete from nom_tipojornada; ";
                        sql += " delete from nom_periocidadpago; ";
                        sql += " delete from unidaddemedida; ";


                        // All statements go as one command inside the terminal transaction.
                        commandTerminal = new MySqlCommand(sql, connectionTerminal, transactionTerminal);
                        reportDescription.Invoke("SINCRONIZANDO CATALOGOS PRNCIPALES");
                        commandTerminal.ExecuteNonQuery();

                        // Both transactions are committed before the restores because each restore
                        // runs in a separate mysql process with its own connection.
                        transactionServerT.Commit();
                        transactionTerminal.Commit();

                        // --no-create-info limits the dump to INSERTs into existing terminal
                        // tables, and -c writes complete inserts with column names. Each call
                        // yields null on failure. With &=, one failure makes the result false, but
                        // later restores still run.
                        bool restored = ConnectionUtil.Mysqldump(bytesMysqlDump, bytesMysql, String.Format(" -h{0} --port={4} -u{1} -p{2} --no-create-info  --single-transaction --quick {3} unidaddemedida  terminal empresa empresatieneregimenesfiscales pais estado ciudad localidad nom_estadocivil sucursal menu perfil perfiltienemenus persona usuario asignaciones tipoalmacen -c ", connectionStringCurrent.Server, connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, connectionStringCurrent.Port), true, connectionStringTerminal) != null;
                        //Obtenemos catalogos de horarios
                        restored &= ConnectionUtil.Mysqldump(bytesMysqlDump, bytesMysql, String.Format(" -h{0} --port={4} -u{1} -p{2} --no-create-info  --single-transaction --quick {3}  xpobjecttype nom_stream nom_tipocontrato nom_departamento nom_oficina nom_puesto nom_tipojornada nom_periocidadpago nom_persona nom_empleado -c ", connectionStringCurrent.Server, connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, connectionStringCurrent.Port), true, connectionStringTerminal) != null;


                        //Hacemos la copy de las direcciones
                        restored &= ConnectionUtil.Mysqldump(bytesMysqlDump, bytesMysql, String.Format(" -h{0} --port={4} -u{1} -p{2} --no-create-info  --single-transaction --quick {3}  direccion -c -w \"IdDireccion in (SELECT p.Direccion FROM usuario u INNER JOIN persona p ON u.Persona = p.IdPersona UNION SELECT Direccion FROM empresa UNION SELECT Direccion FROM sucursal)\" ", connectionStringCurrent.Server, connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, connectionStringCurrent.Port), true, connectionStringTerminal) != null;
                        // -w filters rows on the server. Like the direccion copy above it, only
                        // addresses that are referenced are copied; here those are the
                        // nom_direccion rows used by nom_persona.
                        restored &= ConnectionUtil.Mysqldump(bytesMysqlDump, bytesMysql, String.Format(" -h{0} --port={4} -u{1} -p{2} --no-create-info  --single-transaction --quick {3}  nom_direccion -c -w\"IdDireccion in (SELECT Direccion FROM nom_persona)\" ", connectionStringCurrent.Server, connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, connectionStringCurrent.Port), true, connectionStringTerminal) != null;



                        // Shown whatever the value of restored is.
                        reportDescription.Invoke("CATALOGOS PRINCIPALES SINCRONIZADOS SATISFACTORIAMENTE");

                        result = restored;

                    }
                }
                else
                {

                    // The terminal database did not answer, so it is built from the server schema.
                    reportDescription.Invoke("BASE DE DATOS NO EXISTENTE");
                    Thread.Sleep(2000);

                    // An empty database name makes GetConnectionStringMYSQL omit Database=, so the
                    // connection opens even though the terminal database does not exist yet.
                    connectionTerminal = new MySqlConnection(GetConnectionStringMYSQL(connectionStringTerm.Server, (Int32)connectionStringTerm.Port, string.Empty, connectionStringTerm.UserID, connectionStringTerm.Password));
                    connectionTerminal.Open();
                    // MySQL commits implicitly on DDL such as CREATE TABLE, so the schema
                    // statements run below are not undone by the rollback in catch.
                    transactionTerminal = connectionTerminal.BeginTransaction();


                    // These three messages only report progress; nothing is created between them
                    // apart from the pauses.
                    reportDescription.Invoke("CREANDO ORIGEN DE DATOS SYNC");
                    Thread.Sleep(2000);

                    reportDescription.Invoke("ORIGEN DE DATOS SYNC REGISTRADO");
                    Thread.Sleep(2000);

                    reportDescription.Invoke("REGISTRANDO SCHEMA SYNC");
                    Thread.Sleep(2000);

                    //Obtenemos el schema de la base de datos del servidor
                    var dump = ConnectionUtil.Mysqldump(bytesMysqlDump, TypeMysqldump.Schema, connectionStringServer);

                    // A null schema dump makes ToList throw ArgumentNullException, which the catch
                    // handles, and the method returns false.
                    List<String> statements = new List<String>();
                    statements = dump.ToList();
                    int i = 1;
                    foreach (string statement in statements)
                    {
                        // Case-insensitive regex replacement of the server database name with the
                        // terminal name. With server "pyme" and terminal "pyme_t1", "USE `pyme`"
                        // becomes "USE `pyme_t1`". The server name acts as a pattern and matches
                        // anywhere in the statement.
                        sql = Regex.Replace(statement, connectionStringCurrent.Database, connectionStringTerm.Database, RegexOptions.IgnoreCase);
                        // i starts at 1, so the last statement reports 100%; with 50 statements
                        // the 25th reports 50%.
                        var porcentSchema = i * 100 / dump.Length;
                        commandTerminal = new MySqlCommand(sql, connectionTerminal, transactionTerminal);
                        commandTerminal.ExecuteNonQuery();
                        reportDescription.Invoke(String.Format("PROCESANDO SCHEMA PORCENTAJE {0}%", porcentSchema));
                        i++;
                    }

                    //Version, unidadmedida
                    ConnectionUtil.Mysqldump(bytesMysqlDump, bytesMysql, String.Format(" -h{0} --port={4} -u{1} -p{2} --no-create-info  --single-transaction --quick {3}  version unidaddemedida terminal empresa empresatieneregimenesfiscales pais estado ciudad localidad nom_estadocivil sucursal menu perfil perfiltienemenus persona usuario asignaciones tipoalmacen -c ", connectionStringCurrent.Server, connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, connectionStringCurrent.Port), true, connectionStringTerminal);
                    //Obtenemos catalogos de horarios
                    ConnectionUtil.Mysqldump(bytesMysqlDump, bytesMysql, String.Format(" -h{0} --port={4} -u{1} -p{2} --no-create-info  --single-transaction --quick {3}  xpobjecttype nom_stream nom_tipocontrato nom_departamento nom_oficina nom_puesto nom_tipojornada nom_periocidadpago nom_persona nom_empleado -c ", connectionStringCurrent.Server, connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, connectionStringCurrent.Port), true, connectionStringTerminal);

                    //Hacemos la copy de las direcciones
                    ConnectionUtil.Mysqldump(bytesMysqlDump, bytesMysql, String.Format(" -h{0} --port={4} -u{1} -p{2} --no-create-info  --single-transaction --quick {3}  direccion -c -w \"IdDireccion in (SELECT p.Direccion FROM usuario u INNER JOIN persona p ON u.Persona = p.IdPersona UNION SELECT Direccion FROM empresa UNION SELECT Direccion FROM sucursal)\" ", connectionStringCurrent.Server, connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, connectionStringCurrent.Port), true, connectionStringTerminal);
                    // In this branch the restore results are not checked, and the first restore
                    // here also copies the version table.
                    ConnectionUtil.Mysqldump(bytesMysqlDump, bytesMysql, String.Format(" -h{0} --port={4} -u{1} -p{2} --no-create-info  --single-transaction --quick {3}  nom_direccion -c -w\"IdDireccion in (SELECT Direccion FROM nom_persona)\" ", connectionStringCurrent.Server, connectionStringCurrent.UserID, connectionStringCurrent.Password, connectionStringCurrent.Database, connectionStringCurrent.Port), true, connectionStringTerminal);
                    // Runs after the restores and blanks these copied columns on the terminal:
                    // empresa imagen and cedularfc, the sucursal key, certificate and code
                    // columns, and the persona and nom_persona photos.
                    sql = " update empresa set imagen=null, cedularfc=null; update sucursal set llaveprivada=null, certificadodigital=null, codigobidimensional=null; update persona set foto=null; update nom_persona set foto=null; ";
                    commandTerminal = new MySqlCommand(sql, connectionTerminal, transactionTerminal);
                    commandTerminal.ExecuteNonQuery();

                    if (transactionTerminal != null)
                        transactionTerminal.Commit();

                    reportDescription.Invoke("TERMINAL SINCRONIZADA SATISFACTORIAMENTE.");
                    // Set without regard to whether the restores above succeeded.
                    result = true;
                    Thread.Sleep(2000);

                }


            }
            catch (Exception ex)
            {
                // Rolls back whichever transactions were begun; after the handler the method
                // returns the current result.
                if (transactionTerminal != null)
                    transactionTerminal.Rollback();
                if (transactionServerT != null)
                    transactionServerT.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                // Closes every connection, including a connectionServer supplied by the caller.
                if (connectionTerminal != null)
                    connectionTerminal.Close();
                if (connectionServerT != null)
                    connectionServerT.Close();
                if (connectionServer != null)
                    connectionServer.Close();
            }

            return result;
        }

        /// <summary>
        /// A port of 0 falls back to 3306, and an empty dataBase drops the Database= part. For
        /// example ("localhost", 0, "", "root", "pw") gives
        /// "Server=localhost;Port=3306;UID=root;Password=pw;".
        /// </summary>
        public static string GetConnectionStringMYSQL(string server, int puerto, string dataBase, string usserId, string password)
        {

            string result = string.Empty;

            if (puerto == 0)
            {
                puerto = 3306;
            }

            result = "Server=" + server + ";Port=" + puerto +
                    (!String.IsNullOrEmpty(dataBase) ? ";Database=" + dataBase : "")
                + ";UID=" + usserId + ";Password=" + password + ";";

            return result;
        }

        /// <summary>
        /// Runs the script held in the FixEEmpresaEFV1 resource through ExecuteScript and returns
        /// its result.
        /// </summary>
        public static Boolean FixEEmpresaEFV1(string server, int puerto, string dataBase, string usserId, string password)
        {

            return ExecuteScript(server, puerto, dataBase, usserId, password, pymeClient.Recursos.FixEEmpresaEFV1);
        }

        /// <summary>
        /// Table and field operations use the EmpresaSingleton.Configuracion settings, while
        /// connectionString is used only for the foreign key lookup. The field list read first is
        /// passed to CreateFieldInTable, and the key list to CreateForeignKey.
        /// </summary>
        public static void PatchPlusPyme(string connectionString)
        {

            //Obtenemos la descripcion de la tabla sucursal
            var fields = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "sucursal");
            //Creamos el campo si es necesario
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "sucursal", "CodigoBidimensional", " bigint ", fields);
            //la fk del campo que acabamos de crear
            var foreignKeyCurrent = GetForeignKeyFromTable(connectionString, EmpresaSingleton.Configuracion.NombreBD, "sucursal");
            // Links sucursal.CodigoBidimensional to stream(IdStream) under the constraint name
            // FK31E25F29323BD3F0, passing the keys read just before.
            CreateForeignKey(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, foreignKeyCurrent, "sucursal", "FKB4A91068BC573C0E", "CodigoBidimensional", "`stream` (`IdStream`)");
        }
    }
}
