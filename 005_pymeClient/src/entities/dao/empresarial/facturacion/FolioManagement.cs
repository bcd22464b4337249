/*
 * Reads and writes folio rows in MySQL. A folio belongs to a branch through the
 * sucursaltienefolios link table and may be tied to a terminal through its TPV column. Most
 * methods open their own connection, build one SQL text, fill a DataSet or read a scalar, copy row
 * fields into Folio objects and close the connection in finally. Caught errors go to
 * ExceptionUtilKernel.HandleKernelException, after which the method returns null, false, 0 or -1.
 * Lookups that accept an optional open MySqlConnection reuse it and leave it open, which is how
 * IsValidForSave runs its duplicate check on ToSaveSQL's connection. The static recovery methods
 * use EmpresaSingleton's connection string and also update cfds, facturaelectronica and
 * cfd32_folios rows.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using log4net;
using pymeClient;
using pymeClientPerformance.utilsStandalone;
using Folio = entities.orm.empresarial.facturacion.Folio;

#endregion

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Esta clase proceso mysql.entities.persistence Folio.
    /// </summary>
    public class FolioManagement : brateVex.utils.Behaviour<orm.empresarial.facturacion.Folio>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FolioManagement()
        {
            // Entity is not declared here, so it comes from the Behaviour base; it starts as an
            // empty Folio.
            Entity = new orm.empresarial.facturacion.Folio(); ;
        }

        /// <summary>
        /// Escapa un texto para incluirlo entre comillas en un script sql
        /// </summary>
        /// <param name="value">texto a escapar</param>
        /// <returns>texto escapado</returns>
        private static string EscapeSql(string value)
        {
            // Null passes through unchanged, and C# writes a null as nothing when it is
            // concatenated between quotes, so a null Serie becomes ''. Any other text goes through
            // MySqlHelper.EscapeString, which escapes quote and backslash characters so the value
            // stays inside its quotes.
            return value == null ? null : MySqlHelper.EscapeString(value);
        }
        
        #region Elrerex methods

        /// <summary>
        /// Verifica si un folio se puede insertar en la lista de rangos es proximo
        /// La Serie ,AnioAprobacion,NumeroAprobacion deben ser las mismas
        /// el nuevo rango debe ser mayor que el ultimo  NFolio
        /// </summary>
        /// <param name="folioUltimo">ultimo folio de la lista </param>
        /// <param name="folioAInsertar">nuevo folio de la lista </param>
        /// <returns></returns>
        private bool SePuedeInsertar(string connectionString, Folio folioUltimo, Folio folioAInsertar, orm.empresarial.Sucursal sucursal)
        {
            // The checks run in a fixed order. Each failure is thrown and then caught just below,
            // so the caller sees false and the message goes to HandleKernelException. Example: the
            // last folio has serie "A", NFolio 100 and terminal 5. A new folio "a" 101 on terminal
            // 5 passes, because its serie is upper-cased to "A" (the stored serie is compared as
            // it is) and 101 > 100. The same folio with NFolio 100 fails with the "mayor a 100"
            // message. A null Serie or TPV on either folio throws inside the try and ends the same
            // way.
            bool resultado = false;
            try
            {
                // No previous folio means this is the first range here, and it is accepted without
                // comparing year, serie or number.
                if (folioUltimo == null)
                {
                    return true;
                }
                else if (folioAInsertar.AnioAprobacion < folioUltimo.AnioAprobacion)
                {
                    // A lower approval year is rejected before serie or number are compared, so
                    // even a matching serie cannot pass with an older year; an equal or later year
                    // goes on to the next test.
                    throw new Exception("El año de aprobación del rango nuevo No debe ser menor al del rango Activo");
                }
                else if (folioAInsertar.Serie.ToUpper().Equals(folioUltimo.Serie) && (folioAInsertar.TPV.IdTerminal == folioUltimo.TPV.IdTerminal))
                {
                    // Only a strictly greater number passes; an equal number counts as overlap and
                    // is rejected.
                    if (folioAInsertar.NFolio > folioUltimo.NFolio)
                    {
                        return true;
                    }
                    else
                    {
                        throw new Exception("El rango inicial del nuevo rango de Folios debe ser mayor a " + folioUltimo.NFolio);
                    }
                }
                else
                {
                    // Any difference in serie or terminal ends here, whatever the numbers are.
                    throw new Exception("No se puede insertar una serie en este terminal punto de venta de esta sucursal diferente a la del Rango activo hasta que todos los folios de la Serie activa se hayan utilizado");
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            // resultado is never changed inside the try, so true leaves only through the returns
            // above; reaching this line means a check failed and its exception was handled.
            return resultado;
        }

        /// <summary>
        /// Valida que un folio sea valido para guardar
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="idSucursal">identificador de la sucursal</param>
        /// <param name="folio">folio a validar</param>
        /// <param name="connection">conexion</param>
        private bool IsValidForSave(string connectionString, long idSucursal, Folio folio, MySqlConnection connection = null)
        {
            // Unlike SePuedeInsertar, failures here are thrown and not caught, so they reach the
            // caller's try; in ToSaveSQL that stops the loop and rolls back the whole list. The
            // result is therefore true or an exception, never false. Example: a folio with NFolio
            // 0 fails the first check before its terminal is looked at.
            var result = false;

            // The negated comparison rejects zero and every negative number.
            if (!(folio.NFolio > 0))
                throw new Exception(String.Format("El folio no puede tener un numero menor o igual a cero."));

            // TPV null is tested before IdTerminal, and this check runs before the duplicate
            // query, so the later reads of folio.TPV do not meet null.
            if (folio.TPV == null || folio.TPV.IdTerminal == 0)
                throw new Exception(String.Format("El folio {0} debe asignarse a una equipo para poder ser registrado.", folio.NFolio));

            if (idSucursal == 0)
                throw new Exception(String.Format("El folio {0} debe asignarse a una sucursal para poder ser registrado.", folio.NFolio));

            // The duplicate check uses the caller's connection when one is given, and matches
            // branch, serie, number, type and terminal among non-deleted folios. If that count
            // query fails, ExistDesconectadoByFolio returns false after its handler, and this
            // check lets the folio pass.
            if (ExistDesconectadoByFolio(connectionString, idSucursal, folio.Serie, folio.NFolio.ToString(), folio.TipoFolio, folio.TPV.IdTerminal, connection))
                throw new Exception(String.Format("El folio {0} ya se encuentra asignado al equipo {1}.", folio.NFolio, folio.TPV.ToString()));

            result = true;

            return result;
        }

        /// <summary>
        /// Asigna una lista de foliosFiscales a una sucursal.
        /// </summary>
        /// <param name="connectionString">Cadena de conexion</param>
        /// <param name="lista">Lista de foliosFiscales</param>
        /// <param name="idSucursal">Sucursal a la que se le asignan los folios fiscales</param>
        /// <returns>Booleano que indica si tuvo exito o no.</returns>
        public bool ToSaveSQL(string connectionString, List<orm.empresarial.facturacion.Folio> lista, long idSucursal, ReportProgress reportProgress, bool validList = true)
        {
            // Saves a whole list in one transaction. Each folio is validated (unless validList is
            // false) and turned into an insert pair; the pairs then run in batches of up to 500,
            // progress is reported after each batch, and everything commits at the end. Returns
            // true only after the commit. Any error rolls back every batch already run, so no
            // folio of the list stays saved. Folios are stored active and not deleted, whatever
            // their own IsActive and IsEliminado values are.
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            
            int port = orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD == 0? 3306: orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD;
            List<string> scriptsInsert = new List<string>();
            MySqlTransaction transaction = null;

            // The connection is opened and the transaction begun before the try, so an error from
            // Open or BeginTransaction is not caught by this method and reaches the caller
            // directly.
            connection = new MySqlConnection(connectionString);
            connection.Open();
            transaction = connection.BeginTransaction();

            try
            {
                int insertado = 0;
                //Verificacion de foliosFiscales antes de agregar
                foreach (orm.empresarial.facturacion.Folio item in lista)
                {
                    // With validList false, nothing checks number, terminal or duplicates, and a
                    // folio without TPV throws when its insert text is built. Validation compares
                    // only against rows already in the database, so two equal folios inside the
                    // same list are not caught against each other.
                    if (validList)
                        IsValidForSave(connectionString, idSucursal, item, connection);

                    // Each entry holds two statements: the folio insert, then a link row whose
                    // folio id comes from LAST_INSERT_ID(), which returns the id generated by the
                    // previous insert on this connection. The pair must stay together and in this
                    // order; the batching below cuts between entries, never inside one. Date parts
                    // are written without zero padding (month 3 becomes "3") and parsed with the
                    // STR_TO_DATE format given. IsActive is written as 1 and IsEliminado as 0.
                    scriptsInsert.Add("INSERT INTO folio (NFolio, Serie, AnioAprobacion, NumeroAprobacion, IsActive, FechaIngreso, IsEliminado, TipoFolio, FechaTramite, TPV) "
                        + "VALUES("
                        + item.NFolio + ", "
                        + "'" + EscapeSql(item.Serie) + "', "
                        + item.AnioAprobacion + ", "
                        + item.NumeroAprobacion + ", "
                        + 1 + ", "
                        + "STR_TO_DATE('" + item.FechaIngreso.Year + "-" + item.FechaIngreso.Month + "-" + item.FechaIngreso.Day + " " + item.FechaIngreso.Hour + ":" + item.FechaIngreso.Minute + ":" + item.FechaIngreso.Second + "', '%Y-%m-%d %H:%i:%s'), "
                        + 0 + ", "
                        + item.TipoFolio + ", "
                        + "STR_TO_DATE('" + item.FechaTramite.Year + "-" + item.FechaTramite.Month + "-" + item.FechaTramite.Day + " " + item.FechaTramite.Hour + ":" + item.FechaTramite.Minute + ":" + item.FechaTramite.Second + "', '%Y-%m-%d %H:%i:%s'),"
                        + item.TPV.IdTerminal + "); "
                        + "INSERT INTO sucursaltienefolios VALUES("
                        + idSucursal + ", LAST_INSERT_ID()); ");
                }

                //Actualizar los foliosFiscales por lotes
                int commandLimit = 500;//comunmente se envia un comando a la bd por inserta pero se agrupan automaticamente hasta el limite dado.
                // Each pass copies up to commandLimit entries into one multi-statement command.
                // Example with 1,234 folios: passes of 500, 500 and 234 entries report progress
                // 40, 81 and 100, because 500*100/1234 and 1000*100/1234 are cut down by integer
                // division.
                var script = new StringBuilder();
                while (true)
                {
                    script = new StringBuilder();
                    var counter = 0;
                    foreach (string item in scriptsInsert)
                    {
                        script.AppendLine(item);
                        counter += 1;
                        if (counter == commandLimit)
                            break;
                    }
                    // Removing the entries just sent makes the next pass start at the first unsent
                    // one; counter equals the number appended, so nothing is skipped or sent
                    // twice.
                    scriptsInsert.RemoveRange(0, counter);
                    command = new MySqlCommand(script.ToString(), connection, transaction);
                    var rows = command.ExecuteNonQuery();
                    // The loop goes on only while a batch reports changed rows and entries remain.
                    // A batch that changes no rows stops the loop, and the commit below still
                    // runs.
                    if (rows > 0)
                    {
                        insertado += counter;
                        var progreso = (insertado * 100) / lista.Count;
                        reportProgress(progreso);
                        if (scriptsInsert.Count > 0)
                            continue;
                    }

                    break;
                }
                // A final 100 is reported after the loop, whatever the last computed value was,
                // and before the commit is made.
                reportProgress(100f);
                // The commit comes only after every batch, so the folios and their branch links
                // are saved together or, on error, not at all.
                transaction.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                // The transaction was created before the try, so it is present whenever this block
                // runs after a failed validation or batch.
                if (transaction != null)
                    transaction.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Marca el folio como eliminado e inactivo
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="idFolio">identificador del folio</param>
        /// <returns></returns>
        public bool ToDeleteSQL(string connectionString, long idFolio)
        {
            // This is a soft delete: the row stays, marked inactive and deleted, so queries that
            // filter IsEliminado=false stop seeing it. For idFolio 42 the text is "Update Folio
            // set IsActive=false, IsEliminado = true where IdFolio=42". Returns true when the
            // statement runs, even if no row has that id.
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            StringBuilder script = new StringBuilder();
            script.Append("Update Folio set IsActive=false, IsEliminado = true where IdFolio=" + (idFolio));
            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();
                transaction = connection.BeginTransaction();
                command.ExecuteNonQuery();
                transaction.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Actualiza el estado activo del folio
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="folio">folio a actualizar</param>
        /// <returns></returns>
        public bool UpdateActivoFolio(string connectionString, Folio folio)
        {
            // The flag is turned into 0 or 1 for the SQL literal. IsEliminado is not touched, so
            // reactivating a soft-deleted folio leaves it hidden from the lookups that filter
            // IsEliminado=false.
            var isActive = 0;
            if (folio.IsActive)
                isActive = 1;
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            var port = orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;

            StringBuilder script = new StringBuilder();
            script.Append("Update Folio set IsActive="+isActive+" where IdFolio=" + (folio.IdFolio));
            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();
                transaction = connection.BeginTransaction();
                command.ExecuteNonQuery();
                transaction.Commit();
                // True means only that the update ran; an IdFolio that matches no row still gives
                // true.
                result = true;
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        #endregion

        #region desconectado methods

        /// <summary>
        /// Selecciona un Folio de la base de datos. desconectado
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="idFolio">identificador del folio</param>
        /// <returns>Folio</returns>
        public orm.empresarial.facturacion.Folio ToSelectDesconectadoByIdFolio(string connectionString, long idFolio)
        {
            // Returns the non-deleted folio with this id, or null when none exists or the read
            // fails. TPV is not selected, so the returned folio carries no terminal data from this
            // query.
            orm.empresarial.facturacion.Folio result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("Select IdFolio, NFolio, Serie, AnioAprobacion, NumeroAprobacion, IsActive, FechaIngreso, IsEliminado, TipoFolio, FechaTramite "
                    + " From folio Where IsEliminado = false AND IdFolio = " + (idFolio), connection);

                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                // Only the first row is mapped; an empty result leaves result null.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idFolioBD = 0;
                    // A SQL NULL arrives as DBNull.Value, which passes this != null check. Its
                    // ToString() is empty, so TryParse fails and the value stays 0. The same holds
                    // for every field read below.
                    if (ds.Tables[0].Rows[0]["IdFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["IdFolio"].ToString(), out idFolioBD);

                    long nFolio = 0;
                    if (ds.Tables[0].Rows[0]["NFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["NFolio"].ToString(), out nFolio);

                    string serie = "";
                    if (ds.Tables[0].Rows[0]["Serie"] != null)
                        serie = ds.Tables[0].Rows[0]["Serie"].ToString();

                    int anioAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["AnioAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["AnioAprobacion"].ToString(), out anioAprobacion);

                    int numeroAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["NumeroAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                    bool activo = false;
                    // Only a value whose text is exactly "1" sets true; any other text, including
                    // the empty text of NULL, leaves false.
                    if (ds.Tables[0].Rows[0]["IsActive"] != null && ds.Tables[0].Rows[0]["IsActive"].ToString().Equals("1"))
                        activo = true;

                    bool eliminado = false;
                    if (ds.Tables[0].Rows[0]["IsEliminado"] != null && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        eliminado = true;

                    int tipoFolio = 0;
                    if (ds.Tables[0].Rows[0]["TipoFolio"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["TipoFolio"].ToString(), out tipoFolio);

                    DateTime fechaIngreso = new DateTime();
                    if (ds.Tables[0].Rows[0]["FechaIngreso"] != null)
                        fechaIngreso = (DateTime)ds.Tables[0].Rows[0]["FechaIngreso"];

                    DateTime fechaTramite = new DateTime();
                    // FechaTramite is cast inside its own try, so a NULL or non-date value leaves
                    // it at the default DateTime instead of losing the folio.
                    try
                    {
                        if (ds.Tables[0].Rows[0]["FechaTramite"] != null)
                            fechaTramite = (DateTime)ds.Tables[0].Rows[0]["FechaTramite"];
                    }
                    catch (Exception ex) { }


                    // The object is created only after every field has been read, so a failure
                    // above leaves result null rather than half filled.
                    result = new orm.empresarial.facturacion.Folio();
                    result.IdFolio = idFolioBD;
                    result.NFolio = nFolio;
                    result.Serie = serie;
                    result.AnioAprobacion = anioAprobacion;
                    result.NumeroAprobacion = numeroAprobacion;
                    result.IsActive = activo;
                    result.FechaIngreso = fechaIngreso;
                    result.IsEliminado = eliminado;
                    result.TipoFolio = tipoFolio;
                    result.FechaTramite = fechaTramite;
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Selecciona el folio por serie y numero
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="serieFolio">serie del folio</param>
        /// <param name="connection">conexion</param>
        /// <returns></returns>
        public orm.empresarial.facturacion.Folio ToSelectDesconectadoByFolio(string connectionString, long idSucursal, string serieFolio, string noFolio, int tipoFacturacion, long tpv, MySqlConnection connection = null)
        {
            // Finds the non-deleted folio of a branch by serie, number, type and terminal and maps
            // its first row, or returns null. When connection is given it is used as it is and
            // left open; otherwise a new connection is opened here and closed in finally.
            orm.empresarial.facturacion.Folio result = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = connection == null ? new MySqlConnection(connectionString) : connection;

                // A null serie becomes empty text, so the @serie parameter compares against ''. A
                // folio stored with a NULL serie does not match, since NULL = '' is not true in
                // SQL.
                if (string.IsNullOrEmpty(serieFolio)) serieFolio = string.Empty;

                // Serie and number go in as parameters; branch, type and terminal are numbers
                // joined into the text. The branch is filtered in the join condition, which for an
                // inner join keeps only folios linked to that branch.
                command = new MySqlCommand("Select IdFolio, NFolio, Serie, AnioAprobacion, NumeroAprobacion, IsActive, FechaIngreso, IsEliminado, TipoFolio, FechaTramite "
                      + " From folio f inner join sucursaltienefolios stf on f.IdFolio=stf.folio and Sucursal=" + idSucursal + " Where IsEliminado = false AND Serie = @serie and NFolio=@noFolio and TipoFolio=" + tipoFacturacion + " and tpv=" + tpv, conn);
                command.Parameters.AddWithValue("@serie", serieFolio);
                command.Parameters.AddWithValue("@noFolio", noFolio);
                // A borrowed connection is not opened here, so the caller must pass it already
                // open.
                if (connection == null)
                    conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idFolioBD = 0;
                    if (ds.Tables[0].Rows[0]["IdFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["IdFolio"].ToString(), out idFolioBD);

                    long nFolio = 0;
                    if (ds.Tables[0].Rows[0]["NFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["NFolio"].ToString(), out nFolio);

                    string serie = "";
                    if (ds.Tables[0].Rows[0]["Serie"] != null)
                        serie = ds.Tables[0].Rows[0]["Serie"].ToString();

                    int anioAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["AnioAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["AnioAprobacion"].ToString(), out anioAprobacion);

                    int numeroAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["NumeroAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                    bool activo = false;
                    if (ds.Tables[0].Rows[0]["IsActive"] != null && ds.Tables[0].Rows[0]["IsActive"].ToString().Equals("1"))
                        activo = true;

                    bool eliminado = false;
                    if (ds.Tables[0].Rows[0]["IsEliminado"] != null && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        eliminado = true;

                    int tipoFolio = 0;
                    if (ds.Tables[0].Rows[0]["TipoFolio"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["TipoFolio"].ToString(), out tipoFolio);

                    DateTime fechaIngreso = new DateTime();
                    if (ds.Tables[0].Rows[0]["FechaIngreso"] != null)
                        fechaIngreso = (DateTime)ds.Tables[0].Rows[0]["FechaIngreso"];

                    DateTime fechaTramite = new DateTime();
                    try
                    {
                        if (ds.Tables[0].Rows[0]["FechaTramite"] != null)
                            fechaTramite = (DateTime)ds.Tables[0].Rows[0]["FechaTramite"];
                    }
                    catch (Exception ex) { }

                    result = new orm.empresarial.facturacion.Folio();
                    result.IdFolio = idFolioBD;
                    result.NFolio = nFolio;
                    result.Serie = serie;
                    result.AnioAprobacion = anioAprobacion;
                    result.NumeroAprobacion = numeroAprobacion;
                    result.IsActive = activo;
                    result.FechaIngreso = fechaIngreso;
                    result.IsEliminado = eliminado;
                    result.TipoFolio = tipoFolio;
                    result.FechaTramite = fechaTramite;
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                // Closes only the connection this method opened; a borrowed one stays open for the
                // caller.
                if (conn != null && connection == null)
                    conn.Close();
            }

            return result;
        }
        /// <summary>
        /// Verifica Existe el folio 
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="serieFolio">serie del folio</param>
        /// <param name="connection">conexion</param>
        /// <returns></returns>
        public bool ExistDesconectadoByFolio(string connectionString, long idSucursal, string serieFolio, string noFolio, int tipoFacturacion, long tpv, MySqlConnection connection = null)
        {
            // Uses the same filter as ToSelectDesconectadoByFolio but returns only whether the
            // count is above zero. False also comes back after a handled error, which a caller
            // cannot tell apart from no match. IsValidForSave relies on this method to reject
            // duplicates.
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = connection == null ? new MySqlConnection(connectionString) : connection;

                if (string.IsNullOrEmpty(serieFolio)) serieFolio = string.Empty;
                command = new MySqlCommand("Select IFNULL(COUNT(*),0) "
                      + " From folio f inner join sucursaltienefolios stf on f.IdFolio=stf.folio and Sucursal=" + idSucursal + " Where IsEliminado = false AND Serie = @serie and NFolio=@noFolio and TipoFolio=" + tipoFacturacion + " and tpv=" + tpv, conn);
                command.Parameters.AddWithValue("@serie", serieFolio);
                command.Parameters.AddWithValue("@noFolio", noFolio);
                if (connection == null)
                    conn.Open();

                object cont = command.ExecuteScalar();
                // A null scalar leaves false; otherwise the count text is parsed, so "2" gives
                // true.
                if (cont != null)
                    result = int.Parse(cont.ToString()) > 0;

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null && connection == null)
                    conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Verifica si existen los foliosFiscales en el rango
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="serieFolio">serie del folio</param>
        /// <param name="noFolioInicial">numero de folio inicial</param>
        /// <param name="noFolioFinal">numero de folio final</param>
        /// <param name="tipoFacturacion">tipo de facturacion</param>
        /// <param name="tpv">terminal punto de venta</param>
        /// <param name="connection">conexion</param>
        /// <returns></returns>
        public long ExistRango(string connectionString, long idSucursal, string serieFolio, string noFolioInicial, string noFolioFinal, int tipoFacturacion, long tpv, MySqlConnection connection = null)
        {
            // Returns the smallest NFolio already used in the inclusive range, or 0 when the range
            // is free. Example: with folios 105 and 110 stored, a range of 100 to 120 returns 105,
            // the first collision, while a range of 111 to 120 returns 0.
            long result = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = connection == null ? new MySqlConnection(connectionString) : connection;

                if (string.IsNullOrEmpty(serieFolio)) serieFolio = string.Empty;
                command = new MySqlCommand("Select IFNULL(Min(f.NFolio),0) "
                      + " From folio f inner join sucursaltienefolios stf on f.IdFolio=stf.folio and Sucursal=" + idSucursal + " Where IsEliminado = false AND Serie = @serie and NFolio between @noFolioInicial and @noFolioFinal and TipoFolio=" + tipoFacturacion + " and tpv=" + tpv, conn);
                command.Parameters.AddWithValue("@serie", serieFolio);
                command.Parameters.AddWithValue("@noFolioInicial", noFolioInicial);
                command.Parameters.AddWithValue("@noFolioFinal", noFolioFinal);
                if (connection == null)
                    conn.Open();
                object cont = command.ExecuteScalar();
                // long.Parse is used, so a non-numeric scalar throws, ends in the catch, and
                // leaves result 0.
                if (cont != null)
                    result = long.Parse(cont.ToString());
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null && connection == null)
                    conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Cuenta el numero de foliosFiscales disponibles
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="IdSucursal">identificador de la sucursal</param>
        /// <param name="tipoFolio">tipo de folio</param>
        /// <returns></returns>
        public long NumeroFoliosDisponibles(string connectionString, long IdSucursal, int tipoFolio)
        {
            // Counts the branch's folios of one type that are active and not deleted; a NULL
            // TipoFolio counts as type 0. Example: IdSucursal 7 and tipoFolio 2 produce "...
            // IFNULL(TipoFolio,0)=2 where sucursal=7 and isActive=1 and IsEliminado=0 order by
            // NFolio".
            long result = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            string script = "Select Count(IdFolio) from sucursaltienefolios inner join folio on sucursaltienefolios.folio=folio.idfolio"
                + " and IFNULL(TipoFolio,0)=" + tipoFolio+ " where sucursal="+IdSucursal+" and isActive=1"
                +"\tand IsEliminado=0 order by NFolio";
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(script, connection);
                connection.Open();

                object cont = command.ExecuteScalar();

                // COUNT always returns one row, 0 when nothing matches; a failed parse also leaves
                // 0.
                long.TryParse(cont.ToString(), out result);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }


        /// <summary>
        /// Selecciona un Folio de la base de datos. desconectado
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="rangoInicial">numero de folio</param>
        /// <param name="tipoFacturacion">tipo de facturacion</param>
        /// <returns>Folio</returns>
        private orm.empresarial.facturacion.Folio getFolioActivoByNFolio(string connectionString, long rangoInicial, int tipoFacturacion)
        {
            // Looks across all branches and series, with no link-table join, for an active,
            // non-deleted folio with this number and type. If several series share the number, the
            // first row returned is used. Returns null when none is found or the read fails.
            entities.orm.empresarial.facturacion.Folio result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("select IdFolio, NFolio, Serie, AnioAprobacion, NumeroAprobacion, IsActive, FechaIngreso, IsEliminado, TipoFolio, FechaTramite from Folio f where f.NFolio = " + rangoInicial + " and f.IsEliminado = false and f.IsActive = true and f.TipoFolio = " + tipoFacturacion, connection);

                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idFolio = 0;
                    if (ds.Tables[0].Rows[0]["IdFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["IdFolio"].ToString(), out idFolio);

                    long nFolio = 0;
                    if (ds.Tables[0].Rows[0]["NFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["NFolio"].ToString(), out nFolio);

                    string serie = "";
                    if (ds.Tables[0].Rows[0]["Serie"] != null)
                        serie = ds.Tables[0].Rows[0]["Serie"].ToString();

                    int anioAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["AnioAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["AnioAprobacion"].ToString(), out anioAprobacion);

                    int numeroAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["NumeroAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                    bool activo = false;
                    if (ds.Tables[0].Rows[0]["IsActive"] != null && ds.Tables[0].Rows[0]["IsActive"].ToString().Equals("1"))
                        activo = true;

                    bool eliminado = false;
                    if (ds.Tables[0].Rows[0]["IsEliminado"] != null && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        eliminado = true;

                    int tipoFolio = 0;
                    if (ds.Tables[0].Rows[0]["TipoFolio"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["TipoFolio"].ToString(), out tipoFolio);

                    DateTime fechaIngreso = new DateTime();
                    if (ds.Tables[0].Rows[0]["FechaIngreso"] != null)
                        fechaIngreso = (DateTime)ds.Tables[0].Rows[0]["FechaIngreso"];

                    DateTime fechaTramite = new DateTime();
                    // Unlike the other single-folio readers, FechaTramite is cast without its own
                    // try here, so a NULL value makes the whole lookup return null.
                    if (ds.Tables[0].Rows[0]["FechaTramite"] != null)
                        fechaTramite = (DateTime)ds.Tables[0].Rows[0]["FechaTramite"];

                    result = new orm.empresarial.facturacion.Folio();
                    result.IdFolio = idFolio;
                    result.NFolio = nFolio;
                    result.Serie = serie;
                    result.AnioAprobacion = anioAprobacion;
                    result.NumeroAprobacion = numeroAprobacion;
                    result.IsActive = activo;
                    result.FechaIngreso = fechaIngreso;
                    result.IsEliminado = eliminado;
                    result.TipoFolio = tipoFolio;
                    result.FechaTramite = fechaTramite;
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Selecciona los folios activos entre dos folios. desconectado
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="folioInicial">folio inicial del rango</param>
        /// <param name="folioFinal">folio final del rango</param>
        /// <param name="tipoFacturacion">tipo de facturacion</param>
        /// <returns>Folio</returns>
        private List<orm.empresarial.facturacion.Folio> getRangoFoliosABorrar(string connectionString, orm.empresarial.facturacion.Folio folioInicial, orm.empresarial.facturacion.Folio folioFinal, int tipoFacturacion)
        {
            // Lists active, non-deleted folios of one type whose numbers lie between the two
            // folios' NFolio values, inclusive, across every branch and serie. Only NFolio is read
            // from the two arguments. FechaTramite is not selected, so each item keeps the
            // default. An empty list means no match or a handled error.
            List<orm.empresarial.facturacion.Folio> result = new List<orm.empresarial.facturacion.Folio>();
            entities.orm.empresarial.facturacion.Folio newFolio = new orm.empresarial.facturacion.Folio();
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                string queryFolio = "Select IdFolio,NFolio,Serie,AnioAprobacion,NumeroAprobacion,FechaIngreso,IsActive,IsEliminado,TipoFolio "
                    + " from Folio f where f.IsEliminado = false and f.IsActive = true" +
                        " and f.NFolio between " + folioInicial.NFolio + " and " + folioFinal.NFolio +
                        " and f.TipoFolio = " + tipoFacturacion;
                command = new MySqlCommand(queryFolio, connection);
                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        long idFolio = 0;
                        if (ds.Tables[0].Rows[i]["IdFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["IdFolio"].ToString(), out idFolio);

                        long nFolio = 0;
                        if (ds.Tables[0].Rows[i]["NFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["NFolio"].ToString(), out nFolio);

                        string serie = "";
                        if (ds.Tables[0].Rows[i]["Serie"] != null)
                            serie = ds.Tables[0].Rows[i]["Serie"].ToString();

                        int anioAprobacion = 0;
                        if (ds.Tables[0].Rows[i]["AnioAprobacion"] != null)
                            int.TryParse(ds.Tables[0].Rows[i]["AnioAprobacion"].ToString(), out anioAprobacion);

                        int numeroAprobacion = 0;
                        if (ds.Tables[0].Rows[i]["NumeroAprobacion"] != null)
                            int.TryParse(ds.Tables[0].Rows[i]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                        DateTime fechaIngreso = new DateTime();
                        // The direct cast throws on a NULL date. Rows already added stay in the
                        // list, so an error partway through returns a partial list.
                        if (ds.Tables[0].Rows[i]["FechaIngreso"] != null)
                            fechaIngreso = (DateTime)ds.Tables[0].Rows[i]["FechaIngreso"];
                        bool activo = false;
                        if (ds.Tables[0].Rows[i]["IsActive"] != null && ds.Tables[0].Rows[i]["IsActive"].ToString().Equals("1"))
                            activo = true;

                        bool eliminado = false;
                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            eliminado = true;

                        int tipoFolio = 0;
                        if (ds.Tables[0].Rows[i]["TipoFolio"] != null)
                            int.TryParse(ds.Tables[0].Rows[i]["TipoFolio"].ToString(), out tipoFolio);

                        newFolio = new orm.empresarial.facturacion.Folio();
                        newFolio.IdFolio = idFolio;
                        newFolio.NFolio = nFolio;
                        newFolio.Serie = serie;
                        newFolio.AnioAprobacion = anioAprobacion;
                        newFolio.NumeroAprobacion = numeroAprobacion;
                        newFolio.IsActive = activo;
                        newFolio.FechaIngreso = fechaIngreso;
                        newFolio.IsEliminado = eliminado;
                        newFolio.TipoFolio = tipoFolio;

                        result.Add(newFolio);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Selecciona una lista de FoliosFiscales de la base de datos. desconectado
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="idMenor">identificador del folio menor</param>
        /// <param name="idMayor">identificador del folio mayor</param>
        /// <returns>lista de folios</returns>
        private List<orm.empresarial.facturacion.Folio> ToSelectFoliosSQLBySucursalAndTipo(string connectionString, long IdSucursal, long idMenor, long idMayor, int tipo)
        {

            // Reads one branch's non-deleted folios of a type whose IdFolio is above idMenor and
            // at most idMayor; for example, 100 and 300 select ids 101 to 300. Inactive folios are
            // included. The left join keeps folios without a terminal; their terminal columns come
            // back NULL and are mapped as empty text with IdTerminal 0.
            List<orm.empresarial.facturacion.Folio> result = new List<orm.empresarial.facturacion.Folio>();
            entities.orm.empresarial.facturacion.Folio newFolio = new orm.empresarial.facturacion.Folio();
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                string script = "Select IdFolio,NFolio,Serie,AnioAprobacion,NumeroAprobacion,FechaIngreso,IsActive,IsEliminado,TipoFolio,TPV, ProductMB,SerialNumberMB, NombreSO, UsuarioPC, MacAddress,IdProcesador,NombrePC,SerialNumberHD,SerialNumberBIOS,SerialNumberBios,SerialNumberSO,IsEliminada,FechaTramite "
                    + " from sucursaltienefolios inner join folio on sucursaltienefolios.folio=folio.idfolio"
                    + " left outer join Terminal on folio.TPV=Terminal.IdTerminal"
                    + " where sucursal=" + IdSucursal + " and IsEliminado=0 " +
                    " AND IdFolio > " + idMenor +
                    " AND IdFolio <= " + idMayor +
                    " and IFNULL(TipoFolio,0)=" + tipo.ToString() + ";";
                command = new MySqlCommand(script, connection);
                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        long idFolio = 0;
                        if (ds.Tables[0].Rows[i]["IdFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["IdFolio"].ToString(), out idFolio);

                        long nFolio = 0;
                        if (ds.Tables[0].Rows[i]["NFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["NFolio"].ToString(), out nFolio);
                        string serie = "";

                        if (ds.Tables[0].Rows[i]["Serie"] != null)
                            serie = ds.Tables[0].Rows[i]["Serie"].ToString();

                        int anioAprobacion = 0;
                        if (ds.Tables[0].Rows[i]["AnioAprobacion"] != null)
                            int.TryParse(ds.Tables[0].Rows[i]["AnioAprobacion"].ToString(), out anioAprobacion);

                        int numeroAprobacion = 0;
                        if (ds.Tables[0].Rows[i]["NumeroAprobacion"] != null)
                            int.TryParse(ds.Tables[0].Rows[i]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                        DateTime fechaIngreso = new DateTime();
                        // Dates here are parsed from text instead of cast, so a NULL or unreadable
                        // value leaves the default DateTime and the row is still returned.
                        if (ds.Tables[0].Rows[i]["FechaIngreso"] != null)
                            DateTime.TryParse(ds.Tables[0].Rows[i]["FechaIngreso"].ToString(), out fechaIngreso);
                        bool activo = false;
                        if (ds.Tables[0].Rows[i]["IsActive"] != null && ds.Tables[0].Rows[i]["IsActive"].ToString().Equals("1"))
                            activo = true;

                        bool eliminado = false;
                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            eliminado = true;

                        int tipoFolio = 0;
                        if (ds.Tables[0].Rows[i]["TipoFolio"] != null)
                            int.TryParse(ds.Tables[0].Rows[i]["TipoFolio"].ToString(), out tipoFolio);

                        long idterminal = 0;
                        if (ds.Tables[0].Rows[i]["TPV"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["TPV"].ToString(), out idterminal);

                        DateTime fechatramite = new DateTime();
                        if (ds.Tables[0].Rows[i]["FechaTramite"] != null)
                            DateTime.TryParse(ds.Tables[0].Rows[i]["FechaTramite"].ToString(), out fechatramite);

                        newFolio = new orm.empresarial.facturacion.Folio();
                        newFolio.IdFolio = idFolio;
                        newFolio.NFolio = nFolio;
                        newFolio.Serie = serie;
                        newFolio.AnioAprobacion = anioAprobacion;
                        newFolio.NumeroAprobacion = numeroAprobacion;
                        newFolio.IsActive = activo;
                        newFolio.FechaIngreso = fechaIngreso;
                        newFolio.IsEliminado = eliminado;
                        newFolio.TipoFolio = tipoFolio;
                        newFolio.FechaTramite = fechatramite;

                        // Each row gets a fresh Terminal filled from the joined terminal columns;
                        // the ToString() calls turn NULL into empty text rather than throwing.
                        newFolio.TPV = new entities.orm.essentials.Terminal();
                        newFolio.TPV.IdTerminal = idterminal;
                        newFolio.TPV.ProductMB = ds.Tables[0].Rows[i]["ProductMB"].ToString();
                        newFolio.TPV.SerialNumberMB = ds.Tables[0].Rows[i]["SerialNumberMB"].ToString();
                        newFolio.TPV.NombreSO = ds.Tables[0].Rows[i]["NombreSO"].ToString();
                        newFolio.TPV.UsuarioPC = ds.Tables[0].Rows[i]["UsuarioPC"].ToString();
                        newFolio.TPV.MacAddress = ds.Tables[0].Rows[i]["MacAddress"].ToString();
                        newFolio.TPV.IdProcesador = ds.Tables[0].Rows[i]["IdProcesador"].ToString();
                        newFolio.TPV.NombrePC = ds.Tables[0].Rows[i]["NombrePC"].ToString();
                        newFolio.TPV.SerialNumberHD = ds.Tables[0].Rows[i]["SerialNumberHD"].ToString();
                        newFolio.TPV.SerialNumberBIOS = ds.Tables[0].Rows[i]["SerialNumberBIOS"].ToString();
                        newFolio.TPV.SerialNumberSO = ds.Tables[0].Rows[i]["SerialNumberSO"].ToString();
                        // IsEliminada is set only when its text is "1"; otherwise the new Terminal
                        // keeps its own value.
                        if (ds.Tables[0].Rows[i]["IsEliminada"] != null && ds.Tables[0].Rows[i]["IsEliminada"].ToString().Equals("1"))
                            newFolio.TPV.IsEliminada = true;


                        result.Add(newFolio);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Selecciona por paginas los folios de una sucursal y los entrega al delegado de progreso. desconectado
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="IdSucursal">identificador de la sucursal</param>
        /// <param name="tipo">tipo de folio</param>
        /// <param name="bindDataSourceProgress">delegado que recibe cada pagina y el progreso</param>
        /// <param name="pageSize">tamaño de pagina</param>
        /// <param name="idEquipo">identificador del equipo</param>
        /// <param name="soloActivos">solo folios activos</param>
        public void ToSelectFoliosSQLBySucursalAndTipo(string connectionString, long IdSucursal, int tipo, brateVex.utils.CustomizeTool.BindEnumerable<orm.empresarial.facturacion.Folio> bindDataSourceProgress, long pageSize = 200 ,long idEquipo =0, bool soloActivos=false)
        {
            // Streams a branch's non-deleted folios of one type to the callback page by page. A
            // first query with LIMIT 1 and SQL_CALC_FOUND_ROWS, followed by FOUND_ROWS() in the
            // same command, returns one row plus the total count. Later queries fetch pageSize
            // rows from offset top. Each page goes to bindDataSourceProgress with a percentage,
            // and the loop stops when top reaches the total or a page comes back empty. Nothing is
            // returned; after a handled error the stream just ends.
            entities.orm.empresarial.facturacion.Folio newFolio = new orm.empresarial.facturacion.Folio();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                string scriptBase = "Select SQL_CALC_FOUND_ROWS IdFolio,NFolio,Serie,AnioAprobacion,NumeroAprobacion,FechaIngreso,IsActive,IsEliminado,TipoFolio,TPV, ProductMB,SerialNumberMB, NombreSO, UsuarioPC, MacAddress,IdProcesador,NombrePC,SerialNumberHD,SerialNumberBIOS,SerialNumberBios,SerialNumberSO,IsEliminada,FechaTramite " +
                   " , concat('(',Convert(IfNull(IdTerminal,0) using utf8) ,')', IfNull(NombrePC,'') ,IfNull(NombreSO,'')) as DescripcionString " +
                    " from sucursaltienefolios inner join folio on sucursaltienefolios.folio=folio.idfolio"
                    + " left outer join Terminal on folio.TPV=Terminal.IdTerminal"
                    + " where sucursal=" + IdSucursal + " and IsEliminado=0 " +
                    " and IFNULL(TipoFolio,0)=" + tipo.ToString();
                // In the EFacturacion distribution the terminal filter is dropped, and folios of
                // every terminal are listed.
                if (orm.empresarial.EmpresaSingleton.CurrentDistribucion == orm.empresarial.TypeDistribucion.EFacturacion)
                    idEquipo = 0;
                // An idEquipo of 0 or less means no terminal filter; a NULL TPV is compared as 0.
                if (idEquipo >0)
                {
                    scriptBase += " AND IFNULL(TPV,0) = "+idEquipo;
                }
                if(soloActivos)
                {
                    scriptBase += " AND IsActive=1";
                }

                // Pages are cut from this ordering, so each LIMIT window follows Serie order.
                scriptBase += " ORDER BY Serie";

                StringBuilder script = new StringBuilder();
                script.Append(scriptBase);

                //Agregado de limit para paginacion
                script.Append(" limit 1; "); //obtiene los campos para llenar el datatable y el campo de rows
                //Agrega la 2da consulta de numero de rows encontradas por la consulta anterior
                script.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(script.ToString(), connection);
                command.CommandTimeout = 36000;//variable para especificar el tiempo maximo que puede tardar una consulta 10 horas en este caso no hay restriccion
                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                long maxRows = -1;//en el peor de los casos mostrará el scroll al inicio para continuar obteniendo datos
                long top = 0;


                while (true)
                {
                    // The first pass uses the one-row result already loaded. From the second pass
                    // on, the page query is rebuilt without the FOUND_ROWS statement, so only one
                    // table comes back and maxRows keeps its first value.
                    if (top > 0)
                    {
                        //Agregado de limit para paginacion
                        script.Clear();
                        script.Append(scriptBase);
                        script.Append(string.Format(" limit {0} , {1};", top, pageSize));

                        command = new MySqlCommand(script.ToString(), connection);
                        command.CommandTimeout = 36000;//variable para especificar el tiempo maximo que puede tardar una consulta 10 horas en este caso no hay restriccion

                        da = new MySqlDataAdapter(command);
                        ds = new System.Data.DataSet();
                        da.Fill(ds);
                        
                    }
                    if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    {
                        List<orm.empresarial.facturacion.Folio> listado = new List<orm.empresarial.facturacion.Folio>();
                        // Only the first result carries the second table with Total, and its value
                        // is read as long.
                        if (ds.Tables.Count == 2)//existe 2da consulta
                            maxRows = ds.Tables[1].Rows[0].Field<long>("Total");
                        // The integer division happens before the value is stored as float.
                        // Example with 450 rows and pageSize 200: pages of 1, 200, 200 and 49 rows
                        // give progress 0, 44, 89 and 100, while top goes 1, 201, 401 and 450,
                        // where the loop stops.
                        float progreso = ((ds.Tables[0].Rows.Count + top) * 100) / maxRows;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            long idFolio = 0;
                            if (ds.Tables[0].Rows[i]["IdFolio"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["IdFolio"].ToString(), out idFolio);

                            long nFolio = 0;
                            if (ds.Tables[0].Rows[i]["NFolio"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["NFolio"].ToString(), out nFolio);

                            string serie = "";
                            if (ds.Tables[0].Rows[i]["Serie"] != null)
                                serie = ds.Tables[0].Rows[i]["Serie"].ToString();

                            int anioAprobacion = 0;
                            if (ds.Tables[0].Rows[i]["AnioAprobacion"] != null)
                                int.TryParse(ds.Tables[0].Rows[i]["AnioAprobacion"].ToString(), out anioAprobacion);

                            int numeroAprobacion = 0;
                            if (ds.Tables[0].Rows[i]["NumeroAprobacion"] != null)
                                int.TryParse(ds.Tables[0].Rows[i]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                            DateTime fechaIngreso = new DateTime();
                            if (ds.Tables[0].Rows[i]["FechaIngreso"] != null)
                                DateTime.TryParse(ds.Tables[0].Rows[i]["FechaIngreso"].ToString(), out fechaIngreso);
                            bool activo = false;
                            if (ds.Tables[0].Rows[i]["IsActive"] != null && ds.Tables[0].Rows[i]["IsActive"].ToString().Equals("1"))
                                activo = true;

                            bool eliminado = false;
                            if (ds.Tables[0].Rows[i]["IsEliminado"] != null && ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                                eliminado = true;

                            int tipoFolio = 0;
                            if (ds.Tables[0].Rows[i]["TipoFolio"] != null)
                                int.TryParse(ds.Tables[0].Rows[i]["TipoFolio"].ToString(), out tipoFolio);

                            long idterminal = 0;
                            if (ds.Tables[0].Rows[i]["TPV"] != null)
                                long.TryParse(ds.Tables[0].Rows[i]["TPV"].ToString(), out idterminal);

                            DateTime fechaTramite = new DateTime();
                            if (ds.Tables[0].Rows[i]["FechaTramite"] != null)
                                DateTime.TryParse(ds.Tables[0].Rows[i]["FechaTramite"].ToString(), out fechaTramite);

                            newFolio = new orm.empresarial.facturacion.Folio();
                            newFolio.IdFolio = idFolio;
                            newFolio.NFolio = nFolio;
                            newFolio.Serie = serie;
                            newFolio.AnioAprobacion = anioAprobacion;
                            newFolio.NumeroAprobacion = numeroAprobacion;
                            newFolio.IsActive = activo;
                            newFolio.FechaIngreso = fechaIngreso;
                            newFolio.IsEliminado = eliminado;
                            newFolio.TipoFolio = tipoFolio;
                            newFolio.FechaTramite = fechaTramite;

                            newFolio.TPV = new entities.orm.essentials.Terminal();
                            // DescripcionString is built in SQL as "(" plus the terminal id plus
                            // ")", followed by NombrePC and NombreSO, with NULLs written as 0 or
                            // empty. Terminal 12 named CAJA1 with an empty NombreSO gives
                            // "(12)CAJA1".
                            newFolio.TPV.DescripcionString = ds.Tables[0].Rows[i]["DescripcionString"].ToString();
                            newFolio.TPV.IdTerminal = idterminal;
                            newFolio.TPV.ProductMB = ds.Tables[0].Rows[i]["ProductMB"].ToString();
                            newFolio.TPV.SerialNumberMB = ds.Tables[0].Rows[i]["SerialNumberMB"].ToString();
                            newFolio.TPV.NombreSO = ds.Tables[0].Rows[i]["NombreSO"].ToString();
                            newFolio.TPV.UsuarioPC = ds.Tables[0].Rows[i]["UsuarioPC"].ToString();
                            newFolio.TPV.MacAddress = ds.Tables[0].Rows[i]["MacAddress"].ToString();
                            newFolio.TPV.IdProcesador = ds.Tables[0].Rows[i]["IdProcesador"].ToString();
                            newFolio.TPV.NombrePC = ds.Tables[0].Rows[i]["NombrePC"].ToString();
                            newFolio.TPV.SerialNumberHD = ds.Tables[0].Rows[i]["SerialNumberHD"].ToString();
                            newFolio.TPV.SerialNumberBIOS = ds.Tables[0].Rows[i]["SerialNumberBIOS"].ToString();
                            newFolio.TPV.SerialNumberSO = ds.Tables[0].Rows[i]["SerialNumberSO"].ToString();
                            if (ds.Tables[0].Rows[i]["IsEliminada"] != null && ds.Tables[0].Rows[i]["IsEliminada"].ToString().Equals("1"))
                                newFolio.TPV.IsEliminada = true;

                            listado.Add(newFolio);
                        }
                        // The callback receives each page's own new list once, after all its rows
                        // have been mapped.
                        bindDataSourceProgress(progreso, listado);
                        top = top + ds.Tables[0].Rows.Count;
                        // While maxRows is still -1 this test fails after the first page;
                        // otherwise the next pass fetches from offset top.
                        if (top < maxRows)
                            continue;
                    }
                    // An empty page, including an empty first result, also ends the loop, so the
                    // callback may never be called.
                    break;
                }


                
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            
        }

        /// <summary>
        /// Obtiene el maximo identificador de folio de la sucursal.
        /// </summary>
        /// <param name="connectionString">Cadena de conexion</param>
        /// <param name="idSucursal">identificador de la sucursal</param>
        /// <returns>Entero que representa el maximo identificador de folio de la sucursal.</returns>
        public long MaxIdDesconectado(string connectionString, long idSucursal)
        {
            // Returns the highest IdFolio linked to the branch, counting deleted and inactive
            // folios. With no linked folio, MAX gives NULL, its text is empty, TryParse fails, and
            // 0 is returned.
            long result = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT max(IdFolio) from sucursaltienefolios inner join folio on sucursaltienefolios.folio=folio.idfolio where sucursal=" + idSucursal, connection);
                connection.Open();
                object idmax = command.ExecuteScalar();
                long.TryParse(idmax.ToString(), out result);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }
        #endregion

        #region metodos use case Recovery cfds y fe

        /// <summary>
        /// Restores a CFDI's XML. The bytes become a new stream row, and the stream's id is written
        /// either into the cfds row (when idCfdi is above 0, which takes precedence) or into the
        /// facturaelectronica row whose comprobante is idFacturaElectronica. The UUID is written
        /// too, and for cfds also the SAT seal and certificate number. The stream insert and the
        /// update commit together. Null bytes return false with no database work; when both ids are
        /// 0 or less, no update is prepared and false is returned.
        /// </summary>
        public static bool GuardaCfdiRecovery(byte[] xmlBytes, long idFolio, ref string errorDetalles, long idCfdi, long idFacturaElectronica)
        {
            bool resultado = false;
            if (xmlBytes != null)
            {
                MySqlConnection connection = null;
                MySqlTransaction transaction = null;
                MySqlCommand command = null;

                DRATELIN.Process.CFDIProcess cfdiProcess = new DRATELIN.Process.CFDIProcess(xmlBytes);

                // An XML without a UUID throws here, before any connection is opened. This throw
                // is outside any try in this method, so it goes to the caller.
                if (cfdiProcess == null || string.IsNullOrEmpty(cfdiProcess.UUID))
                    throw new Exception(String.Format("El cfdi no cuenta con uuid válido para poder restaurarlo."));
                var stream = new entities.orm.essentials.Stream();
                stream.ContentBytes = xmlBytes;
                stream.ContentType = string.Empty;
                stream.Length = xmlBytes.Length;
                // The stream is named after the UUID with .xml added, and it holds the bytes in
                // ContentBytes with an empty Path and LocateFileSystem false.
                stream.Nombre = cfdiProcess.UUID + ".xml";
                stream.IsEliminado = false;
                stream.LocateFileSystem = false;
                stream.Path = string.Empty;

                // Allow User Variables=True is a MySql.Data connection option that permits
                // @-variables in command text. The connection and transaction opened here are
                // handed to StreamManagement, so the stream insert joins the same transaction as
                // the update.
                connection = new MySqlConnection(orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL() +
                    "; Allow User Variables=True;");
                connection.Open();
                transaction = connection.BeginTransaction();

                // The id returned for the saved stream becomes the XML column value in the update
                // below. In the cfds text the placeholders are out of order: {0} is the stream id,
                // {1} idCfdi, {2} the UUID, {3} SelloSat and {4} NoCertificadoSat.
                stream.IdStream = new entities.dao.essentials.StreamManagement().ToSaveSQL(orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), stream, connection, transaction);
                //Actualizar el cfd y solo deja abierto el folio si no se incluyo en otro cfdi
                if (idCfdi > 0)
                    command = new MySqlCommand(string.Format(" Update cfds set XML={0}, isEliminada=false, uuid='{2}', SelloSat='{3}', NoCertificadoSat='{4}' where idCfdi={1} ", stream.IdStream, idCfdi, EscapeSql(cfdiProcess.UUID), EscapeSql(cfdiProcess.SelloSat), EscapeSql(cfdiProcess.NoCertificadoSat)), connection, transaction);
                else
                {
                    // Reached only when idCfdi is not positive. Example: idCfdi 0 and
                    // idFacturaElectronica 15 update the row "where comprobante=15"; when both ids
                    // are 0, command stays null.
                    if (idFacturaElectronica > 0)
                        command = new MySqlCommand(string.Format(" Update facturaelectronica set XML={0}, isEliminada=false, uuid='{2}' where comprobante={1} "
                            , stream.IdStream, idFacturaElectronica, EscapeSql(cfdiProcess.UUID)), connection, transaction);
                }
                if (command != null)
                {
                    try
                    {
                        command.ExecuteNonQuery();
                        // This commit covers both the stream row and the cfds or
                        // facturaelectronica update.
                        transaction.Commit();
                        resultado = true;
                    }
                    catch (Exception ex)
                    {
                        ExceptionUtilKernel.HandleKernelException(ex);
                        resultado = false;
                        // The rollback also removes the stream row saved earlier in this
                        // transaction, so a failed update leaves no stream row without a
                        // reference.
                        if (transaction != null)
                            transaction.Rollback();
                        ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
                    }
                    finally
                    {
                        if (connection != null)
                        {
                            connection.Close();
                        }
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Desbloquea un folio interno: lo reactiva si ningun comprobante lo usa y lo desenlaza de los comprobantes sin xml
        /// </summary>
        /// <param name="idFolio">identificador del folio</param>
        /// <param name="errorDetalles">detalle del error</param>
        /// <returns></returns>
        public static bool DesbloqueFolioInterno(long idFolio, ref string errorDetalles)
        {
            // Counts the cfds and facturaelectronica rows that reference the folio, each through
            // its own call. With a total of 0 the folio is reactivated and the method returns
            // true; otherwise the folio stays as it is and false is returned, even though the
            // script runs. In both cases, rows of both tables that point to the folio but have no
            // XML are unlinked and get a marker text appended. Example: idFolio 88 with 2
            // references sends only the two unlink updates.
            bool resultado = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL());
                StringBuilder script = new StringBuilder();
                //Actualizar folios internos
                long cfds = pymeClient.entities.dao.empresarial.facturacion.CfdManagment.CountByFolio(
                    orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                    idFolio);
                cfds += dao.empresarial.facturacion.FacturaElectronicaManagement.CountByFolio(
                    orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                    idFolio);
                if (cfds == 0)
                {
                    // Only this reactivation sets resultado; the unlink statements below do not
                    // change the return value.
                    script.Append(" Update folio set isActive=true where idFolio=" + idFolio + "; ");
                    resultado = true;
                }
                // IFNull(Xml,0)=0 selects rows whose Xml is NULL or 0, so comprobantes that
                // already hold XML keep their folio. In MySQL, CONCAT returns NULL when any
                // argument is NULL, so a NULL LeyendaFactura stays NULL instead of receiving the
                // marker.
                script.Append(string.Format(" Update facturaElectronica set LeyendaFactura=Concat(LeyendaFactura,' FOLIO DESENLAZADO ID:={0} '), Folio=NULL where Folio={0} and IFNull(Xml,0)=0; ", idFolio));
                // The same rule applies to cfds, through its FolioTelvovia and
                // ObservacionesUltimoAnalisis columns.
                script.Append(string.Format(" Update cfds set ObservacionesUltimoAnalisis=Concat(ObservacionesUltimoAnalisis,' FOLIO DESENLAZADO ID:={0} '), FolioTelvovia=NULL where FolioTelvovia={0} and IFNull(Xml,0)=0; ", idFolio));
                // All the statements go in one command, on a connection opened only now, after
                // both counts have been taken.
                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                resultado = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
                // errorDetalles is written only on failure; on success the caller's value is left
                // as it was.
                errorDetalles = string.Format("Sucedio un error al desbloquear el folio con identificador:" + idFolio);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return resultado;
        }


        /// <summary>
        /// Desbloquea un folio cfd33: lo libera si ningun cfdi del emisor lo usa y lo desenlaza del cfdi indicado
        /// </summary>
        /// <param name="serie">serie del folio</param>
        /// <param name="numeroFolio">numero del folio</param>
        /// <param name="rfcEmisor">rfc del emisor</param>
        /// <param name="idCfdi">identificador del cfdi</param>
        /// <param name="errorDetalles">detalle del error</param>
        /// <returns></returns>
        public static bool DesbloquearFoliosCfd33(string serie, long numeroFolio, string rfcEmisor, long idCfdi, ref string errorDetalles)
        {
            // Works like DesbloqueFolioInterno, but for the cfd32_folios table. If no cfdi of the
            // issuer uses the serie and number, the folio row is marked free and true is returned.
            // The given cfdi is unlinked in every case: serie is set to NULL, Folio to 0, and a
            // marker is appended. Example: serie "A", number 15 and a count of 0 free the
            // cfd32_folios row with Serie 'A' and Numero 15.
            bool resultado = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL());
                StringBuilder script = new StringBuilder();
                //Actualizar folios internos
                long countCfdis = pymeClient.entities.dao.empresarial.facturacion.CfdManagment.CountCfdsByFolioByEmisor(
                    orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), serie, numeroFolio, rfcEmisor);
                if (countCfdis == 0)
                {
                    // The release matches serie and number only; rfcEmisor is used in the count
                    // above, not in this statement.
                    script.AppendFormat(" Update cfd32_folios set isLibre=true where Serie='{0}' and Numero={1}; ", EscapeSql(serie), numeroFolio);
                    resultado = true;
                }
                // This unlink targets the single idCfdi row and runs whether or not the folio was
                // freed; CONCAT with a NULL ObservacionesUltimoAnalisis gives NULL.
                script.Append(string.Format(" Update cfds set ObservacionesUltimoAnalisis=Concat(ObservacionesUltimoAnalisis,'CFD32_FOLIOS FOLIO DESENLAZADO serie:={0}, folio:={1} '), serie=null, Folio=0 where idCfdi={2}; ",
                    EscapeSql(serie), numeroFolio, idCfdi));
                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                resultado = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
                // errorDetalles is set only here, and it names the number and serie that failed.
                errorDetalles = string.Format("Sucedio un error al desbloquear el folio con folio:" + numeroFolio+" serie:"+serie);
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            return resultado;
        }

        /// <summary>
        /// Selecciona un Folio de la base de datos. desconectado
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="noFolio">numero de folio</param>
        /// <returns>Folio</returns>
        public orm.empresarial.facturacion.Folio ToSelectDesconectadoByNoFolio(string connectionString, long noFolio)
        {
            // Finds a non-deleted folio by number only, across all branches, series and types, and
            // maps the first row returned; returns null when none matches or the read fails.
            orm.empresarial.facturacion.Folio result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("Select IdFolio, NFolio, Serie, AnioAprobacion, NumeroAprobacion, IsActive, FechaIngreso, IsEliminado, TipoFolio, FechaTramite "
                    + " From folio Where IsEliminado = false AND NFolio = " + (noFolio), connection);

                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idFolioBD = 0;
                    if (ds.Tables[0].Rows[0]["IdFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["IdFolio"].ToString(), out idFolioBD);

                    long nFolio = 0;
                    if (ds.Tables[0].Rows[0]["NFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["NFolio"].ToString(), out nFolio);

                    string serie = "";
                    if (ds.Tables[0].Rows[0]["Serie"] != null)
                        serie = ds.Tables[0].Rows[0]["Serie"].ToString();

                    int anioAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["AnioAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["AnioAprobacion"].ToString(), out anioAprobacion);

                    int numeroAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["NumeroAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                    bool activo = false;
                    if (ds.Tables[0].Rows[0]["IsActive"] != null && ds.Tables[0].Rows[0]["IsActive"].ToString().Equals("1"))
                        activo = true;

                    bool eliminado = false;
                    if (ds.Tables[0].Rows[0]["IsEliminado"] != null && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        eliminado = true;

                    int tipoFolio = 0;
                    if (ds.Tables[0].Rows[0]["TipoFolio"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["TipoFolio"].ToString(), out tipoFolio);

                    DateTime fechaIngreso = new DateTime();
                    if (ds.Tables[0].Rows[0]["FechaIngreso"] != null)
                        fechaIngreso = (DateTime)ds.Tables[0].Rows[0]["FechaIngreso"];

                    DateTime fechaTramite = new DateTime();
                    try
                    {
                        if (ds.Tables[0].Rows[0]["FechaTramite"] != null)
                            fechaTramite = (DateTime)ds.Tables[0].Rows[0]["FechaTramite"];
                    }
                    catch (Exception ex) { }


                    result = new orm.empresarial.facturacion.Folio();
                    result.IdFolio = idFolioBD;
                    result.NFolio = nFolio;
                    result.Serie = serie;
                    result.AnioAprobacion = anioAprobacion;
                    result.NumeroAprobacion = numeroAprobacion;
                    result.IsActive = activo;
                    result.FechaIngreso = fechaIngreso;
                    result.IsEliminado = eliminado;
                    result.TipoFolio = tipoFolio;
                    result.FechaTramite = fechaTramite;
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }
        /// <summary>
        /// Picks the candidate folio for a terminal from the Recursos.SelectFolioCandidatoTPV
        /// template. The template is filled as {0} branch, {1} escaped serie, {2} terminal, {3}
        /// type and {4} the value 1, the slot that getRangoFoliosTimbrar fills with its rango. Only
        /// the first row is mapped; null means no candidate or a handled error.
        /// </summary>
        public orm.empresarial.facturacion.Folio GetFolioCandidatoTPV(string connectionString, long idSucursal,
            int tipoFacturacion, long idTPV, string serieFolio = "")
        {
            Folio result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder script = new StringBuilder();
                script.AppendLine(string.Format(
                   Recursos.SelectFolioCandidatoTPV,
                     idSucursal,
                   EscapeSql(serieFolio),
                    idTPV,
                     tipoFacturacion,
                    1));
                // Only a null serieFolio triggers this removal; the default "" keeps whatever
                // serie clause the formatted script holds. EscapeSql passes null through and
                // string.Format writes a null argument as empty text, so both cases format alike
                // before this check. The replace changes the script only if it contains exactly
                // this text.
                if (serieFolio == null)
                    script = script.Replace(" AND IFNULL(serie,'') = '' /*Serie*/", " ");
                // In the EFacturacion distribution the terminal clause is removed, again only when
                // the formatted text matches exactly, including idTPV's digits and the trailing
                // space.
                if (entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion == entities.orm.empresarial.TypeDistribucion.EFacturacion)
                    script = script.Replace("AND IFNULL(TPV, 0) = " + idTPV + " /*TPV*/ ", " ");
                command = new MySqlCommand(script.ToString(), connection);
                command.CommandTimeout = 36000;//variable para especificar el tiempo maximo que puede tardar una consulta 10 horas en este caso no hay restriccion
                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idFolioBD = 0;
                    if (ds.Tables[0].Rows[0]["IdFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["IdFolio"].ToString(), out idFolioBD);

                    long nFolio = 0;
                    if (ds.Tables[0].Rows[0]["NFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["NFolio"].ToString(), out nFolio);

                    string serie = "";
                    if (ds.Tables[0].Rows[0]["Serie"] != null)
                        serie = ds.Tables[0].Rows[0]["Serie"].ToString();

                    int anioAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["AnioAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["AnioAprobacion"].ToString(), out anioAprobacion);

                    int numeroAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["NumeroAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                    bool activo = false;
                    if (ds.Tables[0].Rows[0]["IsActive"] != null && ds.Tables[0].Rows[0]["IsActive"].ToString().Equals("1"))
                        activo = true;

                    bool eliminado = false;
                    if (ds.Tables[0].Rows[0]["IsEliminado"] != null && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        eliminado = true;

                    int tipoFolio = 0;
                    if (ds.Tables[0].Rows[0]["TipoFolio"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["TipoFolio"].ToString(), out tipoFolio);

                    DateTime fechaIngreso = new DateTime();
                    if (ds.Tables[0].Rows[0]["FechaIngreso"] != null)
                        fechaIngreso = (DateTime)ds.Tables[0].Rows[0]["FechaIngreso"];

                    DateTime fechaTramite = new DateTime();
                    try
                    {
                        if (ds.Tables[0].Rows[0]["FechaTramite"] != null)
                            fechaTramite = (DateTime)ds.Tables[0].Rows[0]["FechaTramite"];
                    }
                    catch (Exception ex) { }


                    result = new orm.empresarial.facturacion.Folio();
                    result.IdFolio = idFolioBD;
                    result.NFolio = nFolio;
                    result.Serie = serie;
                    result.AnioAprobacion = anioAprobacion;
                    result.NumeroAprobacion = numeroAprobacion;
                    result.IsActive = activo;
                    result.FechaIngreso = fechaIngreso;
                    result.IsEliminado = eliminado;
                    result.TipoFolio = tipoFolio;
                    result.FechaTramite = fechaTramite;
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Fills Recursos.GetFolioInconsistenteScript with, in order, the active branch from
        /// EmpresaSingleton.SucursalActiva, the type, the terminal and this object's ToString()
        /// text, and maps the first row into a Folio. Returns null when the script yields no row or
        /// fails.
        /// </summary>
        public orm.empresarial.facturacion.Folio GetFolioIncosistente(string connectionString, long idSucursal,
           int tipoFacturacion, long idTPV)
        {
            Folio result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder script = new StringBuilder();
                script.Append(string.Format(
                      Recursos.GetFolioInconsistenteScript,
                      orm.empresarial.EmpresaSingleton.SucursalActiva.IdSucursal,
                      tipoFacturacion,
                        idTPV,
                        this.ToString()));
                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idFolioBD = 0;
                    if (ds.Tables[0].Rows[0]["IdFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["IdFolio"].ToString(), out idFolioBD);

                    long nFolio = 0;
                    if (ds.Tables[0].Rows[0]["NFolio"] != null)
                        long.TryParse(ds.Tables[0].Rows[0]["NFolio"].ToString(), out nFolio);

                    string serie = "";
                    if (ds.Tables[0].Rows[0]["Serie"] != null)
                        serie = ds.Tables[0].Rows[0]["Serie"].ToString();

                    int anioAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["AnioAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["AnioAprobacion"].ToString(), out anioAprobacion);

                    int numeroAprobacion = 0;
                    if (ds.Tables[0].Rows[0]["NumeroAprobacion"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                    bool activo = false;
                    if (ds.Tables[0].Rows[0]["IsActive"] != null && ds.Tables[0].Rows[0]["IsActive"].ToString().Equals("1"))
                        activo = true;

                    bool eliminado = false;
                    if (ds.Tables[0].Rows[0]["IsEliminado"] != null && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        eliminado = true;

                    int tipoFolio = 0;
                    if (ds.Tables[0].Rows[0]["TipoFolio"] != null)
                        int.TryParse(ds.Tables[0].Rows[0]["TipoFolio"].ToString(), out tipoFolio);

                    DateTime fechaIngreso = new DateTime();
                    if (ds.Tables[0].Rows[0]["FechaIngreso"] != null)
                        fechaIngreso = (DateTime)ds.Tables[0].Rows[0]["FechaIngreso"];

                    DateTime fechaTramite = new DateTime();
                    try
                    {
                        if (ds.Tables[0].Rows[0]["FechaTramite"] != null)
                            fechaTramite = (DateTime)ds.Tables[0].Rows[0]["FechaTramite"];
                    }
                    catch (Exception ex) { }


                    result = new orm.empresarial.facturacion.Folio();
                    result.IdFolio = idFolioBD;
                    result.NFolio = nFolio;
                    result.Serie = serie;
                    result.AnioAprobacion = anioAprobacion;
                    result.NumeroAprobacion = numeroAprobacion;
                    result.IsActive = activo;
                    result.FechaIngreso = fechaIngreso;
                    result.IsEliminado = eliminado;
                    result.TipoFolio = tipoFolio;
                    result.FechaTramite = fechaTramite;
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Fills Recursos.Script_VerificaFoliosInternos with the current terminal from
        /// EmpresaSingleton and the escaped serie, and returns the first result table itself.
        /// Returns null when that table is empty or the query fails.
        /// </summary>
        public DataTable GetVerificaFoliosInconsistentes(string connectionString, string serie)
        {
            DataTable result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try {
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder script = new StringBuilder();
                script.Append(string.Format(
                      Recursos.Script_VerificaFoliosInternos,
                      orm.empresarial.EmpresaSingleton.Terminal.IdTerminal,
                      EscapeSql(serie)));
                command = new MySqlCommand(script.ToString(), connection);
                command.CommandTimeout = 36000;//variable para especificar el tiempo maximo que puede tardar una consulta 10 horas en este caso no hay restriccion

                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    result = ds.Tables[0];
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }
        /// <summary>
        /// Follows the same pattern as GetVerificaFoliosInconsistentes but uses the Nomina12
        /// script, whose placeholders take the escaped issuer RFC first and the serie second;
        /// returns null for no rows or after a handled error.
        /// </summary>
        private DataTable GetVerificaFoliosInconsistentesNomina12(string connectionString, string serie, string rfcEmisor)
        {
            DataTable result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder script = new StringBuilder();
                script.Append(string.Format(
                      Recursos.Script_VerificaFoliosInternosNomina12,
                      EscapeSql(rfcEmisor),
                      EscapeSql(serie)));
                command = new MySqlCommand(script.ToString(), connection);
                command.CommandTimeout = 36000;//variable para especificar el tiempo maximo que puede tardar una consulta 10 horas en este caso no hay restriccion

                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    result = ds.Tables[0];
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Same as the Nomina12 variant but with the Cfdi33 script; the argument order is again
        /// RFC, then serie.
        /// </summary>
        public DataTable GetVerificaFoliosInconsistentesCfdi33(string connectionString, string serie, string rfcEmisor)
        {
            DataTable result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder script = new StringBuilder();
                script.Append(string.Format(
                      Recursos.Script_VerificaFoliosInternosCfdi33,
                      EscapeSql(rfcEmisor),
                      EscapeSql(serie)));
                command = new MySqlCommand(script.ToString(), connection);
                command.CommandTimeout = 36000;//variable para especificar el tiempo maximo que puede tardar una consulta 10 horas en este caso no hay restriccion

                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    result = ds.Tables[0];
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Returns the lowest number of the range a folio belongs to. A range here is the branch's
        /// non-deleted folios with the same serie, approval year, approval number and type, across
        /// every terminal. Example: a range of 101 to 200 gives 101. With no match, MIN gives NULL,
        /// TryParse fails and sets result to 0, so -1 is returned only when an exception happens
        /// before the parse.
        /// </summary>
        public int GetMinRangoFromFolio(string connectionString, long idSucursal, Folio folio)
        {
            int result = -1;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                StringBuilder script = new StringBuilder();
                script.Append("SELECT MIN(nfolio) AS MIN ");
                script.Append("FROM folio f");
                script.Append(" inner join sucursaltienefolios stf on f.idFolio=stf.Folio ");
                script.Append(" and Sucursal="+idSucursal);

                // The serie is escaped and quoted; a null Serie becomes ''.
                script.Append(" WHERE Serie='" + EscapeSql(folio.Serie));
                script.Append("'");
                script.Append(" and AnioAprobacion=" + folio.AnioAprobacion.ToString());
                script.Append(" and NumeroAprobacion=" + folio.NumeroAprobacion.ToString());
                script.Append(" and IFNULL(TipoFolio,0)=" + folio.TipoFolio.ToString());
                script.Append(" and IsEliminado=false;");

                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();

                object count = command.ExecuteScalar();

                // int.TryParse sets result to 0 when it fails, overwriting the -1; a number beyond
                // int range also ends as 0.
                int.TryParse(count.ToString(), out result);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Counts the branch's active, non-deleted folios of a type that are not yet assigned to a
        /// terminal, treating a NULL TPV as 0. The result is 0 when there are none, and -1 only if
        /// an exception comes before the parse.
        /// </summary>
        public int GetCountFoliosDisponiblesSinTPVFromSucursal(string connectionString, long idSucursal, int tipoFolio)
        {
            int result = -1;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                StringBuilder script = new StringBuilder();
                script.Append("SELECT count(nfolio) AS Disponibles ");
                script.Append("FROM folio f");
                script.Append(" inner join sucursaltienefolios stf on f.idFolio=stf.Folio ");
                script.Append(" and Sucursal=" + idSucursal);
                script.Append(" WHERE IsActive=TRUE ");
                script.Append(" AND IFNULL(TipoFolio,0)=" + tipoFolio.ToString());
                script.Append(" AND IFNULL(TPV,0)=0 and IsEliminado=false;");

                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();

                object count = command.ExecuteScalar();

                int.TryParse(count.ToString(), out result);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }
        /// <summary>
        /// Counts the active, non-deleted folios of the branch and type that are assigned to idTPV.
        /// An empty or null serie adds no serie filter. In the EFacturacion distribution the
        /// terminal filter is dropped, so every terminal's folios count.
        /// </summary>
        public int GetCountFoliosDisponiblesFromTPV(string connectionString, long idSucursal, int tipoFolio, long idTPV, string serie = "")
        {
            int result = -1;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                StringBuilder script = new StringBuilder();
                script.Append("SELECT count(nfolio) AS Disponibles ");
                script.Append("FROM folio f");
                script.Append(" inner join sucursaltienefolios stf on f.idFolio=stf.Folio ");
                script.Append(" and Sucursal=" + idSucursal);
                script.Append(" WHERE IsActive=TRUE ");
                if (!String.IsNullOrEmpty(serie))
                {
                    script.Append(" AND Serie= " + "'"+EscapeSql(serie)+"'");
                }
                script.Append(" AND IFNULL(TipoFolio,0)=" + tipoFolio.ToString());
                if (orm.empresarial.EmpresaSingleton.CurrentDistribucion != orm.empresarial.TypeDistribucion.EFacturacion)
                    script.Append(" AND IFNULL(TPV,0)=" + idTPV.ToString());
                script.Append(" and IsEliminado=false;");

                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();

                object count = command.ExecuteScalar();

                int.TryParse(count.ToString(), out result);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }
        /// <summary>
        /// Unlike GetCountFoliosDisponiblesFromTPV, the serie and terminal filters are always
        /// applied. An empty serie matches only folios stored with '' (Serie = '' is not true for
        /// NULL), and EFacturacion does not remove the terminal filter.
        /// </summary>
        public int GetCountFoliosDisponiblesFromTimbrado(string connectionString, long idSucursal, int tipoFolio, long idTPV, string serie = "")
        {
            int result = -1;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                StringBuilder script = new StringBuilder();
                script.Append("SELECT count(nfolio) AS Disponibles ");
                script.Append("FROM folio f");
                script.Append(" inner join sucursaltienefolios stf on f.idFolio=stf.Folio ");
                script.Append(" and Sucursal=" + idSucursal);
                script.Append(" WHERE IsActive=TRUE ");
                script.Append(" AND Serie= " + "'" + EscapeSql(serie) + "'");
                script.Append(" AND IFNULL(TipoFolio,0)=" + tipoFolio.ToString());
                script.Append(" AND IFNULL(TPV,0)=" + idTPV.ToString());
                script.Append(" and IsEliminado=false;");

                command = new MySqlCommand(script.ToString(), connection);
                command.CommandTimeout = 36000;//variable para especificar el tiempo maximo que puede tardar una consulta 10 horas en este caso no hay restriccion
                connection.Open();

                object count = command.ExecuteScalar();

                int.TryParse(count.ToString(), out result);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }


        /// <summary>
        /// Mirror of GetMinRangoFromFolio using MAX, with the same range definition: 0 when nothing
        /// matches, and -1 only on an exception before the parse. Example: a range of 101 to 200
        /// gives 200.
        /// </summary>
        public int GetMaxRangoFromFolio(string connectionString, long idSucursal, Folio folio)
        {
            int result = -1;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                StringBuilder script = new StringBuilder();
                script.Append("SELECT Max(nfolio) AS MAX ");
                script.Append("FROM folio f");
                script.Append(" inner join sucursaltienefolios stf on f.idFolio=stf.Folio ");
                script.Append(" and Sucursal=" + idSucursal);
                script.Append(" WHERE Serie='" + EscapeSql(folio.Serie));
                script.Append("'");
                script.Append(" and AnioAprobacion=" + folio.AnioAprobacion.ToString());
                script.Append(" and NumeroAprobacion=" + folio.NumeroAprobacion.ToString());
                script.Append(" and IFNULL(TipoFolio,0)=" + folio.TipoFolio.ToString());
                script.Append(" and IsEliminado=false;");

                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();

                object count = command.ExecuteScalar();

                int.TryParse(count.ToString(), out result);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }

        /// <summary>
        /// Finds the highest-numbered non-deleted folio of the branch, terminal, serie and type,
        /// active or not, and reloads it in full through ToSelectDesconectadoByIdFolio. A NULL
        /// serie and TPV compare as '' and 0. Grouping by nfolio and ordering descending with LIMIT
        /// 1 leaves the group of the top number, and its IdFolio comes from a row in that group.
        /// Example: folios 1 to 50 give folio 50. Returns null for no row or an IdFolio of 0.
        /// </summary>
        public orm.empresarial.facturacion.Folio GetUltimoNumeroFolioInterno(string connectionString, long idSucursal, long idTerminal, pymeClient.entities.orm.essentials.TypeFacturacion tipoFacturacion, string serie = "")
        {
            Folio result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                StringBuilder script = new StringBuilder();
                script.Append("SELECT IFNull(Idfolio,0) as IdFolio, Max(nfolio) AS MAX ");
                script.Append("FROM folio f");
                script.Append(" inner join sucursaltienefolios stf on f.idFolio=stf.Folio ");
                script.Append(" and Sucursal=" + idSucursal);
                script.Append(" and IFNULL(TPV,0)=" + idTerminal);
                script.Append(" and IFNULL(Serie,'')='" + EscapeSql(serie) + "'");
                script.Append(" and IFNULL(TipoFolio,0)=" + ((int)tipoFacturacion));
                script.Append(" and IsEliminado=false");
                script.Append(" GROUP BY nfolio");
                script.Append(" ORDER BY nfolio DESC LIMIT 1;");

                command = new MySqlCommand(script.ToString(), connection);
                connection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long IdFolio = 0;
                    long.TryParse(ds.Tables[0].Rows[0]["IdFolio"].ToString(), out IdFolio);
                    // The reload opens a second connection through ToSelectDesconectadoByIdFolio
                    // while this one is still open, and gives null if that folio is not found.
                    if (IdFolio>0)
                        result = this.ToSelectDesconectadoByIdFolio(connectionString, IdFolio);
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }
        /// <summary>
        /// Assigns the terminal to the non-deleted folios of the given serie, approval and type
        /// numbered from rangoMenor to rangoMayor.
        /// Returns the number of rows changed, or 0 after a handled error.
        /// </summary>
        public int UpdateTPVFronRango(string connectionString, string Serie, string anioAprobacion, string numeroAprobacion, int tipoFolio, int rangoMenor, int rangoMayor, long tpv)
        {
            // Year, approval number and range bounds go in as parameters, while serie and type are
            // joined into the text. No branch filter is applied, so matching folios of every
            // branch get the terminal. Example: serie B with a range of 10 to 20 changes up to 11
            // rows.
            int result = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                StringBuilder script = new StringBuilder();
                script.Append("Update ");
                script.Append("folio ");
                script.Append(" Set TPV="+tpv.ToString());

                script.Append(" WHERE Serie='" + EscapeSql(Serie));
                script.Append("'");
                script.Append(" and AnioAprobacion=@anioAprobacion");
                script.Append(" and NumeroAprobacion=@numeroAprobacion");
                script.Append(" and IFNULL(TipoFolio,0)=" + tipoFolio.ToString());
                script.Append(" and NFolio between @rangoMenor and @rangoMayor");
                script.Append(" and IsEliminado=false;");

                command = new MySqlCommand(script.ToString(), connection);
                command.Parameters.AddWithValue("@anioAprobacion", anioAprobacion);
                command.Parameters.AddWithValue("@numeroAprobacion", numeroAprobacion);
                command.Parameters.AddWithValue("@rangoMenor", rangoMenor);
                command.Parameters.AddWithValue("@rangoMayor", rangoMayor);
                connection.Open();

                 result = command.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }
        /// <summary>
        /// Obtiene las series del folio de una sucursal que es asignada y esta activo
        /// </summary>
        /// <param name="connectionString">cadena de conexion sql</param>
        /// <param name="idSucursal">identificador de la sucursal</param>
        /// <param name="idTerminal">identificador de la terminal</param>
        /// <param name="tipoFacturacion">tipo facturacion</param>
        /// <returns></returns>
        public List<string> GetSeriesFolioInterno(string connectionString, long idSucursal, long idTerminal, int tipoFacturacion)
        {
            // Lists the distinct series of the branch's active folios for one terminal and type,
            // with a blank serie shown as "Sin Serie". Returns null, not an empty list, when there
            // is no row or the query fails. TPV and TipoFolio are compared without IFNULL, so
            // folios with NULL there are left out; deleted folios are not filtered.
            List<string> result = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                StringBuilder script = new StringBuilder();
                script.Append("SELECT DISTINCT Serie FROM folio f INNER JOIN sucursaltienefolios stf ON f.IdFolio= stf.Folio"
                    + " AND stf.Sucursal = " + idSucursal +  " WHERE TPV =" + idTerminal
                    + " AND TipoFolio =" + tipoFacturacion + " AND IsActive=TRUE ORDER BY Serie;");
                command = new MySqlCommand(script.ToString(), connection);
                command.CommandTimeout = 36000;//variable para especificar el tiempo maximo que puede tardar una consulta 10 horas en este caso no hay restriccion
                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string serie = "";
                        // DISTINCT treats NULL and '' as different values, so both can come back,
                        // and "Sin Serie" can then appear twice in the list.
                        serie= ds.Tables[0].Rows[i]["Serie"].ToString();
                        if (!string.IsNullOrEmpty(serie))
                        {
                            if (result == null)
                                result = new List<string>();

                            result.Add(serie);
                        }
                        else
                        {
                            if (result == null)
                                result = new List<string>();

                            result.Add("Sin Serie");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }
        /// <summary>
        /// Obtiene una cantidad rango de folios Disponible
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="rango">cantidad de folios a obtener</param>
        /// <param name="tipoFacturacion">tipo de facturacion cfdi, cbb,etc</param>
        /// <param name="idSucursal">identificador de la sucursal</param>
        /// <returns></returns>
        public List<Folio> getRangoFoliosTimbrar(string connectionString, long rango, int tipoFacturacion, long idSucursal, long idTerminal, string serie = "")
        {
            // Fetches candidate folios with the same Recursos.SelectFolioCandidatoTPV template as
            // GetFolioCandidatoTPV, passing rango in the slot that method fills with 1. Here the
            // serie and terminal clauses are never removed, so the EFacturacion distribution still
            // filters by terminal. Returns an empty list for no match or an error; FechaTramite is
            // not mapped.
            List<orm.empresarial.facturacion.Folio> result = new List<orm.empresarial.facturacion.Folio>();
            entities.orm.empresarial.facturacion.Folio newFolio = new orm.empresarial.facturacion.Folio();
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder script = new StringBuilder();
                script.AppendLine(string.Format(
                   Recursos.SelectFolioCandidatoTPV,
                    idSucursal,
                   EscapeSql(serie),
                    idTerminal,
                     tipoFacturacion,
                    rango));
                command = new MySqlCommand(script.ToString(), connection);
                command.CommandTimeout = 36000;//variable para especificar el tiempo maximo que puede tardar una consulta 10 horas en este caso no hay restriccion
                connection.Open();

                MySqlDataAdapter da = new MySqlDataAdapter(command);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        long idFolio = 0;
                        if (ds.Tables[0].Rows[i]["IdFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["IdFolio"].ToString(), out idFolio);

                        long nFolio = 0;
                        if (ds.Tables[0].Rows[i]["NFolio"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["NFolio"].ToString(), out nFolio);

                        string serief = "";
                        if (ds.Tables[0].Rows[i]["Serie"] != null)
                            serief = ds.Tables[0].Rows[i]["Serie"].ToString();

                        int anioAprobacion = 0;
                        if (ds.Tables[0].Rows[i]["AnioAprobacion"] != null)
                            int.TryParse(ds.Tables[0].Rows[i]["AnioAprobacion"].ToString(), out anioAprobacion);

                        int numeroAprobacion = 0;
                        if (ds.Tables[0].Rows[i]["NumeroAprobacion"] != null)
                            int.TryParse(ds.Tables[0].Rows[i]["NumeroAprobacion"].ToString(), out numeroAprobacion);

                        DateTime fechaIngreso = new DateTime();
                        // A NULL FechaIngreso makes this cast throw. Folios already added stay in
                        // the list, so a handled error can return a partial list.
                        if (ds.Tables[0].Rows[i]["FechaIngreso"] != null)
                            fechaIngreso = (DateTime)ds.Tables[0].Rows[i]["FechaIngreso"];
                        bool activo = false;
                        if (ds.Tables[0].Rows[i]["IsActive"] != null && ds.Tables[0].Rows[i]["IsActive"].ToString().Equals("1"))
                            activo = true;

                        bool eliminado = false;
                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            eliminado = true;

                        int tipoFolio = 0;
                        if (ds.Tables[0].Rows[i]["TipoFolio"] != null)
                            int.TryParse(ds.Tables[0].Rows[i]["TipoFolio"].ToString(), out tipoFolio);

                        newFolio = new orm.empresarial.facturacion.Folio();
                        newFolio.IdFolio = idFolio;
                        newFolio.NFolio = nFolio;
                        newFolio.Serie = serief;
                        newFolio.AnioAprobacion = anioAprobacion;
                        newFolio.NumeroAprobacion = numeroAprobacion;
                        newFolio.IsActive = activo;
                        newFolio.FechaIngreso = fechaIngreso;
                        newFolio.IsEliminado = eliminado;
                        newFolio.TipoFolio = tipoFolio;


                        result.Add(newFolio);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return result;
        }


        /// <summary>
        /// Verifica Existe la serie del folio
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="serieFolio">serie del folio</param>
        /// <param name="connection">conexion</param>
        /// <returns></returns>
        public bool ExistsSerie(string connectionString, string serieFolio, MySqlConnection connection = null)
        {
            // Counts the folios that carry a serie, treating NULL as '', so a null or empty
            // serieFolio looks for folios without a serie. Outside the EEmpresaPyme distribution
            // it checks non-deleted folios linked to any branch; in EEmpresaPyme it checks the
            // foliocfdi table instead, with no deleted filter. A borrowed connection must already
            // be open, and it stays open.
            long result = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = connection == null ? new MySqlConnection(connectionString) : connection;

                if (string.IsNullOrEmpty(serieFolio)) serieFolio = string.Empty;
                if (entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion != orm.empresarial.TypeDistribucion.EEmpresaPyme)
                    command = new MySqlCommand("Select IFNULL(count(f.NFolio),0) "
                          + " From folio f inner join sucursaltienefolios stf on f.IdFolio=stf.folio Where IsEliminado = false AND ifnull(Serie,'') = '" + EscapeSql(serieFolio) + "';", conn);
                else
                    command = new MySqlCommand("Select IFNULL(count(f.NFolio),0) "
                        + " From foliocfdi f Where ifnull(Serie,'') = '" + EscapeSql(serieFolio) + "';", conn);
                if (connection == null)
                    conn.Open();

                object cont = command.ExecuteScalar();
                // long.Parse throws on non-numeric text, which ends in the catch; the method then
                // returns false, the same as no match.
                if (cont != null)
                    result = long.Parse(cont.ToString());

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null && connection == null)
                    conn.Close();
            }

            return result> 0;
        }
        #endregion
    }
}
