/*
 * Records product returns against a branch's stock and cancels them, working on the UnitOfWork
 * each caller passes in. Both save paths first make sure every returned product has a stock row in
 * the branch. They add the returned quantities to stock when inventories are enabled, build the
 * return with its returned-product rows and, where it applies, a cash withdrawal, then commit. The
 * remission path also lowers the customer's debt on unpaid credit remissions and updates hotel
 * consumption rows through a separate MySQL connection. Cancellation subtracts the stock again and
 * puts the quantities back on the remission. When a later step throws after stock has changed,
 * each method reverses the stock, and if that reversal also fails it writes a contingency record
 * through a separate connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Xpo;
using static eEmpresaPyME.utils.Auxiliares;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.dao.especial;

namespace eEmpresaPyME.entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Holds no fields; every method works on the session passed to it, so the caller decides the
    /// session's lifetime and transaction scope.
    /// </summary>
    class DevolucionManagementXpo
    {
        /// <summary>
        /// When no session is given, a new connection is opened from the company configuration.
        /// That session is disposed before the constructor returns, so later calls use the session
        /// passed to each method.
        /// </summary>
        public DevolucionManagementXpo(UnitOfWork session)
        {
            // nueva records that this constructor created the session itself, so only that session
            // is disposed at the end.
            bool nueva = session == null;
            if (nueva)
                session = Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);
            // The open step is skipped when the session has no connection object or it is already
            // open.
            if (session.Connection!=null && !session.Connection.State.Equals(System.Data.ConnectionState.Open))
            {
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Returns the saved return, or null in three cases: a product id in listaPvAux matches no
        /// item, the stock increase fails, or an exception is caught and reported. pbCarga is only
        /// used to show progress text, and passing null skips every progress update.
        /// </summary>
        public entities.XpoDB.DevolucionXpo ToSaveDevoXpo(entities.XpoDB.SucursalXpo sucursal, entities.XpoDB.ClienteXpo cliente, decimal total, decimal subtotal, decimal iva, string comentarios, decimal tasaIva, decimal descuento, decimal ieps, List<utils.Auxiliares.ProductovendidoAux> listaPvAux, entities.XpoDB.UsuarioXpo usu, UnitOfWork session, ref DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga)
        {
            // Set only after SumarProductoFromAlmacen succeeds; the catch block uses it to decide
            // whether the stock must be subtracted again.
            bool stockChangesSuccess = false;
            eEmpresaPyME.entities.XpoDB.DevolucionXpo devolucion;
            // Holds the default DateTime until the server time is read; a failure before that
            // leaves the default in any contingency description.
            DateTime neoTime = new DateTime();
            AlmacenManagementXpo almacenMan = null;

            try
            {
                almacenMan = new AlmacenManagementXpo(session);
                // Takes the date from the database server rather than the local clock, and uses it
                // for both the return and its withdrawal.
                neoTime = MysqlFun.GetFechaFromMySql(session);


                if (pbCarga != null)
                    pbCarga.Invoke((Action<System.Windows.Forms.Control>)(barra => { barra.Text = "Actualizando inventarios ..."; }), pbCarga);

                foreach (ProductovendidoAux prodDev in listaPvAux)
                {
                    // Looks up the stock row for this product in the target branch, not the user's
                    // branch.
                    AlmacenXpo almacen = new AlmacenManagementXpo(session).ToSelectXpoByIdItemAndSuc(prodDev.IdProducto, sucursal.IdSucursal, session);

                    // No stock row means the product has never been stocked in this branch, so one
                    // is created.
                    if (almacen == null)
                    {
                        ItemXpo item = new ItemManagementXpo(session).ToSelectXpo(prodDev.IdProducto, session);
                        // An id with no matching item abandons the whole return: the transaction
                        // is rolled back and null is returned before any stock is changed.
                        if (item == null)
                        {
                            session.RollbackTransaction();
                            return null;
                        }

                        // The new row starts empty.
                        // SumarProductoFromAlmacen then runs on the same list afterwards.
                        almacen = new AlmacenXpo(session)
                        {
                            IsEliminado = false,
                            Sucursal = sucursal,
                            Descuento = prodDev.Descuento,
                            Producto = item,
                            Cantidad = 0,
                            StockMin = item.StockMin,
                            PVenta = false,
                            PrecioUnitario = item.PrecioUnitario,
                            UsaStockMin = false,
                            UtlizaDesc = false,
                            PrecioVentaPublico = item.PrecioUnitario
                        };
                    }

                    // Commits once per product, so a row created for one product is saved before
                    // the next product is looked up.
                    session.CommitChanges();
                }

                // With inventories disabled only the return document is recorded, and
                // stockChangesSuccess stays false, so the catch block has no stock to reverse.
                if (EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    // A failed increase returns null straight away; no contingency record is
                    // written because the flag is not yet set.
                    if (!almacenMan.SumarProductoFromAlmacen(listaPvAux, sucursal.IdSucursal, session))
                    {
                        session.RollbackTransaction();
                        return null;
                    }
                    stockChangesSuccess = true;
                }


                // The totals are stored exactly as passed in; they are not recomputed from
                // listaPvAux here.
                devolucion = new entities.XpoDB.DevolucionXpo(session)
                {
                    Usuario = usu,
                    Sucursal = sucursal,
                    Total = total,
                    Subtotal = subtotal,
                    IsCancelada = false,
                    IvaPagado = iva,
                    FechaDevolucion = neoTime,
                    UsuAut = usu,
                    Comentarios = comentarios,
                    TasaIva = tasaIva,
                    TotalDescuento = descuento,
                    TotalIeps = ieps,
                    Cliente = cliente
                };

                // The returned-product rows are built from the same list, in the same session, so
                // they are saved with the return.
                devolucion.Productodevuelto.AddRange(ConviertePvAuxToPvDevo(listaPvAux, session));


                if (pbCarga != null)
                    pbCarga.Invoke((Action<System.Windows.Forms.Control>)(barra => { barra.Text = "Generando retiro de efectivo ..."; }), pbCarga);

                // A standalone return always creates a cash withdrawal equal to the return total.
                // Its branch is the user's branch, which can differ from the sucursal passed in.
                RetiroEfectivoXpo retiroEfect = new RetiroEfectivoXpo(session)
                {
                    Descripcion = "Retiro de efectivo automático, por concepto de devolución de productos.",
                    FechaRetiro = neoTime,
                    IsCancelado = false,
                    Monto = devolucion.Total,
                    Usuario = usu,
                    UsuAutorizo = usu,
                    IsEliminado = false,
                    Sucursal = usu.Sucursal,
                    TypeRetiroEfectivo = TypeRetiroEfectivo.DEVOLUCION
                };

                devolucion.RetiroEfectivo = retiroEfect;


                if (pbCarga != null)
                    pbCarga.Invoke((Action<System.Windows.Forms.Control>)(barra => { barra.Text = "Almacenando cambios ..."; }), pbCarga);

                // Commits the return, its rows and the withdrawal together in one step.
                session.CommitTransaction();
                return devolucion;
            }
            catch (Exception e)
            {
                // The rollback discards the unsaved return objects; the stock added by
                // SumarProductoFromAlmacen is reversed explicitly below, and only when it
                // happened.
                session.RollbackTransaction();
                if (stockChangesSuccess)
                {

                    #region Restablecer Stock

                    if (pbCarga != null)
                        pbCarga.Invoke((Action<System.Windows.Forms.Control>)(barra => { barra.Text = "Restableciendo inventarios ..."; }), pbCarga);

                    // Subtracts the same quantities that were added. When this fails, stock stays
                    // raised by the returned amounts, and that is recorded as a contingency.
                    if (!almacenMan.RestarProductoFromAlmacen(listaPvAux, sucursal.IdSucursal, session))
                    {
                        // Uses a separate connection so the contingency record does not depend on
                        // the rolled-back session.
                        var contingenciaSession = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                        var controlContingencia = new Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia.ControlContingencia(contingenciaSession)
                        {
                            Descripcion = "Crear devolución " + neoTime.ToString("dd/MM/yyyyTHH:mm:ss") + " | Sucursal: " + sucursal.Nombre + " | Usuario: " + usu.Login,
                            ExceptionStackTrace = e.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = neoTime,
                            IdUsuarioRegistro = usu.IdPersona,
                            LoginUsuarioRegistro = usu.Login,
                            IdSucursalRegistro = usu.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usu.Sucursal.Nombre,
                            TipoContingencia = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeContingencia.ENTRADA_INVENTARIOS,
                            TipoModulo = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeModulo.DEVOLUCIONES,
                            IdSucursalAfectada = sucursal.IdSucursal,
                            NombreSucursalAfectada = sucursal.Nombre, 
                        };

                        // Writes one ENTRADA row per returned product with its quantity. Each row
                        // is tagged with the active branch from EmpresaSingleton rather than the
                        // sucursal parameter.
                        foreach (var prodDev in listaPvAux)
                            controlContingencia.EntradaSalidaInventarios.Add(new Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia.EntradaSalidaInventario(contingenciaSession)
                            {
                                Cantidad = prodDev.TotalProductos,
                                IdItem = prodDev.IdProducto,
                                DescripcionItem = prodDev.ToString(),
                                IdSucursal = EmpresaSingleton.SucursalActiva.IdSucursal,
                                NombreSucursal = EmpresaSingleton.SucursalActiva.Nombre,
                                TipoItem = (Torrivia.eEmpresaPyMEKernel.entities.orm.TypeItem)prodDev.TipoItem,
                                Tipo = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeEntradaSalidaInventario.ENTRADA
                            });

                        // Commits only the contingency session, independently of the failed one.
                        contingenciaSession.CommitChanges();
                    }

                    #endregion
                }

                // After reporting, control falls through to return null.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }

            return null;
        }

        

        /// <summary>
        /// Works like ToSaveDevoXpo, but the return is tied to a remission. A cash withdrawal is
        /// made only when realizarRetiroEfectivo is true and the remission is paid. An unpaid
        /// credit remission instead lowers the customer's debt, and the total may not exceed the
        /// remaining balance. Any hotel consumption rows linked to the remission are updated as
        /// well. Returns null on the same failure cases.
        /// </summary>
        public entities.XpoDB.DevolucionXpo ToSaveDevoFromRemisionXpo(entities.XpoDB.SucursalXpo sucursal, entities.XpoDB.ClienteXpo cliente, entities.XpoDB.RemisionXpo remision, decimal total, decimal subtotal, decimal iva, string comentarios, decimal tasaIva, decimal descuento, decimal ieps, List<utils.Auxiliares.ProductovendidoAux> listaPvAux, entities.XpoDB.UsuarioXpo usu,
            bool realizarRetiroEfectivo, UnitOfWork session, ref DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga)
        {
            bool stockChangesSuccess = false;
            entities.XpoDB.DevolucionXpo devolucion;
            bool hospedajeChangesSuccess = false;
            List<EempresaHospedaje.entities.orm.HistoricoConsumoHabitacionOcupada> oldHistoricoConsumos = new List<EempresaHospedaje.entities.orm.HistoricoConsumoHabitacionOcupada>();
            EempresaHospedaje.entities.orm.HistoricoHabitacionOcupada old = null;
            DateTime neoTime = new DateTime();
            AlmacenManagementXpo almacenMan = null;

            try
            {
                // Drops pending changes and any open transaction left on the caller's session, so
                // earlier unsaved edits are not committed together with the return.
                session.DropChanges();
                session.RollbackTransaction();
                old = null;

                almacenMan = new AlmacenManagementXpo(session);
                neoTime = MysqlFun.GetFechaFromMySql(session);

                // IsPagado, IsCredito and GetSaldo are read further down, so they are refreshed
                // before any decision depends on them.
                remision.ReloadF(); // Actualiza la remision con los datos de la BD.

                
                if (pbCarga != null)
                    pbCarga.Invoke((Action<System.Windows.Forms.Control>)(barra => { barra.Text = "Actualizando inventarios ..."; }), pbCarga);

                // Same stock-row preparation as the standalone path: an unknown product aborts
                // with null, and a missing row is created with quantity zero.
                foreach (var prodDev in listaPvAux)
                {
                    var almacen = new AlmacenManagementXpo(session).ToSelectXpoByIdItemAndSuc(prodDev.IdProducto, sucursal.IdSucursal, session);

                    if (almacen == null)
                    {
                        var item = new ItemManagementXpo(session).ToSelectXpo(prodDev.IdProducto, session);
                        if (item == null)
                        {
                            session.RollbackTransaction();
                            return null;
                        }

                        almacen = new AlmacenXpo(session)
                        {
                            IsEliminado = false,
                            Sucursal = sucursal,
                            Descuento = prodDev.Descuento,
                            Producto = item,
                            Cantidad = 0,
                            StockMin = item.StockMin,
                            PVenta = false,
                            PrecioUnitario = item.PrecioUnitario,
                            UsaStockMin = false,
                            UtlizaDesc = false,
                            PrecioVentaPublico = item.PrecioUnitario
                        };
                    }

                    // Commits once per product, as in ToSaveDevoXpo.
                    session.CommitChanges();
                }

                if (EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    if (!almacenMan.SumarProductoFromAlmacen(listaPvAux, sucursal.IdSucursal, session))
                    {
                        session.RollbackTransaction();
                        return null;
                    }
                    stockChangesSuccess = true;
                }


                // Besides the collection link added later, the remission is also referenced here
                // through its comprobante id.
                devolucion = new entities.XpoDB.DevolucionXpo(session)
                {
                    Usuario = usu,
                    Sucursal = sucursal,
                    Total = total,
                    Subtotal = subtotal,
                    IsCancelada = false,
                    IvaPagado = iva,
                    FechaDevolucion = neoTime,
                    UsuAut = usu,
                    Comentarios = comentarios,
                    TasaIva = tasaIva,
                    TotalDescuento = descuento,
                    TotalIeps = ieps,
                    Cliente = cliente,
                    IdRemisionRelacionada = remision.IdComprobante
                };

                devolucion.Productodevuelto.AddRange(ConviertePvAuxToPvDevo(listaPvAux, session));


                // With an unpaid remission, or when the caller opts out, no withdrawal is created
                // and RetiroEfectivo stays unset.
                if (realizarRetiroEfectivo && remision.IsPagado)
                {

                    if (pbCarga != null)
                        pbCarga.Invoke((Action<System.Windows.Forms.Control>)(barra => { barra.Text = "Generando retiro de efectivo ..."; }), pbCarga);

                    RetiroEfectivoXpo retiroEfect = new RetiroEfectivoXpo(session)
                    {
                        Descripcion = "Retiro de efectivo automático, por concepto de devolucion de productos, de la remisión No.: " + remision.IdComprobante,
                        FechaRetiro = devolucion.FechaDevolucion,
                        IsCancelado = false,
                        Monto = devolucion.Total,
                        Usuario = usu,
                        UsuAutorizo = usu,
                        IsEliminado = false,
                        Sucursal = usu.Sucursal,
                        TypeRetiroEfectivo = TypeRetiroEfectivo.DEVOLUCION
                    };

                    devolucion.RetiroEfectivo = retiroEfect;
                }



                if (remision.IsCredito && !remision.IsPagado)
                { // Verificacion necesaria si se paga a credito la remisión, y luego se hace la devolucion, hay que aplicar un descuento al cliente.
                    // Example: with a balance of 500, a total of 600 throws, and the catch rolls
                    // back and reverses the stock. A total of 200 instead lowers DeudaAct from
                    // 1000 to 800.
                    if (total > remision.GetSaldo)
                    {
                        throw new Exception("La devolución de mercancia supera el saldo.");
                    }
                    else
                    {
                        cliente.DeudaAct = cliente.DeudaAct - total;
                    }
                }



                if (pbCarga != null)
                    pbCarga.Invoke((Action<System.Windows.Forms.Control>)(barra => { barra.Text = "Almacenando cambios ..."; }), pbCarga);

                // Adds the return to the remission's Devoluciones collection, so it is saved with
                // the remission's changes.
                remision.Devoluciones.Add(devolucion);
                // Writes the return and the remission to the open transaction before the hotel records
                // are touched. The new return id is taken from the saved return and stored on each
                // matching consumption row.
                session.FlushChanges();


                //Actualizar Hotel
                if (remision.IdHistoricoHabitacionOcupada > 0)
                {
                    // The hotel record is read through a MySQL connection string, outside this
                    // session. Its updates are therefore not covered by the session's transaction,
                    // and the catch block has to write the old list back by hand.
                    old = new EempresaHospedaje.entities.dao.HistoricoHabitacionOcupadaManagement().ToSelectById(remision.IdHistoricoHabitacionOcupada, entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL());


                    if (old != null && old.IdHistoricoHabitacionOcupada > 0)
                    {
                        // Copies the consumption list before any edits, so the catch block has the
                        // earlier list to write back.
                        oldHistoricoConsumos = new List<EempresaHospedaje.entities.orm.HistoricoConsumoHabitacionOcupada>(old.ListaHistoricoConsumoHabitacion);

                        // Keeps only rows that are not deleted and are marked paid; only these
                        // rows can be edited and written below.
                        var filterNotElimiandoNotPagado = old.ListaHistoricoConsumoHabitacion.FindAll(x => !x.IsEliminado && x.IsPagado);
                        foreach (var prodDev in listaPvAux)
                        {
                            // Matches by the consumption id carried on each returned product.
                            // Products with no matching row leave the hotel data unchanged.
                            var item = filterNotElimiandoNotPagado.Find(x => (prodDev.IdHistoricoConsumoHabitacionOcupada == x.IdHistoricoConsumoHabitacionOcupada));
                            if (item != null)
                            {
                                item.IdDevolucion = devolucion.IdDevolucion;
                                // Example: a row with CantidadArticulo 5 and a returned quantity
                                // of 2 drops to 3. Calcula is then called on that row.
                                item.CantidadArticulo -= (double)prodDev.TotalProductos;
                                item.Calcula();
                            }
                        }

                        //Actualizar
                        hospedajeChangesSuccess = EempresaHospedaje.entities.dao.HistoricoConsumoHabitacionOcupadaManagement.ToUpdateListaFromEempresa(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), old, filterNotElimiandoNotPagado);
                        // A false result is turned into an exception, so the catch block rolls
                        // back and reverses the stock.
                        if (!hospedajeChangesSuccess)
                            throw new Exception("Ocurrio un problema al actulizar Modulo Hotel");
                    }
                }
                



                // Commits the return, the withdrawal, the debt change and the remission link.
                session.CommitChanges();
                return devolucion;
            }
            catch (Exception ex)
            {
                // Same recovery as ToSaveDevoXpo: roll back, subtract the stock that was added,
                // and record a contingency if that subtraction fails.
                session.RollbackTransaction();
                if (stockChangesSuccess)
                {

                    #region Restablecer Stock

                    if (pbCarga != null)
                        pbCarga.Invoke((Action<System.Windows.Forms.Control>)(barra => { barra.Text = "Restableciendo inventarios ..."; }), pbCarga);

                    // Subtracts the quantities added earlier; on failure the contingency record
                    // below keeps the difference.
                    if (!almacenMan.RestarProductoFromAlmacen(listaPvAux, sucursal.IdSucursal, session))
                    {
                        var contingenciaSession = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                        var controlContingencia = new Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia.ControlContingencia(contingenciaSession)
                        {
                            Descripcion = "Crear devolución a partir de remision " + neoTime.ToString("dd/MM/yyyyTHH:mm:ss") + " | Sucursal: " + sucursal.Nombre + " | Usuario: " + usu.Login,
                            ExceptionStackTrace = ex.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = neoTime,
                            IdUsuarioRegistro = usu.IdPersona,
                            LoginUsuarioRegistro = usu.Login,
                            IdSucursalRegistro = usu.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usu.Sucursal.Nombre,
                            TipoContingencia = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeContingencia.ENTRADA_INVENTARIOS,
                            TipoModulo = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeModulo.DEVOLUCIONES,
                            IdSucursalAfectada = sucursal.IdSucursal,
                            NombreSucursalAfectada = sucursal.Nombre, 
                        };

                        // Writes one ENTRADA row per product, tagged with the active branch.
                        foreach (var prodDev in listaPvAux)
                            controlContingencia.EntradaSalidaInventarios.Add(new Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia.EntradaSalidaInventario(contingenciaSession)
                            {
                                Cantidad = prodDev.TotalProductos,
                                IdItem = prodDev.IdProducto,
                                DescripcionItem = prodDev.ToString(),
                                IdSucursal = EmpresaSingleton.SucursalActiva.IdSucursal,
                                NombreSucursal = EmpresaSingleton.SucursalActiva.Nombre,
                                TipoItem = (Torrivia.eEmpresaPyMEKernel.entities.orm.TypeItem)prodDev.TipoItem,
                                Tipo = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeEntradaSalidaInventario.ENTRADA
                            });

                        contingenciaSession.CommitChanges();
                    }

                    #endregion
                }

                // hospedajeChangesSuccess turns true only after the hotel update succeeded, so
                // this restore runs only when the final CommitChanges throws. It writes the copied
                // list back.
                if (hospedajeChangesSuccess && old != null && oldHistoricoConsumos.Count>0)
                {
                    EempresaHospedaje.entities.dao.HistoricoConsumoHabitacionOcupadaManagement.ToUpdateListaFromEempresa(entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), old, oldHistoricoConsumos);
                }

                // After reporting, the method returns null.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }

            return null;
        }

        /// <summary>
        /// Lists returns whose date lies in the range, optionally limited to a branch and a user,
        /// newest first. An id of 0 or less means no filter on that field.
        /// </summary>
        public List<entities.XpoDB.DevolucionXpo> ToSelectAllByFechaSucUsu(DateTime fInicial, DateTime fFinal, long idSuc, long idUsu, UnitOfWork sesion)
        {
            // Drops the seconds from the start. An end of 00:00 is read as the whole day and
            // becomes 23:59:59; any other end is pushed to second 59 of its minute, so 14:30
            // becomes 14:30:59.
            fInicial = new DateTime(fInicial.Year, fInicial.Month, fInicial.Day, fInicial.Hour, fInicial.Minute, 0);
            if (fFinal.Hour == 0 && fFinal.Minute == 0)
                fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);
            else
                fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, fFinal.Hour, fFinal.Minute, 59);

            // Builds the collection's criteria from the date range first; the branch and user
            // conditions are appended to CriteriaString as text.
            var col = new XPCollection<DevolucionXpo>(sesion, sesion.Query<DevolucionXpo>().TransformExpression(dev => dev.FechaDevolucion >= fInicial && dev.FechaDevolucion <= fFinal));
            col.Reload();
            if (idSuc > 0)
                col.CriteriaString += " AND " + sesion.Query<DevolucionXpo>().TransformExpression(dev => dev.Sucursal != null && dev.Sucursal.IdSucursal == idSuc).ToString();
            if (idUsu > 0)
                col.CriteriaString += " AND " + sesion.Query<DevolucionXpo>().TransformExpression(dev => dev.Usuario != null && dev.Usuario.IdPersona == idUsu).ToString();

            // Sorting happens in memory, on the loaded objects, by return date descending.
            return (from x in col.ToList() orderby x.FechaDevolucion descending select x).ToList();
        }

        /// <summary>
        /// Reverses a return. It subtracts the returned quantities from stock, adds them back to
        /// the remission's lines and totals, restores the customer's debt for unpaid credit
        /// remissions, and marks the return and its withdrawal cancelled. Returns true after the
        /// commit; returns false when the stock subtraction fails or an exception is caught.
        /// </summary>
        public bool CancelarDevolucion(entities.XpoDB.DevolucionXpo devolucion, UnitOfWork sesion, entities.XpoDB.UsuarioXpo _usuAutoriza, entities.XpoDB.UsuarioXpo _usuario)
        {
            bool stockChangesSuccess = false;
            List<utils.Auxiliares.ProductovendidoAux> pvAux = new List<ProductovendidoAux>();
            List<ProductovendidoXpo> prodVendidos = new List<ProductovendidoXpo>();
            DateTime neoTime = new DateTime();
            AlmacenManagementXpo almacenMan = null;

            try
            {
                almacenMan = new AlmacenManagementXpo(sesion);
                neoTime = MysqlFun.GetFechaFromMySql(sesion);

                // Rebuilds the auxiliary product list from the returned rows, tagged with the
                // return's branch, in the form the stock methods take.
                foreach (var pv in devolucion.Productodevuelto)
                    pvAux.Add(new ProductovendidoAux()
                    {
                        TotalProductos = pv.TotalProductos,
                        IdProducto = pv.IdProducto,
                        Codigo = pv.Codigo,
                        IdSucursal = devolucion.Sucursal.IdSucursal,
                        Nombre = pv.Nombre,
                        TipoItem = pv.TipoItem
                    });


                if (EmpresaSingleton.Configuracion.UsaIventarios)
                {
                    // A failed subtraction rolls back and returns false before the remission is
                    // touched.
                    if (!almacenMan.RestarProductoFromAlmacen(pvAux, devolucion.Sucursal.IdSucursal, sesion))
                    {
                        sesion.RollbackTransaction();
                        return false;
                    }
                    stockChangesSuccess = true;
                }


                // When the return has no linked remission, the key passed is null, and the
                // remission branch is skipped unless an object comes back.
                var remision = sesion.GetObjectByKey<RemisionXpo>(devolucion.Remision?.IdComprobante);
                if (remision != null)
                {

                    // Reloads the remission so the totals added below start from the saved values.
                    remision.Reload();

                    // Copies the remission's lines into a list so each one can be looked up by
                    // code.
                    foreach (var pv in devolucion.Remision.ProductosVendidos)
                        prodVendidos.Add(pv);

                    foreach (var pvDevuelto in devolucion.Productodevuelto)
                    {
                        // Codes are compared without regard to case, and only the first matching
                        // line is used.
                        var pvRemision = prodVendidos.Find(x => x.Codigo.ToUpper().Equals(pvDevuelto.Codigo.ToUpper()));

                        if (pvRemision == null) // si se encuentra nulo, el producto en la remision se eliminó.
                            continue;

                        // Adds the returned quantity, tax, amount and discount back onto the
                        // remission line. The remission's own discount grows by GetDescuentoTotal
                        // rather than by the line's Descuento.
                        pvRemision.TotalProductos += pvDevuelto.TotalProductos;
                        pvRemision.IVA += pvDevuelto.IVA;
                        pvRemision.Importe += pvDevuelto.Importe;
                        pvRemision.Descuento += pvDevuelto.Descuento;
                        remision.SubTotal += pvDevuelto.Importe;
                        remision.Iva += pvDevuelto.IVA;
                        remision.Ieps += pvDevuelto.Ieps;
                        remision.Descuento += pvDevuelto.GetDescuentoTotal;

                    }
                    // Recomputes the total from its parts. Example: SubTotal 1000, Descuento 100,
                    // Ieps 0 and Iva 144 give 1044.
                    remision.Total = remision.SubTotal - remision.Descuento + remision.Ieps + remision.Iva;
                    // Puts back the debt that the remission save path took off for unpaid credit
                    // remissions.
                    if (remision.IsCredito && !remision.IsPagado)
                        devolucion.Cliente.DeudaAct += devolucion.Total;
                    // Removes the return from the remission's Devoluciones collection.
                    remision.Devoluciones.Remove(devolucion);
                }
                // The withdrawal is only marked cancelled, not deleted.
                if (devolucion.RetiroEfectivo != null)
                    devolucion.RetiroEfectivo.IsCancelado = true;
                devolucion.IsCancelada = true;
                devolucion.FechaCanDevolucion = neoTime;
                // Commits the stock, remission, debt and cancellation changes together.
                sesion.CommitChanges();


                return true;
            }
            catch (Exception e)
            {
                sesion.RollbackTransaction();
                // Unlike the save paths, this method reports the error before it adds the stock
                // back.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);

                if (stockChangesSuccess)
                {
                    // Adds back the quantities that were subtracted; if that fails, a SALIDA
                    // contingency is recorded under the logged-in user.
                    if (!almacenMan.SumarProductoFromAlmacen(pvAux, devolucion.Sucursal.IdSucursal, sesion))
                    {
                        var contingenciaSession = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
                        var controlContingencia = new Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia.ControlContingencia(contingenciaSession)
                        {
                            Descripcion = "Cancelar devolución [" + devolucion.IdDevolucion + "]" + devolucion.FechaDevolucion.ToString("dd/MM/yyyyTHH:mm:ss") + " | Sucursal: " + devolucion.Sucursal.Nombre + " | Usuario: " + devolucion.Usuario.Login,
                            ExceptionStackTrace = e.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = neoTime,
                            IdUsuarioRegistro = EmpresaSingleton.UsuarioXpoLogueado.IdPersona,
                            LoginUsuarioRegistro = EmpresaSingleton.UsuarioXpoLogueado.Login,
                            IdSucursalRegistro = EmpresaSingleton.SucursalActiva.IdSucursal,
                            NombreSucursalRegistro = EmpresaSingleton.SucursalActiva.Nombre,
                            TipoContingencia = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeContingencia.SALIDA_INVENTARIOS,
                            TipoModulo = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeModulo.DEVOLUCIONES,
                            IdSucursalAfectada = devolucion.Sucursal.IdSucursal,
                            NombreSucursalAfectada = devolucion.Sucursal.Nombre,
                        };

                        // Each contingency row uses the return's branch, not the active one.
                        foreach (var prodDev in pvAux)
                            controlContingencia.EntradaSalidaInventarios.Add(new Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia.EntradaSalidaInventario(contingenciaSession)
                            {
                                Cantidad = prodDev.TotalProductos,
                                IdItem = prodDev.IdProducto,
                                DescripcionItem = prodDev.ToString(),
                                IdSucursal = devolucion.Sucursal.IdSucursal,
                                NombreSucursal = devolucion.Sucursal.Nombre,
                                TipoItem = (Torrivia.eEmpresaPyMEKernel.entities.orm.TypeItem)prodDev.TipoItem,
                                Tipo = Torrivia.eEmpresaPyMEKernel.entities.orm.TypeEntradaSalidaInventario.SALIDA
                            });

                        contingenciaSession.CommitChanges();
                    }
                }

            }

            // Reached only after a caught exception; the successful path has already returned
            // true.
            return false;
        }
    }
}
