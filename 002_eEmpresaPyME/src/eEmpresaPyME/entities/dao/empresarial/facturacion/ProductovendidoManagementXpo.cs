/*
 * Loads sold-product lines (productovendido) and creates them from issued CFDI 3.3 documents.
 * Reads go through XPO sessions or through raw MySqlCommand queries. The XPO reads turn LINQ
 * filters into criteria and reload the collection to fetch rows. The raw queries can join a
 * caller's connection and transaction. The sales report merges lines tied to a comprobante, pedido
 * or parent line with lines carrying a CfdsRefId, maps them to ProductovendidoAux, and the
 * concentrated report sums those by product and code. CrearPvFromCfdi turns each concept whose
 * code matches an item into a line, then sets SourceRow to -1 on the CFDIs it read so later runs
 * skip them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using pymeClient.Bc.Facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.utils;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using MySQLCODE;
using pymeClient.entities.dao.empresarial.facturacion;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClientPerformance.utilsStandalone;
using DRATELIN.Process;
using pymeClient.Bc.Cfd33;
using entities.dao.empresarial;

namespace eEmpresaPyME.entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Holds no state. Instance methods work on the UnitOfWork passed to each call, the static
    /// readers open their own MySQL connection when none is given, and CrearPvFromCfdi always opens
    /// its own session.
    /// </summary>
    public class ProductovendidoManagementXpo
    {
        /// <summary>
        /// Keeps no reference to the session; constructing the manager only cycles a connection.
        /// </summary>
        public ProductovendidoManagementXpo(UnitOfWork session)
        {
            // When the caller's session is null or disconnected, a fresh one is opened just for
            // this step and disposed at the end. The caller's own variable is not changed.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
            {
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            }
            if (session.Connection != null)
            {
                // Closing and then reopening the underlying connection refreshes it; with a
                // caller-owned session the reopened connection is the one later calls on that
                // session use.
                session.Connection.Close();
                session.Connection.Open();
            }
            // Only a session created here is disposed; a caller's session stays open.
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Obtener la lista de productos vendidos de un producto específico
        /// </summary>
        /// <param name="producto">Producto del que se quieren obtener los productos vendidos</param>
        /// <param name="fDel">Fecha de inicio</param>
        /// <param name="fAl">Fecha de termino</param>
        /// <param name="suc">Sucursal, puede ser null y obtendria resultados de todas las sucursales</param> 
        public List<ProductovendidoXpo> ToSelectAllByItemRangoFechaSuc(ItemXpo producto, DateTime fDel, DateTime fAl, SucursalXpo suc, UnitOfWork sesion)
        {
            // Widens the range to whole days: two dates on the same day at 14:30 cover that day
            // from 00:00:00 to 23:59:59.
            fDel = new DateTime(fDel.Year, fDel.Month, fDel.Day, 0, 0, 0);
            fAl = new DateTime(fAl.Year, fAl.Month, fAl.Day, 23, 59, 59);
            var retorno = new List<ProductovendidoXpo>();
            // Keeps lines of comprobantes that are neither deleted nor cancelled and fall inside
            // the range. The comprobante must count toward the cut (CuentaCorte) or be a credit
            // sale. A linked pedido, if any, must not be cancelled.
            var query = new XPCollection<ProductovendidoXpo>(sesion, sesion.Query<ProductovendidoXpo>().Where(pv => pv.IdProducto == producto.IdItem && pv.Comprobante != null && !pv.Comprobante.IsEliminado && !pv.Comprobante.IsCancelado && pv.Comprobante.FechaExpedicion >= fDel && pv.Comprobante.FechaExpedicion <= fAl && (pv.Comprobante.CuentaCorte || pv.Comprobante.IsCredito) && (pv.Pedido == null || !pv.Pedido.IsCancelada)));
            // Reload makes the collection query the database now, so ToList works on freshly
            // fetched rows.
            query.Reload();
            var resultado = query.ToList();
            if (resultado.Count > 0)
            {
                // The branch filter runs in memory on the fetched rows; with a null suc every
                // branch is returned.
                if (suc != null)
                    resultado = resultado.FindAll(x => x.Comprobante.Sucursal.IdSucursal == suc.IdSucursal);
                retorno.AddRange(resultado);
            }
            return retorno;
        }

        /// <summary>
        /// Reads the non-deleted lines of one comprobante with plain SQL. With conexionPadre the
        /// command runs on that connection, and on transaccionPadre if given. Otherwise it opens
        /// its own connection from the company connection string and releases it in finally.
        /// </summary>
        public static List<PvAux> GetPvAux(long idComprobante, MySqlConnection conexionPadre = null, MySqlTransaction transaccionPadre = null)
        {
            var msqlu = new MySQLUtil();
            var retorno = new List<PvAux>();
            try
            {
                if (conexionPadre == null)
                    msqlu.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                else
                    msqlu.Conexion = conexionPadre;

                // When no connection could be opened, the empty list is returned; finally still
                // runs.
                if (msqlu.Conexion == null) return retorno;
                var comando = "SELECT `productovendido`.`IdProducto`,`productovendido`.`TotalProductos`,`productovendido`.`UnidadMedida`,`productovendido`.`Descripcion`,`productovendido`.`PrecioUnitario`,`productovendido`.`Importe`,`productovendido`.`Codigo`,`productovendido`.`TipoItem` FROM `productovendido` WHERE  `productovendido`.`Comprobante`=@idComprobante AND  `productovendido`.`IsEliminado`=FALSE";
                var cmd= new MySqlCommand(comando);
                cmd.Parameters.AddWithValue("@idComprobante", idComprobante);
                cmd.Connection = conexionPadre ?? msqlu.Conexion;
                if (transaccionPadre != null)
                    cmd.Transaction = transaccionPadre;
                var reader = cmd.ExecuteReader();
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        // Reader indexes follow the SELECT column order, so adding or moving a
                        // column means shifting them. Null columns fall back to 0, "NA",
                        // "NoIdentificado", "S/C" and TipoItem 2.
                        var pv = new PvAux
                        {
                            IdProducto = !reader.IsDBNull(0) ? reader.GetInt64(0) : 0L,
                            Cantidad = !reader.IsDBNull(1) ? reader.GetDecimal(1) : 0,
                            UDM = !reader.IsDBNull(2) ? reader.GetString(2) : "NA",
                            Descripcion = !reader.IsDBNull(3) ? reader.GetString(3) : "NoIdentificado",
                            PrecioUnitario = !reader.IsDBNull(4) ? reader.GetDecimal(4) : 0,
                            Importe = !reader.IsDBNull(5) ? reader.GetDecimal(5) : 0,
                            Codigo = !reader.IsDBNull(6) ? reader.GetString(6) : "S/C",
                            TipoItem = !reader.IsDBNull(7) ? reader.GetInt64(7) : 2,
                        };
                        retorno.Add(pv);
                    }
                    reader.Close();
                }
            }
                
            catch (Exception ex)
            {
                // The error is handed to ExceptionUtil.HandleException and not rethrown, so the
                // caller gets the rows read before the failure, possibly none.
                ExceptionUtil.HandleException(ex, false);
                
            }
            finally
            {
                // A caller's connection is left open here; only a connection opened by this method
                // is released.
                if (conexionPadre == null)
                {
                    msqlu.Libera();
                }
            }
            return retorno;
        }
        /// <summary>
        /// Uses the same connection and error handling as GetPvAux. Lists the non-deleted items
        /// that are components of the composite item idItemComp, one PvAux per componente row.
        /// UnidadMedida and Descripcion are not read, so they are not set.
        /// </summary>
        public static List<PvAux> GetPvAuxFromItemComp(long idItemComp, MySqlConnection conexionPadre = null, MySqlTransaction transaccionPadre = null)
        {
            var msqlu = new MySQLUtil();
            var retorno = new List<PvAux>();
            try
            {
                if (conexionPadre == null)
                    msqlu.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                else
                    msqlu.Conexion = conexionPadre;

                if (msqlu.Conexion == null) return retorno;
                // Importe is computed in SQL as PrecioPublico times the component quantity, e.g. 2
                // units at 12.50 give 25.00. PrecioUnitario instead comes from the item's
                // PrecioUnitario column.
                var comando = "SELECT `item`.`IdItem`,`componente`.`Cantidad`,`item`.`PrecioUnitario`,(`item`.`PrecioPublico`*`componente`.`Cantidad`) AS Importe,`item`.`Codigo`,`item`.`TipoItem` FROM `componente` INNER JOIN `item` ON `item`.`IdItem`=`componente`.`Producto` WHERE `componente`.`ItemComp`= @idItemComp AND `item`.`IsEliminado`=FALSE";
                var cmd= new MySqlCommand(comando);
                cmd.Parameters.AddWithValue("@idItemComp", idItemComp);
                cmd.Connection = conexionPadre ?? msqlu.Conexion;
                if (transaccionPadre != null)
                    cmd.Transaction = transaccionPadre;
                var reader = cmd.ExecuteReader();
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        // Indexes match this SELECT, which has six columns and a different order
                        // from GetPvAux.
                        var pv = new PvAux
                        {
                            IdProducto = !reader.IsDBNull(0) ? reader.GetInt64(0) : 0L,
                            Cantidad = !reader.IsDBNull(1) ? reader.GetDecimal(1) : 0,
                            PrecioUnitario = !reader.IsDBNull(2) ? reader.GetDecimal(2) : 0,
                            Importe = !reader.IsDBNull(3) ? reader.GetDecimal(3) : 0,
                            Codigo = !reader.IsDBNull(4) ? reader.GetString(4) : "S/C",
                            TipoItem = !reader.IsDBNull(5) ? reader.GetInt64(5) : 2,
                        };
                        retorno.Add(pv);
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
            finally
            {
                if (conexionPadre == null)
                {
                    msqlu.Libera();
                }
            }
            return retorno;
        }

        /// <summary>
        /// Obtener los productos vendidos de comprobantes y pedidos
        /// </summary>
        /// <param name="idSucursal">Obtener por sucursal, dejar en 0 para no escoger nada</param>
        /// <param name="idCliente">Obtener por cliente, dejar en 0 para no escoger</param>
        /// <param name="idUsuario">Obtener por usuario, dejar en 0 para no escoger</param>
        /// <param name="fechaInicio">Fecha inicio de rango</param>
        /// <param name="fechaFin">fecha fin de rango</param>
        /// <param name="tipoItem">Producto = 1 | Servicio = 2 | Ambos = 3</param>
        public List<ProductovendidoAux> ToSelectAllProductoVendidoBySucursalXpo(long idSucursal, long idCliente, long idUsuario, DateTime fechaInicio, DateTime fechaFin, int tipoItem, UnitOfWork session)
        {
            // Builds the report in two passes. The first takes lines reached through a
            // comprobante, pedido or parent line. The second takes lines created from CFDIs, which
            // store their own branch, user, customer and date. Dates are compared as given,
            // without widening to whole days. On any exception the error goes to
            // HandleKernelException and the method returns null.
            try
            {
                // A line passes when it is not deleted, has no CfdsRefId and matches tipoItem,
                // where 3 accepts any type. Its comprobante, pedido and parent line must each be
                // absent or active and inside the range. Comprobantes, direct or through the
                // parent, must also count toward the cut or be credit sales.
                var queryBaseProductovendido = new XPCollection<ProductovendidoXpo>(session, session.Query<ProductovendidoXpo>().Where(pv => !pv.IsEliminado && !pv.CfdsRefId.HasValue && (tipoItem == 3 || pv.TipoItem == tipoItem) && (pv.Comprobante == null || !pv.Comprobante.IsCancelado && pv.Comprobante.FechaExpedicion >= fechaInicio && pv.Comprobante.FechaExpedicion <= fechaFin && (pv.Comprobante.CuentaCorte || pv.Comprobante.IsCredito)) && (pv.Pedido == null || !pv.Pedido.IsCancelada && pv.Pedido.FechaExpedicion >= fechaInicio && pv.Pedido.FechaExpedicion <= fechaFin) && (pv.Productovendido == null || (pv.Productovendido.Comprobante == null || !pv.Productovendido.Comprobante.IsCancelado && pv.Productovendido.Comprobante.FechaExpedicion >= fechaInicio && pv.Productovendido.Comprobante.FechaExpedicion <= fechaFin && (pv.Productovendido.Comprobante.CuentaCorte || pv.Productovendido.Comprobante.IsCredito)) && (pv.Productovendido.Pedido == null || !pv.Productovendido.Pedido.IsCancelada && pv.Productovendido.Pedido.FechaExpedicion >= fechaInicio && pv.Productovendido.Pedido.FechaExpedicion <= fechaFin))));
                // Each optional filter converts a LINQ query to its string form and ANDs it onto
                // CriteriaString. A branch, customer or user matches through the line's
                // comprobante, its pedido, or its parent line's comprobante or pedido. An id of 0
                // skips that filter.
                if (idSucursal > 0)
                    queryBaseProductovendido.CriteriaString += " AND (" + session.Query<ProductovendidoXpo>().Where(pv => (pv.Comprobante != null && pv.Comprobante.Sucursal != null && pv.Comprobante.Sucursal.IdSucursal == idSucursal) || (pv.Pedido != null && pv.Pedido.Sucursal != null && pv.Pedido.Sucursal.IdSucursal == idSucursal) || (pv.Productovendido != null && ((pv.Productovendido.Comprobante != null && pv.Productovendido.Comprobante.Sucursal != null && pv.Productovendido.Comprobante.Sucursal.IdSucursal == idSucursal) || (pv.Productovendido.Pedido != null && pv.Productovendido.Pedido.Sucursal != null && pv.Productovendido.Pedido.Sucursal.IdSucursal == idSucursal)))) + ")";
                if (idCliente > 0)
                    queryBaseProductovendido.CriteriaString += " AND (" + session.Query<ProductovendidoXpo>().Where(x => (x.Comprobante != null && x.Comprobante.Cliente != null && x.Comprobante.Cliente.IdPersona == idCliente) || (x.Pedido != null && x.Pedido.Cliente != null && x.Pedido.Cliente.IdPersona == idCliente) || (x.Productovendido != null && ((x.Productovendido.Comprobante != null && x.Productovendido.Comprobante.Cliente != null && x.Productovendido.Comprobante.Cliente.IdPersona == idCliente) || (x.Productovendido.Pedido != null && x.Productovendido.Pedido.Cliente != null && x.Productovendido.Pedido.Cliente.IdPersona == idCliente)))) + ")";
                if (idUsuario > 0)
                    queryBaseProductovendido.CriteriaString += " AND (" + session.Query<ProductovendidoXpo>().Where(x => (x.Comprobante != null && x.Comprobante.Usuario != null && x.Comprobante.Usuario.IdPersona == idUsuario) || (x.Pedido != null && x.Pedido.Usuario != null && x.Pedido.Usuario.IdPersona == idUsuario) || (x.Productovendido != null && ((x.Productovendido.Comprobante != null && x.Productovendido.Comprobante.Usuario != null && x.Productovendido.Comprobante.Usuario.IdPersona == idUsuario) || (x.Productovendido.Pedido != null && x.Productovendido.Pedido.Usuario != null && x.Productovendido.Pedido.Usuario.IdPersona == idUsuario)))) + ")";
                // Reload runs the collection with the criteria built so far, so every filter has
                // to be appended before this call.
                queryBaseProductovendido.Reload();
                var pvs = queryBaseProductovendido.ToList();

                // Rows made from e-invoices have no comprobante or pedido, so they are filtered by
                // the deleted flag, type, date, branch, user and customer stored on the row itself.
                var qbfc = new XPCollection<ProductovendidoXpo>(session, session.Query<ProductovendidoXpo>().Where(x => !x.IsEliminado && x.CfdsRefId.HasValue && x.CfdsRefId.Value > 0L && x.FechaExpedicionCfdi.HasValue && x.FechaExpedicionCfdi >= fechaInicio && x.FechaExpedicionCfdi <= fechaFin && (tipoItem == 3 || x.TipoItem == tipoItem)));
                // As in the first pass, each criterion is appended to CriteriaString before
                // Reload. Here it is compared with the id stored on the row, not with a related
                // object.
                if (idSucursal > 0L)
                    qbfc.CriteriaString += " AND " + session.Query<ProductovendidoXpo>().Where(x => x.IdSucursal.HasValue && x.IdSucursal.Value == idSucursal).ToString();
                if (idUsuario > 0L)
                    qbfc.CriteriaString += " AND " + session.Query<ProductovendidoXpo>().Where(x => x.IdUsuario.HasValue && x.IdUsuario.Value == idUsuario).ToString();
                if (idCliente > 0L)
                    qbfc.CriteriaString += " AND " + session.Query<ProductovendidoXpo>().Where(x => x.IdCliente.HasValue && x.IdCliente.Value == idCliente).ToString();
                qbfc.Reload();
                var pvsCfdi = qbfc.ToList();
                // Distinct CFDI ids of the fetched lines: lines from CFDIs 7, 7 and 9 give [7, 9].
                var listaIdCfdi = pvsCfdi.Select(c => c.CfdsRefId.Value).GroupBy(x => x).Select(x => x.Key).ToList();
                var listaIdCfdiCancelados = new pymeClient.Bc.Facturacion.CfdBc().ToSelectAllExcludeForReportPv(listaIdCfdi);
                // Lines whose CFDI id is in the list returned by ToSelectAllExcludeForReportPv are
                // dropped before both passes are merged.
                pvsCfdi.RemoveAll(x => x.CfdsRefId.HasValue && listaIdCfdiCancelados.Contains(x.CfdsRefId.Value));
                pvs.AddRange(pvsCfdi);

                // Fills the discount and IEPS totals only where the stored total is zero or
                // negative but a discount or rate is set, using the line's computed getters. This
                // changes properties of the loaded objects; nothing in this method commits them.
                foreach (var pv in pvs)
                {
                    if (pv.TotalDescuento <= 0 && (pv.Descuento > 0 || pv.TasaDescuentoGral > 0))
                        pv.TotalDescuento = pv.GetTotalDescuento;
                    if (pv.TotalIeps <= 0 && pv.TasaIEPS > 0)
                        pv.TotalIeps = pv.GetTotalIeps;
                }

                // IsEntregado starts true and only a pedido can set it to false.
                var pvaux = new List<ProductovendidoAux>();
                foreach (var pv in pvs)
                {
                    var pvAux = new ProductovendidoAux
                    {
                        IdProducto = pv.IdProducto,
                        Codigo = pv.Codigo,
                        Nombre = pv.Nombre,
                        TotalProductos = pv.TotalProductos,
                        PrecioUnitario = pv.PrecioUnitario,
                        IVA = pv.IVA,
                        IEPS = pv.TotalIeps,
                        DescuentoTotal = pv.TotalDescuento,
                        Importe = pv.Importe,
                        IsEntregado = true,
                        TipoItem = pv.TipoItem,
                        PrecioCompra = pv.PrecioCompra,
                        PrecioCompraIva = pv.PrecioCompraIva,
                        Descuento = pv.Descuento,
                        TasaIEPS = pv.TasaIEPS,
                        TasaIsh = pv.TasaIsh,
                        TasaDescuentoGral = pv.TasaDescuentoGral,
                        TasaIsrRet = pv.TasaIsrRet,
                        TasaIva = pv.TasaIva,
                        ClaveProdServSat = pv.ClaveProdServSat,
                        ClaveUnidadSat = pv.ClaveUnidadcSat,
                        IsIvaTasa0 = pv.IsIvaTasa0,
                        Utilidad = pv.Utilidad,
                        UnidadMedida = pv.UnidadMedida,
                        TotalIvaUnitario = pv.TotalIvaUnitario,
                        TotalIvaRetUnitario = pv.TotalIvaRetUnitario,
                        TotalIvaRet = pv.TotalIvaRet,
                        TotalIsrRetUnitario = pv.TotalIsrRetUnitario,
                        TotalIsrRet = pv.TotalIsrRet,
                        TotalIsh = pv.TotalIsh,
                        TotalDescuentoUnitario = pv.TotalDescuentoUnitario,
                        TotalIepsUnitario = pv.TotalIepsUnitario,
                        TasaIvaRet = pv.TasaRetIva,
                        RetieneIva = pv.RetieneIva,
                        RetieneIsr = pv.RetieneIsr,
                        IsIvaExcento = pv.IsIvaExcento,
                        PrecioUnitarioOriginal = pv.PrecioUnitarioOriginal,
                        IdClaveProdServSat = pv.IdClaveProdServSat,
                        IdClaveUnidadSat = pv.IdClaveUnidadSat,
                        IdProductoVendido = pv.IdProductoVendido,
                    };
                    // Ids are assigned from the comprobante, the pedido, the CFDI and then the
                    // parent line, so later sources overwrite IdComprobante, IdPedido and
                    // IdSucursal. A line with both a comprobante and a pedido reports the pedido's
                    // branch.
                    if (pv.Comprobante != null)
                    {
                        pvAux.IdComprobante = pv.Comprobante.IdComprobante;
                        pvAux.IdSucursal = pv.Comprobante.Sucursal.IdSucursal;
                    }
                    if (pv.Pedido != null)
                    {
                        pvAux.IdPedido = pv.Pedido.IdPedido;
                        pvAux.IdSucursal = pv.Pedido.Sucursal.IdSucursal;
                        pvAux.IsEntregado = pv.Pedido.IsEntregado;
                    }
                    if (pv.CfdsRefId.HasValue)
                    {
                        pvAux.IdCfds = pv.CfdsRefId;
                    }
                    if (pv.Productovendido != null && pv.Productovendido.Comprobante != null)
                    {
                        pvAux.IdComprobante = pv.Productovendido.Comprobante.IdComprobante;
                        pvAux.IdSucursal = pv.Productovendido.Comprobante.Sucursal.IdSucursal;
                    }
                    if (pv.Productovendido != null && pv.Productovendido.Pedido != null)
                    {
                        pvAux.IdPedido = pv.Productovendido.Pedido.IdPedido;
                        pvAux.IdSucursal = pv.Productovendido.Pedido.Sucursal.IdSucursal;
                    }

                    // Utilidad was already copied above. A negative value also adds its absolute
                    // amount to Perdida: Utilidad -15 adds 15 to Perdida and Utilidad stays -15.
                    if (pv.Utilidad > 0)
                        pvAux.Utilidad = pv.Utilidad;
                    else
                        pvAux.Perdida += pv.Utilidad * -1;
                    pvaux.Add(pvAux);
                }
                
                
                
                return pvaux;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            // Reached only after an exception was handled above.
            return null;
        }

        /// <summary>
        /// Collapses the report lines into one entry per IdProducto and Codigo pair. The first line
        /// seen for a pair becomes the entry itself, and later lines add their quantity, amount and
        /// profit or loss to it.
        /// </summary>
        public List<ProductovendidoAux> GetConcentradoProductoVendidoBySucursalXpo(long idSucursal, long idCliente, long idUsuario, DateTime fechaInicio, DateTime fechaFin, int tipoItem, UnitOfWork session)
        {
            // Obtener los productos vendidos del periodo
            var concentrado = new List<ProductovendidoAux>();
            var pventa = ToSelectAllProductoVendidoBySucursalXpo(idSucursal, idCliente, idUsuario, fechaInicio, fechaFin, tipoItem, session);
            
            foreach (var pv in pventa)
            {
                // Obtener el producto del concentrado
                var producto = concentrado.Find(x => (x.IdProducto == pv.IdProducto && x.Codigo.Equals(pv.Codigo)));
                // Two lines of the same product with 2 and 3 units and amounts 100 and 150 end as
                // one entry with 5 units and 250.
                if (producto != null)
                {
                    // Si ya se encuentra agregado entonces solo se agregara la cantidad y el importe
                    producto.TotalProductos += pv.TotalProductos;
                    producto.Importe += pv.Importe;
                    // The sign of the incoming line's stored Utilidad decides whether
                    // RecalculaUtilidad is added to profit or, negated, to loss.
                    if (pv.Utilidad >= 0)
                        producto.Utilidad += pv.RecalculaUtilidad;
                    else
                        producto.Perdida += pv.RecalculaUtilidad * -1;
                }
                else
                {
                    // Stock is looked up once per distinct product, when it first enters the
                    // concentrado. The virtual-warehouse lookup is given no branch.
                    pv.EnStock = AlmacenManagementXpo.GetStockByProductoAndSucursal(pv.IdProducto, idSucursal);
                    pv.EnBodegaVirtual = AlmacenManagementXpo.GetStockBodegaVirtualByProductoAndSucursal(pv.IdProducto);
                    // The entry's Utilidad is replaced by RecalculaUtilidad, the value that later
                    // lines also add. Any Perdida set during mapping is kept.
                    pv.Utilidad = pv.RecalculaUtilidad;
                    concentrado.Add(pv);
                }
            }
            // The returned entries are the same ProductovendidoAux objects that came from the
            // report, now carrying the totals.
            return concentrado;
        }
      /// <summary>
      /// CREAR PV
      /// </summary>
        public static void CrearPvFromCfdi()
        {
            // Opens its own session and returns without doing anything when it is null or not
            // connected.
            var session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if(session == null || !session.IsConnected) return;
            // Picks CFDIs that are not marked deleted, are of type CfdiEmitidoAplicaCorte and have
            // a SourceRow other than -1. The -1 mark is written at the end, so each CFDI is
            // handled once.
            var listaCfd = new CfdBc().ToSelectAllList(c => c.IdCfdi, x => (x.IsEliminada == null || !x.IsEliminada.Value) && x.CfdiType != null && x.CfdiType.Value == (int) CFDIType.CfdiEmitidoAplicaCorte && (x.SourceRow==null || x.SourceRow != -1));
            if (listaCfd.Any())
            {
                foreach (var itemCfd in listaCfd)
                {
                    // CFDIProcess yields the parsed 3.3 document. CFDIs without a document or
                    // concepts create no lines but are still marked at the end.
                    var cfd = new CFDIProcess(itemCfd);
                    if (cfd.ComprobanteV33 == null || cfd.ComprobanteV33.Conceptos == null) continue;
                    foreach (var comprobanteV33Concepto in cfd.ComprobanteV33.Conceptos)
                    {
                        var impuestoConcepto = comprobanteV33Concepto.Impuestos;
                        // IVA is the sum of the IVA transfer amounts whose TasaOCuota is
                        // Item0160000. It is null when the concept has no Impuestos and is then
                        // stored as 0.
                        var tasaIva = impuestoConcepto?.Traslados.Where(x=>x.TasaOCuota==LandaNia.Cfdi.v33.c_TasaOCuota.Item0160000 && x.Impuesto==LandaNia.Cfdi.v33.c_Impuesto.Iva).Sum(x=>x.Importe);
                        // This is null when the concept has no taxes, and then the exempt flag
                        // becomes false.
                        var exentoIva =comprobanteV33Concepto.Impuestos?.Traslados.Where(x=>x.Impuesto==LandaNia.Cfdi.v33.c_Impuesto.Iva && x.TipoFactor==LandaNia.Cfdi.v33.c_TipoFactor.Exento)?.Any();
                        // IEPS sums every IEPS transfer amount regardless of rate; a concept
                        // without Impuestos stores 0.
                        var tasaIeps =comprobanteV33Concepto.Impuestos?.Traslados.Where(x=>x.Impuesto==LandaNia.Cfdi.v33.c_Impuesto.Ieps).Sum(x=>x.Importe);
                        // The customer is found by the receiver RFC, and an unknown RFC stores 0.
                        // A new manager is built for each concept, and each construction cycles
                        // the session's connection.
                        var cliente = new ClienteManagementXpo(session).ToSelectByRfcXpo(itemCfd.ReceptorRFC, session)?.IdPersona ?? 0;
                        // The concept's NoIdentificacion must match an item code. The first match
                        // is used, and a concept with no match creates no line.
                        var item = new ItemManagementXpo(session).ToSelectByCodigo(comprobanteV33Concepto.NoIdentificacion, session).FirstOrDefault();
                        if (item == null) continue;//si no existe entonces no se calcula
                        
                        //CLAVES SAT
                        ClaveProdServSat claveSatConcepto = null;
                        // SAT keys are matched ignoring case by uppercasing both sides. Missing or
                        // unknown keys leave the ids at 0.
                        if (!string.IsNullOrEmpty(comprobanteV33Concepto.ClaveProdServ))
                            claveSatConcepto = new ClaveProdServSatBc().ToSelect(x => x.Clave.ToUpper().Equals(comprobanteV33Concepto.ClaveProdServ.ToUpper()));
                        ClaveUnidadSat claveUnidadSatConcepto = null;
                        if (!string.IsNullOrEmpty(comprobanteV33Concepto.ClaveUnidad))
                            claveUnidadSatConcepto = new ClaveUnidadSatBc().ToSelect(x => x.Clave.ToUpper().Equals(comprobanteV33Concepto.ClaveUnidad.ToUpper()));

                        // Created within the session, so CommitChanges below saves it. Amounts,
                        // quantity and unit price come from the concept; purchase prices, rates
                        // and flags come from the catalog item. TotalIsh rounds (Importe -
                        // Descuento) × TasaIsh / 100 to two places: 200, 20 and 3 give 5.40.
                        // Utilidad rounds Cantidad × (ValorUnitario - PrecioDeCompra): 3 × (50 -
                        // 35.5) gives 43.50.
                        var pv = new ProductovendidoXpo(session)
                        {
                            IdSucursal = itemCfd.Sucursal,
                            CfdsRefId = itemCfd.IdCfdi,
                            ClaveProdServSat = comprobanteV33Concepto.ClaveProdServ,
                            ClaveUnidadcSat = comprobanteV33Concepto.ClaveUnidad,
                            Codigo = comprobanteV33Concepto.NoIdentificacion,
                            Descripcion = comprobanteV33Concepto.Descripcion,
                            TotalDescuento = comprobanteV33Concepto.Descuento,
                            IVA = tasaIva ?? 0,
                            FechaExpedicionCfdi = cfd.ComprobanteV33.Fecha,
                            IdCliente = cliente,
                            IdProducto = item.IdItem,
                            IdUsuario = itemCfd.IdUsuario,
                            Importe = comprobanteV33Concepto.Importe,
                            IsIvaExcento = exentoIva ?? false,
                            IsIvaTasa0 = impuestoConcepto?.Traslados.Any(x=>x.Impuesto==LandaNia.Cfdi.v33.c_Impuesto.Iva && x.TipoFactor==LandaNia.Cfdi.v33.c_TipoFactor.Tasa && x.TasaOCuota==LandaNia.Cfdi.v33.c_TasaOCuota.Item0000000) ?? false,
                            TotalIeps = tasaIeps ?? 0,
                            Nombre = comprobanteV33Concepto.Descripcion,
                            PrecioCompra = item.PrecioDeCompra,
                            PrecioUnitarioOriginal = comprobanteV33Concepto.ValorUnitario,
                            PrecioUnitario = comprobanteV33Concepto.ValorUnitario,
                            PrecioCompraIva = item.PrecioDeCompraIva,
                            TipoItem = item.TipoItem,
                            RetieneIsr = item.RetieneIsr,
                            AplicaIsh = item.AplicaIsh,
                            CalculoSobrePU = item.CalculoSobrePU,
                            Descuento = item.Descuento,
                            IdClaveProdServSat = claveSatConcepto?.IdClaveProdServSat ?? 0,
                            IdClaveUnidadSat = claveUnidadSatConcepto?.IdClaveUnidadSat ?? 0,
                            IdHistoricoConsumoHabitacionOcupada = 0,
                            IsEliminado = false,
                            RetieneIva = item.RetieneIva,
                            TasaDescuentoGral = 0,
                            TasaIEPS = item.TasaIEPS,
                            TasaIsh = item.TasaIsh,
                            TasaIsrRet = item.TasaIsrRet,
                            TasaIva = item.Impuesto.Porcentaje,
                            TasaRetIva = item.TasaIvaRet,
                            TipoImpuesto = "",
                            TotalDescuentoUnitario = item.TotalDescuentoUnitario,
                            TotalIepsUnitario = item.TotalIepsUnitario,
                            TotalIsh = item.AplicaIsh ? decimal.Round((comprobanteV33Concepto.Importe - comprobanteV33Concepto.Descuento) * item.TasaIsh / 100, 2) : 0,
                            TotalIsrRetUnitario = item.TotalIsrRetUnitario,
                            TotalIvaRet = 0,
                            TotalIvaRetUnitario = item.TotalIvaRetUnitario,
                            TotalIvaUnitario = item.TotalIvaUnitario,
                            TotalProductos = comprobanteV33Concepto.Cantidad,
                            UnidadMedida = comprobanteV33Concepto.UnidadString,
                            TotalIsrRet = 0,
                            Utilidad = decimal.Round(comprobanteV33Concepto.Cantidad * (comprobanteV33Concepto.ValorUnitario - item.PrecioDeCompra),2),
                        };
                    }
                }

                if (listaCfd != null && listaCfd.Any())
                {
                    // Joins the distinct CFDI ids with commas, e.g. 4,8,15, to form the IN list of
                    // the update.
                    var cfdIds = string.Join(",", listaCfd.GroupBy(x => x.IdCfdi).Select(x => x.Key).ToList());
                    // Marks every selected CFDI, including those that created no lines because of
                    // a missing document or unmatched items.
                    session.ExecuteNonQuery("UPDATE cfds SET cfds.`SourceRow`=-1 WHERE cfds.`IdCfdi` IN (" + cfdIds + ")");                        
                }
                // Saves the new lines. It is reached only when at least one CFDI was selected.
                session.CommitChanges();
            }
        }
    }
}
