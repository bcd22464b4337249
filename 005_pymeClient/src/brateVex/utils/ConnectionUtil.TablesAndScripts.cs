/*
 * Static helpers that change the schema and data of a MySQL database over short-lived connections.
 * Each one builds its own connection string, opens a connection and runs one command or script. It
 * reports success as a bool or a count, and closes the connection in a finally block. The
 * versioned routines near the end (ExecuteVersionDB_1_9, ExecuteVersionActivoFijo_test) take their
 * server and credentials from Configuracion and chain the lower-level calls. GetDescriptionTable
 * feeds the current column layout into ChangeFieldInTable, so that a column is only altered when
 * its type differs. Most failures are caught and turned into a false or 0 result rather than
 * thrown to the caller.
 */
using log4net;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Utility;
using static entities.orm.empresarial.EmpresaSingleton;

namespace brateVex.utils
{
    public partial class ConnectionUtil
    {
        #region TABLAS

        /// <summary>
        /// Función para UPDATE NOT NULL to NULL a un campo en una table en específico
        /// </summary>
        /// <param name="server">recive el nombre del servidor</param>
        /// <param name="port">recive el nombre del puerto</param>
        /// <param name="database">recive el nombre de la base de datos</param>
        /// <param name="usserId">recive el nombre del usuario</param>
        /// <param name="password">recive el nombre de la contraseña</param>
        /// <param name="tableName">recive el nombre de la tablet</param>
        /// <param name="campo">recive el campo que se actualizara en la table</param>
        /// <param name="tipo">el tipo de dato del campo actual</param>
        /// <returns></returns>
        public static bool ChangeFieldNotNullToNullInTable(String server, int port, String database, String usserId, String password, String tableName, string campo, string tipo)
        {

            // Returns true only after the ALTER statement has run without throwing. Any exception
            // is logged through ReportInLogSingle and the method returns false.
            bool resultado = false;
            bool activeTransaction = false;
            List<ObjDescriptionTable> resultadolis = new List<ObjDescriptionTable>();
            ObjDescriptionTable description = new ObjDescriptionTable();
            //Declaracion de variables
            MySqlCommand command = null;
            MySqlConnection mysql = null;
            // The connection string names the database directly, so the ALTER needs no USE
            // statement and tableName may be unqualified.
            String connString = "Server=" + server + ";Port=" + port + ";Database=" + database + ";UID=" + usserId + ";Password=" + password + ";";
            try
            {
                mysql = new MySqlConnection(connString);
                //campo agregado ' y ` por que los campos vienes como IdContacto en la tabla en varios folios vienen como IdContacto2
                command = new MySqlCommand(" ALTER TABLE " + tableName+"   CHANGE `" + campo + "` `" + campo + "` " + tipo + "   NULL;", mysql);
                mysql.Open();
                command.ExecuteNonQuery();
                resultado = true;

            }
            catch (Exception e)
            {
                entities.orm.empresarial.EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.ERROR, "", e.Message, e);
            }
            finally
            {
                // The connection is closed whether the ALTER succeeded or threw. It is null only
                // when the constructor itself failed.
                if (mysql != null)
                    mysql.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Función para CHANGE EN CAMPO IN TABLE 
        /// </summary>
        /// <param name="tableName">recibe el nombre de la tablet.</param>
        /// <param name="campo">recive un string con el campo que se actualizara.</param>
        /// <param name="tipoCampo">recibe un string con el campo por el que se actualizara.</param>
        /// <param name="condicion">recibe la consulta de la tabla.</param>
        /// <param name="listaDescripcion">recibe la lista de la descripcion de la tabla.</param>
        public static bool ChangeFieldInTable(String server, int port, String database, String usserId, String password, String tableName, string campo, string tipoCampo, string condicion, List<ObjDescriptionTable> listaDescripcion)
        {
            // Without a non-empty description list the method returns false and never contacts the
            // server.
            bool resultado = false;
            bool changeColumNameT = false;
            if (listaDescripcion != null && listaDescripcion.Count > 0)
            {
                ObjDescriptionTable description = new ObjDescriptionTable();
                //Declaracion de variables
                MySqlCommand command = null;
                MySqlConnection mysql = null;
                String connString = "Server=" + server + ";Port=" + port + ";Database=" + database + ";UID=" + usserId + ";Password=" + password + ";";
                try
                {
                    // The column is looked up by name, ignoring case, in the description list the
                    // caller already fetched. The list reflects the table as it was when fetched,
                    // not later changes.
                    ObjDescriptionTable campoU = listaDescripcion.FirstOrDefault(e => e.Field.ToString().ToUpper().Equals(campo.ToUpper()));
                    // A column whose reported type already equals tipoCampo, after lower-casing
                    // and trimming both sides, counts as done: result is true and no ALTER is
                    // sent. For example, NotaGral reported as "TEXT " and requested as "text" both
                    // become "text". A column missing from the list, or of another type, falls
                    // through to the ALTER.
                    if (campoU != null && campoU.Type.ToString().ToLower().Trim().Equals(tipoCampo.ToLower().Trim()))
                    {
                        resultado = true;
                    }
                    else
                    {
                        changeColumNameT = true;
                    }
                    if (changeColumNameT)
                    {
                        mysql = new MySqlConnection(connString);
                        // The column keeps its name and gets tipoCampo as its new definition.
                        // Unlike ChangeFieldNotNullToNullInTable, the name is not wrapped in
                        // backticks.
                        command = new MySqlCommand("ALTER TABLE  " + tableName + " CHANGE " + campo + " " + campo + " " + tipoCampo,mysql);
                        mysql.Open();
                        // Here the result depends on the count returned by ExecuteNonQuery being
                        // positive, not merely on the statement completing. Any exception leaves
                        // result false.
                        resultado = command.ExecuteNonQuery() > 0;
                    }
                }
                catch (Exception exceptionHandled)
                {

                }
                finally
                {
                    if (mysql != null)
                        mysql.Close();
                }
            }
            return resultado;
        }
        /// <summary>
        /// Método para ELIMINAR UNA TABLA DE LA SIGUIENTE FORMA:
        /// DROP TABLE `clase`;
        /// </summary>
        /// <param name="tableName">recibe el tabla por la cual se eliminara.</param>
        public static bool DropTable(string server, int port, string database, string usserId, string password, string tableName)
        {
            // Returns true once the DROP has run. Because of IF EXISTS, a table that is already
            // missing also yields true. Exceptions are swallowed and yield false.
            bool resultado = false;
            //Declaracion de variables
            List<ObjDescriptionTable> resultadolis = new List<ObjDescriptionTable>();
            ObjDescriptionTable description = new ObjDescriptionTable();
            //Declaracion de variables
            MySqlCommand command = null;
            MySqlConnection mysql = null;
            String connString = "Server=" + server + ";Port=" + port + ";Database=" + database + ";UID=" + usserId + ";Password=" + password + ";";
            try
            {
                mysql = new MySqlConnection(connString);
                // tableName is inserted as given, so callers may pass it already quoted, for
                // example "`clase`".
                command = new MySqlCommand("DROP  TABLE IF EXISTS " + tableName + ";", mysql);
                mysql.Open();
                command.ExecuteNonQuery();
                resultado = true;

            }
            catch (Exception exceptionHandled)
            {

            }
            finally
            {
                if (mysql != null)
                    mysql.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Metodo para agregar fisicamente el trigger a la base de datos, tambien se agrgo a la secuencia de actualización
        /// </summary>
        /// <param name="server"></param>
        /// <param name="port"></param>
        /// <param name="database"></param>
        /// <param name="usserId"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool CreateTrigger(string server, int port, string database, string usserId, string password)
        {
            // The connection string carries no Database, so the script selects the schema itself
            // with USE before touching facturaelectronica.
            bool result = false;
            //Declaracion de variables
            MySqlCommand command = null;
            MySqlConnection mysql = null;
            // A port of 0 means "not configured" and is replaced with the MySQL default port 3306.
            if (port.Equals(0))
                port = 3306;
            String connString = "Server=" + server + ";Port=" + port + ";UID=" + usserId + ";Password=" + password + ";";
            try
            {
                mysql = new MySqlConnection(connString);
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("USE " + database + ";");
                sb.AppendLine("DROP TRIGGER IF EXISTS CheckFolioFacturaElectronica$$ ");
                // The trigger runs before every insert into facturaelectronica. It rejects a row
                // whose folio is NULL or 0 by building a message and calling trigg_1001 with it.
                // Rows with a non-zero folio pass untouched.
                sb.AppendLine("CREATE TRIGGER CheckFolioFacturaElectronica BEFORE INSERT ON facturaelectronica ");
                sb.AppendLine("FOR EACH ROW ");
                sb.AppendLine(" BEGIN ");
                sb.AppendLine("DECLARE msg VARCHAR(255); ");
                // IFNULL maps a NULL folio to 0, so a missing folio and a zero folio are treated
                // the same.
                sb.AppendLine("IF IFNULL(new.folio,0) =0  THEN ");
                sb.AppendLine("SET msg = CONCAT('No_cuenta_con_folios_disponibles_para_poder_generar_la_factura_electronica ', CAST(new.folio AS CHAR)); ");
                sb.AppendLine("CALL trigg_1001(45000,msg); ");
                sb.AppendLine("END IF; ");
                sb.AppendLine("END$$");
                command = new MySqlCommand(sb.ToString(), mysql);
                mysql.Open();
                MySqlScript myscript = new MySqlScript(mysql, sb.ToString());
                // The trigger body contains semicolons, so the script is split at "$$" instead.
                // This lets DECLARE, IF and SET stay inside the single CREATE TRIGGER statement.
                myscript.Delimiter = "$$";
                myscript.Execute();
                // After the script runs, success is judged by whether the server still answers a
                // ping, not by the number of statements executed.
                result = mysql.Ping();
            }
            catch (MySqlException e)
            {
                // A MySqlException whose lowercased message equals the "database exists" text for
                // this database name is counted as success. Every MySqlException, matched or not,
                // is still passed to HandleKernelException.
                if (e.Message.ToLower().Equals("can't create database '" + database.ToLower() + "'; database exists"))
                    result = true;
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (mysql != null)
                    mysql.Close();
            }
            return result;
        }

        /// <summary>
        /// Función para crear una table
        /// </summary>
        /// <param name="sentencia">recibe la sentencia de la tablet</param>
        public static bool CreateTable(string server, int port, string database, string usserId, string password, string sentencia)
        {
            // sentencia is run as a script after a USE statement, so it can hold one or more full
            // CREATE TABLE statements separated by semicolons.
            bool result = false;
            //Declaracion de variables
            MySqlCommand command = null;
            MySqlConnection mysql = null;
            // As in CreateTrigger, port 0 falls back to 3306, and the database is chosen through
            // USE rather than the connection string.
            if (port.Equals(0))
                port = 3306;
            String connString = "Server=" + server + ";Port=" + port + ";UID=" + usserId + ";Password=" + password + ";";
            try
            {
                mysql = new MySqlConnection(connString);
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("USE " + database + ";");
                sb.AppendLine(sentencia);
                command = new MySqlCommand(sb.ToString(), mysql);
                mysql.Open();
                MySqlScript myscript = new MySqlScript(mysql, sb.ToString());
                // MySqlScript.Execute returns the number of statements it ran. For "USE db;"
                // followed by one CREATE TABLE it returns 2, so result is true. Zero statements
                // gives false.
                result = myscript.Execute() > 0;
            }
            catch (MySqlException e)
            {
                if (e.Message.ToLower().Equals("can't create database '" + database.ToLower() + "'; database exists"))
                    result = true;
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (mysql != null)
                    mysql.Close();
            }
            return result;
        }

        /// <summary>
        /// Función sencilla para ejecución de un script
        /// </summary>
        /// <param name="server"></param>
        /// <param name="port"></param>
        /// <param name="database"></param>
        /// <param name="usserId"></param>
        /// <param name="password"></param>
        /// <param name="sentencia"></param>
        /// <returns></returns>
        public static bool ExecuteScript(string server, int port, String database, String usserId,
          String password, String sentencia)
        {
            // Thin wrapper that turns the statement count from ExecuteScriptInt into a bool. It is
            // true when at least one statement ran, including the USE line that is added when a
            // database is given.
            bool result = false;

            result = ExecuteScriptInt(server, port, database, usserId, password, sentencia) > 0;

            return result;
        }

        /// <summary>
        /// Función sencilla para ejecución de un script por lineas
        /// </summary>
        /// <param name="server"></param>
        /// <param name="port"></param>
        /// <param name="database"></param>
        /// <param name="usserId"></param>
        /// <param name="password"></param>
        /// <param name="sentencia"></param>
        /// <returns></returns>
        public static int ExecuteScriptInt(string server, int port, String database, String usserId,
         String password, String sentencia)
        {

            // Returns the number of statements MySqlScript executed, or 0 when a MySqlException
            // occurs. The exception is also handed to HandleKernelException.
            int result = 0;

            MySqlConnection mysql = null;
            if (port == 0)
                port = 3306;
            // Unlike its neighbours, this method builds the base string through
            // GetConnectionStringMYSQL and then appends timeouts of 300 seconds for both
            // connecting and each command. These suit long migration scripts.
            String connString = GetConnectionStringMYSQL(server, port, database, usserId, password);
            try
            {
                connString += "Command Timeout=300;Connect Timeout=300;";
                mysql = new MySqlConnection(connString);
                StringBuilder sb = new StringBuilder();
                // The USE line is added only when a database name is given. With a null or empty
                // database the script runs against whatever schema the connection selects.
                if (!string.IsNullOrEmpty(database))
                    sb.AppendLine("USE " + database + ";");
                sb.AppendLine(sentencia);
                mysql.Open();
                MySqlScript myscript = new MySqlScript(mysql, sb.ToString());

                result = myscript.Execute();
            }
            catch (MySqlException e)
            {
                if (e.Message.ToLower().Equals("No se puedo ejecutar el script."))
                    result = 0;
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (mysql != null)
                    mysql.Close();
            }

            return result;
        }


        /// <summary>
        /// Runs the accounting schema script stored in Recursos.scriptCreateSchemaContabilidad as
        /// one command inside a serializable transaction. It returns true on commit. It also
        /// returns true when the only error is the "database exists" message for this database.
        /// </summary>
        public static bool CreateSchemaContabilidad(string server, int port, string database, string usserId,
            string password)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection mysql = null;
            if (port.Equals(0))
                port = 3306;
            // "Allow User Variables=True" lets the script use @variables. Without it, the
            // connector treats any @name as a command parameter that must be supplied.
            String connString = "Server=" + server + ";Port=" + port + ";UID=" + usserId + ";Password=" + password +
                                ";Allow User Variables=True;Database=" + database;
            MySqlTransaction trans = null;
            try
            {
                mysql = new MySqlConnection(connString);
                mysql.Open();
                trans = mysql.BeginTransaction(IsolationLevel.Serializable);
                int res;
                string CreateSchemaContabilidad = Recursos.scriptCreateSchemaContabilidad;

                command = new MySqlCommand(CreateSchemaContabilidad, mysql, trans);
                // The timeout of 360000 seconds lets a large schema script run for a very long
                // time before the command is abandoned.
                command.CommandTimeout = 360000;
                command.ExecuteNonQuery();

                trans.Commit();
                result = true;
            }
            catch (MySqlException ex)
            {
                // On a MySqlException the transaction is rolled back if it was started. Unlike the
                // other methods, the exception is not passed to HandleKernelException.
                if (trans != null)
                    trans.Rollback();
                if (ex.Message.ToLower().Equals("can't create database '" + database.ToLower() + "'; database exists"))
                    result = true;
            }
            finally
            {
                if (mysql != null)
                    mysql.Close();
            }
            return result;
        }

        /// <summary>
        /// Rewrites the accounting entries of the menu table in one transaction on the connection
        /// given by EmpresaSingleton. A MySqlException rolls the transaction back and is otherwise
        /// swallowed, so callers get no signal of failure.
        /// </summary>
        public static void ActualizaMenuContabilidad()
        {
            //¿Con quien se comunica?
            MySqlConnection conn = null;
            //Variable para verificar que exista alguna transacción abierta, usado para rollback
            MySqlTransaction transaction = null;
            try
            {
                // User variables are enabled because the SQL below keeps intermediate values in
                // @IdPadre and @IdPosicion between statements.
                conn = new MySqlConnection(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL() +
                                           ";Allow User Variables=True;");
                conn.Open();
                transaction = conn.BeginTransaction();
                // The configuration form is placed under the menu named 'CONFIGURACIÓN', one
                // position after 'Herramientas'. If Herramientas has Posicion 4, the entry gets 5.
                // If either lookup finds no row, the variable is NULL and so is the value written.
                string sql =
                    "SET @IdPadre = (SELECT IdMenu FROM menu WHERE Nombre = 'CONFIGURACIÓN');" +
                    "SET @IdPosicion = (SELECT Posicion FROM menu WHERE Nombre = 'Herramientas'); " +
                    "UPDATE menu SET Forma ='NominaKernel.formas.Contabilidad.FConfiguracionContabilidad,NominaKernel_configuracionDelEjercicio', IsEliminado = 1, Activo = 0, SuperMenu = @IdPadre, Posicion = @IdPosicion+1 WHERE Forma LIKE '%ConfContabilidad%' OR Forma LIKE '%FConfiguracionContabilidad%';";
                // Each UPDATE matches on both an old and a new form name, so a row that was
                // already rewritten is matched again and set to the same values. Running the
                // method twice gives the same result. The accounting forms receive positions 1 to
                // 6 in the order of these statements.
                sql +=
                    "UPDATE menu SET Forma ='NominaKernel.formas.Contabilidad.FMuestraCatalogo,NominaKernel_catalogoCuentas', IsEliminado = 1, Activo = 0, Posicion = 1 WHERE Forma LIKE '%RegistrarCuentas%' OR Forma LIKE '%FMuestraCatalogo%';";
                sql +=
                    "UPDATE menu SET Forma ='pymeClient.forms.empresarial.contabilidad.RegistrarPolizas,NominaKernel_crearPoliza', IsEliminado = 1, Activo = 0, Posicion = 2 WHERE Forma LIKE '%RegistrarPolizas%';";
                sql +=
                    "UPDATE menu SET Forma ='pymeClient.forms.empresarial.contabilidad.EditarPolizas,NominaKernel_editarPoliza', IsEliminado = 1, Activo = 0, Posicion = 3 WHERE Forma LIKE '%EditarPolizas%';";
                sql +=
                    "UPDATE menu SET Forma ='pymeClient.forms.empresarial.contabilidad.DiarioGeneral,NominaKernel_diarioGeneral',  IsEliminado = 1, Activo = 0, Posicion = 4, Nombre = 'Diario General' WHERE Forma LIKE '%ImportarClientesCuenta%' OR Forma LIKE '%DiarioGeneral%';";
                sql +=
                    "UPDATE menu SET Forma ='NominaKernel.formas.Contabilidad.MostrarBalanza,NominaKernel_balanzaComprobacion', IsEliminado = 1, Activo = 0, Posicion = 5 WHERE Forma LIKE '%VerBalanza%' OR Forma LIKE '%MostrarBalanza%';";
                sql +=
                    "UPDATE menu SET Forma ='NominaKernel.formas.Contabilidad.EstadoResultados,NominaKernel_estadoDeResultados',  IsEliminado = 1, Activo = 0, Posicion = 6, Nombre = 'Estado de Resultados' WHERE Forma LIKE '%VerPolizas%' OR Forma LIKE '%EstadoResultados%';";
                // The three import entries keep their form and position and are only flagged
                // IsEliminado = 1 and Activo = 0, like the other rows above.
                sql +=
                    "UPDATE menu SET IsEliminado = 1, Activo = 0 WHERE Forma LIKE '%ImportarFacturasCuenta%';";
                sql +=
                    "UPDATE menu SET IsEliminado = 1, Activo = 0 WHERE Forma LIKE '%ImportarComprasCuenta%';";
                sql +=
                    "UPDATE menu SET IsEliminado = 1, Activo = 0 WHERE Forma LIKE '%ImportarRemisionesCuenta%';";
                MySqlCommand cmd = new MySqlCommand(sql, conn, transaction);
                cmd.ExecuteNonQuery();
                // All eleven statements commit together, so either every menu change applies or
                // none does.
                transaction.Commit();
            }
            catch (MySqlException exceptionHandled)
            {
                if (transaction != null)
                    transaction.Rollback();
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
        }

        /// <summary>
        /// Migration step: NotaGral in Comprobante is moved to text. Two sync columns are added to
        /// controlactivo, and its coordinate columns are moved to decimal(19,10). The bool results
        /// of each call are ignored, so one failing step does not stop the ones after it.
        /// </summary>
        public static void ExecuteVersionDB_1_9()
        {

            // In this call "text" is the target type and "varchar(255)" lands in the condicion
            // parameter. The change is skipped when the description already reports text.
            List<ObjDescriptionTable> resultadolis = GetDescriptionTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "Comprobante");
            ChangeFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "Comprobante", "NotaGral", "text", "varchar(255)", resultadolis);

            // The description of ControlActivo is fetched once and reused for every call below. It
            // therefore does not include the two fields created here.
            resultadolis = GetDescriptionTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "ControlActivo");
            CreateFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "IsSyncCode", "bit", resultadolis);
            CreateFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "DateSyncServerCode", "datetime", resultadolis);
            // The requested type " decimal (19,10) " is trimmed before comparison, but its inner
            // spaces remain. The column is altered whenever the reported type text differs from
            // "decimal (19,10)".
            ChangeFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "AltitudSucursal", " decimal (19,10) ", "", resultadolis);
            ChangeFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "LongitudSucursal", " decimal (19,10) ", "", resultadolis);
            ChangeFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "AltitudDepartamento", " decimal (19,10) ", "", resultadolis);
            ChangeFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "LongitudDepartamento", " decimal (19,10) ", "", resultadolis);
            ChangeFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "AltitudOficina", " decimal (19,10) ", "", resultadolis);
            ChangeFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "LongitudOficina", " decimal (19,10) ", "", resultadolis);
            ChangeFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "AltitudUpdate", " decimal (19,10) ", "", resultadolis);
            ChangeFieldInTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, "controlactivo", "LongitudUpdate", " decimal (19,10) ", "", resultadolis);
        }


        /// <summary>
        /// Permite obtener una lista con los indices de tipo foreing  de una table
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="databaseName">Nombre de la Base de Datos a la que pertenece la tabla</param>
        /// <param name="tableName">Nombre de la tabla en la que se quiere saber su indices de tipo foreing</param>
        /// <returns></returns>
        public static HashSet<string> GetForeignKeyFromTable(string connectionString, string databaseName, string tableName)
        {
            // Returns the names of FOREIGN KEY constraints on the table within the given schema.
            // The set is empty when there are none or when any exception occurs; the exception
            // goes to HandleKernelException.
            MySqlCommand command = null;
            HashSet<string> columns = new HashSet<string>();
            MySqlConnection mysql = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                // The table and schema names are bound as parameters rather than concatenated into
                // the SQL text.
                sb.Append("SELECT `CONSTRAINT_NAME` AS Indice " +
                          " FROM information_schema.table_constraints WHERE `table_name`=@tableName AND `CONSTRAINT_SCHEMA`=@databaseName AND `CONSTRAINT_TYPE`='FOREIGN KEY';");
                mysql = new MySqlConnection(connectionString);
                command = new MySqlCommand(sb.ToString(), mysql);
                // Backticks are stripped so that a quoted name such as "`clase`" matches the bare
                // value stored in information_schema.
                command.Parameters.AddWithValue("@tableName", tableName.Replace("`", ""));
                command.Parameters.AddWithValue("@databaseName", databaseName);
                mysql.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                long recordsNumber = -1;
                long queryResult = 0;
                // When the query returns no table or no rows, the loop is skipped and the empty
                // set is returned.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Names go into a HashSet, so a constraint name that appears in several rows
                    // is kept only once.
                    for (int iterate = 0; iterate < ds.Tables[0].Rows.Count; iterate++)
                        columns.Add(ds.Tables[0].Rows[iterate]["Indice"].ToString());
                }
            }
            catch (Exception exception)
            {
                ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
            }
            finally
            {
                if (mysql != null)
                    mysql.Close();
            }
            return columns;
        }

        #endregion TABLAS

        /// <summary>
        /// Creates six tables in order: classifier, programs, subprograms, work centres, budget
        /// units and control of assets. Each uses a CREATE TABLE script from Recursos and the
        /// Configuracion connection settings. CreateTable's results are not checked, so a failure
        /// does not prevent the later tables from being attempted.
        /// </summary>
        public static void ExecuteVersionActivoFijo_test()
        {
            //Clasificador
            CreateTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, Recursos.CREATE_TABLE_CLASIFICADOR);
            //Programas
            CreateTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, Recursos.CREATE_TABLE_PROGRAMAS);
            //Subprogramas
            CreateTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, Recursos.CREATE_TABLE_SUBPROGRAMAS);
            //Centro trabajos
            CreateTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, Recursos.CREATE_TABLE_CENTROSTRABAJO);
            //UnidadesPresupeustarias
            CreateTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, Recursos.CREATE_TABLE_UNIDADESPRESUPUESTARIAS);
            //ControlActivo
            CreateTable(Configuracion.IpServidorBD, Configuracion.PuertoBD, Configuracion.NombreBD, Configuracion.UsuarioBD, Configuracion.PasswordBD, Recursos.CREATE_TABLE_CONTROLACTIVO);
        }
    }
}
