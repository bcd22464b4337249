/*
 * Loads one electronic invoice from MySQL and builds a FacturaElectronica object graph from it. A
 * single command carries two SELECT statements: a wide header query that joins comprobante and
 * facturaelectronica to the client, folio, branch, address, stream and payment-type tables, and a
 * line query for the sold products. Fill returns the two result sets as the first and second
 * tables of a DataSet. The first header row is copied column by column into local variables with
 * defaults, and those values are then assembled into the invoice and its nested objects, each
 * gated by a positive id. Every line row becomes a ProductoVendido added to the invoice. Errors
 * are passed to ExceptionUtilKernel, and the connection is closed on every path.
 */
using entities.orm.essentials;
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Text;
using System.Data.Common;
using pymeClientPerformance.utilsStandalone;
using entities.orm.empresarial.facturacion;
using entities.orm.empresarial;

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Data access for FacturaElectronica, reading it from MySQL with hand-written queries and
    /// column-by-column mapping.
    /// </summary>
    public partial class FacturaElectronicaManagement : brateVex.utils.Behaviour<FacturaElectronica>
    {

        /// <summary>
        /// Loads one electronic invoice by comprobante id, with its client, folio, branch
        /// certificate, key and address, stored XML, tax-ID document and sold lines, in one round
        /// trip. It returns null when the invoice is not found or the load fails.
        /// </summary>
        public FacturaElectronica ToSelectFacturaCedula(String connectionString, Int64 idComprobante)
        {
            // Declared outside the try so that the value can be returned after the catch block
            // runs. It stays null until a header row is found and mapped, and null is what callers
            // receive for both "not found" and "failed early".
            FacturaElectronica objResult = null;
            // Both are declared before the try so that the finally block can reach the connection
            // even when construction or Open throws partway through.
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                // Both statements go into one string, separated by semicolons, so the header and
                // its lines come back from a single execution instead of two separate commands.
                StringBuilder selectQuery = new StringBuilder();
                // The reading code below looks up columns by these exact names and aliases,
                // including spellings such as IsElimiadoP and NumeroCetificado. Renaming an alias
                // here without renaming its lookup makes the DataRow indexer throw for the missing
                // column. The caught exception then makes the method return null.
                selectQuery.Append("SELECT c.NaturalezaComprobante, c.Anticipo, c.Banco, c.CantidadAmortizacion, c.CincoMillar, c.DescGral, c.DosMillar, c.FechaCompletoPago, c.FechaEntrega, c.FechaExpedicion, c.FechaVencimiento, c.IdClienteGral, c.IdComprobante, c.IdMetodoDePago, c.IdSistemaExterno, c.IdTerminal, c.IdTipoPago, c.IdUsuarioCompletoPago, c.IdUsuarioVendio, c.IdVentaExterna, c.IsEntregado, c.ISH, c.IsPagado, c.Login, c.LugarDeExpedicion, c.MetodoDePago, c.Moneda, c.NotaGral, c.NumeroDeCuenta, c.ObservacionesMetodoDePago, c.PersonalizacionFooter, c.PersonalizacionHeader, c.PorcentajeAmortizacion, c.Sucursal, c.TasaIVA, c.TipoDeCambio, c.Total, fa.AckCancelacion, fa.CadenaOriginal, fa.CedulaRFC, fa.Cliente, fa.Descuento, fa.EsExenta, fa.FechaCancelacion, fa.FechaOficioAutorizacionDonativo, fa.Folio, fa.FormadePago, fa.IEPS, fa.ImpuestoHospedaje, fa.IsCancelada, fa.IsEliminada, fa.IVA, fa.LeyendaFactura, fa.LeyendasDonativos, fa.NoOficioAutorizacionDonativo, fa.RegimenComposite, fa.RetISR, fa.RetIVA, fa.SelloDigital, fa.Subtotal, fa.Tipo, fa.XML, c.Importe, cte.CodigoCliente, cte.Cuenta, cte.IdPrecioEspecial, cte.IdTipoCliente, cte.RFC, p.ApellidoMaterno, p.ApellidoPaterno, p.CorreoElectronico, p.CURP, p.Direccion, p.EstadoCivil, p.FechaNacimiento, p.Foto, p.IsEliminado AS IsElimiadoP, p.Nombre AS NombreP, p.NombreCompleto, p.Sexo, d.Calle, d.Ciudad, d.CodigoPostal, d.Colonia, d.Estado, d.IsEliminado AS IsEliminadoD, d.Localidad, d.NumeroExterior, d.NumeroInterior, d.Pais, pad.IsEliminado AS IsEliminadoPAD, pad.Nombre AS NombrePAD, esd.IsEliminado AS IsEliminadoESD, esd.Nombre AS NombreESD, cid.IsEliminado AS IsEliminadoCID, cid.Nombre AS NombreCID, lod.IsEliminado AS IsEliminadoLOD, lod.Nombre AS NombreLOD, f.AnioAprobacion, f.FechaIngreso, f.FechaTramite, f.IsActive, f.IsEliminado AS IsEliminadoF, f.NFolio, f.NumeroAprobacion, f.Serie, f.TipoFolio, s.CertificadoDigital, s.CodigoBidimensional, s.Descripcion AS DescripcionS, s.Direccion AS DireccionS, s.IsDireccionActiva, s.IsEliminado AS IsEliminadoS, s.LeyendaPiePag, s.LlavePrivada, s.Nombre AS NombreS, s.NumeroCetificado, s.PasswordFactura, s.Referencia, keySuc.ContentBytes AS BytesKey, keySuc.ContentType AS TypeKey, keySuc.IsEliminado AS IsEliminadoKey, keySuc.Length AS LengthKey, keySuc.LocateFileSystem AS FileSystemKey, keySuc.Nombre AS NombreKey, keySuc.Path AS PathKey, cerSuc.ContentBytes AS BytesCer, cerSuc.ContentType AS TypeCer, cerSuc.IsEliminado AS IsEliminadoCer, cerSuc.Length AS LengthCer, cerSuc.LocateFileSystem AS FileSystemCer, cerSuc.Nombre AS NombreCer, cerSuc.Path AS PathCer, cbbSuc.ContentBytes AS BytesCbb, cbbSuc.ContentType AS TypeCbb, cbbSuc.IsEliminado AS IsEliminadoCbb, cbbSuc.Length AS LengthCbb, cbbSuc.LocateFileSystem AS FileSystemCbb, cbbSuc.Nombre AS NombreCbb, cbbSuc.Path AS PathCbb, ds.Calle AS CalleDS, ds.Ciudad AS CiudadDS, ds.CodigoPostal AS CodigoPostalDS, ds.Colonia AS ColoniaDS, ds.Estado AS EstadoDS, ds.IsEliminado AS IsEliminadoDS, ds.Localidad AS LocalidadDS, ds.NumeroExterior AS NumeroExteriorDS, ds.NumeroInterior AS NumeroInteriorDS, ds.Pais AS PaisDS, pads.IsEliminado AS IsEliminadoPADS, pads.Nombre AS NombrePADS, esds.IsEliminado AS IsEliminadoESDS, esds.Nombre AS NombreESDS, cids.IsEliminado AS IsEliminadoCIDS, cids.Nombre AS NombreCIDS, lods.IsEliminado AS IsEliminadoLODS, lods.Nombre AS NombreLODS, sXml.ContentBytes AS BytesXML, sXml.ContentType AS TypeXML, sXml.IsEliminado AS IsEliminadoXML, sXml.Length AS LengthXML, sXml.LocateFileSystem AS FileSystemXML, sXml.Nombre AS NombreXML, sXml.Path AS PathXML, tp.DescontarAlmacen AS DescontarAlmacenTP, tp.Descripcion AS DescripcionTP, tp.IsCredito AS IsCreditoTP, tp.IsEliminado AS IsEliminadoTP, tp.Nombre AS NombreTP, cedulaRFC.ContentBytes as cedulaContenido ");
                // The INNER JOIN means a comprobante with no facturaelectronica row yields no
                // header row at all, so the method returns null for it. Every other join is LEFT
                // OUTER, so a missing client, folio, branch, stream or payment type only leaves
                // those columns as DBNull.
                selectQuery.Append(" FROM comprobante c INNER JOIN facturaelectronica fa ON c.IdComprobante = fa .Comprobante ");
                // The invoice's Cliente column is matched against cliente.Persona, and the next
                // join matches that same value against persona.IdPersona. For example, fa.Cliente
                // = 12 pulls the cliente row with Persona 12 and then the persona row with
                // IdPersona 12, so one id drives both joins.
                selectQuery.Append(" LEFT OUTER JOIN cliente cte ON fa.Cliente = cte.Persona ");
                // The persona row supplies the names, e-mail, CURP, birth date, sex, photo id,
                // marital-status id and address id. The cliente row adds the client code, account,
                // special-price id, client type and RFC.
                selectQuery.Append(" LEFT OUTER JOIN persona p ON cte.Persona = p.IdPersona ");
                // This first copy of direccion is the client's address. Its columns are selected
                // without aliases, which is why the reading code looks them up as plain Calle,
                // Ciudad, CodigoPostal and so on.
                selectQuery.Append(" LEFT OUTER JOIN direccion d ON p.Direccion = d.IdDireccion ");
                // The next four joins resolve the client address's country, state, city and
                // locality ids to names. Each catalogue table's IsEliminado and Nombre are renamed
                // with the PAD, ESD, CID or LOD suffix, so they do not collide in the single
                // result row.
                selectQuery.Append(" LEFT OUTER JOIN pais pad ON d.Pais = pad.IdPais ");
                selectQuery.Append(" LEFT OUTER JOIN estado esd ON d.Estado = esd.IdEstado ");
                selectQuery.Append(" LEFT OUTER JOIN ciudad cid ON d.Ciudad = cid.IdCiudad ");
                selectQuery.Append(" LEFT OUTER JOIN localidad lod ON d.Localidad = lod.IdLocalidad ");
                // Folio is joined through the invoice's own Folio column. A NULL or unmatched
                // folio only leaves the folio columns as DBNull, and the Folio object is then not
                // built.
                selectQuery.Append(" LEFT OUTER JOIN folio f ON fa.Folio = f.IdFolio ");
                // The branch comes from comprobante.Sucursal, not from facturaelectronica. The
                // branch's stream and address joins below all hang off this s row, so a missing
                // branch blanks all of them together.
                selectQuery.Append(" LEFT OUTER JOIN sucursal s ON c.Sucursal = s.IdSucursal ");
                // The stream table is joined three times under the aliases keySuc, cerSuc and
                // cbbSuc, one for each branch file id. Each copy's columns are renamed with a Key,
                // Cer or Cbb suffix so that the three sets of stream columns can coexist in the
                // row.
                selectQuery.Append(" LEFT OUTER JOIN stream keySuc ON s.LlavePrivada = keySuc.IdStream ");
                selectQuery.Append(" LEFT OUTER JOIN stream cerSuc ON s.CertificadoDigital = cerSuc.IdStream ");
                selectQuery.Append(" LEFT OUTER JOIN stream cbbSuc ON s.CodigoBidimensional = cbbSuc.IdStream ");
                // A second copy of direccion, aliased ds, holds the branch address. Every column
                // of it is renamed with a DS suffix. This SQL alias is unrelated to the C# DataSet
                // variable that is also named ds.
                selectQuery.Append(" LEFT OUTER JOIN direccion ds ON s.Direccion = ds.IdDireccion ");
                // The four catalogue joins are repeated for the branch address, this time with
                // PADS, ESDS, CIDS and LODS suffixes, so that they stay distinct from the client
                // address's PAD, ESD, CID and LOD columns.
                selectQuery.Append(" LEFT OUTER JOIN pais pads ON ds.Pais = pads.IdPais ");
                selectQuery.Append(" LEFT OUTER JOIN estado esds ON ds.Estado = esds.IdEstado ");
                selectQuery.Append(" LEFT OUTER JOIN ciudad cids ON ds.Ciudad = cids.IdCiudad ");
                selectQuery.Append(" LEFT OUTER JOIN localidad lods ON ds.Localidad = lods.IdLocalidad ");
                // Two joins share this line. The first links the invoice's XML stream, whose
                // columns get an XML suffix. The second links the payment type through
                // comprobante.IdTipoPago, whose columns get a TP suffix.
                selectQuery.Append(" LEFT OUTER JOIN stream AS sXml ON fa.XML = sXml.IdStream LEFT OUTER JOIN tipopago tp ON c.IdTipoPago = tp.IdTipoPago ");
                // Only ContentBytes is selected from this stream, under the name cedulaContenido.
                // The stream's id is read separately from fa.CedulaRFC, which is already part of
                // the select list.
                selectQuery.Append(" LEFT OUTER JOIN stream cedulaRFC ON fa.CedulaRFC = cedulaRFC.IdStream ");
                // The id is appended as a number, so 1500 gives "WHERE c.IdComprobante = 1500; ".
                // The trailing semicolon ends the header statement, which lets the lines SELECT
                // that follows become a separate result set.
                selectQuery.Append(" WHERE c.IdComprobante = "+idComprobante+"; ");
                // The second statement loads the sold lines through the
                // comprobantetieneproductosvendidos link table. Because it runs in the same
                // command, Fill returns it as the second table of the DataSet.
                selectQuery.Append("SELECT pv.IdProductoVendido, pv.Nombre, pv.Descripcion, pv.Codigo, pv.PrecioUnitario, pv.IsEliminado, pv.TipoItem, pv.IVA, pv.Descuento, pv.UnidadMedida, pv.TipoImpuesto, pv.TotalProductos, pv.IdAlmacen, pv.IsEntregado, pv.Logo, pv.ISH "+
                                    "FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON cpv.Comprobante = "+idComprobante+" AND pv.IdProductoVendido = cpv.ProductoVendido;");
                // The connection string comes from the caller unchanged. One connection is opened
                // per call and closed in the finally block, so no connection state is shared
                // between calls.
                connection = new MySqlConnection(connectionString);
                // The command text holds both statements. The adapter below executes them together
                // and returns one result set per statement.
                command = new MySqlCommand(selectQuery.ToString(), connection);
                // If Open throws, control jumps to the catch and then to the finally. The DataSet
                // is never filled, and the method returns null.
                connection.Open();
                // The adapter takes this command as its select command. Fill runs it on the
                // already-open connection.
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                // The DataSet receives one table per SELECT in the command text: the header first,
                // the sold lines second.
                DataSet ds = new DataSet();
                // After Fill, the header query's rows are in Tables[0] and the sold-line rows are
                // in Tables[1]. A header query with no match still produces an empty first table,
                // so the guard below checks the row count, not just the table count.
                da.Fill(ds);
                // The same index is used as the table index inside the guard and as the row index
                // in every read below. It is fixed at 0, so the first table and its first row are
                // always the ones mapped.
                int index = 0;
                // Only the first row of the first result set is read. The header query filters on
                // a single IdComprobante, so any further rows from duplicate joins are ignored. If
                // there are no rows, objResult stays null and the method returns null.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[index].Rows != null && ds.Tables[index].Rows.Count > 0)
                {
                    //FacturaElectronica
                    Decimal anticipo = 0;
                    // Each header variable starts at a fallback value: 0 for numbers and ids, ""
                    // for text, false for flags and DateTime.Now for dates. That fallback is what
                    // the object receives whenever the column is NULL or cannot be parsed.
                    String banco = "";
                    Decimal cantidadAmortizacion = 0;
                    Decimal cincoMillar = 0;
                    Decimal descGral = 0;
                    Decimal dosMillar = 0;
                    // Each DateTime.Now is evaluated separately as these declarations run, so two
                    // unset dates can differ by a few ticks even though both stand for a missing
                    // value.
                    DateTime fechaCompletoPago = DateTime.Now;
                    DateTime fechaEntrega = DateTime.Now;
                    DateTime fechaExpedicion = DateTime.Now;
                    DateTime fechaVencimiento = DateTime.Now;
                    // An id of 0 doubles as "no link" in the assembly code below. Any id that is
                    // NULL or unparsable ends up in the same state as an absent one.
                    Int64 idClienteGral = 0;
                    Int64 idComprobanteFactura = 0;
                    Int64 idMetodoDePago = 0;
                    // This id is an int, not an Int64, so a stored value above Int32.MaxValue, for
                    // example 3000000000, fails int.TryParse and leaves 0 here instead of
                    // throwing.
                    int idSistemaExterno = 0;
                    Int64 idTerminal = 0;
                    Int64 idTipoPago = 0;
                    Int64 idUsuarioCompletoPago = 0;
                    Int64 idUsuarioVendio = 0;
                    // The external sale id is kept as text and copied verbatim, with no numeric
                    // parsing.
                    String idVentaExterna = "";
                    Boolean isEntregado = false;
                    Decimal iSH = 0;
                    Boolean isPagado = false;
                    String login = "";
                    String lugarDeExpedicion = "";
                    String naturalezaComprobante = "ingreso";
                    String metodoDPago = "";
                    String moneda = "";
                    String notaGeneral = "";
                    String numeroDeCuenta = "";
                    String observacionesMetodoDePago = "";
                    String personalizacionFooter = "";
                    String personalizacionHeader = "";
                    Decimal porcentajeAmortizacion = 0;
                    Int64 sucursal = 0;
                    Decimal tasaIVA = 0;
                    // The exchange rate is held as a string and is never parsed. Whatever text the
                    // column holds, including "" for NULL, is copied straight to TipoDeCambio.
                    String tipoDeCambio = "";
                    Decimal total = 0;
                    String ackCancelacion = "";
                    String cadenaOriginal = "";
                    // These three hold foreign-key ids from facturaelectronica. Each decides later
                    // whether a CedulaRFC stream, a Cliente or a Folio object is attached to the
                    // invoice at all.
                    Int64 cedulaRFC = 0;
                    Int64 cliente = 0;
                    Int64 folio = 0;
                    Decimal descuento = 0;
                    Boolean esExenta = false;
                    DateTime fechaCancelacion = DateTime.Now;
                    DateTime fechaAutorizacionDonativo = DateTime.Now;
                    String formaPago = "";
                    Decimal iEPS = 0;
                    Decimal retISR = 0;
                    Decimal retIVA = 0;
                    Decimal impuestoHospedaje = 0;
                    Decimal iVA = 0;
                    Boolean isCancelada = false;
                    Boolean isEliminada = false;
                    String leyendaFactura = "";
                    String leyendasDonativos = "";
                    String noOficioAutorizacionDonativos = "";
                    String regimenComposite = "";
                    String selloDigital = "";
                    Decimal subtotal = 0;
                    Decimal importe = 0;
                    // This is the invoice's XML stream id. Only a positive value causes the XML
                    // stream object to be created and filled from the XML-suffixed columns.
                    Int64 xml = 0;
                    Int32 tipo = 0;
                    //Sucursal
                    String descripcionSucursal = "";
                    String nombreSucursal = "";
                    //Cliente
                    String apellidoMaterno = "";
                    String apellidoPaterno = "";
                    String codigoCliente = "";
                    String correoElectronico = "";
                    Int64 cuenta = 0;
                    Int64 idPrecioEspecial = 0;
                    int idTipoCliente = 0;
                    String rfc = "";
                    Boolean isEliminadoCliente = false;
                    String nombreCliente = "";
                    String nombreCompleto = "";
                    // These hold the ids of the person's address, marital status and photo. Each
                    // one gates the creation of its own nested object on the client.
                    Int64 direccionCliente = 0;
                    Int64 estadoCivilCliente = 0;
                    Int64 fotoCliente = 0;
                    DateTime fechNacimientoCliente = DateTime.Now;
                    // The default 'M' is kept whenever Sexo is NULL or empty, so an unknown sex is
                    // reported as 'M' on the client.
                    char sexoCliente = 'M';

                    //Cliente Georeferenciacion
                    String calleClienteD = "";
                    String numeroExteriorClienteD = "";
                    String numeroInteriorClienteD = "";
                    String codigoPostalClienteD = "";
                    String coloniaClienteD = "";
                    Int64 estadoClienteD = 0;
                    Int64 localidadClienteD = 0;
                    Int64 ciudadClienteD = 0;
                    Int64 paisClienteD = 0;
                    Boolean isEliminadoClienteD = false;
                    // The DP, DE, DC and DL variables receive the PAD, ESD, CID and LOD columns
                    // respectively, which are the country, state, city and locality of the
                    // client's address.
                    Boolean isEliminadoClienteDP = false;
                    String nombreClienteDP = "";
                    Boolean isEliminadoClienteDE = false;
                    String nombreClienteDE = "";
                    Boolean isEliminadoClienteDC = false;
                    String nombreClienteDC = "";
                    Boolean isEliminadoClienteDL = false;
                    String nombreClienteDL = "";
                    //Folio
                    String serie = "";
                    DateTime fechaIngreso = DateTime.Now;
                    DateTime fechaTramite = DateTime.Now;
                    Boolean isFolioActivo = false;
                    Boolean isEliminadoFolio = false;
                    Int64 nFolio = 0;
                    // Approval number, folio type and approval year are Int32, so values beyond
                    // that range fail TryParse and become 0.
                    Int32 numeroAprobacion = 0;
                    Int32 tipoFolio = 0;
                    Int32 anioAprobacion = 0;
                    //Sucursal
                    Int64 certificadoDigital = 0;
                    Int64 codigoBidimensional = 0;
                    Int64 direccionSucursal = 0;
                    Int64 llavePrivada = 0;
                    Boolean isDireccionActiva = false;
                    Boolean isEliminadoSucursal = false;
                    String numeroCertificado = "";
                    String passwordFactura = "";
                    String leyedaPieDePagina = "";
                    // Each branch stream has the same seven fields: length, bytes, deleted flag,
                    // file-system flag, name, path and content type. The Key, Cer and Cbb groups
                    // map them for the private key, the certificate and the two-dimensional code.
                    Int64 lenghtKeyS = 0;
                    Byte[] conttentBytesKeyS = null;
                    Boolean isEliminadoKeyS = false;
                    Boolean locateFilesytemKeyS = false;
                    String nombreKeyS = "";
                    String pathKeyS = "";
                    String typeKeyS = "";

                    // These are the same seven stream fields, filled from the Cer-suffixed columns
                    // of the certificate stream.
                    Int64 lenghtCerS = 0;
                    Byte[] conttentBytesCerS = null;
                    Boolean isEliminadoCerS = false;
                    Boolean locateFilesytemCerS = false;
                    String nombreCerS = "";
                    String pathCerS = "";
                    String typeCerS = "";

                    // These are the same seven stream fields, filled from the Cbb-suffixed columns
                    // of the two-dimensional code stream.
                    Int64 lenghtCbbS = 0;
                    Byte[] conttentBytesCbbS = null;
                    Boolean isEliminadoCbbS = false;
                    Boolean locateFilesytemCbbS = false;
                    String nombreCbbS = "";
                    String pathCbbS = "";
                    String typeCbbS = "";
                    //Georeferenciacion Sucursal
                    String calleSucursalD = "";
                    String codigoPostalSucursalD = "";
                    String coloniaSucursalD = "";
                    String numeroExteriorSucursalD = "";
                    String numeroInteriorSucursalD = "";
                    Int64 estadoSucursalD = 0;
                    Int64 localidadSucursalD = 0;
                    Int64 ciudadSucursalD = 0;
                    Int64 paisSucursalD = 0;
                    Boolean isEliminadoSucursalD = false;
                    Boolean isEliminadoPaisSucursalD = false;
                    String nombrePaisSucursalD = "";
                    Boolean isEliminadoEstadoSucursalD = false;
                    String nombreEstadoSucursalD = "";
                    Boolean isEliminadoCdSucursalD = false;
                    String nombreCdSucursalD = "";
                    Boolean isEliminadoLodSucursalD = false;
                    String nombreLodSucursalD = "";
                    // These are the invoice XML stream's fields, taken from the XML-suffixed
                    // columns of the sXml join.
                    Int64 lenghtXml = 0;
                    Byte[] conttentBytesXml = null;
                    Boolean isEliminadoXml = false;
                    Boolean locateFilesytemXml = false;
                    String nombreXml = "";
                    String pathXml = "";
                    String typeXml = "";
                    //Tipo de Pago
                    String descripcionTP = "";
                    String nombreTP = "";
                    Boolean isCreditoTP = false;
                    Boolean isEliminadoTP = false;
                    Boolean descontarAlmacen = false;

                    // This stays null unless the cedulaContenido column holds content. A CedulaRFC
                    // stream built with a positive id can therefore still carry null bytes.
                    Byte[] cedulaBytes = null;

                    // A DataRow returns DBNull.Value for SQL NULL, not null, so these "!= null"
                    // guards pass on every column that exists. The real handling of NULL is that
                    // DBNull.ToString() gives "", which TryParse rejects. The out variable is then
                    // left at 0, and string fields become "".
                    if (ds.Tables[0].Rows[index]["Anticipo"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["Anticipo"].ToString(), out anticipo);
                    // Text columns are taken through ToString. DBNull gives "", so none of these
                    // string variables can end up null.
                    if (ds.Tables[0].Rows[index]["Banco"] != null) banco = ds.Tables[0].Rows[index]["Banco"].ToString();
                    // Decimal.ToString and Decimal.TryParse both use the current culture, so a
                    // stored DECIMAL round-trips. For example, 1234.50 prints and parses
                    // consistently whether the decimal separator is a point or a comma.
                    if (ds.Tables[0].Rows[index]["CantidadAmortizacion"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["CantidadAmortizacion"].ToString(), out cantidadAmortizacion);
                    if (ds.Tables[0].Rows[index]["CincoMillar"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["CincoMillar"].ToString(), out cincoMillar);
                    if (ds.Tables[0].Rows[index]["DescGral"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["DescGral"].ToString(), out descGral);
                    if (ds.Tables[0].Rows[index]["DosMillar"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["DosMillar"].ToString(), out dosMillar);
                    // Dates are cast directly rather than parsed, so the IsNullOrEmpty check is
                    // what keeps a DBNull from reaching the cast. When the column is NULL the
                    // variable keeps DateTime.Now, so an empty date reads back as the load time
                    // rather than as a missing value.
                    if (ds.Tables[0].Rows[index]["FechaCompletoPago"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["FechaCompletoPago"].ToString())) fechaCompletoPago = (DateTime)ds.Tables[0].Rows[index]["FechaCompletoPago"];
                    if (ds.Tables[0].Rows[index]["FechaEntrega"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["FechaEntrega"].ToString())) fechaEntrega = (DateTime)ds.Tables[0].Rows[index]["FechaEntrega"];
                    // The direct cast requires the provider to return a System.DateTime. Any other
                    // boxed type throws InvalidCastException, and the catch then makes the whole
                    // method return null.
                    if (ds.Tables[0].Rows[index]["FechaExpedicion"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["FechaExpedicion"].ToString())) fechaExpedicion = (DateTime)ds.Tables[0].Rows[index]["FechaExpedicion"];
                    if (ds.Tables[0].Rows[index]["FechaVencimiento"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["FechaVencimiento"].ToString())) fechaVencimiento = (DateTime)ds.Tables[0].Rows[index]["FechaVencimiento"];
                    if (ds.Tables[0].Rows[index]["IdClienteGral"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["IdClienteGral"].ToString(), out idClienteGral);
                    // The comprobante id is taken from the row instead of the parameter. This
                    // value later gates the loading of the sold lines, so a NULL here would skip
                    // them even though the row was found.
                    if (ds.Tables[0].Rows[index]["IdComprobante"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["IdComprobante"].ToString(), out idComprobanteFactura);
                    if (ds.Tables[0].Rows[index]["IdMetodoDePago"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["IdMetodoDePago"].ToString(), out idMetodoDePago);
                    if (ds.Tables[0].Rows[index]["IdSistemaExterno"] != null) int.TryParse(ds.Tables[0].Rows[index]["IdSistemaExterno"].ToString(), out idSistemaExterno);
                    if (ds.Tables[0].Rows[index]["IdTerminal"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["IdTerminal"].ToString(), out idTerminal);
                    if (ds.Tables[0].Rows[index]["IdTipoPago"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["IdTipoPago"].ToString(), out idTipoPago);
                    if (ds.Tables[0].Rows[index]["IdUsuarioCompletoPago"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["IdUsuarioCompletoPago"].ToString(), out idUsuarioCompletoPago);
                    if (ds.Tables[0].Rows[index]["IdUsuarioVendio"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["IdUsuarioVendio"].ToString(), out idUsuarioVendio);
                    // This is kept as text, so values such as leading zeros in the external sale
                    // id are preserved exactly.
                    if (ds.Tables[0].Rows[index]["IdVentaExterna"] != null) idVentaExterna = ds.Tables[0].Rows[index]["IdVentaExterna"].ToString();
                    // Flags count as true only when their text form is exactly "1". Any other
                    // text, including NULL (""), leaves them false.
                    if (ds.Tables[0].Rows[index]["IsEntregado"] != null && ds.Tables[0].Rows[index]["IsEntregado"].ToString().Equals("1")) isEntregado = true;
                    if (ds.Tables[0].Rows[index]["ISH"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["ISH"].ToString(), out iSH);
                    if (ds.Tables[0].Rows[index]["IsPagado"] != null && ds.Tables[0].Rows[index]["IsPagado"].ToString().Equals("1")) isPagado = true;
                    if (ds.Tables[0].Rows[index]["Login"] != null) login = ds.Tables[0].Rows[index]["Login"].ToString();
                    if (ds.Tables[0].Rows[index]["LugarDeExpedicion"] != null) lugarDeExpedicion = ds.Tables[0].Rows[index]["LugarDeExpedicion"].ToString();
                    // The "ingreso" default only survives when the column is absent. A NULL
                    // NaturalezaComprobante becomes "" through DBNull.ToString() and replaces it.
                    if (ds.Tables[0].Rows[index]["NaturalezaComprobante"] != null) naturalezaComprobante = ds.Tables[0].Rows[index]["NaturalezaComprobante"].ToString();
                    if (ds.Tables[0].Rows[index]["MetodoDePago"] != null) metodoDPago = ds.Tables[0].Rows[index]["MetodoDePago"].ToString();
                    if (ds.Tables[0].Rows[index]["Moneda"] != null) moneda = ds.Tables[0].Rows[index]["Moneda"].ToString();
                    if (ds.Tables[0].Rows[index]["NotaGral"] != null) notaGeneral = ds.Tables[0].Rows[index]["NotaGral"].ToString();
                    if (ds.Tables[0].Rows[index]["NumeroDeCuenta"] != null) numeroDeCuenta = ds.Tables[0].Rows[index]["NumeroDeCuenta"].ToString();
                    if (ds.Tables[0].Rows[index]["ObservacionesMetodoDePago"] != null) observacionesMetodoDePago = ds.Tables[0].Rows[index]["ObservacionesMetodoDePago"].ToString();
                    if (ds.Tables[0].Rows[index]["PersonalizacionFooter"] != null) personalizacionFooter = ds.Tables[0].Rows[index]["PersonalizacionFooter"].ToString();
                    if (ds.Tables[0].Rows[index]["PersonalizacionHeader"] != null) personalizacionHeader = ds.Tables[0].Rows[index]["PersonalizacionHeader"].ToString();
                    if (ds.Tables[0].Rows[index]["PorcentajeAmortizacion"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["PorcentajeAmortizacion"].ToString(), out porcentajeAmortizacion);
                    // The branch id read here, not any column of the joined branch row, decides
                    // whether a Sucursal object is built.
                    if (ds.Tables[0].Rows[index]["Sucursal"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Sucursal"].ToString(), out sucursal);
                    if (ds.Tables[0].Rows[index]["TasaIVA"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["TasaIVA"].ToString(), out tasaIVA);
                    if (ds.Tables[0].Rows[index]["TipoDeCambio"] != null) tipoDeCambio = ds.Tables[0].Rows[index]["TipoDeCambio"].ToString();
                    if (ds.Tables[0].Rows[index]["Total"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["Total"].ToString(), out total);

                    if (ds.Tables[0].Rows[index]["AckCancelacion"] != null) ackCancelacion = ds.Tables[0].Rows[index]["AckCancelacion"].ToString();
                    if (ds.Tables[0].Rows[index]["CadenaOriginal"] != null) cadenaOriginal = ds.Tables[0].Rows[index]["CadenaOriginal"].ToString();
                    // The CedulaRFC id comes from facturaelectronica, not from the joined stream.
                    // A dangling id therefore still yields a Stream object whose bytes are null.
                    if (ds.Tables[0].Rows[index]["CedulaRFC"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["CedulaRFC"].ToString(), out cedulaRFC);
                    // This is the persona id stored on the invoice. Its positive value alone
                    // triggers building the Cliente, even if the cliente or persona join found no
                    // row.
                    if (ds.Tables[0].Rows[index]["Cliente"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Cliente"].ToString(), out cliente);
                    if (ds.Tables[0].Rows[index]["Descuento"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["Descuento"].ToString(), out descuento);
                    if (ds.Tables[0].Rows[index]["EsExenta"] != null && ds.Tables[0].Rows[index]["EsExenta"].ToString().Equals("1")) esExenta = true;
                    // A non-cancelled invoice with a NULL FechaCancelacion carries the load time
                    // here. Only IsCancelada tells a real cancellation date from the fallback.
                    if (ds.Tables[0].Rows[index]["FechaCancelacion"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["FechaCancelacion"].ToString())) fechaCancelacion = (DateTime)ds.Tables[0].Rows[index]["FechaCancelacion"];
                    if (ds.Tables[0].Rows[index]["FechaOficioAutorizacionDonativo"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["FechaOficioAutorizacionDonativo"].ToString())) fechaAutorizacionDonativo = (DateTime)ds.Tables[0].Rows[index]["FechaOficioAutorizacionDonativo"];
                    if (ds.Tables[0].Rows[index]["Subtotal"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["Subtotal"].ToString(), out subtotal);
                    if (ds.Tables[0].Rows[index]["IEPS"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["IEPS"].ToString(), out iEPS);
                    if (ds.Tables[0].Rows[index]["RetISR"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["RetISR"].ToString(), out retISR);
                    if (ds.Tables[0].Rows[index]["RetIVA"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["RetIVA"].ToString(), out retIVA);
                    if (ds.Tables[0].Rows[index]["ImpuestoHospedaje"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["ImpuestoHospedaje"].ToString(), out impuestoHospedaje);
                    if (ds.Tables[0].Rows[index]["IVA"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["IVA"].ToString(), out iVA);
                    if (ds.Tables[0].Rows[index]["IsCancelada"] != null && ds.Tables[0].Rows[index]["IsCancelada"].ToString().Equals("1")) isCancelada = true;
                    if (ds.Tables[0].Rows[index]["IsEliminada"] != null && ds.Tables[0].Rows[index]["IsEliminada"].ToString().Equals("1")) isEliminada = true;
                    if (ds.Tables[0].Rows[index]["FormadePago"] != null) formaPago = ds.Tables[0].Rows[index]["FormadePago"].ToString();
                    if (ds.Tables[0].Rows[index]["LeyendaFactura"] != null) leyendaFactura = ds.Tables[0].Rows[index]["LeyendaFactura"].ToString();
                    if (ds.Tables[0].Rows[index]["LeyendasDonativos"] != null) leyendasDonativos = ds.Tables[0].Rows[index]["LeyendasDonativos"].ToString();
                    if (ds.Tables[0].Rows[index]["NoOficioAutorizacionDonativo"] != null) noOficioAutorizacionDonativos = ds.Tables[0].Rows[index]["NoOficioAutorizacionDonativo"].ToString();
                    if (ds.Tables[0].Rows[index]["RegimenComposite"] != null) regimenComposite = ds.Tables[0].Rows[index]["RegimenComposite"].ToString();
                    if (ds.Tables[0].Rows[index]["SelloDigital"] != null) selloDigital = ds.Tables[0].Rows[index]["SelloDigital"].ToString();
                    if (ds.Tables[0].Rows[index]["Tipo"] != null) Int32.TryParse(ds.Tables[0].Rows[index]["Tipo"].ToString(), out tipo);
                    // The XML stream id stored on the invoice is read here. The stream's content
                    // arrives separately through the BytesXML alias.
                    if (ds.Tables[0].Rows[index]["XML"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["XML"].ToString(), out xml);
                    // The invoice's folio id is read here. It is compared with zero before the
                    // Folio object and its fields are assigned.
                    if (ds.Tables[0].Rows[index]["Folio"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Folio"].ToString(),out folio);
                    //Cliente
                    if (ds.Tables[0].Rows[index]["CodigoCliente"] != null) codigoCliente = ds.Tables[0].Rows[index]["CodigoCliente"].ToString();
                    // RFC comes from the cliente table, not from persona. It stays "" when the
                    // invoice has no matching cliente row.
                    if (ds.Tables[0].Rows[index]["RFC"] != null) rfc = ds.Tables[0].Rows[index]["RFC"].ToString();
                    if (ds.Tables[0].Rows[index]["IdTipoCliente"] != null) Int32.TryParse(ds.Tables[0].Rows[index]["IdTipoCliente"].ToString(), out idTipoCliente);
                    if (ds.Tables[0].Rows[index]["Cuenta"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Cuenta"].ToString(), out cuenta);
                    if (ds.Tables[0].Rows[index]["IdPrecioEspecial"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["IdPrecioEspecial"].ToString(), out idPrecioEspecial);
                    // Importe is a comprobante column, although it is read among the client
                    // fields. It is assigned to the invoice header, not to the client.
                    if (ds.Tables[0].Rows[index]["Importe"] != null) Decimal.TryParse(ds.Tables[0].Rows[index]["Importe"].ToString(), out importe);
                    if (ds.Tables[0].Rows[index]["ApellidoMaterno"] != null) apellidoMaterno = ds.Tables[0].Rows[index]["ApellidoMaterno"].ToString();
                    if (ds.Tables[0].Rows[index]["ApellidoPaterno"] != null) apellidoPaterno = ds.Tables[0].Rows[index]["ApellidoPaterno"].ToString();
                    if (ds.Tables[0].Rows[index]["CorreoElectronico"] != null) correoElectronico = ds.Tables[0].Rows[index]["CorreoElectronico"].ToString();
                    // The person's name arrives as NombreP because every table's Nombre column in
                    // the select list carries its own alias.
                    if (ds.Tables[0].Rows[index]["NombreP"] != null) nombreCliente = ds.Tables[0].Rows[index]["NombreP"].ToString();
                    if (ds.Tables[0].Rows[index]["NombreCompleto"] != null) nombreCompleto = ds.Tables[0].Rows[index]["NombreCompleto"].ToString();
                    // "Direccion" here is the person's address id (p.Direccion). The branch's
                    // address comes from the DireccionS alias, because both tables have a
                    // Direccion column.
                    if (ds.Tables[0].Rows[index]["Direccion"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Direccion"].ToString(), out direccionCliente);
                    // Marital status and photo are read as ids only. The query selects none of
                    // their other columns, so only the ids reach the objects built from them.
                    if (ds.Tables[0].Rows[index]["EstadoCivil"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["EstadoCivil"].ToString(), out estadoCivilCliente);
                    if (ds.Tables[0].Rows[index]["Foto"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Foto"].ToString(), out fotoCliente);
                    if (ds.Tables[0].Rows[index]["IsElimiadoP"] != null && ds.Tables[0].Rows[index]["IsElimiadoP"].ToString().Equals("1")) isEliminadoCliente = true;
                    // A NULL birth date leaves DateTime.Now, which is then assigned to
                    // FechaNacimiento unconditionally for any client that is built.
                    if (ds.Tables[0].Rows[index]["FechaNacimiento"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["FechaNacimiento"].ToString())) fechNacimientoCliente = (DateTime)ds.Tables[0].Rows[index]["FechaNacimiento"];
                    // Only the first character of Sexo is kept. An empty or NULL value leaves the
                    // 'M' default.
                    if (ds.Tables[0].Rows[index]["Sexo"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["Sexo"].ToString())) sexoCliente = ds.Tables[0].Rows[index]["Sexo"].ToString()[0];
                    //Cliente Georeferenciacion
                    if (ds.Tables[0].Rows[index]["Calle"] != null) calleClienteD = ds.Tables[0].Rows[index]["Calle"].ToString();
                    if (ds.Tables[0].Rows[index]["NumeroExterior"] != null) numeroExteriorClienteD = ds.Tables[0].Rows[index]["NumeroExterior"].ToString();
                    if (ds.Tables[0].Rows[index]["NumeroInterior"] != null) numeroInteriorClienteD = ds.Tables[0].Rows[index]["NumeroInterior"].ToString();
                    if (ds.Tables[0].Rows[index]["CodigoPostal"] != null) codigoPostalClienteD = ds.Tables[0].Rows[index]["CodigoPostal"].ToString();
                    if (ds.Tables[0].Rows[index]["Colonia"] != null) coloniaClienteD = ds.Tables[0].Rows[index]["Colonia"].ToString();
                    // These are the raw catalogue ids stored on the client's address row. They
                    // decide which catalogue objects receive ids, flags and names.
                    if (ds.Tables[0].Rows[index]["Estado"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Estado"].ToString(), out estadoClienteD);
                    if (ds.Tables[0].Rows[index]["Localidad"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Localidad"].ToString(), out localidadClienteD);
                    if (ds.Tables[0].Rows[index]["Ciudad"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Ciudad"].ToString(), out ciudadClienteD);
                    if (ds.Tables[0].Rows[index]["Pais"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["Pais"].ToString(), out paisClienteD);
                    if (ds.Tables[0].Rows[index]["IsEliminadoD"] != null && ds.Tables[0].Rows[index]["IsEliminadoD"].ToString().Equals("1")) isEliminadoClienteD = true;
                    if (ds.Tables[0].Rows[index]["IsEliminadoPAD"] != null && ds.Tables[0].Rows[index]["IsEliminadoPAD"].ToString().Equals("1")) isEliminadoClienteDP = true;
                    if (ds.Tables[0].Rows[index]["NombrePAD"] != null) nombreClienteDP = ds.Tables[0].Rows[index]["NombrePAD"].ToString();
                    if (ds.Tables[0].Rows[index]["IsEliminadoESD"] != null && ds.Tables[0].Rows[index]["IsEliminadoESD"].ToString().Equals("1")) isEliminadoClienteDE = true;
                    if (ds.Tables[0].Rows[index]["NombreESD"] != null) nombreClienteDE = ds.Tables[0].Rows[index]["NombreESD"].ToString();
                    if (ds.Tables[0].Rows[index]["IsEliminadoCID"] != null && ds.Tables[0].Rows[index]["IsEliminadoCID"].ToString().Equals("1")) isEliminadoClienteDC = true;
                    if (ds.Tables[0].Rows[index]["NombreCID"] != null) nombreClienteDC = ds.Tables[0].Rows[index]["NombreCID"].ToString();
                    if (ds.Tables[0].Rows[index]["IsEliminadoLOD"] != null && ds.Tables[0].Rows[index]["IsEliminadoLOD"].ToString().Equals("1")) isEliminadoClienteDL = true;
                    if (ds.Tables[0].Rows[index]["NombreLOD"] != null) nombreClienteDL = ds.Tables[0].Rows[index]["NombreLOD"].ToString();
                    //Folio
                    if (ds.Tables[0].Rows[index]["Serie"] != null) serie = ds.Tables[0].Rows[index]["Serie"].ToString();
                    if (ds.Tables[0].Rows[index]["FechaIngreso"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["FechaIngreso"].ToString())) fechaIngreso = (DateTime)ds.Tables[0].Rows[index]["FechaIngreso"];
                    if (ds.Tables[0].Rows[index]["FechaTramite"] != null && !String.IsNullOrEmpty(ds.Tables[0].Rows[index]["FechaTramite"].ToString())) fechaTramite = (DateTime)ds.Tables[0].Rows[index]["FechaTramite"];
                    // IsActive is a folio column, so this flag describes the folio, not the
                    // invoice or the branch.
                    if (ds.Tables[0].Rows[index]["IsActive"] != null && ds.Tables[0].Rows[index]["IsActive"].ToString().Equals("1")) isFolioActivo = true;
                    if (ds.Tables[0].Rows[index]["IsEliminadoF"] != null && ds.Tables[0].Rows[index]["IsEliminadoF"].ToString().Equals("1")) isEliminadoFolio = true;
                    // NFolio is read as Int64, so large folio numbers fit. NULL gives 0.
                    if (ds.Tables[0].Rows[index]["NFolio"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["NFolio"].ToString(), out nFolio);
                    if (ds.Tables[0].Rows[index]["NumeroAprobacion"] != null) Int32.TryParse(ds.Tables[0].Rows[index]["NumeroAprobacion"].ToString(), out numeroAprobacion);
                    if (ds.Tables[0].Rows[index]["TipoFolio"] != null) Int32.TryParse(ds.Tables[0].Rows[index]["TipoFolio"].ToString(), out tipoFolio);
                    if (ds.Tables[0].Rows[index]["AnioAprobacion"] != null) Int32.TryParse(ds.Tables[0].Rows[index]["AnioAprobacion"].ToString(), out anioAprobacion);
                    //Sucursal
                    if (ds.Tables[0].Rows[index]["CertificadoDigital"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["CertificadoDigital"].ToString(), out certificadoDigital);
                    if (ds.Tables[0].Rows[index]["CodigoBidimensional"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["CodigoBidimensional"].ToString(), out codigoBidimensional);
                    // The branch address id is aliased DireccionS so that it does not collide with
                    // persona's Direccion column.
                    if (ds.Tables[0].Rows[index]["DireccionS"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["DireccionS"].ToString(), out direccionSucursal);
                    if (ds.Tables[0].Rows[index]["LlavePrivada"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["LlavePrivada"].ToString(), out llavePrivada);
                    if (ds.Tables[0].Rows[index]["IsDireccionActiva"] != null && ds.Tables[0].Rows[index]["IsDireccionActiva"].ToString().Equals("1")) isDireccionActiva = true;
                    if (ds.Tables[0].Rows[index]["IsEliminadoS"] != null && ds.Tables[0].Rows[index]["IsEliminadoS"].ToString().Equals("1")) isEliminadoSucursal = true;
                    if (ds.Tables[0].Rows[index]["NombreS"] != null) nombreSucursal = ds.Tables[0].Rows[index]["NombreS"].ToString();
                    if (ds.Tables[0].Rows[index]["NumeroCetificado"] != null) numeroCertificado = ds.Tables[0].Rows[index]["NumeroCetificado"].ToString();
                    if (ds.Tables[0].Rows[index]["PasswordFactura"] != null) passwordFactura = ds.Tables[0].Rows[index]["PasswordFactura"].ToString();
                    if (ds.Tables[0].Rows[index]["DescripcionS"] != null) descripcionSucursal = ds.Tables[0].Rows[index]["DescripcionS"].ToString();
                    if (ds.Tables[0].Rows[index]["LeyendaPiePag"] != null) leyedaPieDePagina = ds.Tables[0].Rows[index]["LeyendaPiePag"].ToString();
                    // The stored length is read as Int64. It is copied as is and not checked
                    // against the size of the byte array.
                    if (ds.Tables[0].Rows[index]["LengthKey"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["LengthKey"].ToString(), out lenghtKeyS);
                    // The string check only filters DBNull, whose text is "". A real byte[]
                    // renders as its type name and is cast through as is. The same pattern is used
                    // for every stream content column below.
                    if (ds.Tables[0].Rows[index]["BytesKey"] != null && !ds.Tables[0].Rows[index]["BytesKey"].ToString().Equals(""))
                    {
                        conttentBytesKeyS = (Byte[])ds.Tables[0].Rows[index]["BytesKey"];
                    }
                    // The stream flags follow the same "1" means true rule as the header flags.
                    // The FileSystem flag is copied to LocateFileSystem on the Stream object.
                    if (ds.Tables[0].Rows[index]["IsEliminadoKey"] != null && ds.Tables[0].Rows[index]["IsEliminadoKey"].ToString().Equals("1")) isEliminadoKeyS = true;
                    if (ds.Tables[0].Rows[index]["FileSystemKey"] != null && ds.Tables[0].Rows[index]["FileSystemKey"].ToString().Equals("1")) locateFilesytemKeyS = true;
                    if (ds.Tables[0].Rows[index]["NombreKey"] != null) nombreKeyS = ds.Tables[0].Rows[index]["NombreKey"].ToString();
                    if (ds.Tables[0].Rows[index]["PathKey"] != null) pathKeyS = ds.Tables[0].Rows[index]["PathKey"].ToString();
                    if (ds.Tables[0].Rows[index]["TypeKey"] != null) typeKeyS = ds.Tables[0].Rows[index]["TypeKey"].ToString();
                    // The certificate stream is read exactly as the key stream above, but from the
                    // Cer-suffixed columns.
                    if (ds.Tables[0].Rows[index]["LengthCer"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["LengthCer"].ToString(), out lenghtCerS);
                    if (ds.Tables[0].Rows[index]["BytesCer"] != null && !ds.Tables[0].Rows[index]["BytesCer"].ToString().Equals(""))
                    {
                        conttentBytesCerS = (Byte[])ds.Tables[0].Rows[index]["BytesCer"];
                    }
                    if (ds.Tables[0].Rows[index]["IsEliminadoCer"] != null && ds.Tables[0].Rows[index]["IsEliminadoCer"].ToString().Equals("1")) isEliminadoCerS = true;
                    if (ds.Tables[0].Rows[index]["FileSystemCer"] != null && ds.Tables[0].Rows[index]["FileSystemCer"].ToString().Equals("1")) locateFilesytemCerS = true;
                    if (ds.Tables[0].Rows[index]["NombreCer"] != null) nombreCerS = ds.Tables[0].Rows[index]["NombreCer"].ToString();
                    if (ds.Tables[0].Rows[index]["PathCer"] != null) pathCerS = ds.Tables[0].Rows[index]["PathCer"].ToString();
                    if (ds.Tables[0].Rows[index]["TypeCer"] != null) typeCerS = ds.Tables[0].Rows[index]["TypeCer"].ToString();
                    // The two-dimensional code stream is read the same way, from the Cbb-suffixed
                    // columns.
                    if (ds.Tables[0].Rows[index]["LengthCbb"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["LengthCbb"].ToString(), out lenghtCbbS);
                    if (ds.Tables[0].Rows[index]["BytesCbb"] != null && !ds.Tables[0].Rows[index]["BytesCbb"].ToString().Equals(""))
                    {
                        conttentBytesCbbS = (Byte[])ds.Tables[0].Rows[index]["BytesCbb"];
                    }
                    if (ds.Tables[0].Rows[index]["IsEliminadoCbb"] != null && ds.Tables[0].Rows[index]["IsEliminadoCbb"].ToString().Equals("1")) isEliminadoCbbS = true;
                    if (ds.Tables[0].Rows[index]["FileSystemCbb"] != null && ds.Tables[0].Rows[index]["FileSystemCbb"].ToString().Equals("1")) locateFilesytemCbbS = true;
                    if (ds.Tables[0].Rows[index]["NombreCbb"] != null) nombreCbbS = ds.Tables[0].Rows[index]["NombreCbb"].ToString();
                    if (ds.Tables[0].Rows[index]["PathCbb"] != null) pathCbbS = ds.Tables[0].Rows[index]["PathCbb"].ToString();
                    if (ds.Tables[0].Rows[index]["TypeCbb"] != null) typeCbbS = ds.Tables[0].Rows[index]["TypeCbb"].ToString();
                    //Geroreferenciacion Sucursal
                    if (ds.Tables[0].Rows[index]["CalleDS"] != null) calleSucursalD = ds.Tables[0].Rows[index]["CalleDS"].ToString();
                    if (ds.Tables[0].Rows[index]["NumeroExteriorDS"] != null) numeroExteriorSucursalD = ds.Tables[0].Rows[index]["NumeroExteriorDS"].ToString();
                    if (ds.Tables[0].Rows[index]["NumeroInteriorDS"] != null) numeroInteriorSucursalD = ds.Tables[0].Rows[index]["NumeroInteriorDS"].ToString();
                    if (ds.Tables[0].Rows[index]["CodigoPostalDS"] != null) codigoPostalSucursalD = ds.Tables[0].Rows[index]["CodigoPostalDS"].ToString();
                    if (ds.Tables[0].Rows[index]["ColoniaDS"] != null) coloniaSucursalD = ds.Tables[0].Rows[index]["ColoniaDS"].ToString();
                    // These ids decide which branch catalogue objects receive ids, flags and names
                    // in the assembly step.
                    if (ds.Tables[0].Rows[index]["EstadoDS"] != null ) Int64.TryParse(ds.Tables[0].Rows[index]["EstadoDS"].ToString(), out estadoSucursalD);
                    if (ds.Tables[0].Rows[index]["LocalidadDS"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["LocalidadDS"].ToString(), out localidadSucursalD);
                    if (ds.Tables[0].Rows[index]["CiudadDS"] != null ) Int64.TryParse(ds.Tables[0].Rows[index]["CiudadDS"].ToString(), out ciudadSucursalD);
                    if (ds.Tables[0].Rows[index]["PaisDS"] != null ) Int64.TryParse(ds.Tables[0].Rows[index]["PaisDS"].ToString(), out paisSucursalD);
                    if (ds.Tables[0].Rows[index]["IsEliminadoDS"] != null && ds.Tables[0].Rows[index]["IsEliminadoDS"].ToString().Equals("1")) isEliminadoSucursalD = true;
                    if (ds.Tables[0].Rows[index]["IsEliminadoPADS"] != null && ds.Tables[0].Rows[index]["IsEliminadoPADS"].ToString().Equals("1")) isEliminadoPaisSucursalD = true;
                    if (ds.Tables[0].Rows[index]["NombrePADS"] != null) nombrePaisSucursalD = ds.Tables[0].Rows[index]["NombrePADS"].ToString();
                    if (ds.Tables[0].Rows[index]["IsEliminadoESDS"] != null && ds.Tables[0].Rows[index]["IsEliminadoESDS"].ToString().Equals("1")) isEliminadoEstadoSucursalD = true;
                    if (ds.Tables[0].Rows[index]["NombreESDS"] != null) nombreEstadoSucursalD = ds.Tables[0].Rows[index]["NombreESDS"].ToString();
                    if (ds.Tables[0].Rows[index]["IsEliminadoCIDS"] != null && ds.Tables[0].Rows[index]["IsEliminadoCIDS"].ToString().Equals("1")) isEliminadoCdSucursalD = true;
                    if (ds.Tables[0].Rows[index]["NombreCIDS"] != null) nombreCdSucursalD = ds.Tables[0].Rows[index]["NombreCIDS"].ToString();
                    if (ds.Tables[0].Rows[index]["IsEliminadoLODS"] != null && ds.Tables[0].Rows[index]["IsEliminadoLODS"].ToString().Equals("1")) isEliminadoLodSucursalD = true;
                    if (ds.Tables[0].Rows[index]["NombreLODS"] != null) nombreLodSucursalD = ds.Tables[0].Rows[index]["NombreLODS"].ToString();
                    //XML
                    if (ds.Tables[0].Rows[index]["LengthXML"] != null) Int64.TryParse(ds.Tables[0].Rows[index]["LengthXML"].ToString(), out lenghtXml);
                    if (ds.Tables[0].Rows[index]["BytesXML"] != null && !ds.Tables[0].Rows[index]["BytesXML"].ToString().Equals(""))
                    {
                        conttentBytesXml = (Byte[])ds.Tables[0].Rows[index]["BytesXML"];
                    }
                    if (ds.Tables[0].Rows[index]["IsEliminadoXML"] != null && ds.Tables[0].Rows[index]["IsEliminadoXML"].ToString().Equals("1")) isEliminadoXml = true;
                    if (ds.Tables[0].Rows[index]["FileSystemXML"] != null && ds.Tables[0].Rows[index]["FileSystemXML"].ToString().Equals("1")) locateFilesytemXml = true;
                    if (ds.Tables[0].Rows[index]["NombreXML"] != null) nombreXml = ds.Tables[0].Rows[index]["NombreXML"].ToString();
                    if (ds.Tables[0].Rows[index]["PathXML"] != null) pathXml = ds.Tables[0].Rows[index]["PathXML"].ToString();
                    if (ds.Tables[0].Rows[index]["TypeXML"] != null) typeXml = ds.Tables[0].Rows[index]["TypeXML"].ToString();
                    //Tipo de pago
                    if (ds.Tables[0].Rows[index]["DescripcionTP"] != null) descripcionTP = ds.Tables[0].Rows[index]["DescripcionTP"].ToString();
                    if (ds.Tables[0].Rows[index]["NombreTP"] != null) nombreTP = ds.Tables[0].Rows[index]["NombreTP"].ToString();
                    if (ds.Tables[0].Rows[index]["IsCreditoTP"] != null && ds.Tables[0].Rows[index]["IsCreditoTP"].ToString().Equals("1")) isCreditoTP = true;
                    if (ds.Tables[0].Rows[index]["IsEliminadoTP"] != null && ds.Tables[0].Rows[index]["IsEliminadoTP"].ToString().Equals("1")) isEliminadoTP = true;
                    if (ds.Tables[0].Rows[index]["DescontarAlmacenTP"] != null && ds.Tables[0].Rows[index]["DescontarAlmacenTP"].ToString().Equals("1")) descontarAlmacen = true;
                    // The tax-ID document content is read in the same way as the other streams. It
                    // is attached only when the CedulaRFC id on line 445 is positive.
                    if (ds.Tables[0].Rows[index]["cedulaContenido"] != null && !ds.Tables[0].Rows[index]["cedulaContenido"].ToString().Equals(""))
                    {
                        cedulaBytes = (Byte[])ds.Tables[0].Rows[index]["cedulaContenido"];
                    }
                    //Fin Tipo Pago
                    //Objeto FacturaElectronica
                    objResult = new FacturaElectronica();
                    // From here the values gathered above are copied onto a new
                    // FacturaElectronica. No column is read again after this point.
                    objResult.AckCancelacion = ackCancelacion;
                    objResult.Anticipo = anticipo;
                    objResult.Banco = banco;
                    objResult.CadenaOriginal = cadenaOriginal;
                    objResult.CantidadAmortizacion = cantidadAmortizacion;
                    objResult.CincoMillar = cincoMillar;
                    // Linked objects are created only for a positive id, and 0 is what an
                    // unparsable or NULL id ends up as. Callers therefore see null for any missing
                    // link, not an empty object.
                    if (cedulaRFC > 0)
                    {
                        // Only the id and the bytes are set on this stream. Its other fields keep
                        // whatever defaults the Stream type gives them.
                        objResult.CedulaRFC = new orm.essentials.Stream();
                        objResult.CedulaRFC.IdStream = cedulaRFC;
                        objResult.CedulaRFC.ContentBytes = cedulaBytes;
                    }
                    else
                    {
                        // This assignment makes the null explicit for a 0 id, so no previous
                        // CedulaRFC value can survive on the freshly created object.
                        objResult.CedulaRFC = null;
                    }
                    //Cliente
                    if (cliente > 0)
                    {
                        // A single Cliente object receives both persona columns (names, e-mail,
                        // birth date) and cliente columns (code, RFC, type, account).
                        objResult.Cliente = new entities.orm.empresarial.Cliente();
                        objResult.Cliente.ApellidoMaterno = apellidoMaterno;
                        objResult.Cliente.ApellidoPaterno = apellidoPaterno;
                        objResult.Cliente.CodigoCliente = codigoCliente;
                        objResult.Cliente.CorreoElectronico = correoElectronico;
                        // Only the account's id is known here. The Cuenta object carries nothing
                        // else, and no Cuenta object is created when the id is 0.
                        if (cuenta > 0)
                        {
                            objResult.Cliente.Cuenta = new entities.orm.empresarial.contabilidad.Cuenta();
                            objResult.Cliente.Cuenta.IdCuenta = cuenta;
                        }
                        //Cliente Direccion
                        if (direccionCliente > 0)
                        {
                            // All four catalogue objects are created whenever an address exists,
                            // even when their ids are 0. Direccion.Pais, Estado, Ciudad and
                            // Localidad are therefore never null, just default-valued when the id
                            // is missing.
                            orm.essentials.Pais paisCliente = new orm.essentials.Pais();
                            orm.essentials.Estado estadoCliente = new orm.essentials.Estado();
                            orm.essentials.Ciudad ciudadCliente = new orm.essentials.Ciudad();
                            orm.essentials.Localidad localidadCliente = new orm.essentials.Localidad();
                            // A NULL country id leaves paisCliente as an empty object. It is still
                            // linked from Estado and Direccion.
                            if (paisClienteD > 0)
                            {
                                paisCliente.IdPais = paisClienteD;
                                paisCliente.IsEliminado = isEliminadoClienteDP;
                                paisCliente.Nombre = nombreClienteDP;
                            }
                            // Estado is given the Pais object, Ciudad the Estado, and Localidad
                            // the Ciudad. This builds the chain Localidad → Ciudad → Estado →
                            // Pais, sharing the same instances that Direccion also references
                            // directly.
                            if (estadoClienteD > 0)
                            {
                                estadoCliente.IdEstado = estadoClienteD;
                                estadoCliente.IsEliminado = isEliminadoClienteDE;
                                estadoCliente.Nombre = nombreClienteDE;
                                estadoCliente.Pais = paisCliente;
                            }
                            // Ciudad is linked to the Estado instance even when estadoClienteD was
                            // 0, so the chain holds an empty Estado rather than null.
                            if (ciudadClienteD > 0)
                            {
                                ciudadCliente.Estado = estadoCliente;
                                ciudadCliente.IdCiudad = ciudadClienteD;
                                ciudadCliente.IsEliminado = isEliminadoClienteDC;
                                ciudadCliente.Nombre = nombreClienteDC;
                            }
                            if (localidadClienteD > 0)
                            {
                                localidadCliente.Ciudad = ciudadCliente;
                                localidadCliente.IdLocalidad = localidadClienteD;
                                localidadCliente.IsEliminado = isEliminadoClienteDL;
                                localidadCliente.Nombre = nombreClienteDL;
                            }
                            // Direccion references the same Pais, Estado, Ciudad and Localidad
                            // instances as the chain. Changing one through either path changes it
                            // for both.
                            objResult.Cliente.Direccion = new orm.essentials.Direccion();
                            objResult.Cliente.Direccion.Calle = calleClienteD;
                            objResult.Cliente.Direccion.Ciudad = ciudadCliente;
                            objResult.Cliente.Direccion.CodigoPostal = codigoPostalClienteD;
                            objResult.Cliente.Direccion.Colonia = coloniaClienteD;
                            objResult.Cliente.Direccion.Estado = estadoCliente;
                            // The address id comes from the person's Direccion column, so it
                            // matches the row that the d join read.
                            objResult.Cliente.Direccion.IdDireccion = direccionCliente;
                            objResult.Cliente.Direccion.IsEliminado = isEliminadoClienteD;
                            objResult.Cliente.Direccion.Localidad = localidadCliente;
                            objResult.Cliente.Direccion.NumeroExterior = numeroExteriorClienteD;
                            objResult.Cliente.Direccion.NumeroInterior = numeroInteriorClienteD;
                            objResult.Cliente.Direccion.Pais = paisCliente;
                        }
                        //Cliente Estado Civil
                        if (estadoCivilCliente > 0)
                        {
                            // Only the id is set on the marital status. Its description is not
                            // part of the query.
                            objResult.Cliente.EstadoCivil = new entities.orm.essentials.EstadoCivil();
                            objResult.Cliente.EstadoCivil.IdEstadoCivil = estadoCivilCliente;
                        }
                        objResult.Cliente.FechaNacimiento = fechNacimientoCliente;
                        //Cliente Foto
                        if (fotoCliente > 0)
                        {
                            // Only the photo's id is set. The query never joins the photo stream,
                            // so its content is not loaded here.
                            objResult.Cliente.Foto = new entities.orm.essentials.Stream();
                            objResult.Cliente.Foto.IdStream = fotoCliente;
                        }
                        // The client's IdPersona is the invoice's Cliente value, which is also the
                        // value the joins used.
                        objResult.Cliente.IdPersona = cliente;
                        objResult.Cliente.IdPrecioEspecial = idPrecioEspecial;
                        objResult.Cliente.IdTipoCliente = idTipoCliente;
                        objResult.Cliente.IsEliminado = isEliminadoCliente;
                        objResult.Cliente.Nombre = nombreCliente;
                        objResult.Cliente.NombreCompleto = nombreCompleto;
                        objResult.Cliente.RFC = rfc;
                        // Sexo is stored as a one-character string built from the first letter
                        // read, or from the 'M' default.
                        objResult.Cliente.Sexo = sexoCliente.ToString();
                    }
                    // These header assignments run whether or not a client was built, so a
                    // client-less invoice still carries all of its own columns.
                    objResult.DescGral = descGral;
                    objResult.Descuento = descuento;
                    objResult.DosMillar = dosMillar;
                    objResult.EsExenta = esExenta;
                    objResult.FechaCancelacion = fechaCancelacion;
                    objResult.FechaCompletoPago = fechaCompletoPago;
                    objResult.FechaEntrega = fechaEntrega;
                    objResult.FechaExpedicion = fechaExpedicion;
                    objResult.FechaOficioAutorizacionDonativo = fechaAutorizacionDonativo;
                    objResult.FechaVencimiento = fechaVencimiento;
                    // The Folio object is built only when fa.Folio parsed as positive. Otherwise
                    // Folio is left unset, and the folio columns read above are unused.
                    if (folio > 0)
                    {
                        //Folio
                        objResult.Folio = new entities.orm.empresarial.facturacion.Folio();
                        // These values were read from the folio join. They reach the result only
                        // inside this block.
                        objResult.Folio.AnioAprobacion = anioAprobacion;
                        objResult.Folio.FechaIngreso = fechaIngreso;
                        objResult.Folio.FechaTramite = fechaTramite;
                        objResult.Folio.IdFolio = folio;
                        objResult.Folio.IsActive = isFolioActivo;
                        objResult.Folio.IsEliminado = isEliminadoFolio;
                        objResult.Folio.NFolio = nFolio;
                        objResult.Folio.NumeroAprobacion = numeroAprobacion;
                        objResult.Folio.Serie = serie;
                        objResult.Folio.TipoFolio = tipoFolio;
                    }
                    objResult.FormadePago = formaPago;
                    objResult.IdClienteGral = idClienteGral;
                    // This is the id parsed from the row. It is what the sold-lines block below
                    // checks before it reads the second table.
                    objResult.IdComprobante = idComprobanteFactura;
                    objResult.IdMetodoDePago = idMetodoDePago;
                    objResult.IdSistemaExterno = idSistemaExterno;
                    objResult.IdTerminal = idTerminal;
                    objResult.IdTipoPago = idTipoPago;
                    objResult.IdUsuarioCompletoPago = idUsuarioCompletoPago;
                    objResult.IdUsuarioVendio = idUsuarioVendio;
                    objResult.IdVentaExterna = idVentaExterna;
                    objResult.IEPS = iEPS;
                    objResult.Importe = importe;
                    objResult.ImpuestoHospedaje = impuestoHospedaje;
                    objResult.IsCancelada = isCancelada;
                    objResult.IsEliminada = isEliminada;
                    objResult.IsEntregado = isEntregado;
                    objResult.ISH = iSH;
                    objResult.IsPagado = isPagado;
                    objResult.IVA = iVA;
                    objResult.LeyendaFactura = leyendaFactura;
                    objResult.LeyendasDonativos = leyendasDonativos;
                    objResult.Login = login;
                    objResult.LugarDeExpedicion = lugarDeExpedicion;
                    objResult.MetodoDePago = metodoDPago;
                    objResult.Moneda = moneda;
                    objResult.NoOficioAutorizacionDonativo = noOficioAutorizacionDonativos;
                    objResult.NotaGral = notaGeneral;
                    objResult.NumeroDeCuenta = numeroDeCuenta;
                    objResult.ObservacionesMetodoDePago = observacionesMetodoDePago;
                    objResult.PersonalizacionFooter = personalizacionFooter;
                    objResult.PersonalizacionHeader = personalizacionHeader;
                    objResult.PorcentajeAmortizacion = porcentajeAmortizacion;
                    objResult.RegimenComposite = regimenComposite;
                    objResult.RetISR = retISR;
                    objResult.RetIVA = retIVA;
                    objResult.SelloDigital = selloDigital;
                    objResult.Subtotal = subtotal;
                    // A NULL NaturalezaComprobante arrives here as "", since the read above
                    // replaced the "ingreso" default.
                    objResult.NaturalezaComprobante = naturalezaComprobante;
                    //Sucursal
                    if (sucursal > 0)
                    {
                        // llaPri is filled below from the key columns when the branch has a
                        // positive LlavePrivada id.
                        objResult.Sucursal = new orm.empresarial.Sucursal(); Stream certDigi = new orm.essentials.Stream();
                        orm.essentials.Stream llaPri = new orm.essentials.Stream();
                        orm.essentials.Stream codBid = new orm.essentials.Stream();
                        //Codigo Bidimensional
                        if (codigoBidimensional > 0)
                        {
                            // The two-dimensional code stream is filled from the Cbb columns and
                            // then attached to the branch.
                            codBid.ContentBytes = conttentBytesCbbS;
                            codBid.ContentType = typeCbbS;
                            codBid.IdStream = codigoBidimensional;
                            codBid.IsEliminado = isEliminadoCbbS;
                            codBid.Length = lenghtCbbS;
                            codBid.LocateFileSystem = locateFilesytemCbbS;
                            codBid.Nombre = nombreCbbS;
                            codBid.Path = pathCbbS;
                            objResult.Sucursal.CodigoBidimensional = codBid;
                        }
                        //Llave Privada
                        if (llavePrivada > 0)
                        {
                            // The private key stream is filled from the Key columns, including its
                            // raw bytes, and then attached to the branch.
                            llaPri.ContentBytes = conttentBytesKeyS;
                            llaPri.ContentType = typeKeyS;
                            llaPri.IdStream = llavePrivada;
                            llaPri.IsEliminado = isEliminadoKeyS;
                            llaPri.Length = lenghtKeyS;
                            llaPri.LocateFileSystem = locateFilesytemKeyS;
                            llaPri.Nombre = nombreKeyS;
                            llaPri.Path = pathKeyS;
                            objResult.Sucursal.LlavePrivada = llaPri;
                        }
                        //Certificado
                        if (certificadoDigital > 0)
                        {
                            // The certificate stream is filled from the Cer columns and then
                            // attached to the branch.
                            certDigi.ContentBytes = conttentBytesCerS;
                            certDigi.ContentType = typeCerS;
                            certDigi.IdStream = certificadoDigital;
                            certDigi.IsEliminado = isEliminadoCerS;
                            certDigi.Length = lenghtCerS;
                            certDigi.LocateFileSystem = locateFilesytemCerS;
                            certDigi.Nombre = nombreCerS;
                            certDigi.Path = pathCerS;
                            objResult.Sucursal.CertificadoDigital = certDigi;
                        }
                        // The branch's descriptive text comes from the DescripcionS and NombreS
                        // aliases, not from the plain Descripcion or Nombre columns.
                        objResult.Sucursal.Descripcion = descripcionSucursal;
                        objResult.Sucursal.Nombre = nombreSucursal;
                        //Direccion de Sucursal
                        if (direccionSucursal > 0)
                        {
                            // The branch address repeats the client-address pattern with its own
                            // instances. As there, missing catalogue ids leave empty objects, not
                            // nulls.
                            orm.essentials.Pais paisSucursal = new orm.essentials.Pais();
                            orm.essentials.Estado estadoSucursal = new orm.essentials.Estado();
                            orm.essentials.Ciudad ciudadSucursal = new orm.essentials.Ciudad();
                            orm.essentials.Localidad locibalidadSucursal = new orm.essentials.Localidad();
                            if (paisSucursalD > 0)
                            {
                                paisSucursal.IdPais = paisSucursalD;
                                paisSucursal.IsEliminado = isEliminadoPaisSucursalD;
                                paisSucursal.Nombre = nombrePaisSucursalD;
                            }
                            if (estadoSucursalD > 0)
                            {
                                estadoSucursal.IdEstado = estadoSucursalD;
                                estadoSucursal.IsEliminado = isEliminadoEstadoSucursalD;
                                estadoSucursal.Nombre = nombreEstadoSucursalD;
                                estadoSucursal.Pais = paisSucursal;
                            }
                            if (ciudadSucursalD > 0)
                            {
                                ciudadSucursal.Estado = estadoSucursal;
                                ciudadSucursal.IdCiudad = ciudadSucursalD;
                                ciudadSucursal.IsEliminado = isEliminadoCdSucursalD;
                                ciudadSucursal.Nombre = nombreCdSucursalD;
                            }
                            if (localidadSucursalD > 0)
                            {
                                locibalidadSucursal.Ciudad = ciudadSucursal;
                                locibalidadSucursal.IdLocalidad = localidadSucursalD;
                                locibalidadSucursal.IsEliminado = isEliminadoLodSucursalD;
                                locibalidadSucursal.Nombre = nombreLodSucursalD;
                            }
                            objResult.Sucursal.Direccion = new orm.essentials.Direccion();
                            objResult.Sucursal.Direccion.Calle = calleSucursalD;
                            objResult.Sucursal.Direccion.Ciudad = ciudadSucursal;
                            objResult.Sucursal.Direccion.CodigoPostal = codigoPostalSucursalD;
                            objResult.Sucursal.Direccion.Colonia = coloniaSucursalD;
                            objResult.Sucursal.Direccion.Estado = estadoSucursal;
                            // The branch address id comes from DireccionS, the address reference
                            // stored on the sucursal row.
                            objResult.Sucursal.Direccion.IdDireccion = direccionSucursal;
                            objResult.Sucursal.Direccion.IsEliminado = isEliminadoSucursalD;
                            objResult.Sucursal.Direccion.Localidad = locibalidadSucursal;
                            objResult.Sucursal.Direccion.NumeroExterior = numeroExteriorSucursalD;
                            objResult.Sucursal.Direccion.NumeroInterior = numeroInteriorSucursalD;
                            objResult.Sucursal.Direccion.Pais = paisSucursal;
                        }
                    }
                    // These header scalars are set after the branch block but do not depend on it.
                    objResult.TasaIVA = tasaIVA;
                    objResult.Tipo = tipo;
                    objResult.TipoDeCambio = tipoDeCambio;
                    objResult.Total = total;
                    //Stream Xml
                    if (xml > 0) {
                        // Unlike CedulaRFC, the XML stream receives every selected field: bytes,
                        // type, id, deleted flag, length, file-system flag, name and path.
                        objResult.XML = new orm.essentials.Stream();
                        objResult.XML.ContentBytes = conttentBytesXml;
                        objResult.XML.ContentType = typeXml;
                        objResult.XML.IdStream = xml;
                        objResult.XML.IsEliminado = isEliminadoXml;
                        objResult.XML.Length = lenghtXml;
                        objResult.XML.LocateFileSystem = locateFilesytemXml;
                        objResult.XML.Nombre = nombreXml;
                        objResult.XML.Path = pathXml;
                    }
                    //Fin Objeto
                }
                //Detalle de Facturacion
                if (objResult != null && objResult.IdComprobante > 0)
                {
                    // Tables[1] exists only because the command text holds two SELECT statements.
                    // Fill turns each statement into its own table in order. Reordering or merging
                    // the statements would shift this index.
                    if (ds.Tables != null && ds.Tables.Count > 1 && ds.Tables[1].Rows != null && ds.Tables[1].Rows.Count > 0)
                    {
                        // This first instance is replaced at the top of every iteration. Only the
                        // per-row instances are ever added to the invoice.
                        ProductoVendido pv = new ProductoVendido();
                        // The line variables are declared once outside the loop and reset for each
                        // row, so they never carry data between lines.
                        Int64 idProductoVendido = 0;
                        string nombreProductoVendido = "";
                        String descripcionProductoVendido = "";
                        String codigoProductoVendido = "";
                        Decimal precioUnidad = 0;
                        Boolean isEliminadoProducoVendido = false;
                        int tipoItem = 0;
                        Decimal iva = 0;
                        Decimal descuentoPV = 0;
                        String unidadMedida = "";
                        String tipoImpuesto = "";
                        Decimal totalProducto = 0;
                        Int64 idAlmacen = 0;
                        Boolean isEntregadoPV = false;
                        Byte[] logoPV = null;
                        Decimal ishPV = 0;
                        // Each row becomes one ProductoVendido, added in the order MySQL returned
                        // the rows. The query has no ORDER BY, so that order is not fixed.
                        for (int j = 0; j < ds.Tables[1].Rows.Count; j++)
                        {
                            // Each row gets a new ProductoVendido, so the objects added to the
                            // invoice never share state.
                            pv = new ProductoVendido();
                            // Every field is reset per row because the conditional string and flag
                            // assignments below leave a variable untouched when the column is
                            // empty. Without the reset, a row would inherit the previous row's
                            // value.
                            idProductoVendido = 0; nombreProductoVendido = ""; descripcionProductoVendido = ""; codigoProductoVendido = ""; precioUnidad = 0; isEliminadoProducoVendido = false; tipoItem = 0; iva = 0; descuentoPV = 0; unidadMedida = ""; tipoImpuesto = ""; totalProducto = 0; idAlmacen = 0; isEntregadoPV = false; logoPV = null; ishPV = 0;
                            // Numeric columns here are parsed without a guard. A NULL still gives
                            // "" and therefore 0, but a missing column throws into the catch
                            // block.
                            Int64.TryParse(ds.Tables[1].Rows[j]["IdProductoVendido"].ToString(), out idProductoVendido);
                            // Text line fields are replaced only when non-empty. NULL leaves the
                            // reset "", so Nombre, Descripcion and Codigo are never null.
                            if (ds.Tables[1].Rows[j]["Nombre"] != null && !ds.Tables[1].Rows[j]["Nombre"].ToString().Equals(""))
                            {
                                nombreProductoVendido = ds.Tables[1].Rows[j]["Nombre"].ToString();
                            }
                            if (ds.Tables[1].Rows[j]["Descripcion"] != null && !ds.Tables[1].Rows[j]["Descripcion"].ToString().Equals(""))
                            {
                                descripcionProductoVendido = ds.Tables[1].Rows[j]["Descripcion"].ToString();
                            }
                            if (ds.Tables[1].Rows[j]["Codigo"] != null && !ds.Tables[1].Rows[j]["Codigo"].ToString().Equals(""))
                            {
                                codigoProductoVendido = ds.Tables[1].Rows[j]["Codigo"].ToString();
                            }
                            // Empty prices and totals become 0 rather than failing the load.
                            Decimal.TryParse(ds.Tables[1].Rows[j]["PrecioUnitario"].ToString(), out precioUnidad);
                            // For the line flags, only "1" gives true. Any other non-empty text
                            // gives false, and NULL leaves the reset value false.
                            if (ds.Tables[1].Rows[j]["IsEliminado"] != null && !ds.Tables[1].Rows[j]["IsEliminado"].ToString().Equals(""))
                            {
                                if (ds.Tables[1].Rows[j]["IsEliminado"].ToString().Equals("1"))
                                {
                                    isEliminadoProducoVendido = true;
                                }
                                else
                                {
                                    isEliminadoProducoVendido = false;
                                }

                            }
                            // TipoItem parses into an int. A NULL or out-of-range value gives 0.
                            int.TryParse(ds.Tables[1].Rows[j]["TipoItem"].ToString(), out tipoItem);
                            // The line's IVA column is parsed as a decimal and later stored as a
                            // rate.
                            Decimal.TryParse(ds.Tables[1].Rows[j]["IVA"].ToString(), out iva);
                            Decimal.TryParse(ds.Tables[1].Rows[j]["Descuento"].ToString(), out descuentoPV);
                            if (ds.Tables[1].Rows[j]["UnidadMedida"] != null && !ds.Tables[1].Rows[j]["UnidadMedida"].ToString().Equals(""))
                            {
                                unidadMedida = ds.Tables[1].Rows[j]["UnidadMedida"].ToString();
                            }
                            if (ds.Tables[1].Rows[j]["TipoImpuesto"] != null && !ds.Tables[1].Rows[j]["TipoImpuesto"].ToString().Equals(""))
                            {
                                tipoImpuesto = ds.Tables[1].Rows[j]["TipoImpuesto"].ToString();
                            }
                            // TotalProductos is parsed as a decimal, so fractional values are
                            // kept. NULL gives 0.
                            Decimal.TryParse(ds.Tables[1].Rows[j]["TotalProductos"].ToString(), out totalProducto);
                            // The warehouse id is parsed as Int64. NULL gives 0, as for the other
                            // unguarded numeric columns.
                            Int64.TryParse(ds.Tables[1].Rows[j]["IdAlmacen"].ToString(), out idAlmacen);
                            if (ds.Tables[1].Rows[j]["IsEntregado"] != null && !ds.Tables[1].Rows[j]["IsEntregado"].ToString().Equals(""))
                            {
                                if (ds.Tables[1].Rows[j]["IsEntregado"].ToString().Equals("1"))
                                {
                                    isEntregadoPV = true;
                                }
                                else
                                {
                                    isEntregadoPV = false;
                                }

                            }
                            // The Logo column is cast to byte[] when non-NULL, so it must come
                            // back from MySQL as binary data.
                            if (ds.Tables[1].Rows[j]["Logo"] != null && !ds.Tables[1].Rows[j]["Logo"].ToString().Equals(""))
                            {
                                // The blob is used as returned by the provider and stored directly
                                // on the line.
                                logoPV = (Byte[])ds.Tables[1].Rows[j]["Logo"];
                            }
                            // The line's ISH column is stored as TasaISH, in the same way IVA and
                            // Descuento become rates.
                            Decimal.TryParse(ds.Tables[1].Rows[j]["ISH"].ToString(), out ishPV);
                            // Each parsed value is copied onto the new line object before it is
                            // appended.
                            pv.IdProductoVendido = idProductoVendido;
                            pv.Nombre = nombreProductoVendido;
                            pv.Descripcion = descripcionProductoVendido;
                            pv.Codigo = codigoProductoVendido;
                            pv.PrecioUnitario = precioUnidad;
                            pv.IsEliminado = isEliminadoProducoVendido;
                            pv.TipoItem = tipoItem;
                            // The line's IVA and Descuento columns are stored as TasaIVA and
                            // TasaDescuento, so they are read as rates, not amounts.
                            pv.TasaIVA = iva;
                            pv.TasaDescuento = descuentoPV;
                            pv.UnidadMedida = unidadMedida;
                            pv.TipoImpuesto = tipoImpuesto;
                            pv.TotalProductos = totalProducto;
                            pv.IdAlmacen = idAlmacen;
                            pv.IsEntregado = isEntregadoPV;
                            pv.Logo = logoPV;
                            pv.TasaISH = ishPV;
                            // Nothing here creates the ProductosVendidos list. It must already
                            // exist when FacturaElectronica is constructed, or this call throws
                            // into the catch and leaves the invoice with no lines.
                            objResult.ProductosVendidos.Add(pv);
                        }
                    }
                }
            }catch(Exception except)
            {
                // Any failure is handed to ExceptionUtilKernel and not rethrown. The method then
                // returns whatever objResult held at that moment: null if the header was not
                // finished, or a header with only some of its lines if the failure happened in the
                // loop.
                ExceptionUtilKernel.HandleKernelException(except, true, true, false);
            }finally
            {
                // The connection is closed on every path, including after an exception. It is
                // opened before Fill, so the adapter does not manage its lifetime.
                if (connection != null) connection.Close();
            }
            // This returns null when nothing matched or loading failed early. Otherwise it returns
            // the assembled invoice with whatever sold lines were added before any failure.
            return objResult;
        }
    }
}
