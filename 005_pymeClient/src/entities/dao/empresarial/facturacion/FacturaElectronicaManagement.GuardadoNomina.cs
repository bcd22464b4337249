/*
 * Signs, stamps and stores a payroll CFDI 3.2 in MySQL, using two transactions in a row.
 * StoredCFDINominaSign saves a cfds row built from the Comprobante and marked deleted. In the same
 * transaction it runs the folio script, copies the returned folio into the comprobante, builds the
 * signed XML and writes its seal back, then commits. A second connection and transaction send the
 * XML for stamping, insert the stamped bytes into stream, link them to the cfds row and clear its
 * deleted flag. On any failure the open transaction is rolled back, the error is logged and
 * handled, and it is rethrown only when throwException is set.
 */
#region

using System;
using System.Data;
using DRATELIN.Utils;
using Com.TorriVia.Utils;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using entities.orm.essentials;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using Schemas.CFDI;
using Utility;
using Comprobante = LandaNia.Cfdi.v32.Comprobante;


#endregion

namespace entities.dao.empresarial.facturacion
{
    public partial class FacturaElectronicaManagement : Behaviour<FacturaElectronica>
    {
        /// <summary>
        /// Returns the cfds IdCfdi when the final insert commits, and 0 when an exception is caught
        /// and throwException is false. The ref xml receives the stamped XML bytes only after the
        /// stamping call returns a non-empty result.
        /// </summary>
        public long StoredCFDINominaSign(string connectionString, Comprobante cfdi, Nomina reciboNomina,
            string receptorCorreoElectronico, string leyendaPie, DateTime? fechaEnvioPeticion, int tipoFacturacion,
            ref byte[] xml, string applicationStartupPath, bool validFolios = true, Folio folio = null,
            bool throwException = false, bool isTest = false,
            string sourceMd5 = "", int sourceRow = 0, bool checkXsltFiles=true)
        {
            // Internal series are checked against the active branch and terminal from
            // EmpresaSingleton before any connection is opened here.
            if (validFolios)
                ValidaFoliosInternosSeriacionCFDI(connectionString, EmpresaSingleton.SucursalActiva.IdSucursal, 1,
                    EmpresaSingleton.Terminal.IdTerminal);
            // Stays 0 unless the stream insert and cfds update at the end commit.
            long idStored = 0;
            // Declared outside the try so the catch can roll back the current transaction and the
            // finally can close the current connection.
            MySqlConnection connection = null;
            MySqlCommand cmd = null;
            MySqlTransaction trans = null;
            MySqlDataAdapter adapter = null;
            try
            {
                // When no folio is passed, a candidate is fetched with the singleton's connection
                // string rather than the connectionString argument.
                if (null == folio)
                    folio =
                        new FolioManagement().GetFolioCandidatoTPV(
                            EmpresaSingleton.GetConnectionStringMYSQL(),
                            EmpresaSingleton.SucursalActiva.IdSucursal, EmpresaSingleton.Configuracion.TipoFacturacion,
                            EmpresaSingleton.Terminal.IdTerminal, null);
                #region Crear el Cfd

                var _CfdManagement = new pymeClient.entities.dao.empresarial.facturacion.CfdManagment();
                var _cfd = CfdiUtil.ParserFromComprobante32ToCfd(cfdi, reciboNomina, leyendaPie,
                    receptorCorreoElectronico, false, String.Empty, String.Empty, String.Empty, String.Empty,
                    (DateTime?) null, (LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales) null, false,
                    "", "");
                // The row is saved as deleted; only the final update sets IsEliminada=false. A
                // cfds row committed at the first commit therefore stays deleted when stamping or
                // the final store fails.
                _cfd.IsEliminada = true;
                // These hold the candidate folio, or 0 and empty strings when there is none. The
                // folio read back from the script below is written into cfdi, not into these
                // fields.
                _cfd.FolioTelvovia = folio != null ? folio.IdFolio : 0;
                _cfd.Folio = folio != null ? folio.NFolio.ToString() : String.Empty;
                _cfd.Serie = folio != null ? folio.Serie : String.Empty;
                _cfd.SourceMd5 = sourceMd5;
                _cfd.SourceRow = sourceRow;
                // Allow User Variables=True lets later commands use the @IdFolio and @IdStream
                // user variables in their SQL text.
                connection =
                    new MySqlConnection(connectionString +
                                        "; Allow User Variables=True; maximumpoolsize=100000; default command timeout=36000;");
                connection.Open();
                trans = connection.BeginTransaction();
                // ToSave gets this connection and transaction, so the insert rolls back with
                // everything else before the first commit. The returned id is concatenated into
                // later SQL.
                _cfd.IdCfdi = _CfdManagement.ToSave(EmpresaSingleton.GetConnectionStringMYSQL(), _cfd, connection, trans);
                #endregion

                #region Bloquear On UPdate el folio y obtenerlo
                // The resource is a format string whose {0} receives a SET statement, for example
                // " SET @IdFolio=15; " for folio 15, or @IdFolio=0 when no candidate was found.
                var sql = string.Format(pymeClient.Recursos.Script_LockFolio,
                    (folio != null ? " SET @IdFolio=" + folio.IdFolio + "; " : " SET @IdFolio=0; "));
                cmd = new MySqlCommand(sql, connection, trans);
                cmd.CommandTimeout = 360000;
                // The adapter fills the folio result here and is later reused only as a holder for
                // each UpdateCommand.
                adapter = new MySqlDataAdapter {SelectCommand = cmd};
                var sqlResultSet = new DataSet();
                adapter.Fill(sqlResultSet);
                // An empty first table falls to the else branch, which throws CodeException 30006
                // into the outer catch.
                if (null != sqlResultSet.Tables[0] && 0 < sqlResultSet.Tables[0].Rows.Count)
                {
                    // The folio object is replaced by the first row's values. Int64.Parse and
                    // Int32.Parse throw on empty or non-numeric columns, and that aborts the whole
                    // operation.
                    folio = new Folio();
                    folio.IdFolio = Int64.Parse(sqlResultSet.Tables[0].Rows[0]["IdFolio"].ToString());
                    folio.NFolio = Int64.Parse(sqlResultSet.Tables[0].Rows[0]["NFolio"].ToString());
                    folio.Serie = sqlResultSet.Tables[0].Rows[0]["Serie"].ToString();

                    EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "2", "Se ha marcado el folio:" +
                                                                            (!String.IsNullOrEmpty(folio.Serie)
                                                                                ? "(" + folio.Serie + ")"
                                                                                : String.Empty) + folio.NFolio +
                                                                            " con identificador:" + folio.IdFolio +
                                                                            " para la CFDI Type:" + _cfd.IdCfdi);
                    folio.AnioAprobacion = Int32.Parse(sqlResultSet.Tables[0].Rows[0]["AnioAprobacion"].ToString());
                    folio.NumeroAprobacion = Int32.Parse(sqlResultSet.Tables[0].Rows[0]["NumeroAprobacion"].ToString());

                    var isActiveString = sqlResultSet.Tables[0].Rows[0]["IsActive"].ToString();
                    // A trimmed value containing "1" sets IsActive to true. Any other value, such
                    // as "0" or empty, leaves IsActive as the new Folio had it.
                    if (!String.IsNullOrEmpty(isActiveString) && isActiveString.Trim().Contains("1"))
                        folio.IsActive = true;

                    folio.FechaIngreso = DateTime.Parse(sqlResultSet.Tables[0].Rows[0]["FechaIngreso"].ToString());
                    var IsEliminado = sqlResultSet.Tables[0].Rows[0]["IsEliminado"].ToString();
                    var fechaExpedicion = DateTime.Now;
                    // TryParse overwrites the DateTime.Now default. An empty or unparsable value
                    // yields DateTime.MinValue, which then becomes the use date, the comprobante
                    // date and the expedition date.
                    DateTime.TryParse(sqlResultSet.Tables[0].Rows[0]["FechaExpedicion"].ToString(), out fechaExpedicion);
                    folio.FechadeUso = fechaExpedicion;

                    // Only an exact "0" after trimming means not deleted; any other text,
                    // including empty, counts as deleted.
                    if (IsEliminado.Trim().Equals("0")) folio.IsEliminado = false;
                    else folio.IsEliminado = true;

                    // The folio number and date go into the comprobante before signing, so the
                    // signed XML carries them. The serie is overwritten only when the row has one.
                    cfdi.folio = folio.NFolio.ToString();
                    if (!String.IsNullOrEmpty(folio.Serie))
                        cfdi.serie = folio.Serie;
                    
                    cfdi.fecha = fechaExpedicion;
                    _cfd.FechaExpedicion = fechaExpedicion;

                    var _stream = new Stream();
                    _stream.IsEliminado = false;
                    // For example, NFolio 120 with Serie "A" gives "cfdi_120A.xml"; an empty serie
                    // gives "cfdi_120.xml".
                    _stream.Nombre = String.Format("cfdi_{0}{1}.xml",folio.NFolio,folio.Serie);
                    _stream.Path = String.Empty;
                    _stream.LocateFileSystem = false;
                    _stream.ContentType = "";
                    #region File C

                    try
                    {
                        // Builds the signed XML with the active branch's private key and invoice
                        // password. cfdi.sello is read right after this call as the seal produced
                        // here.
                        _stream.ContentBytes = CfdiUtil.CrearCFDIXMLV3_2(
                            cfdi,
                            _stream.Nombre,
                            EmpresaSingleton.SucursalActiva.LlavePrivada.ContentBytes,
                            EmpresaSingleton.SucursalActiva.PasswordFactura, false, 0.00M, 0.00M, 0.002M, 0, 0.005M, 0,
                            false, String.Empty, DateTime.Now, string.Empty, applicationStartupPath);

                        _cfd.SelloDigital = cfdi.sello;
                        // The seal is passed as a parameter, while the cfds id is concatenated
                        // into the statement.
                        adapter.UpdateCommand =
                            new MySqlCommand(" update cfds  set  selloDigital=@sello where IdCFDI=" +
                                             _cfd.IdCfdi + "; ", connection, trans);
                        adapter.UpdateCommand.Parameters.AddWithValue("@sello", cfdi.sello);
                        adapter.UpdateCommand.CommandTimeout = 36000;
                        try
                        {
                            adapter.UpdateCommand.ExecuteNonQuery();
                            EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "7",
                                "Se ha actualizado el cfd:" + _cfd.IdCfdi + " sello:" + _cfd.SelloDigital);
                        }
                        catch (Exception w)
                        {
                            EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30006",
                                "Ha fallado la actualizacion de la cfd:" + _cfd.IdCfdi + " sello:" + cfdi.sello, w);
                            // Rethrown into the enclosing catch, which logs 30003 and wraps every
                            // failure in this region, the seal update included, with the message
                            // and stack trace.
                            throw w;
                        }
                    }
                    catch (Exception w)
                    {
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30003",
                            "Parser File C: Sucedio un error al intentar construir la definición XML del CFDI TYPE. Con identificador:" +
                            _cfd.IdCfdi);
                        throw new Exception(
                            "Parser File C: Sucedio un error al intentar construir la definición XML de la factura electronica. " +
                            w.Message + " " + w.StackTrace);
                    }

                    #endregion

                    // Commits the cfds row, the seal and whatever the folio script changed before
                    // stamping, so a stamping failure cannot roll them back. The first connection
                    // is closed before the variable is reassigned, and a fresh transaction is
                    // opened for the store step.
                    trans.Commit();
                    connection.Close();
                    connection =
                        new MySqlConnection(connectionString +
                                            "; Allow User Variables=True; maximumpoolsize=100000; default command timeout=36000;");
                    connection.Open();
                    trans = connection.BeginTransaction();
                    #region TIMBRADO

                    try
                    {
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "4",
                            "Se ha emitido solicitud de timbrado al PAC con el folio:" +
                            (!String.IsNullOrEmpty(folio.Serie) ? "(" + folio.Serie + ")" : String.Empty) + folio.NFolio +
                            " con identificador:" +
                            folio.IdFolio + " para la cfd con identificador:" + _cfd.IdCfdi + " sello:" +
                            cfdi.sello);
                        // The stamping call receives the signed bytes and returns the stamped XML.
                        // An empty result is treated as a failure and goes to the catch that
                        // reactivates the folio.
                        _stream.ContentBytes = LlamaTimbradoCFDI_3_2(EmpresaSingleton.Configuracion.RfcEmpresa,
                            _stream.ContentBytes, isTest);
                        if(_stream.ContentBytes.Length==0)
                            throw new Exception(
                                "La factura sellada no regreso información por favor contacte a su administrador de sistemas.");
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "5",
                            "Se ha recibido el timbre de PAC para el CFDI con el folio:" +
                            (!String.IsNullOrEmpty(folio.Serie) ? "(" + folio.Serie + ")" : String.Empty) + folio.NFolio +
                            " con identificador:" +
                            folio.IdFolio + " para el cfd con identificador:" + _cfd.IdCfdi + " sello:" +
                            cfdi.sello);


                        // FechadeUso was set from the same parsed expedition date, so this keeps
                        // the value the final update writes.
                        _cfd.FechaExpedicion = folio.FechadeUso;

                        xml = _stream.ContentBytes;
                    }
                    catch (Exception w)
                    {
                        // This command runs on its own connection, outside the open transaction, so
                        // the reactivation of the number is kept when the outer catch rolls the
                        // transaction back afterwards.
                        var unlockConnection =
                            new MySqlConnection(connectionString +
                                                "; Allow User Variables=True; maximumpoolsize=100000; default command timeout=36000;");
                        try
                        {
                            unlockConnection.Open();
                            // Sets IsActive=true for the folio id read from the script row. It
                            // runs with no transaction, so it takes effect at once.
                            adapter.UpdateCommand =
                                new MySqlCommand("  Update Folio Set IsActive=true where IdFolio= " +
                                                 folio.IdFolio +
                                                 "; ",
                                    unlockConnection);
                            adapter.UpdateCommand.CommandTimeout = 36000;
                            adapter.UpdateCommand.ExecuteNonQuery();
                        }
                        finally
                        {
                            unlockConnection.Close();
                        }
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "3",
                            "Se ha desbloqueado el folio:" +
                            (!String.IsNullOrEmpty(folio.Serie) ? "(" + folio.Serie + ")" : String.Empty) + folio.NFolio +
                            " con identificador:" +
                            folio.IdFolio);
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30004",
                            "Sucedio un error al intentar timbrar el CFDi con el PAC.  CFD NOMINA Con identificador:" +
                            _cfd.IdCfdi,
                            w);
                        // The outer catch then rolls back the second transaction, which holds
                        // nothing yet at this point.
                        throw w;
                    }

                    #endregion

                    #region guardar stream

                    // A null timbre leaves the cfds UUID column untouched, because the uuid
                    // fragment below is then empty.
                    var timbre =
                        LandaNia.Cfdi.v32.Cfdi32Serializer.DeserialiceTimbreCFDI_3_2(_stream.ContentBytes,
                            (Comprobante) null);
                    var uuid = timbre != null ? " , UUID=@uuid" : string.Empty;
                    IsEliminado = String.Empty;
                    var Length = String.Empty;
                    var LocateFileSystem = String.Empty;
                    var contentBytes = new MySqlParameter("@contenido", MySqlDbType.MediumBlob);
                    var Path = String.Empty;
                    var Nombre = String.Empty;
                    var ContentType = string.Empty;
                    ContentType = "";
                    // Booleans render as "True" or "False" and are embedded unquoted, which MySQL
                    // reads as its TRUE and FALSE keywords.
                    IsEliminado = _stream.IsEliminado.ToString();
                    Length = _stream.Length.ToString();
                    LocateFileSystem = _stream.LocateFileSystem.ToString();
                    // Path and ContentType become quoted literals or SQL null, while a non-empty
                    // Nombre is bound through @nombre. Here Path is always empty and ContentType
                    // is always empty, so both end up as null.
                    if (String.IsNullOrEmpty(_stream.Path))
                        Path = "null";
                    else
                        Path = "'" + _stream.Path + "'";
                    if (String.IsNullOrEmpty(_stream.Nombre))
                        Nombre = "null";
                    else
                        Nombre = "@nombre";
                    if (String.IsNullOrEmpty(_stream.ContentType))
                        ContentType = "null";
                    else
                        ContentType = "'" + _stream.ContentType + "'";
                    if (_stream.ContentBytes == null)
                        contentBytes.Value = null;
                    else
                        contentBytes.Value = _stream.ContentBytes;

                    // One multi-statement command inserts the stream row and keeps its id in
                    // @IdStream through LAST_INSERT_ID(). It then updates cfds to clear
                    // IsEliminada, set FechaExpedicion, optionally set UUID, and point XML at the
                    // new stream id.
                    adapter.UpdateCommand =
                        new MySqlCommand(
                            "  Insert  into  stream (IsEliminado, LENGTH, LocateFileSystem, ContentBytes, Path, \tNombre, \tContentType) values (" +
                            IsEliminado + ", " +
                            Length + ", " +
                            LocateFileSystem + ", @contenido , " + Path + "," + Nombre + " , " + ContentType +
                            "); Set @IdStream=LAST_INSERT_ID();   update cfds set IsEliminada=false,  FechaExpedicion="
                            +
                            ConnectionUtil.GetDateInMysqlToString(_cfd.FechaExpedicion.Value) + uuid +
                            " ,XML=@IdStream where IdCfdi=" + _cfd.IdCfdi.ToString() + ";", connection, trans);
                    adapter.UpdateCommand.CommandTimeout = 36000;
                    // The bytes go through a MediumBlob parameter. @nombre and @uuid are added
                    // only when the SQL text above references them, which keeps the placeholders
                    // and parameters matched.
                    adapter.UpdateCommand.Parameters.Add(contentBytes);
                    if (!String.IsNullOrEmpty(_stream.Nombre))
                        adapter.UpdateCommand.Parameters.AddWithValue("@nombre", _stream.Nombre);
                    if (timbre != null)
                        adapter.UpdateCommand.Parameters.AddWithValue("@uuid", timbre.UUID);
                    try
                    {
                        adapter.UpdateCommand.ExecuteNonQuery();
                        // idStored is assigned only after this commit, so the caller gets a
                        // non-zero id only when the stamped XML is linked in the database.
                        trans.Commit();
                        idStored = _cfd.IdCfdi;
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "6",
                            "Se ha almacenado el timbre del PAC para el CFD TYPE Nomina con el folio:" +
                            (!String.IsNullOrEmpty(folio.Serie) ? "(" + folio.Serie + ")" : String.Empty) + folio.NFolio +
                            " con identificador:" +
                            folio.IdFolio + " para el cfdi con identificador:" + _cfd.IdCfdi);
                    }
                    catch (Exception w)
                    {
                        // The stamp was already obtained, so the XML is written to
                        // facturas\<RFC>\<NFolio>.xml under the current working directory. For
                        // example, folio 120 becomes facturas\<RFC>\120.xml.
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.WARN, "10003",
                            "No se pudo actualizar la factura electronica en la base de datos pero si fue sellada con identificador:" +
                            _cfd.IdCfdi + " sello:" + _cfd.SelloDigital + " identificadorFolio:" + folio.IdFolio);
                        try
                        {
                            if (!System.IO.Directory.Exists("facturas\\" + EmpresaSingleton.Configuracion.RfcEmpresa + "\\"))
                                System.IO.Directory.CreateDirectory("facturas\\" +
                                                                    EmpresaSingleton.Configuracion.RfcEmpresa + "\\");
                            pymeClient.utils.LeerEscribirArchivos.WriteFile(
                                "facturas\\" + EmpresaSingleton.Configuracion.RfcEmpresa + "\\" + folio.NFolio +
                                ".xml", _stream.ContentBytes);

                            EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "6",
                                "Se respaldo el CFDi timbrado con el folio:" + folio.NFolio +
                                " par el CFDI Tyope Nomina con identificador:" + _cfd.IdCfdi + " sello:" +
                                _cfd.SelloDigital + " identificadorFolio:" + folio.IdFolio);
                        }
                        catch (Exception e)
                        {
                            // A failed file write is only logged; the exception below is still
                            // thrown, so the caller learns that the database store failed.
                            EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30005",
                                "Ha fallado la escritura en el sistema de archivos del CFDi timbrado con el folio:" +
                                folio.NFolio + " par la CFDI Type con identificador:" + _cfd.IdCfdi +
                                " sello:" + _cfd.SelloDigital + " identificadorFolio:" + folio.IdFolio, e);
                        }
                        // This goes to the outer catch, which rolls back the second transaction,
                        // including the stream insert.
                        throw new Exception(
                            "No se pudo actualizar la factura electronica en la base de datos pero si fue sellada, por favor mas tarde intente de nuevo descripcion: " +
                            w.Message);
                    }

                    #endregion
                }
                else
                    throw new CodeException("30006",
                        "No fue posible generar el cfdi ya que no fue posible obtener un folio interno para procesar el timbrado");

                #endregion
            }
            catch (Exception e)
            {
                // Rolls back whichever transaction is current: the first one when the failure
                // comes before the first commit, the second one after it.
                if (trans != null) trans.Rollback();
                EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30001",
                    "Secedio un error en el proceso de generacion de la factura electronica.", e);

                // The exception is logged and handed to the kernel handler. Without throwException
                // the method swallows it and returns 0.
                ExceptionUtilKernel.HandleKernelException(e, false, true, false);
                if (throwException)
                    throw new CodeException(e);
            }
            finally
            {
                // Closes only the connection currently held. The first connection was already
                // closed before the second was opened.
                if (connection != null) connection.Close();
            }

            return idStored;
        }
    }
}
