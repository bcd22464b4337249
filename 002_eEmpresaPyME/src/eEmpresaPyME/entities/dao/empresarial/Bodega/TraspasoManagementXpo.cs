/*
 * Records inventory transfers between branches and moves their stock: creating, sending,
 * receiving, cancelling and listing transfer records on one shared XPO UnitOfWork. Each
 * state-changing method first moves stock through AlmacenManagementXpo (subtract at origin, add at
 * destination, or the reverse when cancelling), then updates the transfer record and commits once.
 * If an exception occurs after stock was moved, the session is rolled back and the opposite
 * movement is attempted. If that compensation reports failure, a ControlContingencia record with
 * one inventory line per product is committed on a separate connection so the stock mismatch can
 * be reconciled later. Timestamps come from the database server date, read once per operation.
 */
#pragma warning disable 1591

namespace eEmpresaPyME.entities.dao.empresarial.Bodega {
	using DevExpress.Xpo;
	using eEmpresaPyME.entities.XpoDB;
	using System.Collections.Generic;
	using utils;
    using System.Linq;
    using System;
    using Torrivia.eEmpresaPyMEKernel.entities.orm;
    using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;
    using static eEmpresaPyME.utils.Auxiliares;
    using eEmpresaPyME.entities.dao.especial;
    using eEmpresaPyME.entities.orm.empresarial;

	// ReSharper disable PossiblyMistakenUseOfParamsMethod
	//---------------------------------------------------
	internal class TraspasoManagementXpo {
		/// <summary>
		/// Shared by every instance method and handed to AlmacenManagementXpo and
		/// ItemManagementXpo, so stock changes, item quantity changes and the transfer record are
		/// committed or rolled back together in one unit.
		/// </summary>
		private UnitOfWork _session;
        /// <summary>
        /// Callers may pass null or a disconnected session; in that case a new one is opened from
        /// the company configuration, so the instance always ends up with a usable session.
        /// </summary>
        public TraspasoManagementXpo(UnitOfWork session)
		{
            if (session == null || session.IsConnected == false)
                session = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // A connection that exists but is not Open is closed before being reopened, which
            // resets a connection left in a non-open state before Open is called.
            if (session.Connection != null && session.Connection.State != System.Data.ConnectionState.Open)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            _session = session;
        }
        /// <summary>
        /// Returns null when no transfer has this id; the transfer methods below treat null as "not
        /// found" and return false. Reload makes the collection query the database instead of
        /// returning objects the session already holds in memory.
        /// </summary>
        public TraspasoXpo ToSelect(long id)
        {
            XPCollection<TraspasoXpo> xpCollection = new XPCollection<TraspasoXpo>(_session, _session.Query<TraspasoXpo>().TransformExpression(x => x.IdTraspaso == id));
            xpCollection.Reload();
            TraspasoXpo item = xpCollection.FirstOrDefault();
            // ReloadF is only called on a found item, so a missing id never reaches it.
            if (item != null)
                item.ReloadF();
            return item;
        }
        /// <summary>
        /// Creates a transfer and, depending on the flags, moves its stock at once: enviado
        /// subtracts the products from the origin branch and recibido adds them to the destination.
        /// With both false, no stock moves and the record is left pending for EnviarTraspaso and
        /// RecibirTraspaso. Example: enviado true, recibido false, one product with TotalProductos
        /// 5 gives origin −5, CantidadEnvia 5, CantidadRecib 0, FechaRecibo default. Returns the
        /// new transfer, or null on any failure.
        /// </summary>
        public TraspasoXpo ToSaveXpo(SucursalXpo sucursalOrigen, SucursalXpo sucursalDestino, UsuarioXpo usuario, string observaciones, bool enviado, bool recibido, List<ProductovendidoAux> listaProductos, UsuarioXpo usuarioAutorizoEnviar, UsuarioXpo usuarioAutorizoRecibir) {
            // These flags tell the catch block which stock movements were already applied and
            // therefore need to be reversed.
            bool modificoOrigen = false, modificoDestino = false;
            AlmacenManagementXpo extraMan = null;
            TraspasoXpo trasNuevo;
            // Initialised so the contingency record in the catch block has a value even when
            // reading the server date itself failed.
            DateTime fi = default(DateTime);
            try {
                extraMan = new AlmacenManagementXpo(_session);
                // The server date is read once and reused for Fecha, FechaEnvio and FechaRecibo,
                // so all timestamps of this transfer share one clock.
                fi = MysqlFun.GetFechaFromMySql(_session);
                if (enviado && sucursalOrigen != null)
                {
                    // A false result aborts before any transfer record exists, so nothing is
                    // committed and the caller gets null.
                    if (!extraMan.RestarProductoFromAlmacen(listaProductos, sucursalOrigen.IdSucursal, _session, 1, null)) {
                        _session.RollbackTransaction();
                        return null;
                    }
                    modificoOrigen = true;
                }
                if(recibido && sucursalDestino != null)
                {
                    // Runs after the origin subtraction when both flags are set, so an immediate
                    // transfer moves stock out and in within the same session.
                    if (!extraMan.SumarProductoFromAlmacen(listaProductos, sucursalDestino.IdSucursal, _session, 1, null)) {
                        _session.RollbackTransaction();
                        return null;
                    }
                    modificoDestino = true;
                }
                // Sender and receiver users and dates are filled only for stages already done; a
                // null user and default(DateTime) mark a stage as still pending.
                trasNuevo = new TraspasoXpo(_session)
                {
                    Enviado = enviado,
                    Recibido = recibido,
                    Usuario = usuario,
                    Fecha = fi,
                    Observacion = observaciones,
                    SucursalDestino = sucursalDestino,
                    SucursalOrigen = sucursalOrigen,
                    UsuarioXpoEnv = enviado ? usuario : null,
                    UsuarioRec = recibido ? usuario : null,
                    FechaEnvio = enviado ? fi : default(DateTime),
                    FechaRecibo = recibido ? fi : default(DateTime),
                    UsuarioAutorizoEnviar = usuarioAutorizoEnviar,
                    UsuarioAutorizoRecibir = usuarioAutorizoRecibir
                };
                // Each product becomes one stored line that copies prices and taxes. CantidadEnvia
                // and CantidadRecib hold either the full TotalProductos or 0, and these stored
                // quantities are what sending, receiving and cancelling read later. An empty list
                // produces a transfer with no lines.
                foreach (ProductovendidoAux lis in listaProductos)
                {
                    trasNuevo.Productoenviados.Add(new ProductoenviadoXpo(_session) { Producto = lis.ItemXpo, Descripcion = lis.Descripcion, Cantidad = lis.TotalProductos, PrecioCompra = lis.PrecioCompra, PrecioCompraIva = lis.PrecioCompraIva, RetieneIsh = lis.AplicaIsh, PrecioUnitario = lis.PrecioUnitario, TotalIsh = lis.TotalIsh, TasaIsh = lis.TasaIsh, Codigo = lis.Codigo, CantidadEnvia = enviado ? lis.TotalProductos : 0, CantidadRecib = recibido ? lis.TotalProductos : 0,TotalIeps = lis.IEPS,TotalIva = lis.IVA});
                }
                // This single commit persists the stock changes and the new transfer together.
                _session.CommitChanges();
                return trasNuevo;
            } catch (Exception ex)
            {
                // The main session is rolled back before compensating; the compensating stock
                // calls below then use this same session.
                _session.RollbackTransaction();
                pymeClientPerformance.utilsStandalone.ExceptionUtilClient.HandleException(ex);
                // Adds back to the origin branch what was subtracted. An exception thrown here is
                // caught by the inner handler, and no contingency record is written in that case.
                if (modificoOrigen)
                {
                    try
                    {
                        if (!extraMan.SumarProductoFromAlmacen(listaProductos, sucursalOrigen.IdSucursal, _session, 1, null))
                        {
                            // A separate UnitOfWork from ConfigLite is used so the contingency
                            // record commits independently of the rolled-back main session.
                            UnitOfWork u = eEmpresaPyME.utils.ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                            // Marks an outgoing-inventory contingency on the origin branch,
                            // recording both the affected branch and the registering user's own
                            // branch.
                            ControlContingencia sa = new ControlContingencia(u)
                            {
                                Descripcion = "Transferencia de productos de [" + sucursalOrigen + "] a [" + sucursalDestino + "]",
                                ExceptionStackTrace = ex.StackTrace,
                                FechaRegistro = DateTime.Now,
                                FechaServidor = fi,
                                IdUsuarioRegistro = usuario.IdPersona,
                                LoginUsuarioRegistro = usuario.Login,
                                IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                                NombreSucursalRegistro = usuario.Sucursal.Nombre,
                                TipoContingencia = TypeContingencia.SALIDA_INVENTARIOS,
                                TipoModulo = TypeModulo.TRANSFERENCIA,
                                IdSucursalAfectada = sucursalOrigen.IdSucursal,
                                NombreSucursalAfectada = sucursalOrigen.Nombre
                            };
                            // One line per product with the quantity that left the origin and
                            // could not be put back.
                            foreach (ProductovendidoAux lisTemp in listaProductos)sa.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(u) { Cantidad = lisTemp.TotalProductos, IdItem = lisTemp.IdProducto, DescripcionItem = lisTemp.ToString(), IdSucursal = sucursalOrigen.IdSucursal, NombreSucursal = sucursalOrigen.Nombre, TipoItem = (TypeItem)lisTemp.TipoItem, Tipo = TypeEntradaSalidaInventario.SALIDA });
                            u.CommitChanges();
                        }
                    } catch(Exception e)
                    {
                        pymeClientPerformance.utilsStandalone.ExceptionUtilClient.HandleException(e);
                    }
                }
                // Mirrors the origin case: removes from the destination what was added, and logs
                // an incoming-inventory contingency if that fails.
                if (modificoDestino)
                {
                    try {
                        if (!extraMan.RestarProductoFromAlmacen(listaProductos, sucursalDestino.IdSucursal, _session, 1, null))
                        {
                            UnitOfWork u = eEmpresaPyME.utils.ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                            ControlContingencia sa = new ControlContingencia(u)
                            {
                                Descripcion = "Transferencia de productos de [" + sucursalOrigen + "] a [" + sucursalDestino + "]",
                                ExceptionStackTrace = ex.StackTrace,
                                FechaRegistro = DateTime.Now,
                                FechaServidor = fi,
                                IdUsuarioRegistro = usuario.IdPersona,
                                LoginUsuarioRegistro = usuario.Login,
                                IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                                NombreSucursalRegistro = usuario.Sucursal.Nombre,
                                TipoContingencia = TypeContingencia.ENTRADA_INVENTARIOS,
                                TipoModulo = TypeModulo.TRANSFERENCIA,
                                IdSucursalAfectada = sucursalDestino.IdSucursal,
                                NombreSucursalAfectada = sucursalDestino.Nombre
                            };
                            // One ENTRADA line per product for the quantity that entered the
                            // destination and could not be removed.
                            foreach (ProductovendidoAux lisTemp in listaProductos) sa.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(u) { Cantidad = lisTemp.TotalProductos, IdItem = lisTemp.IdProducto, DescripcionItem = lisTemp.ToString(), IdSucursal = sucursalDestino.IdSucursal, TipoItem = (TypeItem)lisTemp.TipoItem, NombreSucursal = sucursalDestino.Nombre, Tipo = TypeEntradaSalidaInventario.ENTRADA });
                            u.CommitChanges();
                        }
                    }
                    catch(Exception e) {
                        pymeClientPerformance.utilsStandalone.ExceptionUtilClient.HandleException(e);
                    }
                }
                // Null is the only failure signal callers receive; the exception has already gone
                // to the handler.
                return null;
            }
        }
        /// <summary>
        /// Undoes the stock effect of every stage already done and marks the transfer cancelled. A
        /// sent transfer returns each line's CantidadEnvia to the origin, and a received one
        /// removes CantidadRecib from the destination. Example: sent and received 10 units gives
        /// origin +10 and destination −10. Returns false if the transfer is missing or any step
        /// fails.
        /// </summary>
        public bool CancelarTraspaso(TraspasoXpo traspaso, UsuarioXpo usuario,UsuarioXpo autorizoCancelacion)
        {
            bool modificoOrigen= false, modificoDestino = false;
            AlmacenManagementXpo extraMan= null;
            // Built from the stored line quantities; the catch block reuses the same lists to
            // reverse exactly what was applied.
            List<ProductovendidoAux> listaProdOrigen = new List<ProductovendidoAux>(), listaProdDestin = new List<ProductovendidoAux>();
            DateTime fi= new DateTime();
            TraspasoXpo tradelete = null;
            try {
                // The transfer is reloaded from the database by id; the passed-in object only
                // supplies the id and is updated after the commit.
                tradelete = ToSelect(traspaso.IdTraspaso);
                if (tradelete == null)
                    return false;
                fi = MysqlFun.GetFechaFromMySql(_session);
                extraMan = new AlmacenManagementXpo(_session);
                if (tradelete.Enviado && tradelete.SucursalOrigen != null)
                {
                    // IdProductoVendido is 0 and the product data comes from the stored item,
                    // because these aux objects only carry quantities to the warehouse calls.
                    foreach (ProductoenviadoXpo eq in tradelete.Productoenviados.Cast<ProductoenviadoXpo>().ToList()) listaProdOrigen.Add(new ProductovendidoAux() { TotalProductos = eq.CantidadEnvia, TipoItem = eq.Producto.TipoItem, IdProducto = eq.Producto.IdItem, Codigo=eq.Producto.Codigo, Nombre = eq.Producto.Nombre, IdProductoVendido = 0 });
                    if (!extraMan.SumarProductoFromAlmacen(listaProdOrigen, tradelete.SucursalOrigen.IdSucursal, _session, 1, null)) {
                        // DropChanges discards pending object changes in the session before the
                        // transaction is rolled back.
                        _session.DropChanges();
                        _session.RollbackTransaction();
                        return false;
                    }
                    modificoOrigen = true;
                }
                if(tradelete.Recibido && tradelete.SucursalDestino != null)
                {
                    // Uses CantidadRecib, the amount actually recorded as received, not
                    // CantidadEnvia.
                    foreach (ProductoenviadoXpo eq in tradelete.Productoenviados.Cast<ProductoenviadoXpo>().ToList()) listaProdDestin.Add(new ProductovendidoAux() { TotalProductos = eq.CantidadRecib, TipoItem = eq.Producto.TipoItem, IdProducto = eq.Producto.IdItem, Codigo=eq.Producto.Codigo, Nombre = eq.Producto.Nombre, IdProductoVendido=0 });
                    if (!extraMan.RestarProductoFromAlmacen(listaProdDestin, tradelete.SucursalDestino.IdSucursal, _session, 1, null)) {
                        _session.DropChanges();
                        _session.RollbackTransaction();
                        return false;
                    }
                    modificoDestino = true;
                }
                tradelete.IsCancelado = true;
                tradelete.UsuarioCan = usuario;
                // When no separate authoriser is given, the cancelling user is recorded as the
                // authoriser.
                tradelete.UsuarioAutorizoCancelacion = autorizoCancelacion ?? usuario;
                tradelete.FechaCan = fi;
                _session.CommitChanges();
                // Copies the committed values onto the caller's instance so it reflects the
                // cancellation without being reloaded.
                traspaso.IsCancelado = tradelete.IsCancelado;
                traspaso.UsuarioCan = usuario;
                traspaso.UsuarioAutorizoCancelacion = autorizoCancelacion ?? usuario;
                traspaso.FechaCan = tradelete.FechaCan;
                return true;
            } catch (Exception ex) {
                _session.DropChanges();
                _session.RollbackTransaction();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                // These compensation calls are not inside their own try, so an exception thrown
                // here leaves this method instead of returning false.
                if (modificoOrigen)
                {
                    // Subtracts again from the origin what the cancellation had returned. The
                    // branches are read from the caller's instance.
                    if (!extraMan.RestarProductoFromAlmacen(listaProdOrigen, traspaso.SucursalOrigen.IdSucursal, _session, 1, null))
                    {
                        UnitOfWork u = eEmpresaPyME.utils.ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                        ControlContingencia sa = new ControlContingencia(u)
                        {
                            Descripcion = "Cancelacion Transferencia de productos de [" + traspaso.SucursalOrigen + "] a [" + traspaso.SucursalDestino+"] #"+traspaso.IdTraspaso,
                            ExceptionStackTrace = ex.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fi,
                            IdUsuarioRegistro = usuario.IdPersona,
                            LoginUsuarioRegistro = usuario.Login,
                            IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usuario.Sucursal.Nombre,
                            TipoContingencia = TypeContingencia.ENTRADA_INVENTARIOS,
                            TipoModulo = TypeModulo.TRANSFERENCIA,
                            IdSucursalAfectada = traspaso.SucursalOrigen.IdSucursal,
                            NombreSucursalAfectada = traspaso.SucursalOrigen.Nombre
                        };
                        // The lines are typed TypeItem.ARTICULO here rather than with each
                        // product's own item type.
                        foreach (ProductovendidoAux lisTemp in listaProdOrigen) sa.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(u) { Cantidad = lisTemp.TotalProductos, IdItem = lisTemp.IdProducto, DescripcionItem = lisTemp.ToString(), IdSucursal = traspaso.SucursalOrigen.IdSucursal, NombreSucursal = traspaso.SucursalOrigen.Nombre, TipoItem = TypeItem.ARTICULO, Tipo = TypeEntradaSalidaInventario.ENTRADA });
                        u.CommitChanges();
                    }
                }
                // Adds back to the destination what the cancellation had removed, and logs an
                // outgoing contingency if that fails.
                if (modificoDestino)
                {
                    if (!extraMan.SumarProductoFromAlmacen(listaProdDestin, traspaso.SucursalDestino.IdSucursal, _session, 1, null))
                    {
                        UnitOfWork u = eEmpresaPyME.utils.ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                        ControlContingencia sa = new ControlContingencia(u)
                        {
                            Descripcion = "Cancelacion Transferencia de productos de [" + traspaso.SucursalOrigen + "] a [" + traspaso.SucursalDestino + "] #" + traspaso.IdTraspaso,
                            ExceptionStackTrace = ex.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fi,
                            IdUsuarioRegistro = usuario.IdPersona,
                            LoginUsuarioRegistro = usuario.Login,
                            IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usuario.Sucursal.Nombre,
                            TipoContingencia = TypeContingencia.SALIDA_INVENTARIOS,
                            TipoModulo = TypeModulo.TRANSFERENCIA,
                            IdSucursalAfectada = traspaso.SucursalDestino.IdSucursal,
                            NombreSucursalAfectada = traspaso.SucursalDestino.Nombre
                        };
                        foreach (ProductovendidoAux lisTemp in listaProdDestin) sa.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(u) { Cantidad = lisTemp.TotalProductos, IdItem = lisTemp.IdProducto, DescripcionItem = lisTemp.ToString(), IdSucursal = traspaso.SucursalDestino.IdSucursal, NombreSucursal = traspaso.SucursalDestino.Nombre, TipoItem = TypeItem.ARTICULO, Tipo = TypeEntradaSalidaInventario.SALIDA });
                        u.CommitChanges();
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Marks a pending transfer as sent and takes its stock. With an origin branch, each line's
        /// CantidadEnvia is subtracted from that branch's warehouse; without one, each item's
        /// CantidadDisp is lowered directly and the send is refused when stock is short. Example:
        /// CantidadDisp 3 with CantidadEnvia 5 shows a warning and returns false; CantidadDisp 8
        /// becomes 3.
        /// </summary>
        public bool EnviarTraspaso(TraspasoXpo traspaso, UsuarioXpo usuario, UsuarioXpo usuarioAutorizoEnviar)
        {
            bool modificoOrigen = false;
            AlmacenManagementXpo extraMan = new AlmacenManagementXpo(_session);
            List<ProductovendidoAux> listaProd = new List<ProductovendidoAux>();
            DateTime fi = new DateTime();
            TraspasoXpo trasbuscar = null;
            try {
                trasbuscar = ToSelect(traspaso.IdTraspaso);
                if (trasbuscar == null)
                    return false;
                ItemManagementXpo itemMan = new ItemManagementXpo(_session);
                // The aux list gets an entry for every line; the per-item check below runs only
                // when there is no origin branch.
                foreach(ProductoenviadoXpo lisProdEnv in trasbuscar.Productoenviados.Cast<ProductoenviadoXpo>().ToList())
                {
                    listaProd.Add(new ProductovendidoAux() { TotalProductos = lisProdEnv.CantidadEnvia, TipoItem=lisProdEnv.Producto.TipoItem,IdProductoVendido=0,  Codigo=lisProdEnv.Producto.Codigo, Nombre=lisProdEnv.Producto.Nombre, IdProducto=lisProdEnv.Producto.IdItem});
                    if (trasbuscar.SucursalOrigen != null)
                        continue;
                    ItemXpo itemBus = itemMan.ToSelectXpo(lisProdEnv.Producto.IdItem, _session);
                    // A product whose item is not found is skipped and left out of the
                    // availability check.
                    if (itemBus == null)
                        continue;
                    if (itemBus.CantidadDisp < lisProdEnv.CantidadEnvia)
                    {
                        // Shows a warning naming the product and aborts the whole send.
                        // DropChanges also discards decrements already made for earlier lines in
                        // this loop.
                        DevExpress.XtraEditors.XtraMessageBox.Show("No se puede enviar el producto: " + lisProdEnv.Producto.Nombre + ". Ya que no hay suficientes para realizar el envio. Realice el registro correspondiente para poder enviar este producto.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        _session.DropChanges();
                        _session.RollbackTransaction();
                        return false;
                    }
                    // Save only registers the change in the unit of work; it is written by the
                    // commit below, together with the transfer flags.
                    itemBus.CantidadDisp -= lisProdEnv.CantidadEnvia;
                    itemBus.Save();
                }
                if (trasbuscar.SucursalOrigen != null) {
                    // A false result rolls back and returns before the transfer is marked as sent.
                    if (!extraMan.RestarProductoFromAlmacen(listaProd, trasbuscar.SucursalOrigen.IdSucursal, _session, 1, null)) {
                        _session.RollbackTransaction();
                        return false;
                    }
                }
                // Set even when there is no origin branch; in that case the catch block skips the
                // warehouse compensation, and the item decrements are undone only by the rollback.
                modificoOrigen = true;
                // The server date is read after the stock changes and becomes the send date.
                fi = MysqlFun.GetFechaFromMySql(_session);
                trasbuscar.Enviado=true;
                trasbuscar.FechaEnvio = fi;
                trasbuscar.UsuarioXpoEnv = usuario;
                trasbuscar.UsuarioAutorizoEnviar = usuarioAutorizoEnviar;
                _session.CommitChanges();
                // Copies the committed send data onto the caller's instance.
                traspaso.Enviado = trasbuscar.Enviado;
                traspaso.FechaEnvio = trasbuscar.FechaEnvio;
                traspaso.UsuarioXpoEnv = trasbuscar.UsuarioXpoEnv;
                traspaso.UsuarioAutorizoEnviar = usuarioAutorizoEnviar;
                return true;
            } catch (Exception ex) {
                _session.DropChanges();
                _session.RollbackTransaction();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                if (modificoOrigen)
                {
                    if (traspaso.SucursalOrigen != null)
                    {
                        // Adds back to the origin what this send subtracted, and writes an
                        // outgoing-inventory contingency if that fails.
                        if (!extraMan.SumarProductoFromAlmacen(listaProd, traspaso.SucursalOrigen.IdSucursal, _session, 1, null))
                        {
                            UnitOfWork u = eEmpresaPyME.utils.ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                            ControlContingencia sa = new ControlContingencia(u)
                            {
                                Descripcion = "Cancelacion Transferencia de productos de [" + traspaso.SucursalOrigen + "] a [" + traspaso.SucursalDestino + "] #" + traspaso.IdTraspaso,
                                ExceptionStackTrace = ex.StackTrace,
                                FechaRegistro = DateTime.Now,
                                FechaServidor = fi,
                                IdUsuarioRegistro = usuario.IdPersona,
                                LoginUsuarioRegistro = usuario.Login,
                                IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                                NombreSucursalRegistro = usuario.Sucursal.Nombre,
                                TipoContingencia = TypeContingencia.SALIDA_INVENTARIOS,
                                TipoModulo = TypeModulo.TRANSFERENCIA,
                                IdSucursalAfectada = traspaso.SucursalOrigen.IdSucursal,
                                NombreSucursalAfectada = traspaso.SucursalOrigen.Nombre
                            };
                            foreach (ProductovendidoAux lisTemp in listaProd) sa.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(u) { Cantidad = lisTemp.TotalProductos, IdItem = lisTemp.IdProducto, DescripcionItem = lisTemp.ToString(), IdSucursal = traspaso.SucursalOrigen.IdSucursal, NombreSucursal = traspaso.SucursalOrigen.Nombre, TipoItem = TypeItem.ARTICULO, Tipo = TypeEntradaSalidaInventario.SALIDA });
                            u.CommitChanges();
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Marks a sent transfer as received and adds each line's CantidadRecib to stock: to the
        /// destination branch's warehouse when there is one, otherwise directly to each item's
        /// CantidadDisp. No availability check is needed because stock only increases.
        /// </summary>
        public bool RecibirTraspaso(TraspasoXpo traspaso, UsuarioXpo usuario, UsuarioXpo usuarioAutorizaRecibir)
        {
            bool modificoOrigen = false;
            AlmacenManagementXpo extraMan = new AlmacenManagementXpo(_session);
            List<ProductovendidoAux> listaProd = new List<ProductovendidoAux>();
            DateTime fi = new DateTime();
            TraspasoXpo trasbuscar = null;
            try {
                trasbuscar = ToSelect(traspaso.IdTraspaso);
                if (trasbuscar == null)
                    return false;
                ItemManagementXpo itemMan = new ItemManagementXpo(_session);
                foreach (ProductoenviadoXpo lisProdEnv in trasbuscar.Productoenviados.Cast<ProductoenviadoXpo>().ToList())
                {
                    // Only quantity, type and ids are copied; these are what the warehouse calls
                    // and the contingency lines use.
                    listaProd.Add(new ProductovendidoAux() { TotalProductos=lisProdEnv.CantidadRecib, TipoItem=lisProdEnv.Producto.TipoItem, IdProducto=lisProdEnv.Producto.IdItem, IdProductoVendido=0});
                    // With a destination branch, the item-level update is skipped and the
                    // warehouse call below handles the stock.
                    if (trasbuscar.SucursalDestino != null)
                        continue;
                    ItemXpo itemBus = itemMan.ToSelectXpo(lisProdEnv.Producto.IdItem, _session);
                    if (itemBus == null)
                        continue;
                    // The added quantity is written only at the commit below, together with the
                    // received flag.
                    itemBus.CantidadDisp += lisProdEnv.CantidadRecib;
                    itemBus.Save();
                }
                if (trasbuscar.SucursalDestino != null) {
                    if (!extraMan.SumarProductoFromAlmacen(listaProd, trasbuscar.SucursalDestino.IdSucursal, _session, 1, null)) {
                        _session.RollbackTransaction();
                        return false;
                    }
                }
                // Set even without a destination branch; the catch block then checks the branch
                // before compensating.
                modificoOrigen = true;
                // The server date is read after the stock changes and becomes the receipt date.
                fi = MysqlFun.GetFechaFromMySql(_session);
                trasbuscar.Recibido = true;
                trasbuscar.FechaRecibo = fi;
                trasbuscar.UsuarioRec = usuario;
                trasbuscar.UsuarioAutorizoRecibir = usuarioAutorizaRecibir;
                _session.CommitChanges();
                // Copies the committed receipt data onto the caller's instance.
                traspaso.Recibido = trasbuscar.Recibido;
                traspaso.FechaRecibo = trasbuscar.FechaRecibo;
                traspaso.UsuarioRec = trasbuscar.UsuarioRec;
                traspaso.UsuarioAutorizoRecibir = usuarioAutorizaRecibir;
                return true;
            } catch (Exception ex) {
                _session.DropChanges();
                _session.RollbackTransaction();
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                if (modificoOrigen)
                {
                    if (traspaso.SucursalDestino != null)
                    {
                        // Removes from the destination what this receipt added, and writes a
                        // contingency if that removal fails.
                        if (!extraMan.RestarProductoFromAlmacen(listaProd, traspaso.SucursalDestino.IdSucursal, _session, 1, null))
                        {
                            UnitOfWork u = eEmpresaPyME.utils.ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                            ControlContingencia sa = new ControlContingencia(u)
                            {
                                Descripcion = "Cancelacion Transferencia de productos de [" + traspaso.SucursalOrigen + "] a [" + traspaso.SucursalDestino + "] #" + traspaso.IdTraspaso,
                                ExceptionStackTrace = ex.StackTrace,
                                FechaRegistro = DateTime.Now,
                                FechaServidor = fi,
                                IdUsuarioRegistro = usuario.IdPersona,
                                LoginUsuarioRegistro = usuario.Login,
                                IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                                NombreSucursalRegistro = usuario.Sucursal.Nombre,
                                TipoContingencia = TypeContingencia.ENTRADA_INVENTARIOS,
                                TipoModulo = TypeModulo.TRANSFERENCIA,
                                IdSucursalAfectada = traspaso.SucursalDestino.IdSucursal,
                                NombreSucursalAfectada = traspaso.SucursalDestino.Nombre
                            };
                            foreach (ProductovendidoAux lisTemp in listaProd) sa.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(u) { Cantidad = lisTemp.TotalProductos, IdItem = lisTemp.IdProducto, DescripcionItem = lisTemp.ToString(), IdSucursal = traspaso.SucursalDestino.IdSucursal, NombreSucursal = traspaso.SucursalDestino.Nombre, TipoItem = TypeItem.ARTICULO, Tipo = TypeEntradaSalidaInventario.SALIDA });
                            u.CommitChanges();
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Lists transfers with activity in a period, optionally narrowed to a creating, sending
        /// and receiving user. The start is cut to the minute, so 09:15:42 becomes 09:15:00. An end
        /// of exactly 00:00 becomes 23:59:59 of that day, and any other end keeps its minute with
        /// seconds 59, so 14:30 becomes 14:30:59.
        /// </summary>
        public List<TraspasoXpo> ToSelectAllByRangoFechaUsuarios(DateTime fechaInicial, DateTime fechaFin, UsuarioXpo usuarioXpo,UsuarioXpo usuenvio,UsuarioXpo usurecibio)
        {
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day,fechaInicial.Hour,fechaInicial.Minute, 0);
            if (fechaFin.Hour == 0 && fechaFin.Minute==0)
                fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59);
            else
                fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, fechaFin.Hour, fechaFin.Minute, 59);
            // A transfer matches when its creation, send or receipt date falls in the range, so
            // one created earlier but sent or received within the period is included. Pending
            // stages keep default(DateTime) and only match a range that reaches that value.
            XPCollection<TraspasoXpo> listaTemporalRetorno = new XPCollection<TraspasoXpo>(_session, _session.Query<TraspasoXpo>().TransformExpression(x=>(x.Fecha>=fechaInicial && x.Fecha<=fechaFin )|| (x.FechaEnvio>=fechaInicial && x.FechaEnvio<=fechaFin) || (x.FechaRecibo >= fechaInicial && x.FechaRecibo <= fechaFin)));
            // Each user filter is appended to the criteria text with AND. The current criteria is
            // wrapped in parentheses first, so the filter applies to the whole date condition.
            if (usuarioXpo != null)
                listaTemporalRetorno.CriteriaString = "(" + listaTemporalRetorno.CriteriaString + ") AND " + _session.Query<TraspasoXpo>().TransformExpression(x => x.Usuario != null && x.Usuario.IdPersona == usuarioXpo.IdPersona).ToString();
            if (usuenvio != null)
                listaTemporalRetorno.CriteriaString = "(" + listaTemporalRetorno.CriteriaString + ") AND " + _session.Query<TraspasoXpo>().TransformExpression(x => x.UsuarioXpoEnv != null && x.UsuarioXpoEnv.IdPersona == usuenvio.IdPersona).ToString();
            if (usurecibio != null)
                listaTemporalRetorno.CriteriaString = "(" + listaTemporalRetorno.CriteriaString + ") AND " + _session.Query<TraspasoXpo>().TransformExpression(x => x.UsuarioRec != null && x.UsuarioRec.IdPersona == usurecibio.IdPersona).ToString();
            // The combined criteria run only here, after every filter has been appended.
            listaTemporalRetorno.Reload();
            // Sorting happens in memory, newest creation date first.
            return listaTemporalRetorno.OrderByDescending(x=>x.Fecha).ToList();
        }
        /// <summary>
        /// Fills in missing data on stored transfer lines: every line with a null PrecioCompra gets
        /// Codigo, PrecioUnitario, PrecioCompra and PrecioCompraIva from the item's current values.
        /// It opens its own connection, so it works independently of any instance. Lines whose item
        /// is not found stay unchanged, and nothing is committed when no line matches.
        /// </summary>
        public static void EstablecerPrecioCompraProductoTraspaso()
        {
            UnitOfWork u = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            var listac = new XPCollection<ProductoenviadoXpo>(u, u.Query<ProductoenviadoXpo>().TransformExpression(x => x.PrecioCompra == null));
            listac.Reload();
            ItemManagementXpo itemM = new ItemManagementXpo(u);
            var listafinal = listac.ToList();
            if (listafinal.Any())
            {
                foreach (var va in listafinal)
                {
                    // The values copied are the item's prices at the time this runs, not at the
                    // time of the transfer.
                    var bus = itemM.ToSelectXpo(va.Producto.IdItem, u);
                    if (bus == null)
                        continue;
                    va.Codigo = bus.Codigo;
                    va.PrecioUnitario = bus.PrecioUnitario;
                    va.PrecioCompra = bus.PrecioDeCompra;
                    va.PrecioCompraIva = bus.PrecioDeCompraIva;
                }
                // One commit writes every updated line together.
                u.CommitChanges();
            }
        }
	}
	// ReSharper restore PossiblyMistakenUseOfParamsMethod
}
#pragma warning restore 1591
