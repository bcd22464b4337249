/*
 * Reads and writes fixed-asset records in the MySQL controlactivo table, along with each asset's
 * item, custody record and gallery entries, and supports syncing those records between terminals
 * and a server. Every save inserts a new row. Rows are then linked into a history chain through
 * IdActivoPadre, and when an asset is modified the row it replaces is flagged eliminated. Write
 * methods accept an optional connection and transaction: when given, they join the caller's unit
 * of work and leave commit, rollback and closing to the caller; otherwise they open, commit and
 * close their own. The paged loaders build ControlActivo objects row by row and pass each page to
 * a progress callback, while smaller queries feed combo lists, sync counts and duplicate-code
 * checks.
 */
using entities.dao.empresarial.Bodega;
using entities.orm.empresarial;
using entities.orm.empresarial.Afic;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;

namespace pymeClient.entities.dao.afic
{
    /// <summary>
    /// Data-access class for ControlActivo. It declares no fields of its own, so the code creates a
    /// fresh instance wherever one is needed, as GenerateCodigoInterno does for its
    /// consecutive-number lookup.
    /// </summary>
    public class ActivosManagement : Behaviour<ControlActivo>
    {
        public ActivosManagement()
        {
            // Gives the inherited Entity an empty ControlActivo, so it starts out non-null right
            // after construction.
            this.Entity = new ControlActivo();
        }

        /// <summary>
        /// Checks, in this order, that an Item is present, that CodigoActivo is not used by another
        /// non-eliminated row, and that the department, office and asset-type keys are nonzero. A
        /// failed rule throws with a message for the user instead of returning false, so the method
        /// only returns true. ToSaveSQL calls it inside its try block, so the message reaches
        /// ToSaveSQL's catch and logging path.
        /// </summary>
        private bool IsValidForSave(string connectionString, ControlActivo element)
        {
            // Stays true on every path that reaches the return, because each failed rule throws
            // first.
            var value = true;
            if (element.Item == null)
            {
                throw new System.Exception("El elemento item es requerido para registrar el control de activo");
            }
            // The record's own IdControlActivo is excluded from the count, so saving a record
            // again with its own code passes. A new record with id 0 is compared against every
            // non-eliminated row with the same code.
            if (this.CountCode(connectionString, element.IdControlActivo, element.CodigoActivo) > 0)
                throw new System.Exception("El codigo del activo se encuentra repetido por favor ingrese uno nuevo");
            // A key of 0 means nothing was chosen. KeyOficina and IdTipoActivo below follow the
            // same rule.
            if(element.KeyDepartamento == 0)
                throw new System.Exception("El departamento es requerido por favor seleccione uno.");
            if(element.KeyOficina == 0)
                throw new System.Exception("La oficina es requerida por favor seleccione una.");
            if (element.IdTipoActivo == 0)
                throw new System.Exception("La clasificacion del activo es requerida por favor seleccione una.");
            return value;
        }

        /// <summary>
        /// Procedimiento para guardar en la base de datos
        /// </summary>
        public long ToSaveSQL(string connectionString, ControlActivo element, bool isSync = false, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Holds the id that the insert returns and is the method's result; it stays 0 if a
            // step fails before the id is parsed. A caller can pass a connection and transaction
            // so that the asset, its item, its custody record and its gallery entries join a
            // larger unit of work. Otherwise this method owns both and commits only after every
            // dependent row is written.
            long value = 0;
            // Reused for the insert, the parent lookups and the follow-up updates, all bound to
            // the same connection and transaction.
            MySqlCommand command = null;

            // Either the caller's connection or one created here. The finally block uses the
            // connection parameter to decide whether to close it.
            MySqlConnection sqlConnection = null;
            MySqlTransaction sqlTransaction = null;

            try
            {
                // Validation runs before any connection or transaction exists, so a rejected
                // record reaches the catch block with nothing to roll back.
                if (!this.IsValidForSave(connectionString, element))
                    return 0;
                // A supplied connection is expected to be open already. Only a connection created
                // here is opened, and only that one is closed in finally.
                sqlConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if(connection == null)
                    sqlConnection.Open();
                // A supplied transaction is reused and never committed or rolled back here. A new
                // transaction is begun only when the caller passed none, and both commit and
                // rollback check transaction == null.
                sqlTransaction = transaction == null ? sqlConnection.BeginTransaction() : transaction;
                // The item is written first, in the same transaction, because the insert below
                // needs its IdItem. A new item (IdItem 0) is always saved. During sync the item is
                // saved again even when it already has an id, and the id that ToSaveDesconectado
                // returns replaces the incoming one.
                if (element.Item.IdItem == 0 || isSync)
                    element.Item.IdItem = new ItemManagement().ToSaveDesconectado(connectionString, element.Item, sqlConnection, sqlTransaction);
                // Records without a terminal take the application's current terminal. This has to
                // happen before GenerateQr, which reads Terminal.IdTerminal and
                // Terminal.IdProcesador directly.
                if (element.Terminal == null)
                    element.Terminal = EmpresaSingleton.Terminal;
                // The updating terminal defaults to the current terminal, or to 0 when the
                // application has none.
                if (element.IdTerminalActualizo == 0)
                    element.IdTerminalActualizo = EmpresaSingleton.Terminal != null ? EmpresaSingleton.Terminal.IdTerminal : 0;
                // Only a locally created record gets a new per-terminal consecutive number and a
                // new Uidd; synced records and modifications keep the values they carry. The Uidd
                // is assigned before GenerateQr runs, so the QR text contains it.
                // ObtenerConsecutivoCodigoActivo opens its own connection instead of using this
                // transaction.
                if (!isSync && element.TipoAccion == (int)TipoAccion.Creacion)
                {
                    element.ConsecutivoCodigo = this.ObtenerConsecutivoCodigoActivo(connectionString, element.Terminal != null ? element.Terminal.IdTerminal : 0);
                    element.Uidd = Guid.NewGuid().ToString();
                }
                // On a local save the QR text is always rebuilt, so it gets fresh ticks each time.
                // During sync an incoming QR is kept, and a new one is built only when it is
                // missing or empty.
                if(string.IsNullOrEmpty(element.Qr) || !isSync)
                    element.Qr = GenerateQr(element);
                // The insert text comes from the Recursos.scriptInsertControlActivo resource,
                // which has numbered placeholders. The arguments must stay in exactly the order of
                // those placeholders. Text goes through EscapeSqlText and dates through
                // ConnectionUtil.GetDateInMysqlToString, while numbers, enum casts and booleans
                // are formatted directly. The IsSync argument is written as "true" whenever the
                // application is not a syncing terminal, whatever the object holds.
                var query = new StringBuilder();
                query.Append(string.Format(Recursos.scriptInsertControlActivo,
                    element.Item.IdItem,//item
                    element.IdTipoActivo,//tipo de activo
                    (int)element.Comodato,//tipo comodato
                    ConnectionUtil.GetDateInMysqlToString(element.FechaAsignacion),//fecha de asignacion
                    EscapeSqlText(element.Area),//area
                    ConnectionUtil.GetDateInMysqlToString(element.FechaMovimiento),//fecha de movimiento
                    EscapeSqlText(element.Oficina),//oficina
                    EscapeSqlText(element.Entidad),//entidad
                    EscapeSqlText(element.Sucursal),//sucursal
                    EscapeSqlText(element.Caracteristicas),//caracteristicas
                    EscapeSqlText(element.NoSerie), //no de serie
                    EscapeSqlText(element.CodigoActivo), //codigo del activo de la empresa
                    EscapeSqlText(element.UbicacionFisica), //ubicacion fisica
                    element.IdUsuarioRegistro, //id del usuario que guardo
                    EscapeSqlText(element.NombreUsuarioRegistro), //nombre del usuario que guardo
                    element.IsEliminado, //si esta eliminado
                    EscapeSqlText(element.CodigoCompra), //codigo de la compra
                    element.IdCompra,//id de la compra
                    element.IdProveedor,//id del proveedor de compra
                    element.ConsecutivoCodigo, //codigo generado por el sistema
                    element.IdActivoPadre, //id de activo padre
                    element.TipoAccion, //accion generada en el activo padre
                    EscapeSqlText(element.Marca),
                    EscapeSqlText(element.Modelo),
                    EscapeSqlText(element.Color),
                    element.ValorFactura,
                    element.ValorActual,
                    ConnectionUtil.GetDateInMysqlToString(element.FechaAdquisicion),
                    element.CondicionesBien,
                    element.IsActivo,
                    element.KeyEntidad,
                    element.KeySucursal,
                    EscapeSqlText(element.UbicacionSucursal),
                    element.AltitudSucursal,
                    element.LongitudSucursal,
                    EscapeSqlText(element.Departamento),
                    element.KeyDepartamento,
                    EscapeSqlText(element.UbicacionDepartamento),
                    element.AltitudDepartamento,
                    element.LongitudDepartamento,
                    element.KeyOficina,
                    EscapeSqlText(element.UbicacionOficina),
                    element.AltitudOficina,
                    element.LongitudOficina,
                    EscapeSqlText(element.DescripcionDetallada),
                    EscapeSqlText(element.CuentaContable),
                    EscapeSqlText(element.DescripcionUpdate),
                    element.AltitudUpdate,
                    element.LongitudUpdate,
                    element.Terminal != null && element.Terminal.IdTerminal > 0 ? element.Terminal.IdTerminal.ToString(): EmpresaSingleton.Terminal != null ? EmpresaSingleton.Terminal.IdTerminal.ToString() : "0",
                    element.IdControlActivoTerminal,
                    !EmpresaSingleton.IsTerminalSync ? "true" : element.IsSync.ToString(),
                    ConnectionUtil.GetDateInMysqlToString(element.DateSyncServer),
                    ConnectionUtil.GetDateInMysqlToString(element.DateSyncTerminal),
                    EscapeSqlText(element.Uidd),
                    element.Cantidad,
                    element.ValorUnitario,
                    element.IdActivoComposicion,
                    element.IdActivoComposicionTerminal,
                    EscapeSqlText(element.NumeroParte),
                    EscapeSqlText(element.Actividad),
                    (int)element.TipoActivo,
                    ConnectionUtil.GetDateInMysqlToString(element.FechaInicioUso),
                    ConnectionUtil.GetDateInMysqlToString(element.FechaFinUso),
                    element.NumeroMesesVidaUtil,
                    element.LimiteMenorDepreciacion,
                    (int)element.TipoDepreciacion,
                    EscapeSqlText(element.NombreUsuarioActualizo),
                    EscapeSqlText(element.Qr),
                    element.IdUnidadMedida,
                    EscapeSqlText(element.DescripcionUnidadMedida),
                    element.IdUsuarioActualizo,
                    element.IdTerminalActualizo
                    ));
                // Appending LAST_INSERT_ID() to the same command returns the auto-increment id of
                // the row just inserted on this connection, with no second round trip.
                query.Append(" Select Last_Insert_Id(); ");

                command = new MySqlCommand(query.ToString(), sqlConnection, sqlTransaction);
                // ExecuteScalar returns the first column of the first row of the first result set,
                // and the insert produces no rows, so this is the new id.
                var objetoInsert = command.ExecuteScalar();

                // If the scalar text is not a number, TryParse leaves value at 0.
                long.TryParse(objetoInsert.ToString(), out value);

                // Se obtiene el id de la tabla padre
                long idTemp = 0;
                // Receives the parent id translated from a terminal-side id. It stays 0 for local
                // saves, and the modification branch below checks for that.
                long temIdActivoPadre = 0;
                // A row that came from a terminal has IdControlActivoTerminal above 0. Its
                // IdActivoPadre is then matched against the IdControlActivoTerminal of rows from
                // the same terminal, so it is treated as an id in the terminal's numbering. Two
                // lookups translate it: the first reads the local parent of the row that terminal
                // knew by that id, and the second finds the row in that chain whose tipoAccion is
                // 1.
                if (element.IdControlActivoTerminal > 0)
                {
                    // Needs element.Terminal, which the defaulting step above fills when the
                    // application has a terminal. IfNull turns a NULL parent into 0.
                    command = new MySqlCommand($" Select IfNull(IdActivoPadre,0) from controlActivo where IdControlActivoTerminal={element.IdActivoPadre} and terminal={element.Terminal.IdTerminal} limit 1; ", sqlConnection, sqlTransaction);
                    objetoInsert = command.ExecuteScalar();
                    // After TryParse, temIdActivoPadre holds the local chain root, or 0 when the
                    // value cannot be read.
                    long.TryParse(objetoInsert.ToString(), out temIdActivoPadre);
                    // Se obtiene el id del activo que esta pasando en estado tipoAccion == 2
                    command = new MySqlCommand($" Select IfNull(IdControlActivo,0) from controlActivo where idActivoPadre={temIdActivoPadre} and tipoAccion=1 limit 1; ", sqlConnection, sqlTransaction);
                    objetoInsert = command.ExecuteScalar();
                    // idTemp becomes the row that a modification flags as eliminated below.
                    long.TryParse(objetoInsert.ToString(), out idTemp);
                    // Fin de obtencion del id de la tabla padre
                }
                else
                {
                    // For a local save, the row being replaced is the one the caller loaded. Its
                    // id is captured here because the next step overwrites IdControlActivo with
                    // the new id.
                    idTemp = element.IdControlActivo;
                }
                // From here on the element refers to the inserted row. The parent update, custody
                // record and gallery entries all use this new id.
                element.IdControlActivo = value;
                // The builder is reused for the follow-up updates, so the insert text is cleared
                // first.
                query.Clear();
                // A created asset becomes the root of its own chain, with its parent set to
                // itself. For example, new row 57 gets IdActivoPadre 57, which is the value the
                // by-parent queries later filter on.
                if(element.TipoAccion == (int)TipoAccion.Creacion)
                    query.Append($" update controlactivo set  idActivoPadre={element.IdControlActivo} where idControlActivo={element.IdControlActivo};");
                else if(element.TipoAccion == (int)TipoAccion.Modificacion)
                {
                    // On a local save the inserted row already got element.IdActivoPadre from the
                    // insert arguments. This extra update only fires for terminal rows whose
                    // parent was translated to a local id.
                    if (temIdActivoPadre > 0)
                        query.Append($" update controlactivo set IdActivoPadre={temIdActivoPadre} where idControlActivo={element.IdControlActivo}; "); 
                    // Modifications keep history: the new row stays and the row it replaces is
                    // flagged eliminated, so only the newest version passes the IsEliminado=FALSE
                    // filters. For example, editing row 57 inserts row 80 and flags row 57.
                    query.Append($" update controlactivo set  isEliminado=true where idControlActivo={idTemp};");
                }
                // Both updates run as one command in the same transaction. When this method owns
                // the transaction, a failure here also rolls back the insert.
                command = new MySqlCommand(query.ToString(), sqlConnection, sqlTransaction);
                command.ExecuteNonQuery();

                // The custody record is linked to the new row id and saved through the shared
                // connection and transaction, so ToSaveSQLResguardo neither commits nor closes
                // anything.
                if (element.Resguardo != null)
                {
                    element.Resguardo.IdControlActivo = value;
                    this.ToSaveSQLResguardo(connectionString, element.Resguardo, sqlConnection, sqlTransaction);
                }
                if(element.Galeria != null)
                {
                    // One GaleriasManagement instance is created and reused for every gallery
                    // entry of this asset.
                    var galeriaManagement = new pymeClient.entities.dao.empresarial.GaleriasManagement();
                    foreach(var galeria in element.Galeria)
                    {
                        // Each gallery entry is pointed at the new row and tagged with the
                        // ControlActivo table name, so images stay with the newest version of the
                        // asset.
                        galeria.IdTablaAsociacion = element.IdControlActivo;
                        galeria.NombreTablaAsociacion = TypeEntidadGaleria.ControlActivo.ToString();
                        galeriaManagement.ToSaveSQL(connectionString, galeria, sqlConnection, sqlTransaction);
                    }
                }
                // Commits only a transaction begun here. A caller's transaction stays open for the
                // caller's remaining work.
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                // Clears the QR text on the caller's object when any step fails. Because an empty
                // Qr triggers GenerateQr even during sync, the next save builds a new one.
                element.Qr = String.Empty;
                // A caller-supplied transaction is not rolled back here, so on that path the
                // partial writes stay pending in the caller's transaction.
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Rollback();
                EmpresaSingleton.ReportInLog(Utility.ELogLevel.ERROR, "error_save_activomng", "fallo la insercion del mensaje", ex);
                ExceptionUtilKernel.HandleKernelException(ex, returnException: true);
            }
            finally
            {
                // Closes only a connection this method created.
                if (connection == null && sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }


        /// <summary>
        /// Inserts one custody record for an asset and returns its new id, which is also written to
        /// element.IdResguardo. Connection ownership works as in ToSaveSQL: with a supplied
        /// connection and transaction the method opens, commits and closes nothing. ToSaveSQL calls
        /// it after setting IdControlActivo to the new asset row.
        /// </summary>
        public long ToSaveSQLResguardo(string connectionString, Resguardos element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long value = 0;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;
            MySqlTransaction sqlTransaction = null;

            try
            {
                // A supplied connection is used as is; only a new one is opened here.
                sqlConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    sqlConnection.Open();
                sqlTransaction = transaction == null ? sqlConnection.BeginTransaction() : transaction;

                // Ids, dates, the flag and the enum are concatenated into the text, and the two
                // free-text values are bound as parameters. IdResponsable goes into the IdCliente
                // column, the Responsable text into Descripcion, and TypeResponble as its integer
                // value. IsEliminado appears as C#'s True or False, which MySQL reads as boolean
                // literals.
                command = new MySqlCommand(
                    "INSERT INTO resguardos (IdControlActivo, IdCliente, Observaciones, Descripcion, FechaResguardo, FechaActualizacion, IsEliminado, TypeResponsable) " +
                    "VALUES (" + element.IdControlActivo + ", " +
                    element.IdResponsable + ", @observaciones, @descripcion, " +
                    ConnectionUtil.GetDateInMysqlToString(element.FechaResguardo) + ", " +
                    ConnectionUtil.GetDateInMysqlToString(element.FechaActualizacion) + ", " +
                    element.IsEliminado + ", " +
                    (int)element.TypeResponble + "); " +
                    "SELECT LAST_INSERT_ID()", sqlConnection, sqlTransaction);
                // A null text becomes an empty string, so each parameter always has a value.
                command.Parameters.AddWithValue("@observaciones", element.Observaciones ?? string.Empty);
                command.Parameters.AddWithValue("@descripcion", element.Responsable ?? string.Empty);

                object objetoInsert = new object();

                // The trailing SELECT LAST_INSERT_ID() makes ExecuteScalar return the new custody
                // id.
                objetoInsert = command.ExecuteScalar();

                // If the scalar text is not a number, value stays 0.
                long.TryParse(objetoInsert.ToString(), out value);
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Commit();
                // Assigned after the commit, so a commit failure leaves IdResguardo unchanged.
                element.IdResguardo = value;
            }
            catch (Exception ex)
            {
                // Rolls back only a transaction begun here; a caller's transaction is left for the
                // caller.
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, returnException: true);
            }
            finally
            {
                if (connection == null && sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }


        /// <summary>
        /// Returns the next consecutive number for a terminal: the highest ConsecutivoCodigo among
        /// that terminal's non-eliminated rows, plus one. Example: rows holding 40 and 41 give 42,
        /// and a terminal with no rows gets 0 from IFNULL and therefore 1. Eliminated rows are
        /// ignored, so a number whose rows are all flagged eliminated can be handed out again. It
        /// always opens its own connection and takes no transaction.
        /// </summary>
        public long ObtenerConsecutivoCodigoActivo(string connectionString, long idTerminal)
        {
            long value = 0;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;

            try
            {
                sqlConnection = new MySqlConnection(connectionString);

                // The terminal id is concatenated into the filter; terminal 0 covers rows saved
                // without a terminal.
                command = new MySqlCommand(
                    "SELECT IFNULL(MAX(ConsecutivoCodigo), 0) AS Consecutivo FROM controlactivo " +
                    "WHERE IsEliminado=false and Terminal = " + idTerminal, sqlConnection);
                sqlConnection.Open();
                object objeto = command.ExecuteScalar();
                long.TryParse(objeto.ToString(), out value);
                // The increment runs only after a successful read, so if the query throws, value
                // stays 0.
                value++;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }

        /// <summary>
        /// Loads one asset, by id, into the flat ObjActivos form, together with its item's name,
        /// description and photo id and its custody observations and client. Returns null when no
        /// row matches. The LEFT JOIN to resguardos can produce one row per custody record; only
        /// the first row is read.
        /// </summary>
        internal BussinessObjects.ObjActivos ToSelectByIdActivo(string connectionString, long idActivo)
        {
            BussinessObjects.ObjActivos resguardo = null;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;

            try
            {
                sqlConnection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT ca.IdControlActivo, ca.IdItem, IdTipoActivo, Comodato, FechaAsignacion, " +
                    "AREA, FechaMovimiento, Oficina, Dependencia, Secretaria, Caracteristicas, NoSerie, CodigoActivo, " +
                    "UbicacionFisica, CodigoCompra, IdProveedor, IdActivoPadre, ConsecutivoCodigo, i.Descripcion, i.Foto, " +
                    "i.Nombre, r.Observaciones, r.IdCliente, ca.Marca, ca.Modelo, ca.Color, ca.ValorFactura, ca.ValorActual, " +
                    "ca.FechaAdquisicion, ca.CondicionesBien, ca.IsActivo "+
                    "FROM controlactivo ca " +
                    "LEFT OUTER JOIN item i ON ca.IdItem = i.IdItem " +
                    "LEFT OUTER JOIN resguardos r ON ca.IdControlActivo = r.IdControlActivo " +
                    "WHERE ca.IdControlActivo = " + idActivo, sqlConnection);
                // The adapter needs an open connection; Fill leaves it open, and finally closes
                // it.
                sqlConnection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);
                // When no row matches, resguardo stays null, and that null is the result.
                if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                {
                    int i = 0;
                    long id = 0;
                    long idItem = 0;
                    long idTipoActivo = 0;
                    long comodato = 0;
                    // These defaults apply only when a column is missing from the row. A database
                    // NULL arrives as DBNull, which passes the != null checks below. Its empty
                    // text makes DateTime.TryParse fail and write DateTime.MinValue, so a NULL
                    // date comes back as MinValue, not as DateTime.Now.
                    DateTime fAsignacion = DateTime.Now;
                    string area = "";
                    DateTime fMovimiento = DateTime.Now;

                    string oficina = "";
                    string dependencia = "";
                    string secretaria = "";
                    string caracteristicas = "";
                    string noSerie = "";
                    string codigoActivo = "";
                    string codigoCompra = "";
                    long idProveedor = 0;
                    string descripcion = "";
                    string nombreActivo = "";

                    string observaciones = "";
                    long id_foto = 0;
                    long idActivoPadre = 0;
                    long idCliente = 0;

                    string marca = "";
                    string modelo = "";
                    string color = "";
                    decimal valorFactura = 0;
                    decimal valorActual = 0;
                    DateTime fAdquisicion = DateTime.Now;
                    long condicionBien = 0;
                    bool isActivo = false;

                    // Numeric columns use TryParse, so NULL or unreadable values become 0 instead
                    // of throwing.
                    long.TryParse(dataset.Tables[0].Rows[i]["IdControlActivo"].ToString(), out id);
                    long.TryParse(dataset.Tables[0].Rows[i]["IdItem"].ToString(), out idItem);
                    long.TryParse(dataset.Tables[0].Rows[i]["IdTipoActivo"].ToString(), out idTipoActivo);
                    long.TryParse(dataset.Tables[0].Rows[i]["Comodato"].ToString(), out comodato);
                    if (dataset.Tables[0].Rows[i]["FechaAsignacion"] != null)
                    {
                        DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaAsignacion"].ToString(), out fAsignacion);
                    }

                    // Text columns use ToString, which gives an empty string for NULL.
                    area = dataset.Tables[0].Rows[i]["Area"].ToString();

                    if (dataset.Tables[0].Rows[i]["FechaMovimiento"] != null)
                    {
                        DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaMovimiento"].ToString(), out fMovimiento);
                    }

                    oficina = dataset.Tables[0].Rows[i]["Oficina"].ToString();
                    // Dependencia and Secretaria are read under their own names here, whereas
                    // ToSelectAll and ToSelect map the same columns to Entidad and Sucursal on
                    // ControlActivo.
                    dependencia = dataset.Tables[0].Rows[i]["Dependencia"].ToString();
                    secretaria = dataset.Tables[0].Rows[i]["Secretaria"].ToString();
                    caracteristicas = dataset.Tables[0].Rows[i]["Caracteristicas"].ToString();
                    noSerie = dataset.Tables[0].Rows[i]["NoSerie"].ToString();
                    codigoActivo = dataset.Tables[0].Rows[i]["CodigoActivo"].ToString();
                    codigoCompra = dataset.Tables[0].Rows[i]["CodigoCompra"].ToString();
                    long.TryParse(dataset.Tables[0].Rows[i]["IdProveedor"].ToString(), out idProveedor);
                    descripcion = dataset.Tables[0].Rows[i]["Descripcion"].ToString();
                    nombreActivo = dataset.Tables[0].Rows[i]["Nombre"].ToString();
                    observaciones = dataset.Tables[0].Rows[i]["Observaciones"].ToString();
                    // Foto holds the item's stream id, not the image bytes.
                    // ToSelectAllByActivoPadre is the query that fetches the bytes.
                    long.TryParse(dataset.Tables[0].Rows[i]["Foto"].ToString(), out id_foto);
                    long.TryParse(dataset.Tables[0].Rows[i]["IdActivoPadre"].ToString(), out idActivoPadre);
                    // IdCliente comes from the joined custody record; with no custody row it is
                    // NULL and becomes 0.
                    long.TryParse(dataset.Tables[0].Rows[i]["IdCliente"].ToString(), out idCliente);

                    marca = dataset.Tables[0].Rows[i]["Marca"].ToString();
                    modelo = dataset.Tables[0].Rows[i]["Modelo"].ToString();
                    color = dataset.Tables[0].Rows[i]["Color"].ToString();
                    decimal.TryParse(dataset.Tables[0].Rows[i]["ValorFactura"].ToString(), out valorFactura);
                    decimal.TryParse(dataset.Tables[0].Rows[i]["ValorActual"].ToString(), out valorActual);
                    if (dataset.Tables[0].Rows[i]["FechaAdquisicion"] != null)
                    {
                        DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaAdquisicion"].ToString(), out fAdquisicion);
                    }
                    long.TryParse(dataset.Tables[0].Rows[i]["CondicionesBien"].ToString(), out condicionBien);

                    // IsActivo is true only for the text "1". "0", any other text and NULL (empty
                    // text) leave it false. Rows[0] is the same row as Rows[i] here, since i is 0.
                    if (dataset.Tables[0].Rows[0]["IsActivo"] != null && !dataset.Tables[0].Rows[0]["IsActivo"].ToString().Equals(string.Empty))
                    {
                        if (dataset.Tables[0].Rows[0]["IsActivo"].ToString().Equals("1"))
                            isActivo = true;
                        else
                            isActivo = false;
                    }
                    resguardo = new BussinessObjects.ObjActivos()
                    {
                        IdActivo = id,
                        IdItem = idItem,
                        IdTipoActivo = idTipoActivo,
                        Comodato = comodato,
                        FechaAsignacion = fAsignacion,
                        FechaMovimiento = fMovimiento,
                        Oficina = oficina,
                        Dependencia = dependencia,
                        Secretaria = secretaria,
                        Caracteristicas = caracteristicas,
                        NoSerie = noSerie,
                        CodigoActivo = codigoActivo,
                        CodigoCompra = codigoCompra,
                        IdProveedor = idProveedor,
                        NombreActivo = nombreActivo,
                        Area = area,
                        IdFoto = id_foto,
                        ObservacionesResguardo = observaciones,
                        IdCliente = idCliente,
                        IdActivoPadre = idActivoPadre,
                        Marca = marca,
                        Modelo = modelo,
                        Color = color,
                        ValorFactura = valorFactura,
                        ValorActual = valorActual,
                        FechaAdquisicion = fAdquisicion,
                        CondicionesBien = condicionBien,
                        IsActivo = isActivo
                    };
                }

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return resguardo;
        }

        /// <summary>
        /// Makes a row the root of its own history chain by setting IdActivoPadre to its own id,
        /// the same update ToSaveSQL runs inline for created assets. Uses its own connection and
        /// transaction. Returns true once the statement has run and committed; the number of
        /// matching rows is not checked, so an unknown id also returns true.
        /// </summary>
        internal bool ToUpdateActivoPadreSQL(string connectionString, long idControlActivo)
        {
            bool value = false;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;
            #region Query para actualizar activo en la tabla ControlActivo
            var query = new StringBuilder();
            query.Append("Update controlactivo set ");
            query.Append(" IdActivoPadre = " + idControlActivo + " ");
            query.Append(" where IdControlActivo = " + idControlActivo + ";");
            #endregion

            //Iniciar transacción
            MySqlTransaction transaction = null;
            try
            {
                sqlConnection = new MySqlConnection(connectionString);

                command = new MySqlCommand(query.ToString(), sqlConnection);
                sqlConnection.Open();
                // The transaction is begun after the command was built. MySQL Connector/NET links
                // it to the command through the connection when the command executes.
                transaction = sqlConnection.BeginTransaction();
                command.ExecuteNonQuery();
                transaction.Commit();
                value = true;
            }
            catch (Exception ex)
            {
                // Rolls back and closes here; the finally block closes again, and ADO.NET allows
                // Close on a connection that is already closed.
                if (transaction != null)
                    transaction.Rollback();
                if (sqlConnection != null)
                    sqlConnection.Close();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }

        /// <summary>
        /// Lists every version in one asset's history chain, meaning rows that share IdActivoPadre
        /// with TipoAccion set to creation or modification, newest assignment first, in a light
        /// form for display. There is no IsEliminado filter on controlactivo, so replaced versions
        /// appear too. Joins through custody, client and person give the holder's name, and a join
        /// to stream gives the photo bytes.
        /// </summary>
        internal List<pymeClient.BussinessObjects.ObjActivos> ToSelectAllByActivoPadre(string connectionString, long idActivoPadre)
        {
            List<BussinessObjects.ObjActivos> list = new List<BussinessObjects.ObjActivos>();

            BussinessObjects.ObjActivos activo = null;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;

            try
            {
                sqlConnection = new MySqlConnection(connectionString);
                // Eliminated custody rows are excluded in the join condition rather than in WHERE,
                // so an asset without active custody still appears, with 'Sin persona asignada' as
                // the holder name. The item's Foto id joins stream to fetch the image bytes
                // directly.
                command = new MySqlCommand("SELECT IFNULL(it.Nombre, 'Sin Nombre de Activo') AS NombreActivo, " +
                    "ca.NoSerie, ca.CodigoActivo, ca.Oficina, ca.Dependencia, " +
                    "IFNULL(per.NombreCompleto, 'Sin persona asignada') as PersonaResguardo, " +
                    "ca.IdControlActivo, ca.Comodato, ca.FechaAsignacion, st.ContentBytes " +
                    "FROM controlactivo ca " +
                    "LEFT OUTER JOIN Item it ON ca.IdItem = it.IdItem " +
                    "LEFT OUTER JOIN resguardos re ON ca.IdControlActivo = re.IdControlActivo AND re.IsEliminado = FALSE " +
                    "LEFT OUTER JOIN cliente cte ON re.IdCliente = cte.Persona " +
                    "LEFT OUTER JOIN Persona per ON cte.Persona = per.IdPersona " +
                    "LEFT OUTER JOIN stream st ON it.Foto = st.IdStream " +
                    "WHERE ca.IdActivoPadre = " + idActivoPadre + " AND ( TipoAccion = "+(int)TipoAccion.Creacion + " OR TipoAccion = "+(int)TipoAccion.Modificacion+") " +
                    "ORDER BY ca.FechaAsignacion DESC", sqlConnection);
                sqlConnection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);
                // With no matching rows the method returns an empty list, not null.
                if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                {
                    string nombre_activo = "";
                    string numero_serie = "";
                    string codigo_activo = "";
                    string oficina = "";
                    string dependencia = "";
                    string persona_resguardo = "";
                    long idActivo = 0;
                    long comodato = 0;
                    DateTime fecha_asign = DateTime.Now;
                    byte[] foto_activo = null;
                    // Every field is reset at the start of each row, so no value carries over from
                    // the previous row when a TryParse fails.
                    for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                    {
                        nombre_activo = "";
                        numero_serie = "";
                        codigo_activo = "";
                        oficina = "";
                        dependencia = "";
                        persona_resguardo = "";
                        idActivo = 0;
                        comodato = 0;
                        fecha_asign = DateTime.Now;
                        foto_activo = null;

                        long.TryParse(dataset.Tables[0].Rows[i]["IdControlActivo"].ToString(), out idActivo);
                        long.TryParse(dataset.Tables[0].Rows[i]["Comodato"].ToString(), out comodato);
                        nombre_activo = dataset.Tables[0].Rows[i]["NombreActivo"].ToString();
                        numero_serie = dataset.Tables[0].Rows[i]["NoSerie"].ToString();
                        codigo_activo = dataset.Tables[0].Rows[i]["CodigoActivo"].ToString();
                        oficina = dataset.Tables[0].Rows[i]["Oficina"].ToString();
                        dependencia = dataset.Tables[0].Rows[i]["Dependencia"].ToString();
                        persona_resguardo = dataset.Tables[0].Rows[i]["PersonaResguardo"].ToString();

                        // A NULL photo arrives as DBNull, whose text is empty, so the cast is
                        // skipped and ContentBytesFoto stays null. A non-empty value is the byte
                        // array from the blob column.
                        if (dataset.Tables[0].Rows[i]["ContentBytes"] != null && !dataset.Tables[0].Rows[i]["ContentBytes"].ToString().Equals(string.Empty))
                        {
                            foto_activo = (Byte[])dataset.Tables[0].Rows[i]["ContentBytes"];
                        }

                        if (dataset.Tables[0].Rows[i]["FechaAsignacion"] != null)
                        {
                            // A NULL assignment date passes the null check; the failed TryParse
                            // then sets fecha_asign to DateTime.MinValue, replacing the
                            // DateTime.Now reset.
                            DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaAsignacion"].ToString(), out fecha_asign);
                        }

                        activo = new BussinessObjects.ObjActivos()
                        {
                            IdActivo = idActivo,
                            Comodato = comodato,
                            NombreActivo = nombre_activo,
                            NoSerie = numero_serie,
                            CodigoActivo = codigo_activo,
                            Oficina = oficina,
                            Dependencia = dependencia,
                            NombrePersonaResguardo = persona_resguardo,
                            FechaAsignacion = fecha_asign,
                            ContentBytesFoto = foto_activo
                        };

                        // Comodato 1 gets the label 'Compra'. Every other value, including 0 from
                        // a failed parse, gets 'Donativo'.
                        if (comodato == 1)
                        {
                            activo.NombreComodato = "Compra";
                        }
                        else
                        {
                            activo.NombreComodato = "Donativo";
                        }
                        list.Add(activo);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns the distinct non-empty values of one controlactivo column, sorted, for a combo.
        /// campo is used both as the column in the SQL and as the key for reading each row, so it
        /// has to be a plain column name that comes back under the same name.
        /// </summary>
        internal List<pymeClient.BussinessObjects.ObjComboComodin> ToSelectAllByNombreCampo(string connectionString, string campo)
        {
            List<BussinessObjects.ObjComboComodin> list = new List<BussinessObjects.ObjComboComodin>();

            BussinessObjects.ObjComboComodin activo = null;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;
            try
            {
                sqlConnection = new MySqlConnection(connectionString);
                // DISTINCT together with ORDER BY on the same column gives each value once, in
                // ascending order.
                command = new MySqlCommand("SELECT DISTINCT " + campo + " FROM controlactivo ORDER BY "+ campo, sqlConnection);
                sqlConnection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);
                if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                {
                    string idCampo = "";
                    for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                    {
                        idCampo = "";
                        idCampo = dataset.Tables[0].Rows[i][campo].ToString();
                        activo = new BussinessObjects.ObjComboComodin();
                        activo.Nombre = idCampo;
                        // Id is the row's position in the result, counted before empty values are
                        // dropped, so ids can start at 1 or skip numbers. Example: NULL, 'A' and
                        // 'B' come back with NULL first, since MySQL sorts NULL first in ascending
                        // order; NULL is dropped, 'A' gets id 1 and 'B' gets id 2.
                        activo.Id = i;
                        if (!string.IsNullOrEmpty(idCampo))
                        {
                            list.Add(activo);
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
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return list;
        }

        /// <summary>
        /// Builds the area list from two sources: the distinct values of the given controlactivo
        /// column, and the names of non-eliminated departments in nom_departamento. UNION ALL
        /// merges them, and the outer DISTINCT drops names present in both. The nombre column is
        /// aliased as campo, so every row can be read under that name. No ORDER BY is applied, so
        /// the order is whatever MySQL returns.
        /// </summary>
        internal List<pymeClient.BussinessObjects.ObjComboComodin> ToSelectAllAreas(string connectionString, string campo)
        {
            List<BussinessObjects.ObjComboComodin> list = new List<BussinessObjects.ObjComboComodin>();

            BussinessObjects.ObjComboComodin activo = null;
            MySqlCommand command = null;
            // Starts at 1 and grows only when an entry is kept, so ids have no gaps, unlike
            // ToSelectAllByNombreCampo.
            long index = 1;
            MySqlConnection sqlConnection = null;
            try
            {
                sqlConnection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT DISTINCT " + campo + " FROM (SELECT DISTINCT " + campo + 
                    " FROM controlactivo UNION ALL SELECT DISTINCT nombre AS " + campo + 
                    " FROM nom_departamento WHERE IsEliminado = 0) AS nombresAreas", sqlConnection);
                sqlConnection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);
                if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                {
                    string idCampo = "";
                    for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                    {
                        idCampo = "";
                        idCampo = dataset.Tables[0].Rows[i][campo].ToString();
                        activo = new BussinessObjects.ObjComboComodin();
                        activo.Nombre = idCampo;
                        // Example: '', 'Almacen' and 'Sistemas' produce 'Almacen' with id 1 and
                        // 'Sistemas' with id 2; the empty name uses up no id.
                        activo.Id = index;
                        if (!string.IsNullOrEmpty(idCampo))
                        {
                            list.Add(activo);
                            index++;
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
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns one page of active employees for a combo. Each entry holds IdPersona as the id
        /// and 'RazonSocial - RFC: x' as the label. startRowIndex is zero-based and maximunRows is
        /// the page size.
        /// </summary>
        internal List<pymeClient.BussinessObjects.ObjComboComodin> ToSelectAllEmpleados(string connectionString, long startRowIndex, long maximunRows)
        {
            List<BussinessObjects.ObjComboComodin> list = new List<BussinessObjects.ObjComboComodin>();

            BussinessObjects.ObjComboComodin activo = new BussinessObjects.ObjComboComodin();
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;
            try
            {
                // The @rownum user variable in the command text needs Allow User Variables=True on
                // the connection; without it, MySQL Connector/NET treats @rownum as a missing
                // parameter.
                sqlConnection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                // SET resets the counter. The inner query then numbers rows 1, 2, 3 as it reads
                // them, and the outer WHERE keeps rows startRowIndex+1 through
                // startRowIndex+maximunRows. Example: startRowIndex 50 and maximunRows 25 keep
                // rows 51 to 75. ORDER BY RFC sorts only the kept page; the numbering follows the
                // order in which nom_empleado rows are read.
                command = new MySqlCommand("SET @rownum=0; " +
                    "SELECT * FROM ( " +
                    "SELECT DISTINCT IdPersona, RazonSocial, RFC, Codigo, @rownum:=@rownum + 1 AS row_Number " +
                    "FROM nom_empleado " +
                    "WHERE IsActivo = 1) AS resumen " +
                    "WHERE resumen.row_Number BETWEEN "+ (startRowIndex + 1) +" AND "+ (startRowIndex + maximunRows) +" " +
                    "ORDER BY RFC", sqlConnection);
                sqlConnection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);
                if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                {
                    string idCampo = "", rfc = "", codigo = "";
                    long idPersona = 0;
                    for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                    {
                        idCampo = "";
                        rfc = "";
                        codigo = "";
                        idPersona = 0;
                        // DBNull passes these null checks; its empty text leaves IdPersona at 0
                        // and the strings empty.
                        if (dataset.Tables[0].Rows[i]["IdPersona"] != null)
                            long.TryParse(dataset.Tables[0].Rows[i]["IdPersona"].ToString(), out idPersona);
                        if (dataset.Tables[0].Rows[i]["RFC"] != null)
                            rfc = dataset.Tables[0].Rows[i]["RFC"].ToString();
                        if (dataset.Tables[0].Rows[i]["RazonSocial"] != null)
                            idCampo = dataset.Tables[0].Rows[i]["RazonSocial"].ToString();

                        if (dataset.Tables[0].Rows[i]["Codigo"] != null)
                            codigo = dataset.Tables[0].Rows[i]["Codigo"].ToString();

                        activo = new BussinessObjects.ObjComboComodin();
                        activo.Id = idPersona;
                        // The label always contains ' - RFC: ', even when the name or RFC is
                        // empty.
                        activo.Nombre = idCampo + " - RFC: " + rfc;
                        list.Add(activo);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return list;
        }

        /// <summary>
        /// Sets one row's eliminated flag and action type in its own transaction, and resets
        /// IsSyncCODE to false. MySQL column names are not case sensitive, so this is the
        /// IsSyncCode column that ToSelectAllSyncCode and CountForSyncCode filter on, and the row
        /// returns to their pending set for its terminal. Returns true once the update commits,
        /// whether or not a row matched.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, bool isEliminado, int tipoAccion, long idControlActivo)
        {
            bool value = false;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;
            #region Query para actualizar activo en la tabla ControlActivo
            var query = new StringBuilder();
            query.Append("Update controlactivo set ");
            // A bool concatenates as True or False, which MySQL accepts as literals.
            query.Append("IsEliminado = " + isEliminado + ", ");
            query.Append("TipoAccion = " + tipoAccion + ", ");
            query.Append(" IsSyncCODE = false ");
            query.Append(" where IdControlActivo = " + idControlActivo + ";");
            #endregion

            //Iniciar transacción
            MySqlTransaction transaction = null;
            try
            {
                sqlConnection = new MySqlConnection(connectionString);

                command = new MySqlCommand(query.ToString(), sqlConnection);
                sqlConnection.Open();
                transaction = sqlConnection.BeginTransaction();
                command.ExecuteNonQuery();
                transaction.Commit();
                value = true;
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                if (sqlConnection != null)
                    sqlConnection.Close();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }

        /// <summary>
        /// Streams all matching rows to bindDataSourceProgress in pages, passing a completion
        /// percentage and a list of fully built ControlActivo objects each time. whereClausule is
        /// appended straight after the select script, so it has to continue that script's SQL.
        /// Passing any fragment replaces the default eliminated filter. All page queries and nested
        /// lookups share one connection and transaction, committed after the last page.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<global::entities.orm.empresarial.Afic.ControlActivo> bindDataSourceProgress, long pageSize = 200, string whereClausule = " AND c.`IsEliminado`=FALSE ")
        {
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;
            MySqlTransaction sqlTransaction = null;
            try
            {
                var query = new StringBuilder();
                String table_controlactivo = Recursos.scriptSelectControlActivo;
                query.Append(table_controlactivo);
                if (!string.IsNullOrEmpty(whereClausule))
                    query.Append(whereClausule);
                // The first round fetches only one row, plus FOUND_ROWS() as a second result set.
                // That result gives the total used for the percentage and for the stop condition.
                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                sqlConnection = new MySqlConnection(connectionString);
                command = new MySqlCommand(query.ToString(), sqlConnection);
                sqlConnection.Open();
                // The transaction is begun after the first command was created without it. The
                // later page commands and nested lookups are bound to it explicitly.
                sqlTransaction = sqlConnection.BeginTransaction();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);
                // -1 means the total is not known yet. It is set from the first round's second
                // table and kept for later pages, which return only one table.
                long recordTotalCount = -1;
                long startRowIndex = 0;
                // Created once and reused for every row's custody and terminal lookups.
                ResguardoManagment resguardoManagment = new ResguardoManagment();
                pymeClient.entities.dao.essentials.TerminalManagement terminalManagement = new pymeClient.entities.dao.essentials.TerminalManagement();
                while (true)
                {
                    // From the second round on, pages are fetched with LIMIT offset, pageSize in
                    // the same transaction. Example with 450 matching rows and pageSize 200: the
                    // first round delivers 1 row, then offsets 1, 201 and 401 deliver 200, 200 and
                    // 49 rows. At that point startRowIndex reaches 450 and the loop stops.
                    if(startRowIndex>0)
                    {
                        query.Clear();
                        query.Append(table_controlactivo);
                        if (!string.IsNullOrEmpty(whereClausule))
                            query.Append(whereClausule);
                        query.Append(string.Format(" limit {0} , {1};", startRowIndex, pageSize));
                        command = new MySqlCommand(query.ToString(), sqlConnection, sqlTransaction);
                        adapter = new MySqlDataAdapter(command);
                        dataset = new DataSet();
                        adapter.Fill(dataset);
                    }
                    // An empty page ends the loop even when the total has not been reached.
                    if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                    {
                        List<ControlActivo> list = new List<ControlActivo>();
                        
                        if (dataset.Tables.Count == 2)
                            recordTotalCount = dataset.Tables[1].Rows[0].Field<long>("Total");
                        // Integer arithmetic on longs, so the result is truncated. In the example
                        // above the four callbacks receive 0, 44, 89 and 100, from 1*100/450,
                        // 201*100/450, 401*100/450 and 450*100/450.
                        var porcentaje = (((dataset.Tables[0].Rows.Count + startRowIndex) * 100) / (recordTotalCount));
                        string nombre_activo = "";
                        string numero_serie = "";
                        string codigo_activo = "";
                        string oficina = "";
                        string dependencia = "";
                        long idActivo = 0;
                        long comodato = 0;
                        long idPadre = 0;
                        long idItem = 0;
                        string caracteristicas = "";
                        string marca = "";
                        string modelo = "";
                        string color = "";
                        string area = "";
                        long condicionesBien = 0;
                        DateTime adquisicion = DateTime.Now;
                        long id_foto = 0;

                        // Each row becomes one ControlActivo. Fields are reset at the start of
                        // every iteration, so a failed TryParse falls back to 0 or empty rather
                        // than the previous row's value.
                        for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                        {
                            nombre_activo = "";
                            long tipoActivo = 0;
                            numero_serie = "";
                            codigo_activo = "";
                            oficina = "";
                            dependencia = "";
                            idActivo = 0;
                            comodato = 0;
                            idPadre = 0;
                            idItem = 0;
                            caracteristicas = "";
                            marca = "";
                            modelo = "";
                            color = "";
                            area = "";
                            condicionesBien = 0;
                            adquisicion = DateTime.Now;
                            id_foto = 0;

                            // Foto is the item's stream id; it is resolved into the photo object
                            // below with a nested query on the same connection and transaction.
                            long.TryParse(dataset.Tables[0].Rows[i]["Foto"].ToString(), out id_foto);
                            long.TryParse(dataset.Tables[0].Rows[i]["IdControlActivo"].ToString(), out idActivo);
                            long.TryParse(dataset.Tables[0].Rows[i]["Comodato"].ToString(), out comodato);
                            nombre_activo = dataset.Tables[0].Rows[i]["Nombre"].ToString();
                            numero_serie = dataset.Tables[0].Rows[i]["NoSerie"].ToString();
                            codigo_activo = dataset.Tables[0].Rows[i]["CodigoActivo"].ToString();
                            oficina = dataset.Tables[0].Rows[i]["Oficina"].ToString();
                            dependencia = dataset.Tables[0].Rows[i]["Dependencia"].ToString();
                            long.TryParse(dataset.Tables[0].Rows[i]["IdTipoActivo"].ToString(), out tipoActivo);
                            long.TryParse(dataset.Tables[0].Rows[i]["IdItem"].ToString(), out idItem);
                            long.TryParse(dataset.Tables[0].Rows[i]["IdActivoPadre"].ToString(), out idPadre);
                            caracteristicas = dataset.Tables[0].Rows[i]["Caracteristicas"].ToString();
                            // ValorFactura and ValorActual are declared inline, so each row starts
                            // from a fresh 0 when the text cannot be parsed.
                            decimal.TryParse(dataset.Tables[0].Rows[i]["ValorFactura"].ToString(), out decimal valorFactura);
                            decimal.TryParse(dataset.Tables[0].Rows[i]["ValorActual"].ToString(), out decimal valorActual);
                            marca = dataset.Tables[0].Rows[i]["Marca"].ToString();
                            modelo = dataset.Tables[0].Rows[i]["Modelo"].ToString();
                            color = dataset.Tables[0].Rows[i]["Color"].ToString();
                            area = dataset.Tables[0].Rows[i]["Area"].ToString();
                            long.TryParse(dataset.Tables[0].Rows[i]["CondicionesBien"].ToString(), out condicionesBien);
                            if (dataset.Tables[0].Rows[i]["FechaAdquisicion"] != null)
                            {
                                DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaAdquisicion"].ToString(), out adquisicion);
                            }
                            // The assignment and movement dates start at DateTime.MinValue (new
                            // DateTime()), and a NULL column keeps MinValue because the failed
                            // TryParse writes that value.
                            DateTime fechaAsignacion = new DateTime();
                            if (dataset.Tables[0].Rows[i]["FechaAsignacion"] != null)
                                DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaAsignacion"].ToString(), out fechaAsignacion);
                            DateTime fechaMovimiento = new DateTime();
                            if (dataset.Tables[0].Rows[i]["FechaMovimiento"] != null)
                                DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaMovimiento"].ToString(), out fechaMovimiento);
                            // Columns read with long.Parse, int.Parse or decimal.Parse must hold a
                            // value: NULL text is empty and makes Parse throw. That ends the whole
                            // load in the catch block with a rollback, after earlier pages have
                            // already been delivered. Columns read with TryParse fall back to 0.
                            // Dependencia and Secretaria fill Entidad and Sucursal.
                            ControlActivo activo = new ControlActivo()
                            {
                                IdControlActivo = idActivo,
                                Item = new global::entities.orm.empresarial.bodega.Item()
                                {
                                    IdItem = long.Parse(dataset.Tables[0].Rows[i]["IdItem"].ToString()),
                                    Nombre = nombre_activo,
                                    Descripcion = dataset.Tables[0].Rows[i]["Descripcion"].ToString(),
                                    Codigo = dataset.Tables[0].Rows[i]["Codigo"].ToString(),
                                    PrecioUnitario = decimal.TryParse(dataset.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out decimal precio) ? precio : 0,
                                    TipoItem = int.Parse(dataset.Tables[0].Rows[i]["TipoItem"].ToString()),
                                    Foto = new global::entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString, id_foto, sqlConnection, sqlTransaction),
                                },
                                IdTipoActivo = tipoActivo,
                                Comodato = (TypeAdquisicion)int.Parse(dataset.Tables[0].Rows[i]["Comodato"].ToString()),
                                FechaAsignacion = fechaAsignacion,
                                Area = area,
                                FechaMovimiento = fechaMovimiento,
                                Oficina = oficina,
                                Entidad = dependencia,
                                Sucursal = dataset.Tables[0].Rows[i]["Secretaria"].ToString(),
                                Caracteristicas = caracteristicas,
                                NoSerie = numero_serie,
                                CodigoActivo = codigo_activo,
                                UbicacionFisica = dataset.Tables[0].Rows[i]["UbicacionFisica"].ToString(),
                                IdUsuarioRegistro = long.Parse(dataset.Tables[0].Rows[i]["IdUsuarioRegistro"].ToString()),
                                NombreUsuarioRegistro = dataset.Tables[0].Rows[i]["NombreUsuarioRegistro"].ToString(),
                                IsEliminado = false,
                                CodigoCompra = dataset.Tables[0].Rows[i]["CodigoCompra"].ToString(),
                                IdCompra = long.Parse(dataset.Tables[0].Rows[i]["IdCompra"].ToString()),
                                IdProveedor = long.Parse(dataset.Tables[0].Rows[i]["IdProveedor"].ToString()),
                                ConsecutivoCodigo = long.Parse(dataset.Tables[0].Rows[i]["ConsecutivoCodigo"].ToString()),
                                IdActivoPadre = long.Parse(dataset.Tables[0].Rows[i]["IdActivoPadre"].ToString()),
                                TipoAccion = int.Parse(dataset.Tables[0].Rows[i]["TipoAccion"].ToString()),
                                Marca = marca,
                                Modelo = modelo,
                                Color = color,
                                ValorFactura = valorFactura,
                                ValorActual = valorActual,
                                FechaAdquisicion = adquisicion,
                                CondicionesBien = condicionesBien,
                                IsActivo = dataset.Tables[0].Rows[i]["IsActivo"].ToString().Equals("1") ? true : false,
                                KeyEntidad = long.Parse(dataset.Tables[0].Rows[i]["KeyEntidad"].ToString()),
                                KeySucursal = long.Parse(dataset.Tables[0].Rows[i]["KeySucursal"].ToString()),
                                UbicacionSucursal = dataset.Tables[0].Rows[i]["UbicacionSucursal"].ToString(),
                                AltitudSucursal = decimal.Parse(dataset.Tables[0].Rows[i]["AltitudSucursal"].ToString()),
                                LongitudSucursal = decimal.Parse(dataset.Tables[0].Rows[i]["LongitudSucursal"].ToString()),
                                Departamento = dataset.Tables[0].Rows[i]["Departamento"].ToString(),
                                KeyDepartamento = long.Parse(dataset.Tables[0].Rows[i]["KeyDepartamento"].ToString()),
                                UbicacionDepartamento = dataset.Tables[0].Rows[i]["UbicacionDepartamento"].ToString(),
                                AltitudDepartamento = decimal.Parse(dataset.Tables[0].Rows[i]["AltitudDepartamento"].ToString()),
                                LongitudDepartamento = decimal.Parse(dataset.Tables[0].Rows[i]["LongitudDepartamento"].ToString()),
                                KeyOficina = long.Parse(dataset.Tables[0].Rows[i]["KeyOficina"].ToString()),
                                UbicacionOficina = dataset.Tables[0].Rows[i]["UbicacionOficina"].ToString(),
                                AltitudOficina = decimal.Parse(dataset.Tables[0].Rows[i]["AltitudOficina"].ToString()),
                                LongitudOficina = decimal.Parse(dataset.Tables[0].Rows[i]["LongitudOficina"].ToString()),
                                DescripcionDetallada = dataset.Tables[0].Rows[i]["DescripcionDetallada"].ToString(),
                                CuentaContable = dataset.Tables[0].Rows[i]["CuentaContable"].ToString(),
                                DescripcionUpdate = dataset.Tables[0].Rows[i]["DescripcionUpdate"].ToString(),
                                AltitudUpdate = decimal.Parse(dataset.Tables[0].Rows[i]["AltitudUpdate"].ToString()),
                                LongitudUpdate = decimal.Parse(dataset.Tables[0].Rows[i]["LongitudUpdate"].ToString()),
                            };
                            // Item.Descripcion was first filled from the Descripcion column and is
                            // now replaced with the Sku column, so callers see the SKU as the item
                            // description.
                            activo.Item.Descripcion = dataset.Tables[0].Rows[i]["Sku"].ToString();
                            // Terminal 0 marks a row saved without a terminal; such rows keep
                            // Terminal null because the lookup below is skipped.
                            var idTerminal = long.Parse(dataset.Tables[0].Rows[i]["Terminal"].ToString());
                            // Custody and terminal are loaded per row with extra queries on the
                            // shared connection and transaction. A page of 200 rows therefore
                            // issues 400 to 600 nested queries: photo and custody for every row,
                            // plus the terminal for rows that have one.
                            activo.Resguardo = resguardoManagment.ToSelectByIdActivo(connectionString, activo.IdControlActivo, sqlConnection, sqlTransaction);
                            if (idTerminal != 0)
                                activo.Terminal = terminalManagement.ToSelectDesconectado(connectionString, idTerminal, sqlConnection, sqlTransaction);
                            activo.IdControlActivoTerminal = long.Parse(dataset.Tables[0].Rows[i]["IdControlActivoTerminal"].ToString());
                            // IsSync is set true only for the text "1"; otherwise this code leaves
                            // it as the new object holds it.
                            if (dataset.Tables[0].Rows[i]["IsSync"].ToString().Equals("1"))
                                activo.IsSync = true;
                            // A NULL sync date passes this check and comes out as
                            // DateTime.MinValue after the failed TryParse.
                            if (dataset.Tables[0].Rows[i]["DateSyncServer"] != null)
                            {
                                DateTime temTime = new DateTime();
                                DateTime.TryParse(dataset.Tables[0].Rows[i]["DateSyncServer"].ToString(), out temTime);
                                activo.DateSyncServer = temTime;
                            }
                            if (dataset.Tables[0].Rows[i]["DateSyncTerminal"] != null)
                            {
                                DateTime temTime = new DateTime();
                                DateTime.TryParse(dataset.Tables[0].Rows[i]["DateSyncTerminal"].ToString(), out temTime);
                                activo.DateSyncTerminal = temTime;
                            }
                            activo.Uidd = dataset.Tables[0].Rows[i]["UIDD"].ToString();
                            // Cantidad and the decimal and long columns that follow use Parse, so
                            // they also need non-NULL values.
                            activo.Cantidad = decimal.Parse(dataset.Tables[0].Rows[i]["Cantidad"].ToString());
                            activo.ValorUnitario = decimal.Parse(dataset.Tables[0].Rows[i]["ValorUnitario"].ToString());
                            activo.IdActivoComposicion = long.Parse(dataset.Tables[0].Rows[i]["IdActivoComposicion"].ToString());
                            activo.IdActivoComposicionTerminal = long.Parse(dataset.Tables[0].Rows[i]["IdActivoComposicionTerminal"].ToString());
                            activo.NumeroParte = dataset.Tables[0].Rows[i]["NumeroParte"].ToString();
                            activo.Actividad = dataset.Tables[0].Rows[i]["Actividad"].ToString();
                            // Enum columns are cast from their integers without range checks; an
                            // unknown number becomes an enum value that has no name.
                            activo.TipoActivo = (TypeActivo)int.Parse(dataset.Tables[0].Rows[i]["TipoActivo"].ToString());
                            // As with the sync dates, a NULL usage date becomes DateTime.MinValue.
                            if (dataset.Tables[0].Rows[i]["FechaInicioUso"] != null)
                            {
                                DateTime temTime;
                                DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaInicioUso"].ToString(), out temTime);
                                activo.FechaInicioUso = temTime;
                            }
                            if (dataset.Tables[0].Rows[i]["FechaFinUso"] != null)
                            {
                                DateTime temTime;
                                DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaFinUso"].ToString(), out temTime);
                                activo.FechaFinUso = temTime;
                            }
                            activo.NumeroMesesVidaUtil = decimal.Parse(dataset.Tables[0].Rows[i]["NumeroMesesVidaUtil"].ToString());
                            activo.LimiteMenorDepreciacion = decimal.Parse(dataset.Tables[0].Rows[i]["limiteMenorDepreciacion"].ToString());
                            activo.TipoDepreciacion = (TypeDepreciacion)int.Parse(dataset.Tables[0].Rows[i]["tipoDepreciacion"].ToString());
                            activo.NombreUsuarioActualizo = dataset.Tables[0].Rows[i]["NombreUsuarioActualizo"].ToString();
                            activo.Qr = dataset.Tables[0].Rows[i]["Qr"].ToString();
                            activo.DescripcionUnidadMedida = dataset.Tables[0].Rows[i]["DescripcionUnidadMedida"].ToString();
                            activo.IdUsuarioActualizo = long.Parse(dataset.Tables[0].Rows[i]["IdUsuarioActualizo"].ToString());
                            activo.IdTerminalActualizo = long.Parse(dataset.Tables[0].Rows[i]["IdTeminalActualizo"].ToString());
                            activo.IdUnidadMedida = long.Parse(dataset.Tables[0].Rows[i]["IdUnidadMedida"].ToString());
                            // Categoria is set only by this loader; ToSelect leaves it unset.
                            activo.Categoria = dataset.Tables[0].Rows[i]["Categoria"].ToString();
                            list.Add(activo);
                        }
                        // The callback runs synchronously once per page while the transaction is
                        // open, so the connection stays busy until the callback returns.
                        bindDataSourceProgress(porcentaje, list);
                        // The offset advances by the number of rows actually received. The loop
                        // ends once it reaches the total read in the first round.
                        startRowIndex += dataset.Tables[0].Rows.Count;
                        if (startRowIndex >= recordTotalCount)
                            break;
                    }
                    else
                        break;
                }
                if (sqlTransaction != null)
                    sqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back; pages already passed to the callback
                // remain with the caller.
                if (sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex,returnException:true);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
        }

        /// <summary>
        /// Streams one asset's history chain, meaning creation and modification rows with the given
        /// parent, through ToSelectAll. The fragment replaces ToSelectAll's default filter, so
        /// eliminated rows, which include replaced versions, are streamed too.
        /// </summary>
        public void ToSelectAllByActivoPadre(string connectionString, long idActivoPAdre, BindEnumerable<global::entities.orm.empresarial.Afic.ControlActivo> bindDataSourceProgress, long pageSize = 200)
        {
            StringBuilder whereClausule = new StringBuilder();
            whereClausule.Append(" WHERE c.IdActivoPadre = " + idActivoPAdre + " AND ( TipoAccion = "+(int)TipoAccion.Creacion+ " OR TipoAccion = "+(int)TipoAccion.Modificacion+") " );
            ToSelectAll(connectionString, bindDataSourceProgress, pageSize, whereClausule.ToString());
        }

        /// <summary>
        /// Streams the non-eliminated assets registered by one user. The eliminated filter is
        /// repeated because the fragment replaces ToSelectAll's default.
        /// </summary>
        public void ToSelectAllByUsuarioRegistro(string connectionString, long IdUsuarioRegistro, BindEnumerable<global::entities.orm.empresarial.Afic.ControlActivo> bindDataSourceProgress, long pageSize = 200)
        {
            StringBuilder whereClausule = new StringBuilder();
            whereClausule.Append(" and c.`IsEliminado`=FALSE " + " and c.IdUsuarioRegistro = " + IdUsuarioRegistro );
            ToSelectAll(connectionString, bindDataSourceProgress, pageSize, whereClausule.ToString());
        }

        /// <summary>
        /// Streams non-eliminated assets whose item name or CodigoActivo contains patron anywhere.
        /// MySqlHelper.EscapeString escapes quotes and backslashes but not the LIKE wildcards % and
        /// _, so those still act as wildcards inside patron. A null pattern becomes empty, and '%%'
        /// matches every row.
        /// </summary>
        public void ToSelectAllByPattern(string connectionString,string patron, BindEnumerable<global::entities.orm.empresarial.Afic.ControlActivo> bindDataSourceProgress, long pageSize = 200)
        {
            StringBuilder whereClausule = new StringBuilder();
            whereClausule.Append(" and c.`IsEliminado`=FALSE ");
            whereClausule.Append(string.Format(" and (it.nombre like '%{0}%' or codigoActivo like '%{0}%')", MySqlHelper.EscapeString(patron ?? string.Empty)));
            ToSelectAll(connectionString, bindDataSourceProgress, pageSize, whereClausule.ToString());
        }

        /// <summary>
        /// Loads one non-eliminated asset by id, with the same column mapping and the same photo,
        /// custody and terminal lookups as ToSelectAll, on a shared connection and transaction.
        /// Returns null when the id is unknown or the row is eliminated, so after a modification
        /// the old id no longer resolves.
        /// </summary>
        public global::entities.orm.empresarial.Afic.ControlActivo ToSelect(string connectionString, long IdControlActivo)
        {
            ControlActivo value = null;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;
            MySqlTransaction sqlTransaction = null;
            try
            {
                var query = new StringBuilder();
                String table_controlactivo = Recursos.scriptSelectControlActivo;
                query.Append(table_controlactivo);
                // Appended straight after the select script, like ToSelectAll's default fragment.
                query.Append(" and c.`IsEliminado`=FALSE ");
                query.Append(" and IdControlActivo=" + IdControlActivo);
                query.Append(" limit 1; ");
                sqlConnection = new MySqlConnection(connectionString);
                command = new MySqlCommand(query.ToString(), sqlConnection);
                sqlConnection.Open();
                sqlTransaction = sqlConnection.BeginTransaction();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);
                ResguardoManagment resguardoManagment = new ResguardoManagment();
                pymeClient.entities.dao.essentials.TerminalManagement terminalManagement = new pymeClient.entities.dao.essentials.TerminalManagement();
                // The loop runs at most once because of LIMIT 1; value ends up as that single row.
                if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null && dataset.Tables[0].Rows.Count > 0)
                {
                    string nombre_activo = "";
                    string numero_serie = "";
                    string codigo_activo = "";
                    string oficina = "";
                    string dependencia = "";
                    long idActivo = 0;
                    long comodato = 0;
                    long idPadre = 0;
                    long idItem = 0;
                    string caracteristicas = "";
                    string marca = "";
                    string modelo = "";
                    string color = "";
                    string area = "";
                    long condicionesBien = 0;
                    DateTime adquisicion = DateTime.Now;
                    long id_foto = 0;

                    for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                    {
                        nombre_activo = "";
                        long tipoActivo = 0;
                        numero_serie = "";
                        codigo_activo = "";
                        oficina = "";
                        dependencia = "";
                        idActivo = 0;
                        comodato = 0;
                        idPadre = 0;
                        idItem = 0;
                        caracteristicas = "";
                        // Declared per row and parsed with TryParse, so a NULL invoice or current
                        // value gives 0.
                        decimal valorFactura = 0;
                        decimal valorActual = 0;
                        marca = "";
                        modelo = "";
                        color = "";
                        area = "";
                        condicionesBien = 0;
                        adquisicion = DateTime.Now;
                        id_foto = 0;

                        long.TryParse(dataset.Tables[0].Rows[i]["Foto"].ToString(), out id_foto);
                        long.TryParse(dataset.Tables[0].Rows[i]["IdControlActivo"].ToString(), out idActivo);
                        long.TryParse(dataset.Tables[0].Rows[i]["Comodato"].ToString(), out comodato);
                        nombre_activo = dataset.Tables[0].Rows[i]["Nombre"].ToString();
                        numero_serie = dataset.Tables[0].Rows[i]["NoSerie"].ToString();
                        codigo_activo = dataset.Tables[0].Rows[i]["CodigoActivo"].ToString();
                        oficina = dataset.Tables[0].Rows[i]["Oficina"].ToString();
                        dependencia = dataset.Tables[0].Rows[i]["Dependencia"].ToString();
                        long.TryParse(dataset.Tables[0].Rows[i]["IdTipoActivo"].ToString(), out tipoActivo);
                        long.TryParse(dataset.Tables[0].Rows[i]["IdItem"].ToString(), out idItem);
                        long.TryParse(dataset.Tables[0].Rows[i]["IdActivoPadre"].ToString(), out idPadre);
                        caracteristicas = dataset.Tables[0].Rows[i]["Caracteristicas"].ToString();
                        decimal.TryParse(dataset.Tables[0].Rows[i]["ValorFactura"].ToString(), out valorFactura);
                        decimal.TryParse(dataset.Tables[0].Rows[i]["ValorActual"].ToString(), out valorActual);
                        marca = dataset.Tables[0].Rows[i]["Marca"].ToString();
                        modelo = dataset.Tables[0].Rows[i]["Modelo"].ToString();
                        color = dataset.Tables[0].Rows[i]["Color"].ToString();
                        area = dataset.Tables[0].Rows[i]["Area"].ToString();
                        long.TryParse(dataset.Tables[0].Rows[i]["CondicionesBien"].ToString(), out condicionesBien);
                        if (dataset.Tables[0].Rows[i]["FechaAdquisicion"] != null)
                        {
                            DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaAdquisicion"].ToString(), out adquisicion);
                        }
                        DateTime fechaAsignacion = new DateTime();
                        if (dataset.Tables[0].Rows[i]["FechaAsignacion"] != null)
                            DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaAsignacion"].ToString(), out fechaAsignacion);
                        DateTime fechaMovimiento = new DateTime();
                        if (dataset.Tables[0].Rows[i]["FechaMovimiento"] != null)
                            DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaMovimiento"].ToString(), out fechaMovimiento);

                        ControlActivo activo = new ControlActivo()
                        {
                            IdControlActivo = idActivo,
                            Item = new global::entities.orm.empresarial.bodega.Item()
                            {
                                // Uses the TryParse result, so a NULL item id gives 0 here,
                                // whereas ToSelectAll uses long.Parse and throws.
                                IdItem = idItem,
                                Nombre = nombre_activo,
                                Descripcion = dataset.Tables[0].Rows[i]["Descripcion"].ToString(),
                                Codigo = dataset.Tables[0].Rows[i]["Codigo"].ToString(),
                                PrecioUnitario = decimal.TryParse(dataset.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out decimal precio) ? precio : 0,
                                TipoItem = int.Parse(dataset.Tables[0].Rows[i]["TipoItem"].ToString()),
                                Foto = new global::entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(connectionString, id_foto, sqlConnection, sqlTransaction),
                            },
                            IdTipoActivo = tipoActivo,
                            Comodato = (TypeAdquisicion)int.Parse(dataset.Tables[0].Rows[i]["Comodato"].ToString()),
                            FechaAsignacion = fechaAsignacion,
                            Area = area,
                            FechaMovimiento = fechaMovimiento,
                            Oficina = oficina,
                            Entidad = dependencia,
                            Sucursal = dataset.Tables[0].Rows[i]["Secretaria"].ToString(),
                            Caracteristicas = caracteristicas,
                            NoSerie = numero_serie,
                            CodigoActivo = codigo_activo,
                            UbicacionFisica = dataset.Tables[0].Rows[i]["UbicacionFisica"].ToString(),
                            IdUsuarioRegistro = long.Parse(dataset.Tables[0].Rows[i]["IdUsuarioRegistro"].ToString()),
                            NombreUsuarioRegistro = dataset.Tables[0].Rows[i]["NombreUsuarioRegistro"].ToString(),
                            IsEliminado = false,
                            CodigoCompra = dataset.Tables[0].Rows[i]["CodigoCompra"].ToString(),
                            IdCompra = long.Parse(dataset.Tables[0].Rows[i]["IdCompra"].ToString()),
                            IdProveedor = long.Parse(dataset.Tables[0].Rows[i]["IdProveedor"].ToString()),
                            ConsecutivoCodigo = long.Parse(dataset.Tables[0].Rows[i]["ConsecutivoCodigo"].ToString()),
                            IdActivoPadre = long.Parse(dataset.Tables[0].Rows[i]["IdActivoPadre"].ToString()),
                            TipoAccion = int.Parse(dataset.Tables[0].Rows[i]["TipoAccion"].ToString()),
                            Marca = marca,
                            Modelo = modelo,
                            Color = color,
                            ValorFactura = valorFactura,
                            ValorActual = valorActual,
                            FechaAdquisicion = adquisicion,
                            CondicionesBien = condicionesBien,
                            IsActivo = dataset.Tables[0].Rows[0]["IsActivo"].ToString().Equals("1") ? true : false,
                            KeyEntidad = long.Parse(dataset.Tables[0].Rows[i]["KeyEntidad"].ToString()),
                            KeySucursal = long.Parse(dataset.Tables[0].Rows[i]["KeySucursal"].ToString()),
                            UbicacionSucursal = dataset.Tables[0].Rows[i]["UbicacionSucursal"].ToString(),
                            AltitudSucursal = decimal.Parse(dataset.Tables[0].Rows[i]["AltitudSucursal"].ToString()),
                            LongitudSucursal = decimal.Parse(dataset.Tables[0].Rows[i]["LongitudSucursal"].ToString()),
                            Departamento = dataset.Tables[0].Rows[i]["Departamento"].ToString(),
                            KeyDepartamento = long.Parse(dataset.Tables[0].Rows[i]["KeyDepartamento"].ToString()),
                            UbicacionDepartamento = dataset.Tables[0].Rows[i]["UbicacionDepartamento"].ToString(),
                            AltitudDepartamento = decimal.Parse(dataset.Tables[0].Rows[i]["AltitudDepartamento"].ToString()),
                            LongitudDepartamento = decimal.Parse(dataset.Tables[0].Rows[i]["LongitudDepartamento"].ToString()),
                            KeyOficina = long.Parse(dataset.Tables[0].Rows[i]["KeyOficina"].ToString()),
                            UbicacionOficina = dataset.Tables[0].Rows[i]["UbicacionOficina"].ToString(),
                            AltitudOficina = decimal.Parse(dataset.Tables[0].Rows[i]["AltitudOficina"].ToString()),
                            LongitudOficina = decimal.Parse(dataset.Tables[0].Rows[i]["LongitudOficina"].ToString()),
                            DescripcionDetallada = dataset.Tables[0].Rows[i]["DescripcionDetallada"].ToString(),
                            CuentaContable = dataset.Tables[0].Rows[i]["CuentaContable"].ToString(),
                            DescripcionUpdate = dataset.Tables[0].Rows[i]["DescripcionUpdate"].ToString(),
                            AltitudUpdate = decimal.Parse(dataset.Tables[0].Rows[i]["AltitudUpdate"].ToString()),
                            LongitudUpdate = decimal.Parse(dataset.Tables[0].Rows[i]["LongitudUpdate"].ToString()),
                        };
                        // As in ToSelectAll, the item description is replaced with the Sku column.
                        activo.Item.Descripcion = dataset.Tables[0].Rows[i]["Sku"].ToString();
                        var idTerminal = long.Parse(dataset.Tables[0].Rows[i]["Terminal"].ToString());
                        // Custody and terminal are looked up on the shared connection and
                        // transaction, the same way as in ToSelectAll.
                        activo.Resguardo = resguardoManagment.ToSelectByIdActivo(connectionString, activo.IdControlActivo, sqlConnection, sqlTransaction);
                        if (idTerminal != 0)
                            activo.Terminal = terminalManagement.ToSelectDesconectado(connectionString, idTerminal, sqlConnection, sqlTransaction);
                        activo.IdControlActivoTerminal = long.Parse(dataset.Tables[0].Rows[i]["IdControlActivoTerminal"].ToString());
                        // Reads Rows[0], which is the same row as Rows[i] under LIMIT 1; IsSync is
                        // set only for the text "1".
                        if (dataset.Tables[0].Rows[0]["IsSync"].ToString().Equals("1"))
                            activo.IsSync = true;
                        if (dataset.Tables[0].Rows[i]["DateSyncServer"] != null)
                        {
                            DateTime temTime = new DateTime();
                            DateTime.TryParse(dataset.Tables[0].Rows[i]["DateSyncServer"].ToString(), out temTime);
                            activo.DateSyncServer = temTime;
                        }
                        if (dataset.Tables[0].Rows[i]["DateSyncTerminal"] != null)
                        {
                            DateTime temTime = new DateTime();
                            DateTime.TryParse(dataset.Tables[0].Rows[i]["DateSyncTerminal"].ToString(), out temTime);
                            activo.DateSyncTerminal = temTime;
                        }
                        activo.Uidd = dataset.Tables[0].Rows[i]["UIDD"].ToString();
                        activo.Cantidad = decimal.Parse(dataset.Tables[0].Rows[i]["Cantidad"].ToString());
                        activo.ValorUnitario = decimal.Parse(dataset.Tables[0].Rows[i]["ValorUnitario"].ToString());
                        activo.IdActivoComposicion = long.Parse(dataset.Tables[0].Rows[i]["IdActivoComposicion"].ToString());
                        activo.IdActivoComposicionTerminal = long.Parse(dataset.Tables[0].Rows[i]["IdActivoComposicionTerminal"].ToString());
                        activo.NumeroParte = dataset.Tables[0].Rows[i]["NumeroParte"].ToString();
                        activo.Actividad = dataset.Tables[0].Rows[i]["Actividad"].ToString();
                        activo.TipoActivo = (TypeActivo)int.Parse(dataset.Tables[0].Rows[i]["TipoActivo"].ToString());
                        if (dataset.Tables[0].Rows[i]["FechaInicioUso"] != null)
                        {
                            DateTime temTime;
                            DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaInicioUso"].ToString(), out temTime);
                            activo.FechaInicioUso = temTime;
                        }
                        if (dataset.Tables[0].Rows[i]["FechaFinUso"] != null)
                        {
                            DateTime temTime;
                            DateTime.TryParse(dataset.Tables[0].Rows[i]["FechaFinUso"].ToString(), out temTime);
                            activo.FechaFinUso = temTime;
                        }
                        activo.NumeroMesesVidaUtil = decimal.Parse(dataset.Tables[0].Rows[i]["NumeroMesesVidaUtil"].ToString());
                        activo.LimiteMenorDepreciacion = decimal.Parse(dataset.Tables[0].Rows[i]["limiteMenorDepreciacion"].ToString());
                        activo.TipoDepreciacion = (TypeDepreciacion)int.Parse(dataset.Tables[0].Rows[i]["tipoDepreciacion"].ToString());
                        activo.NombreUsuarioActualizo = dataset.Tables[0].Rows[i]["NombreUsuarioActualizo"].ToString();
                        activo.Qr = dataset.Tables[0].Rows[i]["Qr"].ToString();
                        activo.DescripcionUnidadMedida = dataset.Tables[0].Rows[i]["DescripcionUnidadMedida"].ToString();
                        activo.IdUsuarioActualizo = long.Parse(dataset.Tables[0].Rows[i]["IdUsuarioActualizo"].ToString());
                        activo.IdTerminalActualizo = long.Parse(dataset.Tables[0].Rows[i]["IdTeminalActualizo"].ToString());
                        activo.IdUnidadMedida = long.Parse(dataset.Tables[0].Rows[i]["IdUnidadMedida"].ToString());
                        // Assigned last, after every nested lookup has succeeded; any failure
                        // before this leaves the result null.
                        value = activo;
                    }
                }
                if (sqlTransaction != null)
                    sqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, returnException: true);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }

        /// <summary>
        /// Streams rows still waiting for sync, treating NULL IsSync as false. The fragment
        /// replaces the default filter, so eliminated rows are included.
        /// </summary>
        public void ToSelectAllSync(string connectionString, BindEnumerable<global::entities.orm.empresarial.Afic.ControlActivo> bindDataSourceProgress, long pageSize = 200)
        {
            StringBuilder whereClausule = new StringBuilder();
            whereClausule.Append(" and IfNull(c.IsSync,false) = false");
            ToSelectAll(connectionString, bindDataSourceProgress, pageSize, whereClausule.ToString());
        }

        /// <summary>
        /// Streams the current terminal's rows whose code sync is pending, counting NULL IsSyncCode
        /// as pending and NULL Terminal as 0. ToUpdateSQL resets IsSyncCode, which puts a row back
        /// on this list, and ToUpdateSyncCode marks it done.
        /// </summary>
        public void ToSelectAllSyncCode(string connectionString, long idCurrentTerminal, BindEnumerable<global::entities.orm.empresarial.Afic.ControlActivo> bindDataSourceProgress, long pageSize = 200)
        {
            StringBuilder whereClausule = new StringBuilder();
            whereClausule.Append(" and IfNull(c.IsSyncCode,false) = false");
            whereClausule.Append(" and IfNull(Terminal,0)=" + idCurrentTerminal);
            ToSelectAll(connectionString, bindDataSourceProgress, pageSize, whereClausule.ToString());
        }

        /// <summary>
        /// Records a sync result for one row: IsSync plus the server and terminal timestamps.
        /// Connection and transaction ownership works as in ToSaveSQL. Returns true when the update
        /// reports at least one affected row.
        /// </summary>
        public bool ToUpdateSync(string connectionString, long idControlActivo, bool isSync, DateTime dateSyncServer, DateTime dateSyncTerminal, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool value = false;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;
            #region Query para actualizar activo en la tabla ControlActivo
            var query = new StringBuilder();
            query.Append("Update controlactivo set ");
            // The bool becomes True or False in the text, which MySQL reads as a boolean literal.
            query.Append(" IsSync = " + isSync + ", ");
            query.Append(" DateSyncServer = " + ConnectionUtil.GetDateInMysqlToString(dateSyncServer) + ", ");
            query.Append(" DateSyncTerminal = " + ConnectionUtil.GetDateInMysqlToString(dateSyncTerminal) + " ");
            query.Append(" where IdControlActivo = " + idControlActivo + ";");
            #endregion

            MySqlTransaction sqlTransaction = null;
            try
            {
                sqlConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if(connection == null)
                    sqlConnection.Open();
                sqlTransaction = transaction == null ? sqlConnection.BeginTransaction() : transaction;
                command = new MySqlCommand(query.ToString(), sqlConnection, sqlTransaction);

                // The affected-row count decides the result; an unknown id gives 0 and therefore
                // false.
                value = command.ExecuteNonQuery() > 0;
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, returnException: true);
            }
            finally
            {
                if (connection == null && sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }

        /// <summary>
        /// Sets one row's code-sync flag and server timestamp, with the same connection ownership
        /// and result rule as ToUpdateSync. Setting isSyncCode to true removes the row from
        /// ToSelectAllSyncCode and CountForSyncCode.
        /// </summary>
        public bool ToUpdateSyncCode(string connectionString, long idControlActivo, bool isSyncCode, DateTime dateSyncServerCode, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool value = false;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;
            #region Query para actualizar activo en la tabla ControlActivo
            var query = new StringBuilder();
            query.Append(" Update controlactivo set ");
            query.Append(" IsSyncCode = " + isSyncCode + ", ");
            query.Append(" DateSyncServerCode = " + ConnectionUtil.GetDateInMysqlToString(dateSyncServerCode) + " ");
            query.Append(" where IdControlActivo = " + idControlActivo + ";");
            #endregion

            MySqlTransaction sqlTransaction = null;
            try
            {
                sqlConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if(connection == null)
                    sqlConnection.Open();
                sqlTransaction = transaction == null ? sqlConnection.BeginTransaction() : transaction;
                command = new MySqlCommand(query.ToString(), sqlConnection, sqlTransaction);

                value = command.ExecuteNonQuery() > 0;
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && sqlTransaction != null)
                    sqlTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, returnException: true);
            }
            finally
            {
                if (connection == null && sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }

        /// <summary>
        /// Counts rows with IsSync false across all terminals. Rows whose IsSync is NULL fail the
        /// comparison and are not counted, although ToSelectAllSync includes them through IfNull.
        /// </summary>
        public long CountForSync(string connectionString)
        {
            long value = 0;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;

            try
            {
                sqlConnection = new MySqlConnection(connectionString);

                command = new MySqlCommand("SELECT IFNULL(count(*), 0) AS count FROM controlactivo " +
                    "WHERE IsSync =false; ", sqlConnection);
                sqlConnection.Open();
                object objeto = command.ExecuteScalar();
                // A failure before TryParse leaves value at 0.
                long.TryParse(objeto.ToString(), out value);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }

        /// <summary>
        /// Counts the rows that ToSelectAllSyncCode would stream for the terminal, using the same
        /// IfNull filter.
        /// </summary>
        public long CountForSyncCode(string connectionString, long idCurrentTerminal)
        {
            long value = 0;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;

            try
            {
                sqlConnection = new MySqlConnection(connectionString);

                command = new MySqlCommand("SELECT IFNULL(count(*), 0) AS count FROM controlactivo " +
                    "WHERE IfNull(IsSyncCode,false) =false and IfNull(Terminal,0)= " + idCurrentTerminal, sqlConnection);
                sqlConnection.Open();
                object objeto = command.ExecuteScalar();
                long.TryParse(objeto.ToString(), out value);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }

        /// <summary>
        /// Counts non-eliminated rows that already use codigoInterno as their CodigoActivo,
        /// excluding row idControlActivo itself; IsValidForSave rejects the save when the count is
        /// above 0. Example: saving row 57 with code 'A1' counts only other rows with 'A1'. The
        /// code is bound as a parameter, with null becoming empty, and the id is formatted into the
        /// text. A new connection is always opened.
        /// </summary>
        public int CountCode(string connectionString, long idControlActivo, string codigoInterno, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            int value = 0;
            MySqlCommand command = null;

            MySqlConnection sqlConnection = null;

            try
            {
                sqlConnection = new MySqlConnection(connectionString);
                command = new MySqlCommand(string.Format("SELECT IFNULL(count(*), 0) AS count FROM "+
                    "controlactivo WHERE CodigoActivo=@codigoActivo and isEliminado=false and (idControlActivo<>{0}); ", 
                    idControlActivo), sqlConnection);
                command.Parameters.AddWithValue("@codigoActivo", codigoInterno ?? string.Empty);
                sqlConnection.Open();
                object objeto = command.ExecuteScalar();
                // If HandleKernelException returns after a failure, the count stays 0 and
                // IsValidForSave treats the code as unused.
                int.TryParse(objeto.ToString(), out value);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
            return value;
        }

        /// <summary>
        /// generar el codigo interno de un activo
        /// </summary>
        public static string GenerateCodigoInterno(string claveDepartamento, string claveOficina, string nombreActivo, long idTerminalSave)
        {
            // Builds an internal code from the department key, the office key, the first four
            // non-space characters of the asset name and the terminal's next consecutive number. A
            // name with four or fewer non-space characters is used whole, and a null or empty name
            // adds nothing.
            var codigoInterno = string.Empty;
            var linkDAO = new ActivosManagement();
            // The number comes from a new connection on EmpresaSingleton's MySQL connection
            // string, so it reflects only rows already committed there.
            var consecutivo = linkDAO.ObtenerConsecutivoCodigoActivo(EmpresaSingleton.GetConnectionStringMYSQL(), idTerminalSave);
            // Example: 'DP', 'OF', 'Silla ejecutiva' and next number 42 give 'DPOFSill42', because
            // 'Sillaejecutiva' is cut to 'Sill'. The parts are joined with no separator.
            codigoInterno = string.Format("{0}{1}{2}{3}", claveDepartamento, claveOficina, (!string.IsNullOrEmpty(nombreActivo) && nombreActivo.Replace(" ", "").Length > 4) ? nombreActivo.Replace(" ", "").Substring(0, 4) : (!string.IsNullOrEmpty(nombreActivo)) ? nombreActivo.Replace(" ", "") : String.Empty, consecutivo);
            return codigoInterno;
        }

        /// <summary>
        /// Turns null into an empty string before escaping, so optional text fields are stored as
        /// empty text rather than NULL. Quotes and backslashes are escaped for use inside quoted
        /// SQL literals.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return MySqlHelper.EscapeString(value ?? string.Empty);
        }

        /// <summary>
        /// Builds the QR text as key=value pairs joined by &amp;, with keys uidd, type, nombre,
        /// marca, modelo, ns, ci, terminal, u, dept, of and ticks. Text fields are capped at 255
        /// characters. NoSerie, CodigoActivo and Terminal are dereferenced directly, so they must
        /// not be null, while a null Item, Marca or Modelo only yields an empty value.
        /// </summary>
        private static string GenerateQr(ControlActivo activo)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(string.Format("uidd={0}",activo.Uidd));
            // type is the enum's name, or its number when the value has no name.
            builder.Append(string.Format("&type={0}", activo.TipoActivo.ToString()));
            // nombre keeps its spaces and is cut to 255 characters; a missing Item or name gives
            // an empty value.
            builder.Append(string.Format("&nombre={0}", activo.Item != null && !string.IsNullOrEmpty(activo.Item.Nombre) && activo.Item.Nombre.Length > 255 ? activo.Item.Nombre.Substring(0, 255) : (activo.Item != null ? activo.Item.Nombre : String.Empty)));
            // Spaces are removed before measuring, so the 255 limit applies to the text without
            // spaces. Example: 'Gran Marca X' becomes 'GranMarcaX'. Modelo follows the same rule.
            builder.Append(string.Format("&marca={0}", !string.IsNullOrEmpty(activo.Marca) && activo.Marca.Replace(" ", "").Length > 255 ? activo.Marca.Replace(" ", "").Substring(0, 255) : (!string.IsNullOrEmpty(activo.Marca)) ? activo.Marca.Replace(" ", "") : activo.Marca));
            builder.Append(string.Format("&modelo={0}", !string.IsNullOrEmpty(activo.Modelo) && activo.Modelo.Replace(" ", "").Length > 255 ? activo.Modelo.Replace(" ", "").Substring(0, 255) : (!string.IsNullOrEmpty(activo.Modelo)) ? activo.Modelo.Replace(" ", "") : activo.Modelo));
            // Serial number and internal code keep every character except spaces, with no length
            // cap.
            builder.Append(string.Format("&ns={0}", activo.NoSerie.Replace(" ","")));
            builder.Append(string.Format("&ci={0}", activo.CodigoActivo.Replace(" ", "")));
            // IdTerminal and IdProcesador are joined by an underscore.
            builder.Append(string.Format("&terminal={0}_{1}",activo.Terminal.IdTerminal, activo.Terminal.IdProcesador));
            builder.Append(string.Format("&u={0}",activo.IdUsuarioRegistro));
            // Department text loses its spaces only when the text without spaces is longer than
            // 255 characters; shorter names keep their spaces, unlike office, brand and model.
            builder.Append(string.Format("&dept={0}_{1}", activo.KeyDepartamento, !string.IsNullOrEmpty(activo.Departamento) && activo.Departamento.Replace(" ", "").Length > 255 ? activo.Departamento.Replace(" ", "").Substring(0, 255) : activo.Departamento));
            // Office text always loses its spaces and is capped at 255 characters, and the office
            // key comes before it.
            builder.Append(string.Format("&of={0}_{1}", activo.KeyOficina, !string.IsNullOrEmpty(activo.Oficina) && activo.Oficina.Replace(" ", "").Length > 255 ? activo.Oficina.Replace(" ", "").Substring(0, 255) : (!string.IsNullOrEmpty(activo.Oficina)) ? activo.Oficina.Replace(" ", "") : activo.Oficina));
            // The current tick count makes strings built at different moments differ, so a rebuilt
            // QR for an unchanged asset normally differs from the old one.
            builder.Append(string.Format("&ticks={0}",DateTime.Now.Ticks));
            return builder.ToString();
        }
    }
}
