/*
 * Reads, writes and seeds accounting catalogs and their accounts in MySQL. BindEntityClass and
 * ToSelectCurrent turn result rows into Catalogo objects. ToSave and ToUpdate send parameterized
 * statements, while ToSaveSQL, Stored, StoredForAf and ToUpdateSQL fill SQL text templates from
 * resources with escaped values and run them in a transaction of their own. Stored and StoredForAf
 * insert the catalog, then a CierreLog, then each Cuenta, passing the same connection and
 * transaction, so an exception anywhere rolls the import back. GetCatalogoPrecargadoByTipo parses
 * bundled comma-separated account lists into unsaved Cuenta objects that can be fed to those
 * methods, and the static DictionarySat is built once from the descriptions of the c_CodAgrup
 * values.
 */
namespace entities.dao.empresarial.contabilidad
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;

    using Com.TorriVia.Utils;

    using entities.orm.empresarial;
    using entities.orm.empresarial.contabilidad;

    using brateVex.utils;
    using static brateVex.utils.CustomizeTool;

    using MySql.Data.MySqlClient;

    using pymeClient;
    using pymeClient.utils;

    using pymeClientPerformance.utilsStandalone;

    using Resources = pymeClient.Resources;
    using Sat.Schemas.Contabilidad;
    using Catalogo = global::entities.orm.empresarial.contabilidad.Catalogo;

    using Utility;

    using DataRowExtensions = System.Data.DataRowExtensions;

    /// <summary>
    /// Data access for Catalogo on top of Behaviour&lt;Catalogo&gt;, whose ToSave performs the
    /// parameterized insert. The other methods open and close their own MySqlConnection unless one
    /// is passed in.
    /// </summary>
    public class CatalogoManagement : Behaviour<Catalogo>
    {
        /// <summary>
        /// Built once by the static constructor and shared by every instance. A description of the
        /// form "X (Y)" yields key "X" with value "X Y".
        /// </summary>
        public static Dictionary<string, string> DictionarySat;
        /// <summary>
        /// Metodo para convertir un DataRow en un Objeto de tipo EntityClass, usado su valor de retornos en ListAll
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public override Catalogo BindEntityClass(DataRow row)
        {
            // lo, da and i are scratch targets reused by every TryParse below. Their starting
            // values never reach the entity, because each field is assigned only when its own
            // parse succeeds.
            long lo = 0;
            DateTime da = DateTime.Now;
            int i = 0;
            var entityClass = new Catalogo();
            // A column that fails to parse, including DBNull, whose ToString is an empty string,
            // leaves the entity's default value in place.
            if (long.TryParse(row["IdCatalogo"].ToString(), out lo))
            {
                entityClass.IdCatalogo = lo;
            }

            if (long.TryParse(row["SuperCuenta"].ToString(), out lo))
            {
                entityClass.SuperCuenta = new Cuenta();
            }

            // Text columns are copied through ToString, so a NULL Nombre or Descripcion becomes an
            // empty string rather than null.
            entityClass.Nombre = row["Nombre"].ToString();
            entityClass.Descripcion = row["Descripcion"].ToString();
            // DateTime.TryParse reads the column's string form using the current culture's date
            // format. If that fails, DateRegister keeps the Catalogo default.
            if (DateTime.TryParse(row["DateRegister"].ToString(), out da))
            {
                entityClass.DateRegister = da;
            }

            entityClass.ExpresionRegular = row["ExpresionRegular"].ToString();
            entityClass.Estructura = row["Estructura"].ToString();
            // IsFlagSet accepts the column as the text or number 1 or as a boolean true; any other
            // value leaves the flag false.
            if (IsFlagSet(row["IsActivo"]))
            {
                entityClass.IsActivo = true;
            }

            if (IsFlagSet(row["IsAlfanumerico"]))
            {
                entityClass.IsAlfanumerico = true;
            }

            if (IsFlagSet(row["IsRigido"]))
            {
                entityClass.IsRigido = true;
            }

            if (IsFlagSet(row["IsEliminado"]))
            {
                entityClass.IsEliminado = true;
            }

            if (IsFlagSet(row["IsCurrent"]))
            {
                entityClass.IsCurrent = true;
            }

            // Tipo maps 0 through 6 onto TypeCatalogo in the order listed, so a stored 4 becomes
            // LGCG. Any other number, or a non-numeric value, leaves TipoCatalogo at its default.
            if (int.TryParse(row["Tipo"].ToString(), out i))
            {
                switch (i)
                {
                    case 0:
                        entityClass.TipoCatalogo = TypeCatalogo.PERSONALIZADO;
                        break;
                    case 1:
                        entityClass.TipoCatalogo = TypeCatalogo.EMPRESARIAL;
                        break;
                    case 2:
                        entityClass.TipoCatalogo = TypeCatalogo.SERVICIOS;
                        break;
                    case 3:
                        entityClass.TipoCatalogo = TypeCatalogo.FISICAS;
                        break;
                    case 4:
                        entityClass.TipoCatalogo = TypeCatalogo.LGCG;
                        break;
                    case 5:
                        entityClass.TipoCatalogo = TypeCatalogo.LGCG_MENOR_VEINTICINCOMIL_HABITANTES;
                        break;
                    case 6:
                        entityClass.TipoCatalogo = TypeCatalogo.COMERCIALES;
                        break;
                }
            }

            entityClass.Separador = row["Separador"].ToString();
            // Sucursal, MesEjercicio and YearEjercicio follow the same parse-or-keep-default rule,
            // so a NULL month or year leaves the entity's value unchanged.
            if (long.TryParse(row["Sucursal"].ToString(), out lo))
            {
                entityClass.IdSucursal = lo;
            }

            if (int.TryParse(row["MesEjercicio"].ToString(), out i))
            {
                entityClass.MesEjercicio = i;
            }

            if (int.TryParse(row["YearEjercicio"].ToString(), out i))
            {
                entityClass.YearEjercicio = i;
            }

            if (IsFlagSet(row["IsEnumEnabled"]))
            {
                entityClass.IsEnumEnabled = true;
            }

            // TypeEnum 0 is MENSUAL and 1 is EJERCICIO. Any other value leaves the default.
            if (int.TryParse(row["TypeEnum"].ToString(), out i))
            {
                switch (i)
                {
                    case 0:
                        entityClass.TypeEnum = TypeEnum.MENSUAL;
                        break;
                    case 1:
                        entityClass.TypeEnum = TypeEnum.EJERCICIO;
                        break;
                }
            }

            return entityClass;
        }

        /// <summary>
        /// Convert.ToString turns DBNull into an empty string and a boolean true into "True". That
        /// means "0", "False", empty text and words such as "yes" all return false.
        /// </summary>
        private static bool IsFlagSet(object value)
        {
            var text = Convert.ToString(value);
            return text == "1" || string.Equals(text, bool.TrueString, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Marca como eliminado al registro
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="catalogo"></param>
        /// <returns></returns>
        public bool ToDelete(string connectionString, Catalogo catalogo)
        {
            // Soft delete: only the flag changes. The whole row is then rewritten through ToUpdate
            // with every other current field value, so the result is ToUpdate's success flag.
            catalogo.IsEliminado = true;
            return this.ToUpdate(connectionString, catalogo);
        }

        /// <summary>
        /// Metodo para actualizar los datos del objeto Catalogo, basado en sus parametros ID
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="catalogo"></param>
        /// <returns></returns>
        public bool ToUpdate(
            string connectionString, 
            Catalogo catalogo, 
            MySqlConnection connection = null, 
            MySqlTransaction transaction = null)
        {
            // The method manages only what it creates. A connection passed in is neither opened
            // nor closed here, and a transaction passed in is neither committed nor rolled back,
            // so both stay with the caller.
            var connectionInternal = ((MySqlConnection)null);
            var transactionInternal = ((MySqlTransaction)null);
            // affected becomes true once ExecuteNonQuery returns without throwing, however many
            // rows matched IdCatalogo.
            var affected = false;
            var command = ((MySqlCommand)null);
            try
            {
                // Create a MySqlConnection object passing the connection string to the
                // constructor and set Allow User Variables property to enable passing variable
                // to query
                connectionInternal = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");

                // Create a MySqlCommand object by passing the query and the MySqlConnection
                // object to the constructor.
                command = new MySqlCommand(Recursos.script_update_Catalogo, connectionInternal);

                // Add parameters to the query
                command.Parameters.AddWithValue("@IdCatalogo", catalogo.IdCatalogo);
                // Each parameter name has to match a placeholder in
                // Recursos.script_update_Catalogo, and @IdCatalogo identifies the row to update.
                // AddWithValue infers each parameter's type from the value given.
                command.Parameters.AddWithValue("@SuperCuenta", catalogo.SuperCuenta);
                command.Parameters.AddWithValue("@Cuenta", catalogo.Cuenta);
                command.Parameters.AddWithValue("@Nombre", catalogo.Nombre);
                command.Parameters.AddWithValue("@Descripcion", catalogo.Descripcion);
                command.Parameters.AddWithValue("@DateRegister", catalogo.DateRegister);
                // The name here is @Expresion, while ToSave uses @ExprecionRegular. Each has to
                // match the placeholder in its own script.
                command.Parameters.AddWithValue("@Expresion", catalogo.ExpresionRegular);
                command.Parameters.AddWithValue("@Estructura", catalogo.Estructura);
                command.Parameters.AddWithValue("@IsActivo", catalogo.IsActivo);
                command.Parameters.AddWithValue("@IsAlfanumerico", catalogo.IsAlfanumerico);
                command.Parameters.AddWithValue("@IsRigido", catalogo.IsRigido);
                command.Parameters.AddWithValue("@IsEliminado", catalogo.IsEliminado);
                command.Parameters.AddWithValue("@IsCurrent", catalogo.IsCurrent);
                command.Parameters.AddWithValue("@Tipo", catalogo.TipoCatalogo);
                command.Parameters.AddWithValue("@Separador", catalogo.Separador);
                command.Parameters.AddWithValue("@Sucursal", catalogo.IdSucursal);
                command.Parameters.AddWithValue("@MesEjercicio", catalogo.MesEjercicio);
                command.Parameters.AddWithValue("@YearEjercicio", catalogo.YearEjercicio);
                command.Parameters.AddWithValue("@IsEnumEnabled", catalogo.IsEnumEnabled);
                command.Parameters.AddWithValue("@TypeEnum", catalogo.TypeEnum);

                // Open the connection
                if (connection == null)
                {
                    // Only a connection created by this method is opened here. A connection
                    // supplied by the caller has to be open already, because Prepare and
                    // BeginTransaction below need an open connection.
                    connectionInternal.Open();
                }

                command.Prepare();

                // Reusing the caller's transaction makes this update part of the caller's unit of
                // work. Otherwise a local transaction is started and committed right after the
                // command runs.
                transactionInternal = transaction ?? connectionInternal.BeginTransaction();

                // Execute the command and get the number of row affected
                var affecteds = command.ExecuteNonQuery();
                if (transaction == null && transactionInternal != null)
                {
                    transactionInternal.Commit();
                }

                affected = true;
            }
            catch (Exception e)
            {
                // When the caller supplied the transaction, the method just returns false and
                // leaves rollback and reporting to the caller. A local transaction, if one was
                // started, is rolled back and the exception is passed to HandleKernelException.
                if (transaction == null && transactionInternal != null)
                {
                    transactionInternal.Rollback();
                    e.HandleKernelException(reposrtInLogInfo: false); // Handle the exception
                }
            }
            finally
            {
                // close the database connection
                if (connection == null && connectionInternal != null)
                {
                    connectionInternal.Close();
                }
            }

            return affected;
        }

        /// <summary>
        /// Builds the insert parameters and hands execution to Behaviour's ToSave with
        /// Recursos.script_insert_Catalogo, passing through any caller connection and transaction.
        /// The id the base call returns is written to IdCatalogo and also returned.
        /// </summary>
        public long ToSave(
            string connectionString, 
            Catalogo entityClass, 
            MySqlConnection connection = null, 
            MySqlTransaction transaction = null)
        {
            // IdCatalogo is not among the parameters, because its value comes back from the base
            // ToSave call below.
            var parameters = new List<MySqlParameter>
                                 {
                                     new MySqlParameter("@SuperCuenta", entityClass.SuperCuenta), 
                                     new MySqlParameter("@Cuenta", entityClass.Cuenta), 
                                     new MySqlParameter("@Nombre", entityClass.Nombre), 
                                     new MySqlParameter("@Descripcion", entityClass.Descripcion), 
                                     new MySqlParameter("@DateRegister", entityClass.DateRegister), 
                                     new MySqlParameter("@ExprecionRegular", entityClass.ExpresionRegular), 
                                     new MySqlParameter("@Estructura", entityClass.Estructura), 
                                     new MySqlParameter("@IsActivo", entityClass.IsActivo), 
                                     new MySqlParameter("@IsAlfanumerico", entityClass.IsAlfanumerico), 
                                     new MySqlParameter("@IsRigido", entityClass.IsRigido), 
                                     new MySqlParameter("@IsEliminado", entityClass.IsEliminado), 
                                     new MySqlParameter("@IsCurrent", entityClass.IsCurrent), 
                                     new MySqlParameter("@Tipo", entityClass.TipoCatalogo), 
                                     new MySqlParameter("@Separador", entityClass.Separador), 
                                     new MySqlParameter("@Sucursal", entityClass.IdSucursal), 
                                     new MySqlParameter("@MesEjercicio", entityClass.MesEjercicio), 
                                     new MySqlParameter("@YearEjercicio", entityClass.YearEjercicio), 
                                     new MySqlParameter("@IsEnumEnabled", entityClass.IsEnumEnabled), 
                                     new MySqlParameter("@TypeEnum", entityClass.TypeEnum), 
                                 };
            entityClass.IdCatalogo = base.ToSave(
                connectionString, 
                entityClass, 
                Recursos.script_insert_Catalogo, 
                parameters.ToArray(), 
                connection, 
                transaction);
            return entityClass.IdCatalogo;
        }

        /// <summary>
        /// Runs once, before the class is first used, so DictionarySat is filled before any
        /// instance or static member is reached. GetDictionarySat catches its own exceptions and
        /// still returns the entries it added before the failure.
        /// </summary>
        static CatalogoManagement()
            {
             DictionarySat = CatalogoManagement.GetDictionarySat();   
            }

        /// <summary>
        /// Constructor Mantenedor
        /// </summary>
        public CatalogoManagement()
        {
            // Sets the inherited Entity to a new, empty Catalogo.
            this.Entity = new Catalogo();
        }

        /// <summary>
        /// Inserts only the catalog row, with no accounts and no closing log, and returns the new
        /// id, or 0 if the insert does not complete. The validation call sits inside the try, so a
        /// missing required field also ends up in the catch.
        /// </summary>
        private long ToSaveSQL(string connectionString, Catalogo catalogo)
        {
            var id = 0L;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transaction = null;
            try
            {
             
                if (this.IsValidForStored(catalogo))
                {
                    conn = new MySqlConnection(connectionString);
                    var sb = new StringBuilder();
                    // When the new catalog is active, the same batch first clears isActivo on
                    // every existing catalog row. The new row then becomes the active catalog that
                    // ToSelectCurrent looks for.
                    if (catalogo.IsActivo)
                    {
                        sb.Append(" update catalogo set isActivo=false; ");
                    }

                    // Text values are escaped with MySqlHelper.EscapeString, and null or empty
                    // ones become empty strings. Booleans are written through ToString as True or
                    // False, and enums as their integer values. The argument order has to follow
                    // the numbered placeholders of Recursos.scriptInsertCatalogo.
                    sb.Append(
                        string.Format(
                            Recursos.scriptInsertCatalogo, 
                            !string.IsNullOrEmpty(catalogo.Nombre) ? MySqlHelper.EscapeString(catalogo.Nombre) : string.Empty, 
                            !string.IsNullOrEmpty(catalogo.Descripcion) ? MySqlHelper.EscapeString(catalogo.Descripcion) : string.Empty, 
                            ConnectionUtil.GetDateInMysqlToString(catalogo.DateRegister), 
                            !string.IsNullOrEmpty(catalogo.ExpresionRegular) ? MySqlHelper.EscapeString(catalogo.ExpresionRegular) : string.Empty, 
                            !string.IsNullOrEmpty(catalogo.Estructura) ? MySqlHelper.EscapeString(catalogo.Estructura) : string.Empty, 
                            catalogo.IsActivo.ToString(), 
                            catalogo.IsAlfanumerico.ToString(), 
                            catalogo.IsRigido.ToString(), 
                            catalogo.IsEliminado.ToString(), 
                            catalogo.IsCurrent.ToString(), 
                            ((int)catalogo.TipoCatalogo).ToString(), 
                            catalogo.IdSucursal.ToString(), 
                            catalogo.IsEnumEnabled, 
                            (int)catalogo.TypeEnum));

                    // obtenemos el siguiente id que lo insertado
                    sb.Append(" SELECT LAST_INSERT_ID();");
                    command = new MySqlCommand(sb.ToString(), conn);
                    conn.Open();
                    transaction = conn.BeginTransaction();

                    // ExecuteScalar returns the first value of the first result set. Here that is
                    // LAST_INSERT_ID() on this connection, because the UPDATE and INSERT produce
                    // no result set. If the value cannot be parsed, id stays 0.
                    var idString = command.ExecuteScalar();
                    long.TryParse(idString.ToString(), out id);

                    catalogo.IdCatalogo = id;
                    transaction.Commit();
                }
            }
            catch (Exception e)
            {
                // transaction is still null when validation or opening the connection failed, so
                // in that case there is nothing to roll back.
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                e.HandleKernelException(reposrtInLogInfo: false); // Handle the exception
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return id;
        }

        /// <summary>
        /// Imports a complete catalog. It checks the account list, inserts the catalog, records the
        /// CierreLog and inserts each account in one transaction, reporting progress along the way,
        /// and returns the new catalog id. Failures inside the try are rolled back, logged and
        /// rethrown to the caller.
        /// </summary>
        public long Stored(
            string connectionString, 
            Catalogo catalogo, 
            CierreLog cierreLog,
            List<Cuenta> cuentas, 
            ReportProgress reportProgress)
        {
            // validacion cruzada del codigo:8532
            var cuentaDuplicada =
                cuentas != null
                    ? cuentas.Find(e => e.Codigo.Equals(e.CodigoAgrupador))
                    : null;

            // The lambda compares each account's Codigo with its own CodigoAgrupador, so this
            // rejects an account that names itself as its grouping parent, for example Codigo
            // "101" with CodigoAgrupador "101". The check runs before any connection is opened,
            // and its CodeException is not logged here.
            if (cuentas != null && cuentaDuplicada != null)
            {
                throw new CodeException(
                    "CATALOGO_CUENTAS_ERROR",
                    string.Format(
                        "Sucedio un error debido a que la cuenta:({0}) {1} tiene el mismo numero en el codigo agrupador corrijalo por favor, ",
                        cuentaDuplicada.Codigo,
                        cuentaDuplicada.Nombre));
            }

            var id = 0L;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transaction = null;
            try
            {
                if (this.IsValidForStored(catalogo))
                {
                    conn = new MySqlConnection(connectionString);
                    conn.Open();
                    // The transaction begins before any statement runs. Every later command,
                    // including those run by CierreLogManagement and CuentaManagement with the
                    // same conn and transaction, is created inside it.
                    transaction = conn.BeginTransaction();
                    // inicilizando las variables
                    command = new MySqlCommand("SET AUTOCOMMIT=0", conn, transaction);
                    command.ExecuteNonQuery();
                    var sb = new StringBuilder();
                    if (catalogo.IsActivo)
                    {
                        sb.Append(" update catalogo set isActivo=false; ");
                    }

                    // Uses the same template and escaping as ToSaveSQL. Here Separador,
                    // MesEjercicio and YearEjercicio are also passed, after IdSucursal, and the
                    // order has to match the template's placeholders.
                    sb.Append(
                        string.Format(
                            Recursos.scriptInsertCatalogo, 
                            !string.IsNullOrEmpty(catalogo.Nombre) ? MySqlHelper.EscapeString(catalogo.Nombre) : string.Empty, 
                            !string.IsNullOrEmpty(catalogo.Descripcion) ? MySqlHelper.EscapeString(catalogo.Descripcion) : string.Empty, 
                            ConnectionUtil.GetDateInMysqlToString(catalogo.DateRegister), 
                            !string.IsNullOrEmpty(catalogo.ExpresionRegular) ? MySqlHelper.EscapeString(catalogo.ExpresionRegular) : string.Empty, 
                            !string.IsNullOrEmpty(catalogo.Estructura) ? MySqlHelper.EscapeString(catalogo.Estructura) : string.Empty, 
                            catalogo.IsActivo.ToString(), 
                            catalogo.IsAlfanumerico.ToString(), 
                            catalogo.IsRigido.ToString(), 
                            catalogo.IsEliminado.ToString(), 
                            catalogo.IsCurrent.ToString(), 
                            ((int)catalogo.TipoCatalogo).ToString(),
                            catalogo.IdSucursal.ToString(), 
                            !string.IsNullOrEmpty(catalogo.Separador) ? MySqlHelper.EscapeString(catalogo.Separador) : string.Empty,
                            catalogo.MesEjercicio.ToString(),
                            catalogo.YearEjercicio.ToString(),
                            catalogo.IsEnumEnabled,
                            (int)catalogo.TypeEnum
                            ));

                    // obtenemos el siguiente id que lo insertado
                    sb.Append(" SELECT LAST_INSERT_ID();");
                    command = new MySqlCommand(sb.ToString(), conn, transaction);

                    var idCatalogo = command.ExecuteScalar();
                    long.TryParse(idCatalogo.ToString(), out id);
                    catalogo.IdCatalogo = id;
                    var cierreLogManagement = new CierreLogManagement();
                    // The CierreLog is linked to the catalog just inserted and saved on the same
                    // connection and transaction, then receives its own generated id.
                    cierreLog.Catalogo = catalogo;
                    cierreLog.IdCierreLog = cierreLogManagement.ToSaveSQL(connectionString, cierreLog, conn, transaction);
                    // cont counts only the accounts actually inserted. It is both the numerator
                    // for progress and the limit on where an account's grouping parent may sit in
                    // the list.
                    var cont = 0;
                    foreach (var cuenta in cuentas)
                    {
                        if (!string.IsNullOrEmpty(cuenta.CodigoAgrupador))
                        {
                            // The grouping parent has to be in the list at an index no greater
                            // than the number of accounts inserted so far. A missing parent (-1)
                            // or one listed too late aborts and rolls back the import. With [A,
                            // B(parent A)], B sees A at index 0 with cont 1 and passes. With
                            // [B(parent A), A], B sees index 1 with cont 0 and fails.
                            var posiccionAgrupador = cuentas.FindIndex(e => e.Codigo.Equals(cuenta.CodigoAgrupador));
                            if (posiccionAgrupador > cont || posiccionAgrupador == -1)
                            {
                                throw new CodeException(
                                    "CATALOGO_CUENTAS_ERROR",
                                    string.Format(
                                        "Sucedio un error debido a que la cuenta:({0}) {1} tiene un codigo agrupador {2} que no se encuentra o está en un orden incorrecto",
                                        cuenta.Codigo,
                                        cuenta.Nombre,
                                        cuenta.CodigoAgrupador));
                            }
                        }

                        var idCuenta = 0L;
                        // Each account is tied to the new catalog id before it is validated and
                        // inserted.
                        cuenta.Catalogo = id;
                      

                        // Accounts that CuentaManagement.IsValidToStored rejects are not inserted.
                        // They get no IdCuenta and do not advance cont or the progress value.
                        if (CuentaManagement.IsValidToStored(
                            connectionString,
                        cuenta,
                        conn,
                        transaction))
                        {
                            sb = new StringBuilder();
                            sb.Append(CuentaManagement.GenerateScriptInsertCuenta(cuenta));
                            command = new MySqlCommand(sb.ToString(), conn, transaction);

                            // The scalar returned by the generated insert script is taken as the
                            // new account id. If it cannot be parsed, IdCuenta is 0.
                            var idCuentaString = command.ExecuteScalar();
                            long.TryParse(idCuentaString.ToString(), out idCuenta);
                            cuenta.IdCuenta = idCuenta;
                            cont++;
                            // Integer percentage of the whole list. With 3 accounts, progress goes
                            // 33, 66 and then 100. Unlike StoredForAf, the callback is called
                            // without a null check, so callers of Stored must supply one.
                            var percent = (cont * 100) / cuentas.Count;
                            reportProgress(percent);
                        }
                    }

                    reportProgress(100);
                    // Restores the session setting changed at the start, before the transaction is
                    // committed.
                    command = new MySqlCommand("SET AUTOCOMMIT=1", conn, transaction);
                    command.ExecuteNonQuery();
                    transaction.Commit();

                    // Success is logged at INFO with the new id, the catalog attributes and the
                    // number of accounts supplied, which counts rejected accounts too.
                    EmpresaSingleton.ReportInLogSingle(
                        ELogLevel.INFO,
                        "BK_01_CONT_001",
                        string.Format(
                            Resources.BK_01_CONT_001,
                            id.ToString(),
                            catalogo.Nombre,
                            catalogo.IsCurrent.ToString(),
                            catalogo.TipoCatalogo.ToString(),
                            cuentas.Count.ToString(),
                            catalogo.Estructura,
                            catalogo.ExpresionRegular));
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try resets id, rolls back if a transaction was begun, and
                // logs the catalog details. It is then rethrown with throw; so the original stack
                // trace is kept.
                id = 0L;
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                EmpresaSingleton.ReportInLogSingle(
                    ELogLevel.ERROR,
                    "BK_01_CONT_001",
                    string.Format(
                        Resources.BK_01_CONT_002,
                        catalogo.Nombre,
                        catalogo.IsCurrent.ToString(),
                        catalogo.TipoCatalogo.ToString(),
                        cuentas.Count.ToString(),
                        catalogo.Estructura,
                        catalogo.ExpresionRegular),
                    ex);

                throw;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return id;
        }

        /// <summary>
        /// Returns the first catalog that is active and not deleted, or null if there is none;
        /// failures are logged and rethrown. The query turns NULL month, year and TypeEnum into 0,
        /// and IsEnumEnabled into 'True' for 1 and 'False' for 0 or NULL.
        /// </summary>
        public Catalogo ToSelectCurrent(string connectionString)
        {
            Catalogo catalogo = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
               conn = new MySqlConnection(connectionString);
                command =
                    new MySqlCommand("Select `IdCatalogo`, `SuperCuenta`, `Cuenta`,`Nombre`,`Descripcion`,`DateRegister`,`ExpresionRegular`,`Estructura`,`IsActivo`,`IsAlfanumerico`,`IsRigido`,`IsEliminado` ,`IsCurrent`,`Tipo`,`Sucursal` ,`Separador`,Ifnull(`MesEjercicio`,0) as MesEjercicio ,IFnull(`YearEjercicio`,0) as YearEjercicio , CASE WHEN IFNULL(IsEnumEnabled,FALSE)=TRUE THEN 'True' WHEN IFNULL(IsEnumEnabled,FALSE)=FALSE THEN 'False' END AS  IsEnumEnabled, IFNull(TypeEnum,0) as TypeEnum from catalogo where IsActivo=true and isEliminado=false limit 1;", conn);
                conn.Open();
                var data = new MySqlDataAdapter(command);
                var dataSet = new DataSet();

                data.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is read, because the loop breaks after it, which matches
                    // the LIMIT 1 in the query.
                    for (var i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        catalogo = new Catalogo();
                        // Field<T> casts the stored value directly. It throws if a column's type
                        // differs from T, or if a column read as a value type, such as
                        // DateRegister or Sucursal, holds NULL. Such an exception goes to the
                        // catch below.
                        catalogo.IdCatalogo = DataRowExtensions.Field<long>(dataSet.Tables[0].Rows[i], "IdCatalogo");
                        catalogo.Nombre = DataRowExtensions.Field<string>(dataSet.Tables[0].Rows[i], "Nombre");
                        catalogo.Descripcion = DataRowExtensions.Field<string>(dataSet.Tables[0].Rows[i], "Descripcion");
                        catalogo.DateRegister = DataRowExtensions.Field<DateTime>(dataSet.Tables[0].Rows[i], "DateRegister");
                        catalogo.ExpresionRegular = DataRowExtensions.Field<string>(dataSet.Tables[0].Rows[i], "ExpresionRegular");
                        catalogo.Estructura = DataRowExtensions.Field<string>(dataSet.Tables[0].Rows[i], "Estructura");
                        // Convert.ToBoolean gives true for a boolean true or a nonzero number.
                        catalogo.IsActivo = Convert.ToBoolean(dataSet.Tables[0].Rows[i]["IsActivo"]);
                        catalogo.IsAlfanumerico = Convert.ToBoolean(dataSet.Tables[0].Rows[i]["IsAlfanumerico"]);
                        catalogo.IsRigido = Convert.ToBoolean(dataSet.Tables[0].Rows[i]["IsRigido"]);
                        catalogo.IsEliminado = Convert.ToBoolean(dataSet.Tables[0].Rows[i]["IsEliminado"]);
                        catalogo.IsCurrent = Convert.ToBoolean(dataSet.Tables[0].Rows[i]["IsCurrent"]);
                        // The integer is cast to TypeCatalogo without a range check, so an unknown
                        // number becomes an unnamed enum value rather than an error. TypeEnum
                        // below is handled the same way.
                        catalogo.TipoCatalogo = (TypeCatalogo)DataRowExtensions.Field<int>(dataSet.Tables[0].Rows[i], "Tipo");
                        catalogo.IdSucursal = DataRowExtensions.Field<long>(dataSet.Tables[0].Rows[i], "Sucursal");
                        catalogo.Separador = DataRowExtensions.Field<string>(dataSet.Tables[0].Rows[i], "Separador");
                        // These columns already arrive as 0 when NULL, but they are parsed from
                        // text, so a non-integer value would throw.
                        catalogo.MesEjercicio =int.Parse (dataSet.Tables[0].Rows[i]["MesEjercicio"].ToString());
                        catalogo.YearEjercicio = int.Parse(dataSet.Tables[0].Rows[i]["YearEjercicio"].ToString());
                        catalogo.IsEnumEnabled = Convert.ToBoolean(dataSet.Tables[0].Rows[i]["IsEnumEnabled"].ToString());
                        catalogo.TypeEnum = (TypeEnum)int.Parse(dataSet.Tables[0].Rows[i]["TypeEnum"].ToString());
                        EmpresaSingleton.ReportInLogSingle(
                            ELogLevel.INFO,
                            "BK_03_CONT_001",
                            string.Format(
                                Resources.BK_03_CONT_001,
                                catalogo.IdCatalogo.ToString(),
                                catalogo.Nombre,
                                catalogo.IsCurrent.ToString(),
                                catalogo.TipoCatalogo.ToString(),
                                catalogo.Estructura,
                                catalogo.ExpresionRegular));

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                EmpresaSingleton.ReportInLogSingle(
                    ELogLevel.ERROR,
                    "BK_03_CONT_002",
                    string.Format(Resources.BK_03_CONT_002, 0.ToString()),
                    ex);
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return catalogo;
        }

        /// <summary>
        /// Never returns false. Each required text field that is null or empty raises CodeException
        /// BK_01_CONT_003 naming that field. Fields are checked in the order Nombre, Estructura,
        /// Expresion Regular, Separador, so only the first missing one is reported, and the
        /// callers' if checks pass whenever nothing is thrown.
        /// </summary>
        private bool IsValidForStored(Catalogo catalogo)
        {
            var isvalid = false;
            if (string.IsNullOrEmpty(catalogo.Nombre))
            {
                throw new CodeException("BK_01_CONT_003", string.Format(Resources.BK_01_CONT_003, "Nombre"));
            }

            if (string.IsNullOrEmpty(catalogo.Estructura))
            {
                throw new CodeException("BK_01_CONT_003", string.Format(Resources.BK_01_CONT_003, "Estructura"));
            }

            if (string.IsNullOrEmpty(catalogo.ExpresionRegular))
            {
                throw new CodeException("BK_01_CONT_003", string.Format(Resources.BK_01_CONT_003, "Expresion Regular"));
            }

            if (string.IsNullOrEmpty(catalogo.Separador))
            {
                throw new CodeException("BK_01_CONT_003", string.Format(Resources.BK_01_CONT_003, "Separador"));
            }

            isvalid = true;
            return isvalid;
        }

        /// <summary>
        /// Builds an unsaved account list from the resource text for the requested catalog type.
        /// PERSONALIZADO, or any type without a case, leaves the text empty and returns an empty
        /// list. Each row holds comma-separated fields: CodigoAgrupador, Codigo, Nombre, nature,
        /// level, CodigoAgrupadorSat and rubro, optionally followed by a classifier code and
        /// description.
        /// </summary>
        public static List<Cuenta> GetCatalogoPrecargadoByTipo(TypeCatalogo tipo)
        {
            var listaCuentas = new List<Cuenta>();
            var sb = new StringBuilder();
            switch (tipo)
            {
                case TypeCatalogo.EMPRESARIAL:
                    sb.Append(Recursos.CATALOGO_DE_CUENTAS_EMPRESARIAL_SAT_V8);
                    break;

                case TypeCatalogo.LGCG:
                    sb.Append(Recursos.CATALOGO_DE_CUENTAS_LGCG_V1);
                    break;
                case TypeCatalogo.LGCG_MENOR_VEINTICINCOMIL_HABITANTES:
                    sb.Append(Recursos.CATALOGO_DE_CUENTAS_LGCG_25_V1);
                    break;
                case TypeCatalogo.FISICAS:
                    sb.Append(Recursos.CATALOGO_DE_PERSONAS_FISICAS_V2);
                    break;
                case TypeCatalogo.SERVICIOS:
                    sb.Append(Recursos.CATALOGO_DE_SERVICIOS_V1);
                    break;
                case TypeCatalogo.COMERCIALES:
                    sb.Append(Recursos.CATALOGO_DE_CUENTAS_COMERCIALES_V2);
                    break;
                case TypeCatalogo.GOBIERNO:
                    sb.Append(Recursos.CAT_DE_SUBCUENTAS_ARMONIZADAS_E_GOBIERNO_2007_2013);
                    break;
                
            }

            // Rows are split on '\n' only. The Trim below removes a trailing '\r', so text with
            // either line ending is read the same way.
            var filas = sb.ToString().Split('\n');

            if (filas.Length!= 0)
            {
                // Blanking the first row turns it into a single empty field, so the length test
                // below drops the header.
                filas[0] = String.Empty; // remove headers
            }
            
            foreach (var fila in filas)
            {
              
                var cuentaSatValues = fila.Trim().Split(',');
                // Rows with fewer than 7 fields, blank lines included, are skipped.
                if (cuentaSatValues.Length < 7)
                {
                    continue;
                }

                // Names store a comma as *c and a double quote as *q, so the comma split is not
                // thrown off. For example, "Caja*c bancos" becomes "Caja, bancos".
                var cuenta = new Cuenta
                {
                    CodigoAgrupador = cuentaSatValues[0],
                    Codigo = cuentaSatValues[1],
                    Nombre = cuentaSatValues[2].Replace("*c", ",").Replace("*q", "\""),
                };

                // A nature field that contains an uppercase D marks the account Deudora. Otherwise
                // IsNaturaleza keeps the Cuenta default.
                if (cuentaSatValues[3].Contains("D"))
                {
                    cuenta.IsNaturaleza = TypeNaturaleza.Deudora;
                }

                TypeCuenta nivel;
                // The level name is parsed case-insensitively. An unknown name leaves nivel at
                // default(TypeCuenta), and that default is what gets assigned.
                Enum.TryParse(cuentaSatValues[4], true, out nivel);
                cuenta.Tipo =nivel ;
                // Every preloaded account gets MXN as its currency, is active and not deleted, is
                // timestamped now, and has an empty description.
                cuenta.Moneda = "MXN";
                cuenta.IsActiva = true;
                cuenta.IsEliminado = false;
                cuenta.DateRegister = DateTime.Now;
                cuenta.Descripcion = string.Empty;
                cuenta.CodigoAgrupadorSat = cuentaSatValues[5];
                var rubro = 0;
                // The rubro field may be a number or a TypeRubro name. "3" gives rubro 3, while a
                // name is trimmed and parsed case-sensitively, and an unrecognized name falls back
                // to default(TypeRubro).
                if (!int.TryParse(cuentaSatValues[6],out rubro))
                {
                    TypeRubro typeRubro;
                    Enum.TryParse(cuentaSatValues[6].Trim(), out typeRubro);
                    rubro = (int)typeRubro;
                }

                // The cast does not check that the number is a defined TypeRubro member.
                cuenta.TipoRubro = (TypeRubro)rubro;
                // The account is added before the optional columns are read, so rows with 7 or 8
                // fields still produce an account, just without a ClasificadorPog.
                listaCuentas.Add(cuenta);

                if (cuentaSatValues.Length < 9)
                {
                    continue;
                }

                // The eighth and ninth fields become a ClasificadorPog attached to the account
                // already in the list. Its description uses the same *c and *q escapes as the
                // name.
                cuenta.ClasificadorPog = new pymeClient.entities.orm.empresarial.Afic.ClasificadorPog
                                             {
                                                 Codigo = cuentaSatValues[7].Trim(),
                                                 Descripcion =
                                                     cuentaSatValues[8].Trim().Replace("*c", ",").Replace("*q", "\"")
                                             };               
            }

            // The list goes through CuentaManagement.InOrdenNivel before it is returned. Stored
            // rejects any account whose grouping parent comes after it, so the order of the
            // returned list matters if it is passed to Stored.
            CuentaManagement.InOrdenNivel(listaCuentas);
            return listaCuentas;
        }

        /// <summary>
        /// Each non-empty c_CodAgrup description is split at '('. Descriptions without '(' are
        /// skipped, and text after a second '(' is dropped. Dictionary.Add throws on a repeated
        /// key, and because the catch is outside the loop, no entries after that key are added.
        /// </summary>
        private static Dictionary<string, string> GetDictionarySat()
        {
            var dictionary = new Dictionary<string, string>();
            var descripcion = string.Empty;
            try
            {
                foreach (c_CodAgrup codigo in Enum.GetValues(typeof(c_CodAgrup)))
                {
                    descripcion = EnumUtils<c_CodAgrup>.GetDescription(codigo);
                    if (string.IsNullOrEmpty(descripcion))
                    {
                        continue;
                    }

                    var partes = descripcion.Split('(');
                    if (partes.Length < 2)
                    {
                        continue;
                    }

                    dictionary.Add(
                        partes[0].Trim(),
                        string.Format("{0} {1}", partes[0].Trim(), partes[1].Replace(")", "")).Trim());
                }
            }
            catch (Exception e)
            {
                e.HandleKernelException(reposrtInLogInfo: false);
            }

            return dictionary;
        }

        /// <summary>
        /// Rewrites the catalog row identified by IdCatalogo. When a CierreLog is given, it is
        /// inserted if IdCierreLog is 0 and updated otherwise, all in one transaction. Returns
        /// whether the statement reported at least one affected row; failures are rolled back,
        /// logged and rethrown. Unlike the insert paths, other catalogs are not deactivated.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Catalogo catalogo, CierreLog cierre = null)
        {
            var operacion = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transaction = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                var sb = new StringBuilder();
                // In this argument list IdCatalogo sits between IdSucursal and Separador. The
                // order has to follow the numbered placeholders of Recursos.scriptUpdateCatalogo.
                sb.Append(
                    string.Format(
                        Recursos.scriptUpdateCatalogo, 
                        !string.IsNullOrEmpty(catalogo.Nombre) ? MySqlHelper.EscapeString(catalogo.Nombre) : string.Empty, 
                        !string.IsNullOrEmpty(catalogo.Descripcion) ? MySqlHelper.EscapeString(catalogo.Descripcion) : string.Empty, 
                        ConnectionUtil.GetDateInMysqlToString(catalogo.DateRegister), 
                        !string.IsNullOrEmpty(catalogo.ExpresionRegular) ? MySqlHelper.EscapeString(catalogo.ExpresionRegular) : string.Empty, 
                        !string.IsNullOrEmpty(catalogo.Estructura) ? MySqlHelper.EscapeString(catalogo.Estructura) : string.Empty, 
                        catalogo.IsActivo.ToString(), 
                        catalogo.IsAlfanumerico.ToString(), 
                        catalogo.IsRigido.ToString(), 
                        catalogo.IsEliminado.ToString(), 
                        catalogo.IsCurrent.ToString(), 
                        ((int)catalogo.TipoCatalogo).ToString(), 
                        catalogo.IdSucursal.ToString(), 
                        catalogo.IdCatalogo.ToString(),
                        !string.IsNullOrEmpty(catalogo.Separador) ? MySqlHelper.EscapeString(catalogo.Separador) : string.Empty,
                        catalogo.MesEjercicio,
                        catalogo.YearEjercicio,
                        catalogo.IsEnumEnabled,
                        (int)catalogo.TypeEnum 
                        ));

                conn.Open();
                transaction = conn.BeginTransaction();
                command = new MySqlCommand(sb.ToString(), conn, transaction);
                // operacion is set before the CierreLog work, so it reflects only the catalog
                // update. The transaction is still committed when it is false.
                operacion = command.ExecuteNonQuery() > 0;
                if (cierre != null)
                {
                    var cierreLogManagement = new CierreLogManagement();
                    // An IdCierreLog of 0 means the log has not been saved yet, so it is inserted
                    // rather than updated.
                    if (cierre.IdCierreLog == 0)
                    {
                        cierreLogManagement.ToSaveSQL(connectionString, cierre, conn, transaction);    
                    }
                    else
                    {
                        cierreLogManagement.ToUpdateSQL(connectionString, cierre, conn, transaction);    
                    }                    
                }

                transaction.Commit();

                EmpresaSingleton.ReportInLogSingle(
                    ELogLevel.INFO, 
                    "BK_02_CONT_001", 
                    string.Format(
                        Resources.BK_02_CONT_001, 
                        catalogo.IdCatalogo.ToString(), 
                        catalogo.Nombre, 
                        catalogo.IsCurrent.ToString(), 
                        catalogo.TipoCatalogo.ToString(), 
                        catalogo.Estructura, 
                        catalogo.ExpresionRegular));
            }
            catch (Exception ex)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                EmpresaSingleton.ReportInLogSingle(
                    ELogLevel.ERROR, 
                    "BK_02_CONT_002", 
                    string.Format(
                        Resources.BK_02_CONT_002, 
                        catalogo.IdCatalogo.ToString(), 
                        catalogo.Nombre, 
                        catalogo.IsCurrent.ToString(), 
                        catalogo.TipoCatalogo.ToString(), 
                        catalogo.Estructura, 
                        catalogo.ExpresionRegular), 
                    ex);
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return operacion;
        }

        /// <summary>
        /// Returns the highest nivel among the catalog's accounts that are not deleted. With no
        /// such accounts, MAX yields NULL, which arrives as DBNull, fails to parse and leaves 0.
        /// Exceptions are passed to HandleKernelException.
        /// </summary>
        public long GetNivelMaximoFromCatalogo(string connectionString, long idCatalogo)
        {
            var cuentaMasProfunda = 0L;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                var sql = string.Format(" Select max(nivel) from cuenta where catalogo={0} and isEliminado=false", idCatalogo.ToString());
                command = new MySqlCommand(sql, conn);
                conn.Open();
                var resutl = command.ExecuteScalar();
                if (resutl!=null)
                {
                    long.TryParse(resutl.ToString(),out cuentaMasProfunda);
                }
                
            }
            catch (Exception e)
            {
                e.HandleKernelException(true, true, true);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return cuentaMasProfunda;
        }

        /// <summary>
        /// Follows the same transaction flow as Stored, with these differences: it skips the
        /// self-grouping and parent-order checks, accepts a null reportProgress, and also saves
        /// each inserted account's ClasificadorPog through ClasificadorPogManagement on the same
        /// connection and transaction.
        /// </summary>
        public long StoredForAf(string connectionString, Catalogo catalogo, CierreLog cierreLog, List<Cuenta> cuentas, ReportProgress reportProgress)
        {

            var idCatalogo = 0L;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transaction = null;
            try
            {
                if (this.IsValidForStored(catalogo))
                {
                    conn = new MySqlConnection(connectionString);
                    conn.Open();
                    transaction = conn.BeginTransaction();
                    command = new MySqlCommand("SET AUTOCOMMIT=0", conn, transaction);
                    command.ExecuteNonQuery();
                    var sb = new StringBuilder();
                    if (catalogo.IsActivo)
                    {
                        sb.Append(" update catalogo set isActivo=false; ");
                    }

                    sb.Append(
                        string.Format(
                            Recursos.scriptInsertCatalogo,
                            !string.IsNullOrEmpty(catalogo.Nombre) ? MySqlHelper.EscapeString(catalogo.Nombre) : string.Empty,
                            !string.IsNullOrEmpty(catalogo.Descripcion) ? MySqlHelper.EscapeString(catalogo.Descripcion) : string.Empty,
                            ConnectionUtil.GetDateInMysqlToString(catalogo.DateRegister),
                            !string.IsNullOrEmpty(catalogo.ExpresionRegular) ? MySqlHelper.EscapeString(catalogo.ExpresionRegular) : string.Empty,
                            !string.IsNullOrEmpty(catalogo.Estructura) ? MySqlHelper.EscapeString(catalogo.Estructura) : string.Empty,
                            catalogo.IsActivo.ToString(),
                            catalogo.IsAlfanumerico.ToString(),
                            catalogo.IsRigido.ToString(),
                            catalogo.IsEliminado.ToString(),
                            catalogo.IsCurrent.ToString(),
                            ((int)catalogo.TipoCatalogo).ToString(),
                            catalogo.IdSucursal.ToString(),                            
                            !string.IsNullOrEmpty(catalogo.Separador) ? MySqlHelper.EscapeString(catalogo.Separador) : string.Empty,
                            catalogo.MesEjercicio.ToString(),
                            catalogo.YearEjercicio.ToString(),
                            catalogo.IsEnumEnabled,
                            (int)catalogo.TypeEnum
                            ));

                    // obtenemos el siguiente id que lo insertado
                    sb.Append(" SELECT LAST_INSERT_ID();");
                    command = new MySqlCommand(sb.ToString(), conn, transaction);

                    var idCatalogoString = command.ExecuteScalar();
                    long.TryParse(idCatalogoString.ToString(), out idCatalogo);
                    catalogo.IdCatalogo = idCatalogo;
                    var cierreLogManagement = new CierreLogManagement();
                    cierreLog.Catalogo = catalogo;
                    cierreLog.IdCierreLog = cierreLogManagement.ToSaveSQL(connectionString, cierreLog, conn, transaction);

                    var cont = 0;
                    foreach (var cuenta in cuentas)
                    {
                        var idCuenta = 0L;
                        cuenta.Catalogo = idCatalogo;

                        if (CuentaManagement.IsValidToStored(connectionString, cuenta, conn, transaction))
                        {
                            sb = new StringBuilder();
                            sb.Append(CuentaManagement.GenerateScriptInsertCuenta(cuenta));
                            command = new MySqlCommand(sb.ToString(), conn, transaction);

                            var idCuentaString = command.ExecuteScalar();
                            long.TryParse(idCuentaString.ToString(), out idCuenta);
                            cuenta.IdCuenta = idCuenta;

                            #region AFIC

                            // A classifier is saved only when the account received a positive id
                            // and has a ClasificadorPog with a non-null Codigo that is not blank
                            // after trimming.
                            if (cuenta.IdCuenta > 0)
                            {
                                if (!(cuenta.ClasificadorPog == null || string.IsNullOrEmpty(cuenta.ClasificadorPog.Codigo.Trim())))
                                {
                                    // A new ClasificadorPog is built from the preloaded one and
                                    // linked to the stored account, so the saved record refers to
                                    // the account carrying its new IdCuenta.
                                    var clasificadorPog = new pymeClient.entities.orm.empresarial.Afic.ClasificadorPog
                                    {
                                        Codigo = cuenta.ClasificadorPog.Codigo,
                                        Descripcion = cuenta.ClasificadorPog.Descripcion,
                                        Cuenta = cuenta
                                    };

                                    clasificadorPog.IdClasificadorPog = new pymeClient.entities.dao.afic.ClasificadorPogManagement()
                                        .ToSaveClasificadorPog(connectionString, clasificadorPog, conn, transaction);
                                }
                            }
                            #endregion
                            cont++;

                            // Uses the same integer percentage as Stored, but the callback is
                            // called only when one was supplied.
                            var percent = (cont * 100) / cuentas.Count;

                            if (reportProgress != null)
                            {
                                reportProgress(percent);
                            }
                        }
                    }

                    if (reportProgress != null)
                    {
                        reportProgress(100);
                    }

                    command = new MySqlCommand("SET AUTOCOMMIT=1", conn, transaction);
                    command.ExecuteNonQuery();
                    transaction.Commit();

                    EmpresaSingleton.ReportInLogSingle(
                        ELogLevel.INFO,
                        "BK_01_CONT_001",
                        string.Format(
                            Resources.BK_01_CONT_001,
                            idCatalogo.ToString(),
                            catalogo.Nombre,
                            catalogo.IsCurrent.ToString(),
                            catalogo.TipoCatalogo.ToString(),
                            cuentas.Count.ToString(),
                            catalogo.Estructura,
                            catalogo.ExpresionRegular));

                }
            }
            catch (Exception ex)
            {
                // Failure handling mirrors Stored: the id is reset, the transaction rolled back if
                // one was begun, the error logged with the catalog details, and the exception
                // rethrown.
                idCatalogo = 0L;
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                EmpresaSingleton.ReportInLogSingle(
                    ELogLevel.ERROR,
                    "BK_01_CONT_001",
                    string.Format(
                        Resources.BK_01_CONT_002,
                        catalogo.Nombre,
                        catalogo.IsCurrent.ToString(),
                        catalogo.TipoCatalogo.ToString(),
                        cuentas.Count.ToString(),
                        catalogo.Estructura,
                        catalogo.ExpresionRegular),
                    ex);

                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return idCatalogo;
        }
   
    }
}
