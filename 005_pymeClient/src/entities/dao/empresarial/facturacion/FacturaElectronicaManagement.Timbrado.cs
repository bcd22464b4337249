/*
 * Saves an electronic invoice (CFDI 3.2) to MySQL, signs it, has it stamped, and reads receiver
 * and tax regime data back out of stored invoice XML. StoredCFDIEFacturacionSign runs fixed steps
 * in order. It sums the taxes, runs an insert script that hands back the comprobante and folio
 * rows, and builds and signs the XML with the branch key. It then writes the seal to the cfds row,
 * sends the signed bytes through LlamaTimbradoCFDI_3_2 for stamping, and stores the stamped XML in
 * a stream row linked to the cfds row. If that last write fails, it writes a file under
 * facturas\<RFC>\ instead. EmpresaSingleton supplies the branch, terminal, user, company and
 * configuration values used along the way. ObtenerDatosRegimenes and the ObtenerDatoCliente*
 * readers parse the bytes in factura.XML and return an empty string when nothing matches.
 */
namespace entities.dao.empresarial.facturacion
{
    using LandaNia.Cfdi.v32;
    using DRATELIN.Utils;
    using entities.orm.empresarial;
    using entities.orm.empresarial.facturacion;
    using brateVex.utils;
    using MySql;
    using MySql.Data.MySqlClient;
    using pymeClient;
    using pymeClient.entities.orm.empresarial;
    using pymeClient.entities.orm.empresarial.facturacion;
    using pymeClient.utils;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FacturaElectronicaManagement : Behaviour<entities.orm.empresarial.facturacion.FacturaElectronica>
    {
        /// <summary>
        /// Guarda la factura electronica y la firma usando conexiones MySql
        /// </summary>
        public long StoredCFDIEFacturacionSign( string connectionString, LandaNia.Cfdi.v32.Comprobante cfdi, string leyendaPie, string receptorCorreoElectronico, string serie, string nfolio, int tipoFacturacion, ref byte[] xml, string applicationStartupPath)
        {
            // Set only after the stamped XML has been stored. On any path that ends in the outer
            // catch, the method returns 0, as long as HandleKernelException returns normally, so
            // callers can treat 0 as "not stored".
            long idFactura = 0;
            // A null Impuestos or a null tax collection gives zero instead of throwing. For
            // example, Traslados of IVA 16.00 and IEPS 3.00 give totalTaxesTransferred 19.00.
            decimal totalTaxesTransferred = cfdi.Impuestos != null && cfdi.Impuestos.Traslados != null ? cfdi.Impuestos.Traslados.Sum(e => e.importe) : decimal.Zero;
            decimal totalTaxesRetained    = cfdi.Impuestos != null && cfdi.Impuestos.Retenciones != null ? cfdi.Impuestos.Retenciones.Sum(e => e.importe) : decimal.Zero;
            // Taxes are picked by a case-insensitive substring match on the tax name. With the
            // Traslados IVA 16.00 and IEPS 3.00, only the first contains "iva", so iva is 16.00.
            // The two retention sums below use the same match on Retenciones.
            decimal iva                   = cfdi.Impuestos != null && cfdi.Impuestos.Traslados != null ?cfdi.Impuestos.Traslados.Where(e => e.impuesto.ToLower().Contains("iva")).Sum(e => e.importe) : decimal.Zero;
            decimal retencionIva          = cfdi.Impuestos != null && cfdi.Impuestos.Retenciones != null ?cfdi.Impuestos.Retenciones.Where(e => e.impuesto.ToLower().Contains("iva")).Sum(e => e.importe) : decimal.Zero;
            decimal retencionIsr          = cfdi.Impuestos != null && cfdi.Impuestos.Retenciones != null ? cfdi.Impuestos.Retenciones.Where(e => e.impuesto.ToLower().Contains("isr")).Sum(e => e.importe) : decimal.Zero;
            
            
            // The arguments are positional, so their order must match the placeholders in the
            // Recursos.insertCFDTypeEFacturacion template. Text values go through EscapeSqlText
            // before being spliced in. The literal "null" strings reach the SQL as the null
            // keyword, and true formats as "True". Both addresses are flattened into one
            // "calle:…|noExterior:…|…|codigoPostal:…" string, which is escaped as a whole.
            String mysqlCommandFactura = String.Format(
                Recursos.insertCFDTypeEFacturacion,
                tipoFacturacion.ToString(),
                EmpresaSingleton.SucursalActiva.IdSucursal,
                EmpresaSingleton.Terminal.IdTerminal,
                cfdi.version,
                ConnectionUtil.GetDateInMysqlToString(DateTime.Now),
                cfdi.subTotal,
                cfdi.descuento,
                cfdi.total,
                cfdi.tipoDeComprobante,
                cfdi.metodoDePago,
                cfdi.formaDePago,
                EscapeSqlText(cfdi.LugarExpedicion),
                EscapeSqlText(cfdi.Emisor.rfc),
                EscapeSqlText(cfdi.Emisor.nombre),
                EscapeSqlText(string.Format("calle:{0}|noExterior:{1}|noInterior:{2}|colonia:{3}|localidad:{4}|referencia:{5}|municipio:{6}|estado:{7}|pais:{8}|codigoPostal:{9}", 
                                                                                                                cfdi.Emisor.DomicilioFiscal.calle, 
                                                                                                                cfdi.Emisor.DomicilioFiscal.noExterior, 
                                                                                                                cfdi.Emisor.DomicilioFiscal.noInterior, 
                                                                                                                cfdi.Emisor.DomicilioFiscal.colonia, 
                                                                                                                cfdi.Emisor.DomicilioFiscal.localidad, 
                                                                                                                cfdi.Emisor.DomicilioFiscal.referencia, 
                                                                                                                cfdi.Emisor.DomicilioFiscal.municipio, 
                                                                                                                cfdi.Emisor.DomicilioFiscal.estado, 
                                                                                                                cfdi.Emisor.DomicilioFiscal.pais, 
                                                                                                                cfdi.Emisor.DomicilioFiscal.codigoPostal)),
                EscapeSqlText(cfdi.Receptor.rfc),
                EscapeSqlText(cfdi.Receptor.nombre),
                EscapeSqlText(string.Format("calle:{0}|noExterior:{1}|noInterior:{2}|colonia:{3}|localidad:{4}|referencia:{5}|municipio:{6}|estado:{7}|pais:{8}|codigoPostal:{9}",
                                                                                                                cfdi.Receptor.Domicilio.calle,
                                                                                                                cfdi.Receptor.Domicilio.noExterior,
                                                                                                                cfdi.Receptor.Domicilio.noInterior,
                                                                                                                cfdi.Receptor.Domicilio.colonia,
                                                                                                                cfdi.Receptor.Domicilio.localidad,
                                                                                                                cfdi.Receptor.Domicilio.referencia,
                                                                                                                cfdi.Receptor.Domicilio.municipio,
                                                                                                                cfdi.Receptor.Domicilio.estado,
                                                                                                                cfdi.Receptor.Domicilio.pais,
                                                                                                                cfdi.Receptor.Domicilio.codigoPostal)),
                EscapeSqlText(cfdi.motivoDescuento),
                EscapeSqlText(cfdi.sello),
                string.Empty,
                ConnectionUtil.GetDateInMysqlToString(DateTime.Now),
                EscapeSqlText(cfdi.NumCtaPago),
                totalTaxesTransferred,
                totalTaxesRetained,
                0,
                0,
                3,
                EmpresaSingleton.SucursalActiva.IdSucursal,
                EmpresaSingleton.UsuarioLogueado.Login,
                EmpresaSingleton.UsuarioLogueado.IdPersona,
                EmpresaSingleton.Terminal.IdTerminal,
                EscapeSqlText(leyendaPie),
                true,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty,
                "null",
                EscapeSqlText(receptorCorreoElectronico),
                string.Empty,
                "null",
                "null",
                "null",
                iva,
                retencionIva,
                retencionIsr,
                EscapeSqlText(serie),
                EscapeSqlText(nfolio)
            );

            // Declared outside the try so the finally can close the connection, and so the outer
            // catch can tell from folio and adapter how far the process got.
            MySqlConnection connection = null;
            MySqlCommand comando = null;
            MySqlDataAdapter adapter = null;
            Folio folio = null;
            
            try
            {
                // Holds the XML bytes through all three stages: signed output, stamped output,
                // then the blob saved to the stream table.
                entities.orm.essentials.Stream strStreamXml = new entities.orm.essentials.Stream();

                // "Allow User Variables=True" lets the later script use the MySQL session variable
                // @IdStream. Without it, the connector treats @IdStream as an undeclared command
                // parameter and the script fails.
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                comando = new MySqlCommand(mysqlCommandFactura, connection);

                // Timeout is in seconds. The same 360 is applied to each command this method runs.
                comando.CommandTimeout = 360;

                connection.Open();

                adapter = new MySqlDataAdapter();

                adapter.SelectCommand = comando;

                DataSet dataSet = new DataSet();

                // Fill runs the whole insert script. Its result set must carry the columns read
                // below: IdComprobante, IdFolio, NFolio, Serie, AnioAprobacion, NumeroAprobacion,
                // IsActive, FechaIngreso, IsEliminado and FechaExpedicion.
                adapter.Fill(dataSet);

                // Only the first row of the first table is used, and every later step depends on
                // the ids read from it.
                if (dataSet.Tables[0] != null && dataSet.Tables[0].Rows.Count >= 0)
                {
                    folio = new Folio();

                    pymeClient.entities.orm.empresarial.facturacion.CFD cfdi_ = new pymeClient.entities.orm.empresarial.facturacion.CFD();
                    // Int64.Parse throws on an empty or non-numeric value. That ends the process
                    // in the outer catch before any signing happens.
                    cfdi_.IdCfdi = Int64.Parse(dataSet.Tables[0].Rows[0]["IdComprobante"].ToString());
                    folio.IdFolio = Int64.Parse(dataSet.Tables[0].Rows[0]["IdFolio"].ToString());

                    long folioTmp = 0;

                    // TryParse is used here, so a non-numeric NFolio leaves the folio number at 0
                    // instead of aborting.
                    Int64.TryParse(dataSet.Tables[0].Rows[0]["NFolio"].ToString(), out folioTmp);

                    folio.NFolio = folioTmp;

                    folio.Serie = dataSet.Tables[0].Rows[0]["Serie"].ToString();

                    EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "2", "El folio para efacturacion :" + (((!String.IsNullOrEmpty(folio.Serie)) ? "(" + folio.Serie + ")" : string.Empty)) + folio.NFolio + " con identificador:" + folio.IdFolio + " para la CFDI Type:" + cfdi_.IdCfdi, null);

                    // Unlike NFolio, these use int.Parse, so an empty or DBNull value ("") throws
                    // and ends the process in the outer catch.
                    folio.AnioAprobacion = int.Parse(dataSet.Tables[0].Rows[0]["AnioAprobacion"].ToString());
                    folio.NumeroAprobacion = int.Parse(dataSet.Tables[0].Rows[0]["NumeroAprobacion"].ToString());

                    string isActiveInString = dataSet.Tables[0].Rows[0]["IsActive"].ToString();

                    // The column text only has to contain "1": "1" sets IsActive, while "0" or an
                    // empty DBNull text leaves it at its default.
                    if (!String.IsNullOrEmpty(isActiveInString) && isActiveInString.Trim().Contains("1"))
                        folio.IsActive = true;
                    folio.FechaIngreso = DateTime.Parse(dataSet.Tables[0].Rows[0]["FechaIngreso"].ToString());


                    // FechaExpedicion from the script becomes the invoice date written into the
                    // XML and later into cfds.
                    string isEliminadoString = dataSet.Tables[0].Rows[0]["IsEliminado"].ToString();
                    DateTime dtFecha = DateTime.Now;
                    // If parsing fails, TryParse overwrites dtFecha with DateTime.MinValue, so the
                    // DateTime.Now set just above is not kept.
                    DateTime.TryParse(dataSet.Tables[0].Rows[0]["FechaExpedicion"].ToString(), out dtFecha);
                    folio.FechadeUso = dtFecha;

                    // Only the exact trimmed text "0" counts as not deleted. An empty value from
                    // DBNull marks the folio as deleted.
                    if (isEliminadoString.Trim().Equals("0"))
                        folio.IsEliminado = false;
                    else
                        folio.IsEliminado = true;
                    // incrusta informacion del folio en el objeto principal cfdi
                    cfdi.folio = folio.NFolio.ToString();

                    // The caller's serie is kept when the database returns an empty Serie. A
                    // non-empty one replaces it.
                    if (!String.IsNullOrEmpty(folio.Serie))
                    {
                        cfdi.serie = folio.Serie;
                        
                    }
                    // The document is signed with the date returned by the database, not the local
                    // clock, so the XML and the cfds row agree.
                    cfdi.fecha = dtFecha;

                    cfdi_.FechaExpedicion = dtFecha;
                    // Example: RFC "ABC", Serie "A" and NFolio 15 give "ABC_A_15_" followed by the
                    // short date with its slashes turned into underscores. An empty Serie gives
                    // "ABC__15_…". The date part follows the current culture's short date format.
                    string fileName = EmpresaSingleton.GetInstance().RFC  + "_" + folio.Serie + "_" + folio.NFolio + "_" + cfdi.fecha.ToShortDateString().Replace("/","_");

                    strStreamXml.IsEliminado = false;
                    strStreamXml.Nombre = fileName;
                    // An empty Path and ContentType make the insert below write SQL null for those
                    // columns, while the non-empty Nombre is sent as @nombre.
                    strStreamXml.Path = string.Empty;
                    strStreamXml.LocateFileSystem = false;
                    strStreamXml.ContentType = string.Empty;



                    try
                    {
                        // Builds the CFDI 3.2 XML and signs it with the active branch's private
                        // key bytes and invoice password. The numeric and boolean arguments are
                        // fixed constants, and the donation data comes from the company singleton.
                        strStreamXml.ContentBytes = DRATELIN.Utils.CfdiUtil.CrearCFDIXMLV3_2(cfdi,
                                                    fileName,
                                                    EmpresaSingleton.SucursalActiva.LlavePrivada.ContentBytes,
                                                    EmpresaSingleton.SucursalActiva.PasswordFactura,
                                                    false,
                                                    decimal.Parse("0"),
                                                    decimal.Parse("0"),
                                                    decimal.Parse(".002"),
                                                    decimal.Parse("0"),
                                                    decimal.Parse(".005"),
                                                    decimal.Parse("0"),
                                                    false,
                                                    EmpresaSingleton.GetInstance().NoOficioAutorizacionDonativo,
                                                    EmpresaSingleton.GetInstance().FechaOficioAutorizacionDonativo, 
                                                    EmpresaSingleton.GetInstance().LeyendasDonativos,
                                                    applicationStartupPath
                                );

                        // Copies the seal as it stands on cfdi after the XML was built, so the
                        // cfds row and the logs carry the same value.
                        cfdi_.SelloDigital = cfdi.sello;

                        // UpdateCommand is used as a plain command on the already open connection
                        // and run directly with ExecuteNonQuery, not through adapter.Update. The
                        // seal goes in as the @sello parameter, and the row id is spliced in as a
                        // number.
                        adapter.UpdateCommand = new MySqlCommand
                        (
                                " Start transaction;  update cfds  set  selloDigital=@sello where IdCFDI=" + cfdi_.IdCfdi.ToString() + "; Commit;",
                                connection
                        );

                        adapter.UpdateCommand.CommandTimeout = 360;
                        // A null seal is written as an empty string, not SQL null.
                        adapter.UpdateCommand.Parameters.AddWithValue("@sello", cfdi.sello ?? string.Empty);

                        try
                        {
                            adapter.UpdateCommand.ExecuteNonQuery();
                            EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "7", "Se ha actualizado el cfd:" + cfdi_.IdCfdi.ToString() + " sello:" + cfdi_.SelloDigital, null);
                        }
                        catch (Exception updateException)
                        {
                            EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.ERROR, "30006", "Ha fallado la actualizacion de la cfd:" + cfdi_.IdCfdi.ToString() + " sello:" + cfdi.sello, updateException);

                            // Rethrown so the surrounding catch below reports it as an XML build
                            // failure, and the stamping step is never reached.
                            throw;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure while building, signing or saving the seal lands here. The
                        // original message and stack trace are folded into the text of a new
                        // exception, which the outer catch handles.
                        EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "3", "Se ha desbloqueado el folio:" + (((!String.IsNullOrEmpty(folio.Serie)) ? "(" + folio.Serie + ")" : string.Empty)) + folio.NFolio + " con identificador:" + folio.IdFolio, null);
                        EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.ERROR, "30003", "Parser File C: Sucedio un error al intentar construir la definición XML del CFDI TYPE. Con identificador:" + cfdi_.IdCfdi, null);
                        throw new Exception("Parser File C: Sucedio un error al intentar construir la definición XML de la factura electronica. " + e.Message + " " + e.StackTrace);
                    }

                    try
                    {
                        // Stamping happens only after the seal is saved in cfds, so a failed stamp
                        // leaves a signed but unstamped row behind.
                        EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "4", "Se ha emitido solicitud de timbrado al PAC con el folio:" + (((!String.IsNullOrEmpty(folio.Serie)) ? "(" + folio.Serie + ")" : string.Empty)) + folio.NFolio + " con identificador:" + folio.IdFolio + " para la cfd con identificador:" + cfdi_.IdCfdi.ToString() + " sello:" + cfdi.sello, null);
                        // The signed bytes are replaced by the bytes the stamping service returns.
                        // From here on, strStreamXml holds the stamped document.
                        strStreamXml.ContentBytes = LlamaTimbradoCFDI_3_2
                                        (
                                                EmpresaSingleton.GetInstance().RFC, 
                                                strStreamXml.ContentBytes, 
                                                false
                                        );
                        
                        // An empty reply counts as failure. A null reply throws on .Length, and
                        // that exception is caught below the same way.
                        if (strStreamXml.ContentBytes.Length == 0)
                            throw new Exception("La factura sellada no regreso información por favor contacte a su administrador de sistemas.");

                        EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "5", "Se ha recibido el timbre de PAC para el CFDI con el folio:" + (((!String.IsNullOrEmpty(folio.Serie)) ? "(" + folio.Serie + ")" : string.Empty)) + folio.NFolio + " con identificador:" + folio.IdFolio + " para el cfd con identificador:" + cfdi_.IdCfdi.ToString() + " sello:" + cfdi.sello, null);
                        cfdi_.FechaExpedicion = folio.FechadeUso;
                        // The ref output is set before the database write, so the caller receives
                        // the stamped XML even when the storage step below fails and the method
                        // returns 0.
                        xml = strStreamXml.ContentBytes;
                    }
                    catch (Exception e)
                    {
                        EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "3", "Se ha desbloqueado el folio:" + (((!String.IsNullOrEmpty(folio.Serie)) ? "(" + folio.Serie + ")" : string.Empty)) + folio.NFolio + " con identificador:" + folio.IdFolio, null);

                        EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.ERROR, "30004", "Sucedio un error al intentar timbrar el CFDi con el PAC.  CFD NOMINA Con identificador:" + cfdi_.IdCfdi, e);
                        // Any stamping failure is logged and passed on to the outer catch, so
                        // nothing is stored in the stream table.
                        throw e;
                    }

                    // These fragments are spliced into the SQL text. Booleans become "True" or
                    // "False", which MySQL reads as boolean literals. Each optional text column
                    // becomes either the literal null or the name of a parameter.
                    string isEliminadaStream = "",
                       lengthStream,
                       locateStream,
                       pathStream,
                       nombreStream,
                       contentTypeStream;

                    // The XML bytes go in as a MediumBlob parameter instead of being spliced into
                    // the SQL text.
                    MySqlParameter mySqlParameter = new MySqlParameter("@contenido", MySqlDbType.MediumBlob);

                    isEliminadaStream = strStreamXml.IsEliminado.ToString();
                    lengthStream = strStreamXml.Length.ToString();
                    locateStream = strStreamXml.LocateFileSystem.ToString();

                    // The same rule is used for Path, Nombre and ContentType: an empty value puts
                    // the keyword null in the SQL, otherwise the matching @ parameter. With the
                    // values set above, only Nombre uses a parameter.
                    if (String.IsNullOrEmpty(strStreamXml.Path))
                        pathStream = "null";
                    else
                        pathStream = "@path";


                    if (String.IsNullOrEmpty(strStreamXml.Nombre))
                        nombreStream = "null";
                    else
                        nombreStream = "@nombre";

                    if (String.IsNullOrEmpty(strStreamXml.ContentType))
                        contentTypeStream = "null";
                    else
                        contentTypeStream = "@contentType";


                    // ContentBytes cannot be empty here because of the length check after
                    // stamping, but a null would still be passed as a null value.
                    if (strStreamXml.ContentBytes == null)
                        mySqlParameter.Value = null;
                    else
                        mySqlParameter.Value = strStreamXml.ContentBytes;

                    // The stream insert and the cfds update run as one script. LAST_INSERT_ID() is
                    // kept in @IdStream so the cfds row can point to the new stream row in the
                    // same session. `false` renders as "False". FechaExpedicion is the database
                    // date copied back onto cfdi_ after stamping.
                    adapter.UpdateCommand = new MySqlCommand
                    (   " Start transaction; Set autocommit=0;  " +
                        "Insert  into  stream (IsEliminado, " +
                                              "LENGTH, " +
                                              "LocateFileSystem, " +
                                              "ContentBytes, " +
                                              "Path, " +
                                              "Nombre, " +
                                              "ContentType) " +
                                              "values (" + isEliminadaStream + ", " +
                                                      lengthStream + ", " +
                                                      locateStream + ", " +
                                                      "@contenido , " +
                                                      pathStream + "," +
                                                      nombreStream + " , " +
                                                      contentTypeStream +
                                              ");  " +
                        "Set @IdStream=LAST_INSERT_ID();  " +
                        "update cfds set IsEliminada=" + false + ",  " +
                                         "FechaExpedicion=" + ConnectionUtil.GetDateInMysqlToString(cfdi_.FechaExpedicion.Value) + " ," +
                                         "XML=@IdStream where IdCfdi=" + cfdi_.IdCfdi.ToString() + "; Commit;",
                                        connection
                    );

                    adapter.UpdateCommand.CommandTimeout = 360;

                    // All three named text parameters are added even when the SQL uses the literal
                    // null instead. Unused parameters are ignored by the statement.
                    adapter.UpdateCommand.Parameters.Add(mySqlParameter);
                    adapter.UpdateCommand.Parameters.AddWithValue("@path", strStreamXml.Path);
                    adapter.UpdateCommand.Parameters.AddWithValue("@nombre", strStreamXml.Nombre);
                    adapter.UpdateCommand.Parameters.AddWithValue("@contentType", strStreamXml.ContentType);

                    try
                    {
                        adapter.UpdateCommand.ExecuteNonQuery();

                        // This is the only point where a non-zero id is returned.
                        idFactura = cfdi_.IdCfdi;

                        EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "6", "Se ha almacenado el timbre del PAC para el CFDY TYPE Nomina con el folio:" + (((!String.IsNullOrEmpty(folio.Serie)) ? "(" + folio.Serie + ")" : string.Empty)) + folio.NFolio + " con identificador:" + folio.IdFolio + " para el cfdi con identificador:" + cfdi_.IdCfdi.ToString(), null);
                    }
                    catch (Exception e)
                    {
                        // The document is already sealed and stamped but not linked in the
                        // database. Its bytes are written to disk so the stamped XML is not lost.
                        EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.WARN, "10003", "No se pudo actualizar la factura electronica en la base de datos pero si fue sellada con identificador:" + cfdi_.IdCfdi + " sello:" + cfdi_.SelloDigital + " identificadorFolio:" + folio.IdFolio, null);
                        // escritura de documento fallback 
                        try
                        {
                            // The path is relative, so it resolves against the process's current
                            // directory, not applicationStartupPath. The file is named only by
                            // NFolio, e.g. facturas\ABC\15.xml.
                            if (!System.IO.Directory.Exists("facturas\\" + EmpresaSingleton.GetInstance().RFC + "\\"))
                                System.IO.Directory.CreateDirectory("facturas\\" + EmpresaSingleton.GetInstance().RFC + "\\");

                            pymeClient.utils.LeerEscribirArchivos.WriteFile("facturas\\" + EmpresaSingleton.GetInstance().RFC + "\\" + folio.NFolio + ".xml", strStreamXml.ContentBytes);
                            EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "6", "Se respaldo el CFDi timbrado con el folio:" + folio.NFolio + " par el CFDI Tyope Nomina con identificador:" + cfdi_.IdCfdi.ToString() + " sello:" + cfdi_.SelloDigital + " identificadorFolio:" + folio.IdFolio, null);
                        }
                        catch (Exception ioe)
                        {
                            EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.ERROR, "30005", "Ha fallado la escritura en el sistema de archivos del CFDi timbrado con el folio:" + folio.NFolio + " par la CFDI Type con identificador:" + cfdi_.IdCfdi.ToString() + " sello:" + cfdi_.SelloDigital + " identificadorFolio:" + folio.IdFolio, ioe);
                        }
                        // Thrown whether or not the file backup worked, so the outer catch logs it
                        // and the method returns 0.
                        throw new Exception("No se pudo actualizar la factura electronica en la base de datos pero si fue sellada, por favor mas tarde intente de nuevo descripcion: " + e.Message);
                    }


                }

            }
            catch (Exception e)
            {


                // Both folio and adapter are non-null only once the insert script has returned a
                // folio. Only then is the folio log entry written.
                if (folio != null && adapter != null)
                {
                    EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "3", "Se ha desbloqueado el folio:" + (((!String.IsNullOrEmpty(folio.Serie)) ? "(" + folio.Serie + ")" : string.Empty)) + folio.NFolio + " con identificador:" + folio.IdFolio, null);
                }

                EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.ERROR, "30001", "Secedio un error en el proceso de generacion de la factura electronica.", e);

                // The exception is handed to HandleKernelException instead of rethrown here, and
                // execution goes on to return idFactura.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                // Runs on every path, including after the fallback file write, so the connection
                // opened above is always closed before returning.
                if (connection != null)
                    connection.Close();
            }

            return idFactura;
        }

        /// <summary>
        /// Escapes quotes and backslashes with MySqlHelper.EscapeString so the value can sit inside
        /// the template's SQL string literals. A null passes through as null, which String.Format
        /// then renders as an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Sends the signed XML through the REST broker with the configured CodeAuth and returns
        /// the stamped bytes. The three RFC values in the case labels are always stamped with the
        /// test flag set to true, whatever isTest is. Every other RFC uses isTest, which
        /// StoredCFDIEFacturacionSign passes as false.
        /// </summary>
        private byte[] LlamaTimbradoCFDI_3_2(string rfcEmisor, byte[] xml, bool isTest = false)
        {
            byte[] xmlTimbrado = null;

            switch (rfcEmisor)
            {
                case "XAXX010101000":
                case "AAA010101AAA":
                case "AAD990814BP7":
                    xmlTimbrado = pymeClient.Brokers.Rest.Cfdi.DrateLinApiClient.TimbrarCfdi(EmpresaSingleton.Configuracion.CodeAuth, xml, true);
                    break;
                default:
                    xmlTimbrado = pymeClient.Brokers.Rest.Cfdi.DrateLinApiClient.TimbrarCfdi(EmpresaSingleton.Configuracion.CodeAuth, xml, isTest);
                    break;
            }

            return xmlTimbrado;
        }
        /// <summary>
        /// Joins the values of every attribute named exactly "Regimen" in the invoice XML with ",
        /// ". If that finds nothing, it falls back to RegimenComposite, a '|'-separated list of
        /// "x_y" pairs from which the part after the underscore is taken. Example:
        /// "1_General|2_Simplificado" gives "General, Simplificado".
        /// </summary>
        private string ObtenerDatosRegimenes(FacturaElectronica factura)
        {
            string datosRegimenes = "";
            List<System.Xml.XmlAttribute> atributosRegimenes = new List<System.Xml.XmlAttribute>();
            try
            {
                if (factura.XML != null && factura.XML.ContentBytes != null)
                {
                    atributosRegimenes = DRATELIN.Utils.CfdiUtil.ObtenerAtributosRegimenesXML(factura.XML.ContentBytes);
                    if (atributosRegimenes != null && atributosRegimenes.Count > 0)
                    {
                        foreach (System.Xml.XmlAttribute atributo in atributosRegimenes)
                        {
                            if (atributo.Name.Equals("Regimen"))
                            {
                                // Each match adds its value plus ", ", so the trailing separator
                                // has to be removed afterwards.
                                datosRegimenes = datosRegimenes + atributo.Value+", ";
                            }
                        }
                    }
                }

                // Removes the final ", ". For example, "A, B, " becomes "A, B". An empty result
                // instead switches to the RegimenComposite fallback.
                if (!datosRegimenes.Equals(string.Empty) && datosRegimenes.Length>=2)
                {
                    datosRegimenes = datosRegimenes.Substring(0, datosRegimenes.Length - 2);
                }
                else
                {
                    #region Lee datos del regimen de un Invoice guardado en una version anterior del server
                    string[] regimenes_composite = new string[0];
                    string[] regimenes = new string[0];

                    if (factura.RegimenComposite != null && !factura.RegimenComposite.Equals(string.Empty))
                    {
                        // Each '|' piece is split on '_' below, and only pieces that yield exactly
                        // two parts count. A piece like "3_a_b" or one with no underscore is
                        // skipped.
                        regimenes_composite = factura.RegimenComposite.Split('|');

                        regimenes = new string[0];

                        // Count() here counts characters of the string, so this only checks that
                        // RegimenComposite is not empty.
                        if (factura.RegimenComposite != null && factura.RegimenComposite.Count() > 0)
                        {
                            foreach (string regimen in regimenes_composite)
                            {
                                regimenes = regimen.Split('_');
                                if (regimenes != null && regimenes.Count() == 2)
                                {
                                    datosRegimenes = datosRegimenes + regimenes[1] + ", ";
                                }
                            }
                        }
                    }
                    // Trims the trailing ", " from the fallback result in the same way. If no
                    // piece matched, the result stays empty.
                    if (!datosRegimenes.Equals(string.Empty) && datosRegimenes.Length >= 2)
                    {
                        datosRegimenes = datosRegimenes.Substring(0, datosRegimenes.Length - 2);
                    }
                    #endregion
                }


            }
            catch (Exception ex)
            {
                // On a parse failure, the text gathered so far is returned, possibly still ending
                // in ", ", after the exception is passed to HandleKernelException.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return datosRegimenes;



        }
        /// <summary>
        /// Returns the value of the first client attribute named exactly "nombre" (case-sensitive)
        /// from the stored XML. It returns "" when the XML is missing, has no such attribute, or
        /// fails to parse.
        /// </summary>
        public string ObtenerDatoClienteNombre(FacturaElectronica factura)
        {
            List<System.Xml.XmlAttribute> atributos = new List<System.Xml.XmlAttribute>();
            string dato = "";
            try
            {
                if (factura.XML != null && factura.XML.ContentBytes != null)
                {
                    atributos = DRATELIN.Utils.CfdiUtil.ObtenerAtributosClienteXML(factura.XML.ContentBytes);
                    if (atributos != null && atributos.Count > 0)
                    {
                        foreach (System.Xml.XmlAttribute atributo in atributos)
                        {
                            // string.Equals compares ordinally, so a differently cased attribute
                            // name, such as "Nombre", is not matched.
                            if (atributo.Name.Equals("nombre"))
                            {
                                dato = atributo.Value;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                // The exception is passed on and the method still returns, with "" unless a match
                // was found before the failure.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return dato;
        }

        /// <summary>
        /// Same lookup as ObtenerDatoClienteNombre but for the "rfc" attribute. It returns the
        /// first match, or "" when there is no XML, no match, or a parse failure.
        /// </summary>
        public string ObtenerDatoClienteRFC(FacturaElectronica factura)
        {
            List<System.Xml.XmlAttribute> atributos = new List<System.Xml.XmlAttribute>();
            string dato = "";
            try
            {
                if (factura.XML != null && factura.XML.ContentBytes != null)
                {
                    atributos = DRATELIN.Utils.CfdiUtil.ObtenerAtributosClienteXML(factura.XML.ContentBytes);
                    if (atributos != null && atributos.Count > 0)
                    {
                        foreach (System.Xml.XmlAttribute atributo in atributos)
                        {
                            // Stops at the first "rfc" attribute, so if the attribute list held
                            // more than one, later ones are ignored.
                            if (atributo.Name.Equals("rfc"))
                            {
                                dato = atributo.Value;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return dato;
        }

        /// <summary>
        /// Same lookup for the client's "codigoPostal" attribute. It returns the value as text,
        /// keeping any leading zeros, or "" when there is none.
        /// </summary>
        public string ObtenerDatoClienteCodigoPostal(FacturaElectronica factura)
        {
            List<System.Xml.XmlAttribute> atributos = new List<System.Xml.XmlAttribute>();
            string dato = "";
            try
            {
                if (factura.XML != null && factura.XML.ContentBytes != null)
                {
                    atributos = DRATELIN.Utils.CfdiUtil.ObtenerAtributosClienteXML(factura.XML.ContentBytes);
                    if (atributos != null && atributos.Count > 0)
                    {
                        foreach (System.Xml.XmlAttribute atributo in atributos)
                        {
                            if (atributo.Name.Equals("codigoPostal"))
                            {
                                dato = atributo.Value;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return dato;
        }

        /// <summary>
        /// Same lookup for the client's "estado" attribute, returning "" when there is no XML, no
        /// match, or a parse failure.
        /// </summary>
        public string ObtenerDatoClienteEstado(FacturaElectronica factura)
        {
            List<System.Xml.XmlAttribute> atributos = new List<System.Xml.XmlAttribute>();
            string dato = "";
            try
            {
                if (factura.XML != null && factura.XML.ContentBytes != null)
                {
                    atributos = DRATELIN.Utils.CfdiUtil.ObtenerAtributosClienteXML(factura.XML.ContentBytes);
                    if (atributos != null && atributos.Count > 0)
                    {
                        foreach (System.Xml.XmlAttribute atributo in atributos)
                        {
                            if (atributo.Name.Equals("estado"))
                            {
                                dato = atributo.Value;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return dato;
        }

        /// <summary>
        /// Same lookup for the client's "municipio" attribute. Any exception while reading the XML
        /// is passed to HandleKernelException and gives "".
        /// </summary>
        public string ObtenerDatoClienteMunicipio(FacturaElectronica factura)
        {
            List<System.Xml.XmlAttribute> atributos = new List<System.Xml.XmlAttribute>();
            string dato = "";
            try
            {
                if (factura.XML != null && factura.XML.ContentBytes != null)
                {
                    atributos = DRATELIN.Utils.CfdiUtil.ObtenerAtributosClienteXML(factura.XML.ContentBytes);
                    if (atributos != null && atributos.Count > 0)
                    {
                        foreach (System.Xml.XmlAttribute atributo in atributos)
                        {
                            if (atributo.Name.Equals("municipio"))
                            {
                                dato = atributo.Value;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return dato;
        }

        /// <summary>
        /// Same lookup for the client's "noExterior" attribute. An address without an exterior
        /// number gives "".
        /// </summary>
        public string ObtenerDatoClienteNoExterior(FacturaElectronica factura)
        {
            List<System.Xml.XmlAttribute> atributos = new List<System.Xml.XmlAttribute>();
            string dato = "";
            try
            {
                if (factura.XML != null && factura.XML.ContentBytes != null)
                {
                    atributos = DRATELIN.Utils.CfdiUtil.ObtenerAtributosClienteXML(factura.XML.ContentBytes);
                    if (atributos != null && atributos.Count > 0)
                    {
                        foreach (System.Xml.XmlAttribute atributo in atributos)
                        {
                            if (atributo.Name.Equals("noExterior"))
                            {
                                dato = atributo.Value;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return dato;
        }

        /// <summary>
        /// Same lookup for the client's "calle" attribute. Only the exact lowercase name matches.
        /// </summary>
        public string ObtenerDatoClienteCalle(FacturaElectronica factura)
        {
            List<System.Xml.XmlAttribute> atributos = new List<System.Xml.XmlAttribute>();
            string dato = "";
            try
            {
                if (factura.XML != null && factura.XML.ContentBytes != null)
                {
                    atributos = DRATELIN.Utils.CfdiUtil.ObtenerAtributosClienteXML(factura.XML.ContentBytes);
                    if (atributos != null && atributos.Count > 0)
                    {
                        foreach (System.Xml.XmlAttribute atributo in atributos)
                        {
                            if (atributo.Name.Equals("calle"))
                            {
                                dato = atributo.Value;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return dato;
        }

        /// <summary>
        /// Same lookup for the client's "colonia" attribute. Each reader parses the XML bytes
        /// again, so calling several of them re-reads the document each time.
        /// </summary>
        public string ObtenerDatoClienteColonia(FacturaElectronica factura)
        {
            List<System.Xml.XmlAttribute> atributos = new List<System.Xml.XmlAttribute>();
            string dato = "";
            try
            {
                if (factura.XML != null && factura.XML.ContentBytes != null)
                {
                    atributos = DRATELIN.Utils.CfdiUtil.ObtenerAtributosClienteXML(factura.XML.ContentBytes);
                    if (atributos != null && atributos.Count > 0)
                    {
                        foreach (System.Xml.XmlAttribute atributo in atributos)
                        {
                            if (atributo.Name.Equals("colonia"))
                            {
                                dato = atributo.Value;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return dato;
        }

    }
}
