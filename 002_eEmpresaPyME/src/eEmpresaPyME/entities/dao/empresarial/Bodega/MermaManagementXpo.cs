/*
 * Records inventory shrinkage ("merma") for a branch and lets it be cancelled later.
 * ToSaveMermaXpo first subtracts the items from warehouse stock and then saves a MermaXpo with one
 * ProductoMermaXpo per item. CancelarMerma adds the stock back and then marks the record
 * cancelled. Every method works through the one UnitOfWork that the constructor prepares. If a
 * commit fails after stock has already moved, the method tries to reverse the stock change. If
 * that reversal also fails, it writes a ControlContingencia record through a separate session so
 * the stock difference can be reconciled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.orm.empresarial;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;

namespace eEmpresaPyME.entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Data access for shrinkage records; every query and save goes through the session chosen in
    /// the constructor.
    /// </summary>
    class MermaManagementXpo
    {
        /// <summary>
        /// Shared by all methods and handed to AlmacenManagementXpo, so a commit, DropChanges or
        /// rollback here covers every change pending in it, stock updates included.
        /// </summary>
        UnitOfWork _sesion;
        public MermaManagementXpo(UnitOfWork sesion)
        {
            // A missing or disconnected session is replaced by a new connection built from the
            // global company configuration.
            if (sesion == null || !sesion.IsConnected)
                sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // Closes and reopens the underlying connection, when there is one, before the session
            // is stored.
            if (sesion.Connection != null)
            {
                sesion.Connection.Close();
                sesion.Connection.Open();
            }
            _sesion = sesion;
        }

        /// <summary>
        /// METODO PARA  GUARDAR LA MERMA 
        /// </summary>
        /// <param name="listaProductosMerma">Productos mermados</param>
        /// <param name="comentario">Descripción de la merma</param>
        /// <param name="sucursal">Sucursal de la que salen los productos</param>
        /// <param name="usuario">Usuario que realizó la merma</param>
        /// <param name="usuarioAutorizo">Usuario que autorizó la merma</param>
        /// <returns></returns>
        public MermaXpo ToSaveMermaXpo(List<ProductovendidoAux> listaProductosMerma, string comentario, SucursalXpo sucursal, UsuarioXpo usuario, UsuarioXpo usuarioAutorizo)
        {
            MermaXpo merma = null;
            // Set only after stock was subtracted; the catch block checks it to decide whether the
            // stock must be added back.
            bool isRestoArticulos = false;

            // Stays at its default value if the server-time call throws; it is used only in the
            // contingency description and FechaServidor.
            DateTime fechaServidor = default(DateTime);
            AlmacenManagementXpo almacenManagementXpo = null;
            
            try
            {
                // Server time is read here for the contingency record, and read again when the
                // record's Fecha is set below.
                fechaServidor = MysqlFun.GetFechaFromMySql(_sesion);
                // The warehouse manager shares _sesion, so its stock changes belong to the same
                // unit of work as the record saved below.
                almacenManagementXpo = new AlmacenManagementXpo(_sesion);
                //Actualiza el almacen restando lo productos salidos
                if (!almacenManagementXpo.RestarProductoFromAlmacen(listaProductosMerma, sucursal.IdSucursal, _sesion, 1))
                {
                    // A false result means stock was not subtracted, so the method rolls back and
                    // returns null before any record is created and without restoring stock.
                    _sesion.RollbackTransaction();
                    return null;
                }

                //Para poder eliminar el producto en caso de error al salvar el producto // y poder dejar los productos que estan en existencia
                isRestoArticulos = true;
                //Termina de restar productos a almacenes
                merma = new MermaXpo(_sesion)
                {
                    Fecha = MysqlFun.GetFechaFromMySql(_sesion),
                    Descripcion = comentario,
                    Sucursal = sucursal,
                    Total = listaProductosMerma.Sum(x => x.GetCostoTotal),

                    Usuario = usuario,
                    UsuarioAutorizo = usuarioAutorizo
                };
                // Total above is the sum of each item's GetCostoTotal (items costing 10 and 25.5
                // give 35.5). Each item is then copied into a detail row field by field; both
                // TasaRetIva and TasaIvaRet take the item's TasaIvaRet.
                foreach (ProductovendidoAux article in listaProductosMerma)
                {
                    // Details are created in _sesion and attached to the record, so the single
                    // commit below saves them together with it.
                    merma.ProductosMerma.Add(new ProductoMermaXpo(_sesion)
                    {
                        CalculoSobrePU = article.CalculoSobrePU,
                        Descuento = article.Descuento,
                        IsEliminado = article.IsEliminado,
                        TasaIva = article.TasaIva,
                        TasaDescuentoGral = article.Descuento,
                        TotalIvaRet = article.TotalIvaRet,
                        PrecioUnitario = article.PrecioUnitario,
                        PrecioUnitarioOriginal = article.PrecioUnitarioOriginal,
                        PrecioCompraIva = article.PrecioCompraIva,
                        PrecioCompra = article.PrecioCompra,
                        Nombre = article.Nombre,
                        IsIvaTasa0 = article.IsIvaTasa0,
                        IsIvaExcento = article.IsIvaExcento,
                        AplicaIsh = article.AplicaIsh,
                        TasaIsh = article.TasaIsh,
                        TotalIsh = article.TotalIsh,
                        Importe = article.Importe,
                        IdProducto = article.IdProducto,
                        Codigo = article.Codigo,
                        Descripcion = article.Descripcion,
                        IVA = article.IVA,
                        TasaIEPS = article.TasaIEPS,
                        TasaRetIva = article.TasaIvaRet,
                        TipoImpuesto = article.TipoImpuesto,
                        TipoItem = article.TipoItem,
                        TotalDescuento = article.DescuentoTotal,
                        TotalDescuentoUnitario = article.TotalDescuentoUnitario,
                        TotalIeps = article.IEPS,
                        TotalIepsUnitario = article.TotalIepsUnitario,
                        TotalIvaUnitario = article.TotalIvaUnitario,
                        TotalProductos = article.TotalProductos,
                        UnidadMedida = article.UnidadMedida,
                        Utilidad = article.Utilidad,
                        IdHistoricoConsumoHabitacionOcupada = article.IdHistoricoConsumoHabitacionOcupada,
                        TotalIsrRet = article.TotalIsrRet,
                        IdClaveProdServSat = article.IdClaveProdServSat,
                        TotalIvaRetUnitario = article.TotalIvaRetUnitario,
                        RetieneIsr = article.RetieneIsr,

                        RetieneIva = article.RetieneIva,
                        TotalIsrRetUnitario = article.TotalIsrRetUnitario,
                        TasaIsrRet = article.TasaIsrRet,
                        ClaveProdServSat = article.ClaveProdServSat,
                        TasaIvaRet = article.TasaIvaRet
                    });
                }

                // If this commit throws, the catch block discards the pending changes and, since
                // isRestoArticulos is now true, tries to put the stock back.
                _sesion.CommitChanges();
            }
            catch (Exception e)
            {
                // A null result tells the caller that the save failed, whether the failure came
                // from the stock step or the commit.
                merma = null;
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                if (_sesion != null)
                {
                    // Pending object changes are dropped before the rollback, so the discarded
                    // record is not saved by a later commit on this shared session.
                    _sesion.DropChanges();
                    _sesion.RollbackTransaction();
                }

                // almacenManagementXpo is never null here, because the flag is set only after the
                // subtraction succeeded.
                if (isRestoArticulos)
                {
                    //Actualiza el almacen regresando los productos salidos
                    if (!almacenManagementXpo.SumarProductoFromAlmacen(listaProductosMerma, sucursal.IdSucursal, _sesion, 1))
                    {
                        //Esto es lo que registra el control de contingencia
                        UnitOfWork session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);


                        // The contingency record uses a new session from ConfigLite so it does not
                        // depend on the failed _sesion. It is typed SALIDA_INVENTARIOS because the
                        // stock left the warehouse but no shrinkage record was saved.
                        ControlContingencia control = new ControlContingencia(session)
                        {
                            Descripcion = "Crear merma " + fechaServidor.ToString("dd/MM/yyyyTHH:mm:ss") + " | Sucursal: " + (sucursal?.Nombre) + " | Usuario: " + (usuario?.Login),
                            ExceptionStackTrace = e.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fechaServidor,
                            IdUsuarioRegistro = usuario.IdPersona,
                            LoginUsuarioRegistro = usuario.Login,
                            IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usuario.Sucursal.Nombre,
                            TipoContingencia = TypeContingencia.SALIDA_INVENTARIOS,
                            TipoModulo = TypeModulo.REPORTE_MERMA,
                            IdSucursalAfectada = sucursal.IdSucursal,
                            NombreSucursalAfectada = sucursal.Nombre
                        };
                        // One SALIDA entry per item, carrying the quantity TotalProductos and the
                        // affected branch, so the stock difference can be undone item by item.
                        foreach (ProductovendidoAux articulo in listaProductosMerma)
                            control.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(session)
                            {
                                Cantidad = articulo.TotalProductos,
                                IdItem = articulo.IdProducto,
                                DescripcionItem = articulo.ToString(),
                                IdSucursal = sucursal.IdSucursal,
                                NombreSucursal = sucursal.Nombre,
                                TipoItem = (TypeItem)articulo.TipoItem,
                                Tipo = TypeEntradaSalidaInventario.SALIDA
                            });

                        // Commits only the contingency session; _sesion has already been rolled
                        // back.
                        session.CommitChanges();
                    }
                }
            }

            // Returns the saved record, or null when the stock step or the commit failed.
            return merma;
        }

        /// <summary>
        /// Lists non-deleted records in a date range. Optional branch, user and product filters
        /// apply only when the id is greater than zero. Cancelled records are not excluded.
        /// </summary>
        public List<MermaXpo> ToSelectAllByFechaSucursalUsuarioProducto(DateTime fechaDesde, DateTime fechaHasta, long idSucursal, long idUsuario, long idProducto)
        {
            // Seconds are cut from the start, so 10:15:42 becomes 10:15:00.
            fechaDesde = new DateTime(fechaDesde.Year, fechaDesde.Month, fechaDesde.Day, fechaDesde.Hour, fechaDesde.Minute, 0);
            // An end time of exactly midnight (hour and minute 0, seconds ignored) is widened to
            // 23:59:59 of that day. Any other end time keeps its minute and ends at :59, so 14:30
            // becomes 14:30:59.
            if (fechaHasta.Hour == 0 && fechaHasta.Minute == 0)
                fechaHasta = new DateTime(fechaHasta.Year, fechaHasta.Month, fechaHasta.Day, 23, 59, 59);
            else
                fechaHasta = new DateTime(fechaHasta.Year, fechaHasta.Month, fechaHasta.Day, fechaHasta.Hour, fechaHasta.Minute, 59);

            // The base criterion is built from a LINQ expression; the optional filters below are
            // appended to its criteria string.
            var mermas = new XPCollection<MermaXpo>(_sesion, new Query<MermaXpo>(_sesion).TransformExpression(merma => !merma.IsEliminado && merma.Fecha >= fechaDesde && merma.Fecha <= fechaHasta));

            // Each filter is converted to a criteria string and added with AND, so the database
            // applies the branch and user filters together with the date range.
            if (idSucursal > 0)
                mermas.CriteriaString += " AND " + (new Query<MermaXpo>(_sesion).TransformExpression(merma => merma.Sucursal != null && merma.Sucursal.IdSucursal == idSucursal)).ToString();

            if (idUsuario > 0)
                mermas.CriteriaString += " AND " + (new Query<MermaXpo>(_sesion).TransformExpression(merma => merma.Usuario != null && merma.Usuario.IdPersona == idUsuario)).ToString();

            // The product filter runs in memory after loading. It keeps a record only if at least
            // one of its detail rows has that IdProducto, so every record matching the other
            // criteria is fetched first.
            if (idProducto > 0)
            {
                // Reload makes the collection fetch with the final criteria string, including the
                // filters appended after it was created.
                mermas.Reload();
                return mermas.ToList().FindAll(merma => merma.ProductosMerma != null && merma.ProductosMerma.Cast<ProductoMermaXpo>().ToList().Find(x => x.IdProducto == idProducto) != null).ToList();
            }
            else
            {
                mermas.Reload();
                return mermas.ToList();
            }

        }

        /// <summary>
        /// Uses the given bounds exactly, without the minute rounding that the filtered query
        /// applies, and excludes only records flagged IsEliminado.
        /// </summary>
        public List<MermaXpo> ToSelectAllMerma(DateTime fechaDesde, DateTime fechaHasta)
        {
            // Records are selected by Fecha; the only other condition is IsEliminado.
            var mermas = new XPCollection<MermaXpo>(_sesion,
                new Query<MermaXpo>(_sesion).TransformExpression(
                    merma => !merma.IsEliminado && merma.Fecha >= fechaDesde && merma.Fecha <= fechaHasta));

            mermas.Reload();
            return mermas.ToList();
        }

        /// <summary>
        /// METODO PARA  CANCELAR LA Merma
        /// </summary>
        /// <param name="merma">Merma a cancelar</param>
        /// <param name="usuarioCancelo">Usuario que realiza la cancelacion de la merma</param>
        /// <param name="usuarioAutorizoCancelacion">Usuario que autoriza la cancelacion </param>
        /// <returns></returns>
        public Boolean CancelarMerma(MermaXpo merma, UsuarioXpo usuarioCancelo, UsuarioXpo usuarioAutorizoCancelacion)
        {
            // Set after stock is added back; the catch block uses it to decide whether the stock
            // must be subtracted again.
            bool isCanceloProducto = false;
            // Becomes the return value and turns true only after the cancellation commit succeeds.
            bool isRegreso = false;
            List<ProductovendidoAux> listaProductoVendidoCanceladoAlmacen = null;
            AlmacenManagementXpo almacenManagementXpo = null;
            DateTime fechaServidor = default(DateTime);
            try
            {
                // As in saving, the warehouse manager shares _sesion, so the stock change and the
                // cancellation flags are committed or rolled back together.
                almacenManagementXpo = new AlmacenManagementXpo(_sesion);
                fechaServidor = MysqlFun.GetFechaFromMySql(_sesion);
                //Obtenemos los productos a cancelar
                listaProductoVendidoCanceladoAlmacen = new List<ProductovendidoAux>();
                // Builds minimal items holding only id, quantity and item type, which is what the
                // stock update below uses. A false result from that update is turned into an
                // exception, so the catch block handles it like a failed commit.
                foreach (ProductoMermaXpo productoMerma in merma.ProductosMerma.Cast<ProductoMermaXpo>().ToList())
                {
                    listaProductoVendidoCanceladoAlmacen.Add(new ProductovendidoAux()
                    {
                        IdProducto = productoMerma.IdProducto,
                        TotalProductos = productoMerma.TotalProductos,
                        TipoItem = productoMerma.TipoItem
                    });
                }

                //Se actualiza el inventario de acuerdo a los productos a cancelar.
                if (!almacenManagementXpo.SumarProductoFromAlmacen(listaProductoVendidoCanceladoAlmacen,
                    merma.Sucursal.IdSucursal, _sesion, 1))
                    throw new Exception("Ocurrio un problema al actualizar el inventario.");

                //Para evitar errores y saber si regresa o no los productos
                isCanceloProducto = true;

                //Ejecutamos la cancelacion
                merma.UsuarioAutorizoCancelacion = usuarioAutorizoCancelacion;
                // The cancellation is recorded only by these fields; the record itself is not
                // deleted.
                merma.IsCancelado = true;
                merma.FechaCancelacion = fechaServidor;
                merma.UsuarioCancelo = usuarioCancelo;

                // If this commit throws, isCanceloProducto is already true, so the catch block
                // subtracts the stock again.
                _sesion.CommitChanges();
                isRegreso = true;
            }
            catch (Exception e)
            {
                // Pending changes are dropped before the rollback, so the cancellation flags set
                // above cannot be saved by a later commit on this session.
                _sesion.DropChanges();
                _sesion.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                //Si regreso los productos pero la cancelacion fallo
                if (isCanceloProducto)
                {
                    //Actualiza el almacen restando lo productos salidos
                    if (!almacenManagementXpo.RestarProductoFromAlmacen(listaProductoVendidoCanceladoAlmacen,
                        merma.Sucursal.IdSucursal, _sesion, 1))
                    {
                        //Esto es lo que registra el control de contingencia
                        UnitOfWork session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

                        // An ENTRADA_INVENTARIOS contingency records that stock came back without
                        // a saved cancellation. The registering branch is taken from the
                        // cancelling user, and the affected branch from the record.
                        ControlContingencia control = new ControlContingencia(session)
                        {
                            Descripcion = "Cancelación de Merma [" + merma.IdMerma + "] " + merma.Fecha.ToString("dd/MM/yyyyTHH:mm:ss") + " | Sucursal: " + (usuarioCancelo.Sucursal.Nombre) + " | Usuario: " + (usuarioCancelo?.Login),
                            ExceptionStackTrace = e.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fechaServidor,
                            IdUsuarioRegistro = usuarioCancelo.IdPersona,
                            LoginUsuarioRegistro = usuarioCancelo.Login,
                            IdSucursalRegistro = usuarioCancelo.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usuarioCancelo.Sucursal.Nombre,
                            TipoContingencia = TypeContingencia.ENTRADA_INVENTARIOS,
                            TipoModulo = TypeModulo.REPORTE_MERMA,
                            IdSucursalAfectada = merma.Sucursal.IdSucursal,
                            NombreSucursalAfectada = merma.Sucursal.Nombre
                        };
                        // One ENTRADA entry per item, carrying the quantity that was returned to
                        // the record's branch.
                        foreach (ProductovendidoAux articulo in listaProductoVendidoCanceladoAlmacen)
                            control.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(session)
                            {
                                Cantidad = articulo.TotalProductos,
                                IdItem = articulo.IdProducto,
                                DescripcionItem = articulo.ToString(),
                                IdSucursal = merma.Sucursal.IdSucursal,
                                NombreSucursal = merma.Sucursal.Nombre,
                                TipoItem = (TypeItem)articulo.TipoItem,
                                Tipo = TypeEntradaSalidaInventario.ENTRADA
                            });

                        // Commits only the separate contingency session.
                        session.CommitChanges();
                    }
                }
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }

            // False covers every failure, including a stock update that returned false before
            // anything was committed.
            return isRegreso;
        }
    }
}
