/*
 * Persists a new electronic invoice in MySQL through one multi-statement script run inside a
 * single transaction. It also offers a payroll CFDI entry point that either passes work to a
 * fuller signing overload or seals and stamps a test document. StoredCBB first checks the invoice.
 * It then builds SQL text that copies the company's tax certificate stream and the active branch's
 * stream, reserves the lowest free folio, inserts the comprobante, the facturaelectronica row,
 * every sold product with its link row, marks an optional remision and deactivates the folio. The
 * statements hand values to each other through MySQL session variables such as @IdFolio,
 * @IdComprobante and @IdStream, so their order in the script matters, and the final SELECT decides
 * between COMMIT and ROLLBACK.
 */
#region Using directives

using System;
using System.Data;
using System.Text;
using brateVex.utils;
using MySql.Data.MySqlClient;
using Utility;
using entities.orm.empresarial.facturacion;
using DRATELIN.Utils;
using pymeClientPerformance.utilsStandalone;
using entities.orm.empresarial;

#endregion

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Logica de componer las consultas y almacenadas para capa de datos de la tabla 
    /// FacturaElectronica
    /// </summary>
    public partial class FacturaElectronicaManagement : Behaviour<FacturaElectronica>
    {
        /// <summary>
        /// Se encarga de crear una factura electronica con sus productos vendidos y asignarle un folio disponible de la sucursal
        /// </summary>
        /// <param name="connectionString">Cadena de conexion a la base de datos</param>
        /// <param name="comprobante">Objeto que contiene la informacion de la factura</param>
        /// <param name="remisionAsociada">Remision que se marca como utilizada por la factura</param>
        /// <returns>Si es 0 error, si es positivo el id de la factura creada en bd</returns>
        public long StoredCBB(string connectionString,
            ref FacturaElectronica comprobante
            , Remision remisionAsociada
            )
        {
            // Stays 0 unless the folio row is read back after the commit; it then becomes the new
            // IdComprobante.
            long result = 0;
            // Holds SQL text, not a number, and keeps the literal null when the branch id is not
            // positive. The folio filter then reads sucursal = null, which is never true in SQL,
            // so no folio is found and the script is rolled back.
            string sucursal = "null";
            if (comprobante.Sucursal != null)
            {
                if (comprobante.Sucursal.IdSucursal > 0)
                    sucursal = comprobante.Sucursal.IdSucursal.ToString();
            }
            else
                throw new Exception("Para persistir la factura electronica es necesario que se asigne a una sucursal");


            // Only new invoices are accepted; the id is produced by LAST_INSERT_ID inside the
            // script and written back after the commit.
            if (comprobante.IdComprobante > 0)
                throw new Exception("Para persistir la factura electronica debe tener el id de comprobante 0");

            // The client id is spliced straight into the facturaelectronica insert, so a missing
            // client must stop here before any SQL is built.
            if (comprobante.Cliente == null || comprobante.Cliente.IdPersona <= 0)
            {
                throw new Exception("La factura electronica debe tener asociada un cliente con id mayor a 0");
            }

            if (comprobante.ProductosVendidos == null || comprobante.ProductosVendidos.Count <= 0)
            {
                throw new Exception("La factura debe contener algun producto de venta");
            }

            string sqlRemisionAsociada = string.Empty;

            // This update refers to @IdComprobante, which exists only after the comprobante
            // insert, so it is appended near the end of the script. A remision already marked as
            // utilized is left untouched.
            if (remisionAsociada != null && !remisionAsociada.IsUtilizada)
                sqlRemisionAsociada = " update remision set IsUtilizada = true, Factura = @IdComprobante where Comprobante = " + remisionAsociada.IdComprobante.ToString() + " ; ";

            // Forced to false because the folio lookup counts a folio as used only when a
            // non-deleted invoice of the same Tipo points to it.
            comprobante.IsEliminada = false;

            StringBuilder script = new StringBuilder();

            // The explicit transaction lets the ROLLBACK below undo every insert when no folio row
            // comes back. Nothing is kept until the COMMIT that follows the final SELECT.
            script.Append("Start Transaction; ");
            script.Append("Set autocommit=0; ");
            #region
            // When the company has a stored tax certificate, a fresh copy of its Stream row is
            // inserted for this invoice and its new id is kept in @cedulaRFC. Otherwise that
            // column receives NULL.
            if (EmpresaSingleton.GetInstance().CedulaRFC != null && EmpresaSingleton.GetInstance().CedulaRFC.IdStream > 0)
            {
                script.Append(" INSERT INTO Stream (IsEliminado,LENGTH,LocateFileSystem,ContentBytes,Path,Nombre,ContentType )");
                script.Append(" SELECT IsEliminado,LENGTH,LocateFileSystem,ContentBytes,Path,Nombre,ContentType FROM Stream  where idStream=" + EmpresaSingleton.GetInstance().CedulaRFC.IdStream.ToString() + ";");
                script.Append(" SET @cedulaRFC=LAST_INSERT_ID();");
            }
            else
                script.Append(" SET @cedulaRFC=null;");
            #endregion
            #region
            // Picks the lowest NFolio among this branch's active, non-deleted folios for the same
            // terminal and type that no non-deleted invoice of that Tipo already uses. The left
            // join plus IFNULL(fe.Folio,0)=0 works as an anti-join. Example: folios 101, 102 and
            // 103 with 101 taken gives 102. With no candidate the subquery yields NULL, so
            // @IdFolio stays NULL.
            script.Append("SET");
            script.Append(" @IdFolio=(SELECT IFNULL(IdFolio,0)");
            script.Append(" FROM sucursaltienefolios");
            script.Append(" INNER JOIN folio");
            script.Append(" ON sucursaltienefolios.folio = folio.idfolio");
            script.Append("  LEFT OUTER JOIN( ");
            script.Append("  SELECT IFNULL(Folio,0) AS Folio FROM facturaelectronica WHERE IFNULL(Tipo,0)=");
            script.Append(comprobante.Tipo.ToString());
            script.Append(" and IsEliminada=false) AS fe");
            script.Append("  ON folio.IdFolio=fe.Folio");
            script.Append(" WHERE sucursal = " + sucursal);
            script.Append(" AND IsActive = 1");
            script.Append(" AND IsEliminado = 0");
            script.Append(" AND IFNULL(TPV,0) = " + comprobante.IdTerminal.ToString());
            script.Append(" AND IFNULL(TipoFolio,0) = " + comprobante.Tipo.ToString());
            script.Append(" AND IFNULL(fe.Folio,0)=0");
            script.Append(" ORDER BY NFolio");
            script.Append(" LIMIT 1);");
            // Copies the Stream referenced by the branch's CodigoBidimensional into a new row.
            // @IdStream is stored in the invoice's XML column and returned to the caller. This
            // copy uses EmpresaSingleton.SucursalActiva, not the invoice's own Sucursal used
            // elsewhere.
            script.Append(" INSERT INTO Stream (IsEliminado,LENGTH,LocateFileSystem,ContentBytes,Path,Nombre,ContentType )");
            script.Append(" SELECT s.IsEliminado,LENGTH,LocateFileSystem,ContentBytes,Path,s.Nombre,ContentType FROM Sucursal su");
            script.Append(" INNER JOIN Stream s ");
            script.Append(" ON su.CodigoBidimensional=s.IdStream");
            script.Append(" AND su.IdSucursal=" + entities.orm.empresarial.EmpresaSingleton.SucursalActiva.IdSucursal + ";");
            script.Append(" Set @IdStream=LAST_INSERT_ID();");
            // The column order here must match the order of the values appended below, one value
            // per column. Text values are quoted and escaped, numbers and booleans are appended
            // raw, and dates come from GetDateInMysqlToString.
            script.Append("INSERT INTO comprobante (FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal, IdSistemaExterno, IdVentaExterna, IdClienteGral, NotaGral, IsPagado, FechaVencimiento, IdTipoPago, PersonalizacionHeader, PersonalizacionFooter, DosMillar, CincoMillar, PorcentajeAmortizacion, CantidadAmortizacion, IsEntregado, FechaEntrega, Anticipo, IdUsuarioCompletoPago,FechaCompletoPago,TipoDeCambio,Moneda,LugarDeExpedicion,MetodoDePago,IdMetodoDePago,NumeroDeCuenta,ObservacionesMetodoDePago,Banco,ISH, Importe ) VALUES (");
            script.Append(brateVex.utils.ConnectionUtil.GetDateInMysqlToString(comprobante.FechaExpedicion) + ", ");
            script.Append(comprobante.Total + ",");
            script.Append(comprobante.DescGral + ",");
            script.Append(comprobante.TasaIVA + ",");
            script.Append(sucursal + ",'");
            script.Append(EscaparSql(comprobante.Login) + "',");
            script.Append(comprobante.IdUsuarioVendio + ",");
            script.Append(comprobante.IdTerminal + ",");
            script.Append(comprobante.IdSistemaExterno + ",'");
            script.Append(EscaparSql(comprobante.IdVentaExterna) + "',");
            script.Append(comprobante.IdClienteGral + ",'");
            script.Append(EscaparSql(comprobante.NotaGral) + "',");
            // Boolean ToString yields True or False, which MySQL reads as the keywords TRUE and
            // FALSE.
            script.Append(comprobante.IsPagado.ToString() + ",");
            script.Append(brateVex.utils.ConnectionUtil.GetDateInMysqlToString(comprobante.FechaVencimiento) + ",");
            script.Append(comprobante.IdTipoPago);
            script.Append(", ");
            script.Append("'");
            script.Append(EscaparSql(comprobante.PersonalizacionHeader));
            script.Append("'");
            script.Append(", ");
            script.Append("'");
            script.Append(EscaparSql(comprobante.PersonalizacionFooter));
            script.Append("'");
            script.Append(", ");
            script.Append(comprobante.DosMillar);
            script.Append(", ");
            script.Append(comprobante.CincoMillar);
            script.Append(", ");
            script.Append(comprobante.PorcentajeAmortizacion);
            script.Append(", ");
            script.Append(comprobante.CantidadAmortizacion);
            script.Append(", ");
            script.Append(comprobante.IsEntregado);
            script.Append(", ");
            script.Append(brateVex.utils.ConnectionUtil.GetDateInMysqlToString(comprobante.FechaEntrega));
            script.Append(", ");
            script.Append(comprobante.Anticipo);
            script.Append(", ");
            script.Append(comprobante.IdUsuarioCompletoPago);
            script.Append(", ");
            script.Append(brateVex.utils.ConnectionUtil.GetDateInMysqlToString(comprobante.FechaCompletoPago));

            //NUEVOS CAMPOS PARA CFDI 3.2
            script.Append(", ");
            script.Append("'" + EscaparSql(comprobante.TipoDeCambio) + "'");
            script.Append(", ");
            script.Append("'" + EscaparSql(comprobante.Moneda) + "'");
            script.Append(", ");
            script.Append("'" + EscaparSql(comprobante.LugarDeExpedicion) + "'");
            script.Append(", ");
            script.Append("'" + EscaparSql(comprobante.MetodoDePago) + "'");
            script.Append(", ");
            script.Append(comprobante.IdMetodoDePago);
            script.Append(", ");
            script.Append("'" + EscaparSql(comprobante.NumeroDeCuenta) + "'");
            script.Append(", ");
            script.Append("'" + EscaparSql(comprobante.ObservacionesMetodoDePago) + "'");
            script.Append(", ");
            script.Append("'" + EscaparSql(comprobante.Banco) + "'");
            script.Append(", ");
            script.Append(comprobante.ISH.ToString());
            script.Append(", ");
            script.Append(comprobante.Importe.ToString());

            script.Append(");");
            // Later statements depend on this id: the facturaelectronica row, each product link
            // and the remision update.
            script.Append("Set @IdComprobante=LAST_INSERT_ID();");

            script.Append(" INSERT INTO facturaelectronica( ");
            script.Append(" Comprobante, \tSubtotal, \tDescuento, \tIVA, \tIEPS, \tRetIVA, \tRetISR, \tImpuestoHospedaje, \tFormadePago, \tSelloDigital, \tLeyendaFactura, \tCadenaOriginal, \tIsEliminada, \tIsCancelada, \tFechaCancelacion, \tEsExenta, \tCliente, \tFolio, \tXML, \tTipo , LeyendasDonativos, NoOficioAutorizacionDonativo, FechaOficioAutorizacionDonativo, RegimenComposite,CedulaRFC  )");
            // Folio and XML take the session variables set earlier, so both are NULL when no folio
            // or branch stream was found.
            script.Append(" values( @IdComprobante,");
            script.Append(comprobante.Subtotal.ToString());
            script.Append(",");
            script.Append(comprobante.Descuento.ToString());
            script.Append(",");
            script.Append(comprobante.IVA.ToString());
            script.Append(",");
            script.Append(comprobante.IEPS.ToString());
            script.Append(",");
            script.Append(comprobante.RetIVA.ToString());
            script.Append(",");
            script.Append(comprobante.RetISR.ToString());
            script.Append(",");
            script.Append(comprobante.ImpuestoHospedaje.ToString());
            script.Append(",");
            script.Append("'");
            script.Append(EscaparSql(comprobante.FormadePago));
            script.Append("'");
            script.Append(",");
            script.Append("'");
            script.Append(EscaparSql(comprobante.SelloDigital));
            script.Append("'");
            script.Append(",");
            script.Append("'");
            script.Append(EscaparSql(comprobante.LeyendaFactura));
            script.Append("'");
            script.Append(",");
            script.Append("'");
            script.Append(EscaparSql(comprobante.CadenaOriginal));
            script.Append("'");
            script.Append(",");
            script.Append(comprobante.IsEliminada.ToString());
            script.Append(",");
            script.Append(comprobante.IsCancelada);
            script.Append(",");
            script.Append(brateVex.utils.ConnectionUtil.GetDateInMysqlToString(comprobante.FechaCancelacion));
            script.Append(",");
            script.Append(comprobante.EsExenta.ToString());
            script.Append(",");
            script.Append(comprobante.Cliente.IdPersona);
            script.Append(",@IdFolio");
            script.Append(",");
            script.Append(" @IdStream");
            script.Append(",");
            script.Append(comprobante.Tipo.ToString());
            script.Append(" ,'");
            script.Append(EscaparSql(comprobante.LeyendasDonativos));
            script.Append("',");
            script.Append(" '");
            script.Append(EscaparSql(comprobante.NoOficioAutorizacionDonativo));
            script.Append("',");
            script.Append(brateVex.utils.ConnectionUtil.GetDateInMysqlToString(comprobante.FechaOficioAutorizacionDonativo));
            script.Append(", ");
            // An empty RegimenComposite is stored as SQL NULL. The other text columns here go
            // through EscaparSql and become an empty string instead.
            if (!String.IsNullOrEmpty(comprobante.RegimenComposite))
                script.Append("'" + EscaparSql(comprobante.RegimenComposite) + "'");
            else
                script.Append("null");
            script.Append(",@cedulaRFC ");
            script.Append(" );");

            // Every product adds its own statements to the same script, so all of them share the
            // transaction and the final commit or rollback.
            foreach (ProductoVendido p in comprobante.ProductosVendidos)
            {
                // These hold SQL literals. Text fields keep the word null when empty, so the
                // column receives NULL rather than an empty string.
                string Nombre = "null";
                string Descripcion = "null";
                string Codigo = "null";
                string PrecioUnitario = "null";
                string IsEliminado = "null";
                string TipoItem = "null";

                string IVA = "null";
                string Descuento = "null";
                string UnidadMedida = "null";
                string TipoImpuesto = "null";
                string TotalProductos = "null";
                string IdAlmacen = "null";
                string IsEntregado = null;
                string TasaISH = "null";
                string IEPS = "null";
                string TasaIEPS = "null";

                #region parse producto vendido
                if (!String.IsNullOrEmpty(p.Nombre))
                    Nombre = "'" + EscaparSql(p.Nombre) + "'";
                if (!String.IsNullOrEmpty(p.Descripcion))
                    Descripcion = "'" + EscaparSql(p.Descripcion) + "'";
                if (!String.IsNullOrEmpty(p.Codigo))
                    Codigo = "'" + EscaparSql(p.Codigo) + "'";
                PrecioUnitario = p.PrecioUnitario.ToString();

                IsEliminado = p.IsEliminado.ToString();
                TipoItem = p.TipoItem.ToString();


                IVA = p.TasaIVA.ToString();
                Descuento = p.TasaDescuento.ToString();

                if (!String.IsNullOrEmpty(p.UnidadMedida))
                    UnidadMedida = "'" + EscaparSql(p.UnidadMedida) + "'";

                if (!String.IsNullOrEmpty(p.TipoImpuesto))
                    TipoImpuesto = "'" + EscaparSql(p.TipoImpuesto) + "'";

                TotalProductos = p.TotalProductos.ToString();
                IdAlmacen = p.IdAlmacen.ToString();
                IsEntregado = p.IsEntregado.ToString();
                TasaISH = p.TasaISH.ToString();
                IEPS = p.IEPS.ToString();
                TasaIEPS = p.TasaIEPS.ToString();
                #endregion

                // @contenido receives the ContentBytes of the photo Stream of the item held in
                // this almacen row and is stored as the product's Logo. It is NULL when the joins
                // find nothing.
                script.Append(" Set @contenido=null; ");
                script.Append(" SET @contenido=( Select ContentBytes FROM almacen ");
                script.Append(" INNER JOIN item  ");
                script.Append(" ON Producto=IdItem");
                script.Append(" INNER JOIN Stream ");
                script.Append(" ON Foto=IdStream");
                script.Append(" WHERE IdAlmacen=" + IdAlmacen + ") ; ");
                // The student fields are quoted and pass through EscaparSql, so null values there
                // become empty strings rather than NULL.
                script.Append(" INSERT INTO productovendido (Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, TotalProductos, IdAlmacen, IsEntregado, Logo, ISH, TasaIEPS, IEPS,IdAlumno,IdCobroCliente,NombreAlumno,CodigoAlumno,CurpAlumno,RfcAlumno,NivelEducativo, RVOEAut,IsIEDU) VALUES (" + Nombre + ", " + Descripcion + ", " + Codigo + ", " + PrecioUnitario + ", " + IsEliminado + ", " + TipoItem + ", " + IVA + ", " + Descuento + ", " + UnidadMedida + ", " + TipoImpuesto + ", " + TotalProductos + ", " + IdAlmacen + ", " +
                    IsEntregado + ", @contenido ," + TasaISH + "," + TasaIEPS + "," + IEPS + string.Format(", {0},{1},'{2}','{3}','{4}','{5}','{6}','{7}',{8}",
                    p.IdAlumno, p.IdCobroCliente, EscaparSql(p.NombreAlumno), EscaparSql(p.CodigoAlumno), EscaparSql(p.CurpAlumno), EscaparSql(p.RfcAlumno), EscaparSql(p.NivelEducativo), EscaparSql(p.RVOEAut), p.IsIedu.ToString()) + " ); ");
                // Captured before the next insert so that the link row below points at this
                // product and not at a later one.
                script.Append("Set @productoVendido=LAST_INSERT_ID();");

                script.Append(" INSERT INTO comprobantetieneproductosvendidos ");
                script.Append("(Comprobante, ProductoVendido)");
                script.Append("Values ( @IdComprobante,@productoVendido");
                script.Append(");");

            }
            script.Append(sqlRemisionAsociada);
            // The chosen folio is deactivated inside the same transaction, so a rollback restores
            // it as well.
            script.Append(" Update Folio Set IsActive=false where IdFolio= @IdFolio; ");

            // This is the only statement in the script that returns rows. It yields one row when
            // @IdFolio matched a folio and none otherwise, and that row count decides the commit
            // below. IsActive is read after the deactivation above.
            script.Append(" SELECT CAST(IFNULL(@IdStream,0) AS SIGNED) as IdStream, CAST(IFNULL(@IdComprobante,0) AS SIGNED) AS IdComprobante,AnioAprobacion,NumeroAprobacion,NFolio,IsActive,IdFolio,Serie,IsEliminado,FechaIngreso, CURRENT_TIMESTAMP() AS FechaExpedicion,FechaTramite  FROM \tfolio WHERE IdFolio=@IdFolio ; ");
            script.Append(" Update Folio Set IsActive=false where IdFolio= @IdFolio; ");

            #endregion

            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            try
            {
                // Connector/NET needs Allow User Variables to accept @name session variables in
                // command text. Without it they are treated as parameters that have no value.
                conn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                cmd = new MySqlCommand(script.ToString(), conn);
                conn.Open();
                MySqlDataAdapter adp = new MySqlDataAdapter();
                adp.SelectCommand = cmd;
                DataSet ds = new DataSet();
                // Fill runs the whole script. The SET and INSERT statements return no result set,
                // so Tables[0] is the folio SELECT.
                adp.Fill(ds);
                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Issued on the same open connection so that it ends the transaction begun at
                    // the top of the script.
                    new MySqlCommand("COMMIT;", conn).ExecuteNonQuery();
                    Folio folio = new Folio();
                    comprobante.XML = new entities.orm.essentials.Stream();
                    // Only the id is set on the new XML Stream; its content is not loaded.
                    comprobante.XML.IdStream = long.Parse(ds.Tables[0].Rows[0]["IdStream"].ToString());
                    comprobante.IdComprobante = long.Parse(ds.Tables[0].Rows[0]["IdComprobante"].ToString());
                    folio.IdFolio = long.Parse(ds.Tables[0].Rows[0]["IdFolio"].ToString());
                    folio.NFolio = long.Parse(ds.Tables[0].Rows[0]["NFolio"].ToString());
                    folio.Serie = ds.Tables[0].Rows[0]["Serie"].ToString();
                    EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "2", "Se ha marcado el folio:" + (!String.IsNullOrEmpty(folio.Serie) ? "(" + folio.Serie + ")" : string.Empty) + folio.NFolio + " con identificador:" + folio.IdFolio.ToString() + " para la factura electronica:" + comprobante.IdComprobante.ToString(), null);

                    folio.AnioAprobacion = int.Parse(ds.Tables[0].Rows[0]["AnioAprobacion"].ToString());
                    folio.NumeroAprobacion = int.Parse(ds.Tables[0].Rows[0]["NumeroAprobacion"].ToString());
                    string IsActive = ds.Tables[0].Rows[0]["IsActive"].ToString();
                    // Any value containing 1 counts as active; otherwise IsActive keeps its
                    // default.
                    if (!String.IsNullOrEmpty(IsActive) && IsActive.Trim().Contains("1"))
                        folio.IsActive = true;
                    folio.FechaIngreso = DateTime.Parse(ds.Tables[0].Rows[0]["FechaIngreso"].ToString());
                    string IsEliminado = ds.Tables[0].Rows[0]["IsEliminado"].ToString();
                    DateTime FechaExp = DateTime.Now;
                    // TryParse sets its out value to DateTime.MinValue when parsing fails, so the
                    // DateTime.Now assigned above does not survive a failed parse. The same holds
                    // for FechaTramite below.
                    DateTime.TryParse(ds.Tables[0].Rows[0]["FechaExpedicion"].ToString(), out FechaExp);

                    folio.FechadeUso = FechaExp;
                    // Only the text 0 means not deleted; every other value, including an empty
                    // one, sets IsEliminado to true.
                    if (IsEliminado.Trim().Equals("0"))
                        folio.IsEliminado = false;
                    else
                        folio.IsEliminado = true;
                    DateTime FechaTramite = DateTime.Now;
                    DateTime.TryParse(ds.Tables[0].Rows[0]["FechaTramite"].ToString(), out FechaTramite);
                    folio.FechaTramite = FechaTramite;
                    comprobante.Folio = folio;
                    result = comprobante.IdComprobante;
                }
                else
                {
                    // Undoes every insert of the script, including the copied streams, when no
                    // free folio was found. The exception raised next is caught by the handler
                    // below.
                    new MySqlCommand("ROLLBACK;", conn).ExecuteNonQuery();
                    EmpresaSingleton.ReportInLogSingle(ELogLevel.WARN, "10002", "No cuenta con folios disponibles para procesar la factura electronica por favor ingreselos en el menu correspondiente", null);
                    throw new Exception("No cuenta con folios disponibles para procesar la factura electronica por favor ingreselos en el menu correspondiente");
                }
            }
            catch (Exception e)
            {
                // Any failure, including a missing folio or a parse error, is logged with code
                // 30001 and passed to HandleKernelException. The returned result stays 0 unless it
                // was assigned in the commit branch.
                EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30001", "Secedio un error en el proceso de generacion de la factura electronica.", e);
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                // Closes the connection on every path, whether the script committed, rolled back
                // or threw.
                if (conn != null)
                    conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Reads the payroll complement out of the XML. When it is found and isTest is false, the
        /// call goes to the fuller StoredCFDINominaSign overload with fixed arguments, and that
        /// overload's result is returned. In test mode the document is sealed under a test name and
        /// stamped instead. The xml is replaced with the returned bytes, and the method returns
        /// their length, or 0 when nothing came back.
        /// </summary>
        public long StoredCFDINominaSign(string connectionString, LandaNia.Cfdi.v32.Comprobante cfdi,
            ref byte[] xml, string applicationStartup, string receptorCorreoElectronico = "", string leyendaAlPie = "", Folio folioAsignado = null, bool isTest = false, string sourceMd5 = "", int sourceRow = 0, bool checkXsltFiles = true)
        {

            Schemas.CFDI.Nomina nomina = CfdiUtil.DeserialiceNominaCFDI_3_2(xml, cfdi);
            long result = 0;
            if (nomina == null)
                new Exception("La definicion del documento CFDI no contiene el complemento recibo de nomina por lo tanto no es posible ser timbrado");
            else if (!isTest)
                result = this.StoredCFDINominaSign(connectionString, cfdi, nomina, receptorCorreoElectronico, leyendaAlPie, null, 1, ref xml, applicationStartup, false, folioAsignado, true, isTest, sourceMd5, sourceRow, checkXsltFiles);
            else
            {
                // Formatting to whole seconds and parsing back drops the fraction, so 10:15:30.742
                // becomes 10:15:30.
                cfdi.fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
                // Joins the company RFC, the text _test_ and a new GUID, so each test run gets a
                // distinct name.
                string nombreComprobante = EmpresaSingleton.GetInstance().RFC + "_test_" + Guid.NewGuid().ToString();
                // Sealed with the active branch's private key and invoice password, together with
                // the company's donativo data.
                byte[] xmlSellado = CfdiUtil.CrearCFDIXMLV3_2(cfdi, nombreComprobante,
                    EmpresaSingleton.SucursalActiva.LlavePrivada.ContentBytes,
                    EmpresaSingleton.SucursalActiva.PasswordFactura,
                    false, decimal.Zero, decimal.Zero, decimal.Parse(".002"), decimal.Zero, decimal.Parse(".005"), decimal.Zero, false,
                    EmpresaSingleton.GetInstance().NoOficioAutorizacionDonativo,
                    EmpresaSingleton.GetInstance().FechaOficioAutorizacionDonativo,
                    EmpresaSingleton.GetInstance().LeyendasDonativos,
                    applicationStartup);
                // The isTest flag is passed on, and xml is replaced by whatever the call returns,
                // which may be null.
                xml = this.LlamaTimbradoCFDI_3_2(EmpresaSingleton.GetInstance().RFC, xmlSellado, isTest);
                result = xml != null ? xml.Length : 0;
            }

            return result;
        }

        /// <summary>
        /// Null becomes an empty string, so every text column filled through this helper stores ''
        /// instead of NULL. Other values go through ToString before MySqlHelper.EscapeString.
        /// </summary>
        private static string EscaparSql(object valor)
        {
            return valor == null ? string.Empty : MySqlHelper.EscapeString(valor.ToString());
        }

    }
}
