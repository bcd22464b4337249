/*
 * Creates, edits, cancels, queries and migrates purchase records (CompraXpoV2) through the single
 * XPO unit of work kept in _sesion. The write methods follow one pattern. They first build a
 * per-product quantity list and push it to stock through AlmacenManagementXpo. Then they build the
 * purchase, payment, cash withdrawal, line and tax objects in the session, adjust the provider's
 * DeudaAct and commit once. On an exception they roll back and apply the opposite stock movement;
 * if that reversal also fails, a ControlContingencia listing each product is saved through a
 * separate ConfigLite session. The query methods turn LINQ predicates into XPCollection criteria,
 * append optional filters as criteria text and sort in memory.
 */
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using static eEmpresaPyME.utils.Auxiliares;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Speech;
using System.Speech.Synthesis;
using System.IO;
using DevExpress.Data.Filtering;
using DRATELIN.Process;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.dao.especial;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using Torrivia.eEmpresaPyMEKernel.entities.dao.essentials;
using LandaNia.Utils;

namespace eEmpresaPyME.entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Apart from _sesion the class holds no state between calls. The one static method,
    /// RecualculaSaldoCompras, opens its own session and does not use an instance.
    /// </summary>
    public class CompraManagementXpoV2 {

        /// <summary>
        /// Shared by every instance method. CommitChanges on a UnitOfWork writes every pending
        /// change in it, so objects left over from an earlier call on the same instance are saved
        /// by the next commit unless they were dropped or rolled back.
        /// </summary>
        private UnitOfWork _sesion;

        /// <summary>
        /// The session passed in is kept as the working unit of work for every method in this
        /// class; a null or disconnected one is replaced by a new session from the company
        /// configuration, which is kept instead.
        /// </summary>
        public CompraManagementXpoV2(UnitOfWork session) {
            this._sesion = session;

            // The replacement session is assigned to both the field and the parameter, so the
            // connection check below inspects the session that will actually be used.
            bool nueva = session == null || (!session.IsConnected);
            if (nueva)
                this._sesion = session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            // Only an existing connection that is not open is opened; a null Connection is left as
            // is, and an already open one is not touched.
            if (session.Connection != null && session.Connection.State != ConnectionState.Open)
            {
                session.Connection.Open();
            }
        }
        
        /// <summary>
        /// Returns the committed purchase, or null when the stock addition reports failure or any
        /// exception is caught. The transient ItemCompraXpo objects in listaItemCompraNoPersistente
        /// only supply values: a new ItemCompraXpo is built in _sesion for each one. Stock is
        /// changed before the purchase exists, so every failure after that point must undo it in
        /// the catch block.
        /// </summary>
        public CompraXpoV2 ToSaveXpo(ProveedorXpo proveedor, DateTime fechaCompra, bool actualizarAlmacenes, decimal subTotal, decimal descuento, decimal ipes, decimal iva, decimal total,
            string formaDePago, string metodoDePago, string numCtaPago, decimal totalPagado, List<ItemCompraXpo> listaItemCompraNoPersistente, SucursalXpo sucursalDistribucion,
            CFDIProcess cfdi, byte[] otroComprobante, string pathOtroComprobante) {

            // Set only after SumarProductoFromAlmacen succeeds; the catch block reverses stock
            // only when this is true, so a failure before or during the addition never subtracts
            // anything.
            var actualizoAlmacenes = false;

            // One entry per IdProducto with the quantities of every matching line summed. For
            // example, two lines of product 7 with CantidadNeta 3 and 2 give a single entry with
            // TotalProductos 5.
            var productosVendidosPorSucursalAlmacen = new List<ProductovendidoAux>();
            // Declared outside the try so the catch block can call RestarProductoFromAlmacen on
            // the same manager instance.
            AlmacenManagementXpo almacenMgr = null;

            CompraXpoV2 returnCompra = null;

            //contingencia
            var fechaServidor = new DateTime();
            SucursalXpo sucursalNoPersittente = null;
            // Loaded inside the try and read again in the catch block, where its id, login and
            // branch fill the contingency record.
            UsuarioXpo usuarioNoPersistente = null;
            
            try {

                // Built on _sesion before the stock branch, and _sesion is also passed to each
                // stock call, so stock changes go through the same session as the purchase.
                almacenMgr = new AlmacenManagementXpo(_sesion);

                // Stock moves only when a distribution branch is given and the flag is set.
                // Otherwise the purchase is saved without any stock call, while RegistroAlmacen
                // and each line's CargoAlmacen still copy actualizarAlmacenes.
                if (sucursalDistribucion != null && actualizarAlmacenes) {

                    //hacemos primero este item de productos para los que no tienen item
                    foreach (var itemCompra in listaItemCompraNoPersistente) {
                        // Only selected items with TipoItem equal to 1 are aggregated; any other
                        // type is saved as a purchase line but never reaches stock.
                        if (itemCompra.ItemSeleccionado.TipoItem != 1) continue;

                        // Linear search by IdProducto; repeated products add their CantidadNeta to
                        // the existing entry instead of creating a second one.
                        var producto = productosVendidosPorSucursalAlmacen.FirstOrDefault(x => x.IdProducto == itemCompra.ItemSeleccionado.IdItem);
                        if (producto == null) {
                            producto = new ProductovendidoAux {
                                IdProducto = itemCompra.ItemSeleccionado.IdItem,
                                TotalProductos = itemCompra.CantidadNeta,
                                IdSucursal = sucursalDistribucion.IdSucursal, TipoItem = itemCompra.ItemSeleccionado.TipoItem
                            };
                            productosVendidosPorSucursalAlmacen.Add(producto);
                        }
                        else
                            producto.TotalProductos += itemCompra.CantidadNeta;
                    }

                    // Adds the aggregated quantities to the distribution branch. If it reports
                    // false, the session is rolled back and null is returned before any purchase
                    // object exists, so there is nothing to reverse.
                    var ct1 = almacenMgr.SumarProductoFromAlmacen(productosVendidosPorSucursalAlmacen, sucursalDistribucion.IdSucursal, _sesion,1);
                    
                    if (!ct1)
                    {
                        _sesion.RollbackTransaction();
                        return null;
                    }
                    else {
                        actualizoAlmacenes = true;
                    }
                }

                // ReloadF is called on the provider before it is linked to the purchase, because
                // its DeudaAct is increased later in this method.
                proveedor.ReloadF();

                // The active branch and logged-in user are fetched by key from _sesion, so the
                // purchase, payment and withdrawal reference objects that belong to this session
                // and not the singleton's own instances.
                sucursalNoPersittente = _sesion.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
                usuarioNoPersistente = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

                // Registration and payment dates use the database server clock, which keeps them
                // independent of the local machine's time.
                fechaServidor = MysqlFun.GetFechaFromMySql(_sesion);

                // Saldo is the absolute difference between total and amount paid. With total 1000
                // and paid 400 it is 600; with paid 1200 it is 200, because the sign is dropped.
                decimal saldo = (total - totalPagado);

                if (saldo < 0)
                    saldo = saldo * -1;

                // FechaRegistro is the server time, while Fecha is the purchase date chosen by the
                // caller. RegistroAlmacen copies actualizarAlmacenes even when no distribution
                // branch was given and no stock moved.
                returnCompra = new CompraXpoV2(_sesion) {
                    FechaRegistro = fechaServidor,
                    Fecha = fechaCompra,
                    IsCancelada = false,
                    IsEliminada = false,
                    Proveedor = proveedor,
                    RegistroAlmacen = actualizarAlmacenes,
                    SucursalDistribucion = sucursalDistribucion,
                    RegistroCompra = true,
                    Subtotal = subTotal,
                    TotalDescuento = descuento,
                    TotalIeps = ipes,
                    TotalIva = iva,
                    Total = total,
                    TotalPagado = totalPagado,

                    FormaDePago = formaDePago,
                    MetodoDePago = metodoDePago,
                    NumCtaPago = numCtaPago,

                    SucursalCompra = sucursalNoPersittente,
                    UsuarioRegistro = usuarioNoPersistente,
                    Saldo = saldo
                };

                // Any payment method whose upper-case text contains PPD marks the purchase as
                // credit; otherwise IsCredito is not set here.
                if (metodoDePago.ToUpper().Contains("PPD"))
                    returnCompra.IsCredito = true;
                    

                RetiroEfectivoXpo retiroEfectivoNuevo = null;
                // A payment form is treated as cash from the register only on an exact
                // case-insensitive text match. The withdrawal it creates is for the purchase's
                // full Total, not totalPagado, and it is saved with the purchase by the single
                // commit below.
                if (formaDePago.ToLower().Equals("00 efectivo en caja")) {
                    retiroEfectivoNuevo = new RetiroEfectivoXpo(_sesion) {
                        IsEliminado = false,
                        TypeRetiroEfectivo = TypeRetiroEfectivo.PAGO_PROVEEDDOR,
                        Sucursal = returnCompra.SucursalCompra,
                        Monto = returnCompra.Total,
                        IsCancelado = false,
                        Descripcion = "Retiro de efectivo automático, por concepto de compra. No." + returnCompra.IdCompra,
                        FechaRetiro = returnCompra.FechaRegistro,
                        UsuAutorizo = returnCompra.UsuarioAutorizo,
                        Usuario = returnCompra.UsuarioRegistro
                    };

                    returnCompra.RetiroEfectivoCaja = retiroEfectivoNuevo;
                }

                // An initial payment is recorded only when something was paid. The PagoXpo takes
                // the branch and user loaded above and shares the cash withdrawal, which is null
                // when the payment was not from the register.
                if (totalPagado > 0) {
                    PagoXpo pagoAProveedorNoPersistente = new PagoXpo(_sesion) {
                        Descripcion = "PAGO INICIAL A PROVEEDOR",
                        Fecha = fechaServidor,
                        IdSucursal = sucursalNoPersittente.IdSucursal,
                        Cambio = 0,
                        CambiaFecha = false,
                        Monto = totalPagado,
                        IdUsuario = usuarioNoPersistente.IdPersona,
                        PagoA = (int)TipoPagoA.PROVEEDOR,
                        IsCancelado = false,
                        Referencia = "Pago a proveedor por concepto de compra",
                        Sucursal = sucursalNoPersittente.Nombre,
                        TTipoPago = 0,
                        Usuario = usuarioNoPersistente.NombreCompleto,
                        TipoCambio = Config.TipoCambioDolar,
                        TipoPago = formaDePago,
                        Proveedor = proveedor,
                        RetiroEfectivo = retiroEfectivoNuevo
                    };

                    // The PagoCompraXpo row joins the payment to this purchase and is flagged
                    // IsPagoInicial. CancelarCompra later finds a purchase's payments through
                    // these rows.
                    pagoAProveedorNoPersistente.PagosCompras.Add(new PagoCompraXpo(_sesion) {
                        IsCancelado = false,
                        Compra = returnCompra,
                        Monto = totalPagado,
                        IsPagoInicial = true
                    });

                }        
                
                //Si se adjuntó un PDF, lo guardamos
                if (otroComprobante != null) {
                    // The file bytes are stored with their length. ContentType takes the extension
                    // from the path, so factura.pdf gives .pdf, and Nombre is the file name
                    // without its folder.
                    returnCompra.OtroComprobante = new StreamXpo(_sesion) {
                        ContentBytes = otroComprobante,
                        Length = otroComprobante.Length,
                        ContentType = Path.GetExtension(pathOtroComprobante),
                        Nombre = Path.GetFileName(pathOtroComprobante),
                        Path = pathOtroComprobante
                    };
                }

                //Si se logro timbrar el CFDI hasta ese momento
                if (cfdi != null) {
                    // The CFDI is kept as an object and also as its id and UUID;
                    // ToSelectByCfdiUuid searches on CfdUuid.
                    returnCompra.CfdiProcess = cfdi;
                    returnCompra.CfdRefId = cfdi.IdCfdi;
                    returnCompra.CfdUuid = cfdi.UUID;
                }
                

                foreach (var itemCompraNoPersistente in listaItemCompraNoPersistente) {

                    // ReloadF is called on each selected item before it is linked to its new
                    // persistent line.
                    itemCompraNoPersistente.ItemSeleccionado.ReloadF();

                    // A purchase configuration with an id of 0 or less is saved as new, otherwise
                    // updated. Both calls use a ConfiguracionCompraManagement built without a
                    // session argument.
                    if (itemCompraNoPersistente.ConfiguracionCompra.IdConfiguracionCompra <= 0)
                        new ConfiguracionCompraManagement().ToSave(itemCompraNoPersistente.ConfiguracionCompra);
                    else
                        new ConfiguracionCompraManagement().ToUpdate(itemCompraNoPersistente.ConfiguracionCompra);

                    // CargoAlmacen records whether this line's quantity was sent to stock.
                    // CancelarCompra later reverses only lines with this flag.
                    var itemSave = new ItemCompraXpo(_sesion) {
                        Cantidad = itemCompraNoPersistente.Cantidad,
                        ConfiguracionCompra = itemCompraNoPersistente.ConfiguracionCompra,
                        IsEliminado = false,
                        Descripcion = itemCompraNoPersistente.Descripcion,
                        Item = itemCompraNoPersistente.ItemSeleccionado,
                        ValorUnitario = itemCompraNoPersistente.ValorUnitario,
                        FromCfdi = itemCompraNoPersistente.FromCfdi,
                        Importe = itemCompraNoPersistente.Importe,
                        NoIdentificacion = itemCompraNoPersistente.NoIdentificacion,
                        Unidad = itemCompraNoPersistente.Unidad,
                        CargoAlmacen = actualizarAlmacenes
                    };

                    // Each tax on the transient line is copied into a new ItemCompraImpuestoXpo; a
                    // null Impuestos list leaves the line without taxes.
                    if (itemCompraNoPersistente.Impuestos != null) {
                        foreach (var impuesto in itemCompraNoPersistente.Impuestos) {
                            itemSave.Impuestos.Add(new ItemCompraImpuestoXpo(_sesion) {
                                Importe = impuesto.Importe,
                                Impuesto = impuesto.Impuesto,
                                TasaOCuota = impuesto.TasaOCuota,
                                Tasa = impuesto.Tasa,
                                TipoFactor = impuesto.TipoFactor,
                                TypeItemCompraImpuesto = impuesto.TypeItemCompraImpuesto
                            });
                        }
                    }

                    returnCompra.Items.Add(itemSave);
                }

                // The positive saldo is added to the provider's running debt. Because saldo is an
                // absolute value, the overpaid case above also adds 200.
                if (saldo > 0)
                    proveedor.DeudaAct += saldo;

                // One commit persists the purchase, lines, taxes, payment, withdrawal, attachment
                // and debt change together.
                _sesion.CommitChanges();
            }
            catch (Exception ex) {
                
                // Callers tell failure apart from success by the null result; the exception itself
                // is passed to HandleKernelException.
                returnCompra = null;

                // Rollback followed by DropChanges discards the unsaved objects built above, so a
                // later commit on this shared session does not write them.
                _sesion.RollbackTransaction();
                _sesion.DropChanges();
                
                ExceptionUtilKernel.HandleKernelException(ex, true, true);

                //Revertimos si se había sumado
                if (actualizoAlmacenes && sucursalDistribucion != null && actualizarAlmacenes)
                {
                    // Subtracts the same aggregated list that was added, so each product goes back
                    // by exactly the quantity added in this call.
                    var result = almacenMgr.RestarProductoFromAlmacen(productosVendidosPorSucursalAlmacen, sucursalDistribucion.IdSucursal, _sesion, 1);

                    // If the reversal fails, the mismatch is recorded instead. A new session is
                    // opened because _sesion has just failed, and a contingency of type
                    // ENTRADA_INVENTARIOS names the affected branch, the user and the stack trace.
                    if (!result)
                    {

                        var sesionFix = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

                        var contingencia = new ControlContingencia(sesionFix) {
                            Descripcion =
                                "Crear compra " + fechaServidor.ToString("dd/MM/yyyyTHH:mm:ss")
                                                + " | Sucursal: " + EmpresaSingleton.SucursalActiva.Nombre
                                                + " | Usuario: " + EmpresaSingleton.UsuarioXpoLogueado.Login + "",
                            ExceptionStackTrace = ex.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fechaServidor,
                            IdUsuarioRegistro = usuarioNoPersistente.IdPersona,
                            LoginUsuarioRegistro = usuarioNoPersistente.Login,
                            IdSucursalRegistro = usuarioNoPersistente.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usuarioNoPersistente.Sucursal.Nombre,
                            TipoContingencia = TypeContingencia.ENTRADA_INVENTARIOS,
                            TipoModulo = TypeModulo.COMPRA,
                            IdSucursalAfectada = sucursalDistribucion.IdSucursal,
                            NombreSucursalAfectada = sucursalDistribucion.Nombre
                        };

                        // One EntradaSalidaInventario per aggregated product, with TotalProductos
                        // as its quantity, marked ENTRADA because these units went into stock and
                        // were not taken out again.
                        foreach (var a in productosVendidosPorSucursalAlmacen)
                            contingencia.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(sesionFix) {
                                Cantidad = a.TotalProductos,
                                IdItem = a.IdProducto,
                                DescripcionItem = a.ToString(),
                                IdSucursal = sucursalDistribucion.IdSucursal,
                                NombreSucursal = sucursalDistribucion.Nombre,
                                TipoItem = (TypeItem)a.TipoItem,
                                Tipo = TypeEntradaSalidaInventario.ENTRADA
                            });

                        // Committed on its own session, so the contingency is saved whatever state
                        // _sesion is in.
                        sesionFix.CommitChanges();
                        
                    }
                }
            }

            return returnCompra;
        }

        /// <summary>
        /// Returns true once the edit is committed. With stock enabled, the quantities of deleted
        /// lines are subtracted first, then the differences for new or changed lines are added.
        /// After that the totals, provider debt, saldo, CFDI ids, attachment and lines are
        /// rewritten, and an edit log is written.
        /// </summary>
        public bool ToUpdate(CompraXpoV2 compra, DateTime fechaCompra, bool actualizarAlmacenes, decimal subTotal, decimal descuento, decimal ipes, decimal iva, decimal total,
            decimal totalPagado, string formaDePago, string metodoDePago, string numCtaPago, List<ItemCompraXpo> listaItemCompraNoPersistente, List<ItemCompraXpo> listaEliminar,
            SucursalXpo sucursalDistribucion, CFDIProcess cfdi, byte[] otroComprobante, string pathOtroComprobante, UsuarioXpo usuario) {

            var resultBool = false;

            // One flag per stock step, so the catch block reverses only the steps that succeeded,
            // each in the opposite direction.
            var actualizoAlmacenResta = false;
            var actualizoAlmacenSuma = false;

            // Antes collects the quantities of deleted lines, which are subtracted from stock.
            // Despues collects the quantities added for new or changed lines.
            var productosVendidosPorSucursalAlmacenAntes = new List<ProductovendidoAux>();
            var productosVendidosPorSucursalAlmacenDespues = new List<ProductovendidoAux>();
            AlmacenManagementXpo almacenMgr = null;

            //contingencia
            var fechaServidor = new DateTime();

            try {

                // The log text is built from the stored values before they are overwritten below.
                // Amounts use the c2 currency format of the current culture, giving for example
                // "Cambio total de $1,000.00 a $1,200.00".
                var bitacoraEdicion = $"Usuario {usuario} | Edito compra.{Environment.NewLine}";
                if (compra.Total != total)
                    bitacoraEdicion += $"Usuario {usuario} | Cambio total de {compra.Total:c2} a {total:c2}{Environment.NewLine}";
                if (compra.TotalPagado != totalPagado)
                    bitacoraEdicion += $"Usuario {usuario} | Cambio TotalPagado de {compra.TotalPagado:c2} a {totalPagado:c2}{Environment.NewLine}";
                if (listaEliminar.Any())
                    bitacoraEdicion += $"Usuario {usuario} | Elimino productos: {string.Join(",", listaEliminar.Select(x => x.ToString()))}{Environment.NewLine}";

                almacenMgr = new AlmacenManagementXpo(_sesion);
                fechaServidor = MysqlFun.GetFechaFromMySql(_sesion);
                
                // A snapshot of the stored lines, taken before any line is removed, used to match
                // incoming lines by IdItemCompra both in the stock step and in the line loop.
                var productosCompra = compra.Items.Cast<ItemCompraXpo>().ToList();

                if (sucursalDistribucion != null && actualizarAlmacenes) {

                    foreach (var itemCompraEliminado in listaEliminar) {

                        // As on save, only deleted lines whose item has TipoItem 1 affect stock.
                        if (itemCompraEliminado.ItemSeleccionado.TipoItem != 1) continue;

                        var producto = productosVendidosPorSucursalAlmacenAntes.FirstOrDefault(x => x.IdProducto == itemCompraEliminado.ItemSeleccionado.IdItem);

                        if (producto == null) {
                            productosVendidosPorSucursalAlmacenAntes.Add(new ProductovendidoAux {
                                IdProducto = itemCompraEliminado.ItemSeleccionado.IdItem
                                , TotalProductos = itemCompraEliminado.CantidadNeta
                                , IdSucursal = sucursalDistribucion.IdSucursal
                                , TipoItem = itemCompraEliminado.ItemSeleccionado.TipoItem
                                , Nombre =  itemCompraEliminado.ItemSeleccionado.Nombre
                                , Codigo = itemCompraEliminado.ItemSeleccionado.Codigo
                            });
                        }
                        else producto.TotalProductos += itemCompraEliminado.CantidadNeta;
                    }


                    // Deleted lines are subtracted first. A failure rolls back and returns false
                    // before any purchase field changes.
                    var result = almacenMgr.RestarProductoFromAlmacen(productosVendidosPorSucursalAlmacenAntes, sucursalDistribucion.IdSucursal, _sesion,1);

                    if (!result)
                    {
                        _sesion.RollbackTransaction();
                        return false;
                    }

                    actualizoAlmacenResta = true;

                    //hacemos productosVendidosPorSucursalAlmacenDespues primero
                    foreach (var itemCompraNoPersistente in listaItemCompraNoPersistente) {

                        if (itemCompraNoPersistente.ItemSeleccionado.TipoItem != 1) continue;

                        // The stored counterpart of the incoming line, or null when the line is
                        // new.
                        var itemCompra = productosCompra.FirstOrDefault(x => x.IdItemCompra == itemCompraNoPersistente.IdItemCompra);
                        // A stored line already charged to stock with the same CantidadNeta needs
                        // no movement. It is skipped here, together with the tax copy further down
                        // in this loop.
                        if (itemCompra != null && itemCompra.CantidadNeta == itemCompraNoPersistente.CantidadNeta && itemCompra.CargoAlmacen)
                            continue;

                        // For a line already in stock, cantidadAlmacen is the net change: stored
                        // 10 and incoming 14 give +4, while incoming 6 gives -4, which is passed
                        // on to the add call as a negative amount.
                        decimal cantidadAlmacen = 0;
                        if (itemCompra != null && itemCompra.CargoAlmacen)
                            cantidadAlmacen = itemCompraNoPersistente.CantidadNeta - itemCompra.CantidadNeta;

                        var producto = productosVendidosPorSucursalAlmacenDespues.FirstOrDefault(x => x.IdProducto == itemCompraNoPersistente.ItemSeleccionado.IdItem);

                        // Equal quantities on charged lines were skipped above, so a zero
                        // cantidadAlmacen here means the line has no stock charge yet, and its
                        // whole CantidadNeta is added instead.
                        if(producto==null)
                            productosVendidosPorSucursalAlmacenDespues.Add(new ProductovendidoAux {
                                IdProducto = itemCompraNoPersistente.ItemSeleccionado.IdItem
                                ,TotalProductos = (cantidadAlmacen!=0)? cantidadAlmacen :itemCompraNoPersistente.CantidadNeta
                                ,IdSucursal = sucursalDistribucion.IdSucursal
                                ,TipoItem = itemCompraNoPersistente.ItemSeleccionado.TipoItem
                                ,Nombre = itemCompraNoPersistente.ItemSeleccionado.Nombre
                                ,Codigo = itemCompraNoPersistente.ItemSeleccionado.Codigo
                            });
                        else producto.TotalProductos += (cantidadAlmacen != 0) ? cantidadAlmacen : itemCompraNoPersistente.CantidadNeta;

                        // Taxes are synchronised only inside this stock branch. Incoming taxes are
                        // matched to the stored line's taxes by IdItemCompraImpuesto; matches are
                        // overwritten in place and unmatched ones become new objects.
                        if (itemCompraNoPersistente.Impuestos != null) {
                            foreach (var impuestoNoPersistente in itemCompraNoPersistente.Impuestos) {
                                var impuesto = itemCompra.Impuestos.FirstOrDefault(x => x.IdItemCompraImpuesto == impuestoNoPersistente.IdItemCompraImpuesto);

                                if(impuesto==null)
                                    impuesto = new ItemCompraImpuestoXpo(_sesion);

                                impuesto.Importe = impuestoNoPersistente.Importe;
                                impuesto.Impuesto = impuestoNoPersistente.Impuesto;
                                impuesto.Tasa = impuestoNoPersistente.Tasa;
                                impuesto.TasaOCuota = impuestoNoPersistente.TasaOCuota;
                                impuesto.TipoFactor = impuestoNoPersistente.TipoFactor;
                                impuesto.TypeItemCompraImpuesto = impuestoNoPersistente.TypeItemCompraImpuesto;

                                // An id of 0 or less marks a tax object that was never saved, so
                                // it is added to the line's collection; a saved one is already
                                // part of it.
                                if (impuesto.IdItemCompraImpuesto <= 0)
                                    itemCompra.Impuestos.Add(impuesto);
                            }
                        }
                    }

                    // The net quantities, which may be negative, go to stock. A failure rolls back
                    // and returns false; actualizoAlmacenSuma stays false.
                    result = almacenMgr.SumarProductoFromAlmacen(productosVendidosPorSucursalAlmacenDespues, sucursalDistribucion.IdSucursal, _sesion,1);

                    if (!result)
                    {
                        _sesion.RollbackTransaction();
                        return false;
                    }

                    actualizoAlmacenSuma = true;
                }

                compra.Fecha = fechaCompra;
                compra.Subtotal = subTotal;
                compra.TotalIva = iva;
                compra.TotalIeps = ipes;
                compra.TotalDescuento = descuento;
                compra.Total = total;
                compra.MetodoDePago = metodoDePago;
                compra.FormaDePago = formaDePago;
                compra.NumCtaPago = numCtaPago;
                compra.SucursalDistribucion = sucursalDistribucion;

                // nuevo and ant are paid minus total for the new and the stored values, so a
                // negative value is the amount still owed. For example, total 1000 with paid 400
                // gives -600.
                var nuevo = totalPagado - total;
                compra.IsCredito = nuevo > 0;

                // This is read before TotalPagado and Total are replaced, so ant reflects the
                // stored figures.
                var ant = compra.TotalPagado - compra.Total;

                // The provider's debt moves by the change in the amount owed. With old owed 600
                // (ant -600) and new owed 200 (nuevo -200), nuevo > ant and DeudaAct drops by 600
                // - 200 = 400; the reverse change raises it by the same formula.
                if(nuevo > ant)
                    compra.Proveedor.DeudaAct -= ((-1 * ant) - (-1 * nuevo));

                if (nuevo < ant)
                    compra.Proveedor.DeudaAct += ((-1 * nuevo) - (-1 * ant));
                    

                // TotalPagado is written only after ant has been taken from the old value.
                compra.TotalPagado = totalPagado;

                // Saldo, and the linked invoice's Saldo when there is one, are rewritten only when
                // the amount owed changed. Owing 200 gives 200; paying at or above the total gives
                // 0.
                if (nuevo != ant) {
                    if (nuevo < 0) {
                        compra.Saldo = -1 * nuevo;
                        if (compra.FacturaCfdi != null)
                            compra.FacturaCfdi.Saldo = -1 * nuevo;
                    }
                    else {
                        compra.Saldo = 0;
                        if (compra.FacturaCfdi != null)
                            compra.FacturaCfdi.Saldo = 0;
                    }
                }
                compra.RegistroAlmacen = actualizarAlmacenes;


                //Si se logro timbrar el CFDI hasta ese momento
                if (cfdi != null) {
                    // Only the CFDI id and UUID are copied here; unlike ToSaveXpo, CfdiProcess
                    // itself is not reassigned.
                    compra.CfdRefId = cfdi.IdCfdi;
                    compra.CfdUuid = cfdi.UUID;
                }


                //Si se adjuntó un PDF, lo guardamos
                if (otroComprobante != null) {
                    // A new StreamXpo replaces the attachment reference; the StreamXpo previously
                    // referenced is not modified here.
                    compra.OtroComprobante = new StreamXpo(_sesion) {
                        ContentBytes = otroComprobante,
                        Length = otroComprobante.Length,
                        ContentType = Path.GetExtension(pathOtroComprobante),
                        Nombre = Path.GetFileName(pathOtroComprobante),
                        Path = pathOtroComprobante
                    };
                }

                //Items compra
                foreach (var itemCompraXpo in listaEliminar) {
                    // Each deleted line is looked up by IdItemCompra in the live Items collection
                    // and removed from the purchase.
                    compra.Items.Remove(compra.Items.FirstOrDefault(x => x.IdItemCompra == itemCompraXpo.IdItemCompra));
                }

                foreach (var itemCompraNoPersistente in listaItemCompraNoPersistente) {

                    // ReloadF is called on the selected item before it is linked or its purchase
                    // fields are changed.
                    itemCompraNoPersistente.ItemSeleccionado.ReloadF();

                    // Incoming lines are matched against the snapshot by IdItemCompra, so lines
                    // deleted just above can still be found there.
                    var itemSave = productosCompra.FirstOrDefault(x => x.IdItemCompra == itemCompraNoPersistente.IdItemCompra);

                    // A line already charged to stock with unchanged CantidadNeta is kept exactly
                    // as stored; other edits made to it are not applied.
                    if (itemSave != null && itemSave.CantidadNeta == itemCompraNoPersistente.CantidadNeta 
                        && itemSave.CargoAlmacen) continue;

                    // A new line also stamps its product with the server date as FechaCompra and
                    // sets the product's PrecioDeCompra to the line's unit value.
                    if (itemSave == null) {
                        itemSave = new ItemCompraXpo(_sesion) {
                            Cantidad = itemCompraNoPersistente.Cantidad,
                            CantidadMerma = itemCompraNoPersistente.CantidadMerma,
                            Tara = itemCompraNoPersistente.Tara,
                            ConfiguracionCompra = itemCompraNoPersistente.ConfiguracionCompra,
                            IsEliminado = false,
                            Descripcion = itemCompraNoPersistente.Descripcion,
                            Item = itemCompraNoPersistente.ItemSeleccionado,
                            ValorUnitario = itemCompraNoPersistente.ValorUnitario,
                            FromCfdi = itemCompraNoPersistente.FromCfdi,
                            Importe = itemCompraNoPersistente.Importe,
                            NoIdentificacion = itemCompraNoPersistente.NoIdentificacion,
                            Unidad = itemCompraNoPersistente.Unidad
                        };

                        itemSave.Item.FechaCompra = fechaServidor;
                        itemSave.Item.PrecioDeCompra = itemCompraNoPersistente.ValorUnitario;
                    }

                    // For both new and existing lines, CargoAlmacen and Cantidad are refreshed;
                    // every other field of an existing line keeps its stored value.
                    itemSave.CargoAlmacen = actualizarAlmacenes;
                    itemSave.Cantidad = itemCompraNoPersistente.Cantidad;

                    // IdItemCompra 0 marks an unsaved line, which is then attached to the
                    // purchase.
                    if (itemSave.IdItemCompra == 0)
                        compra.Items.Add(itemSave);
                }

                // bitacoraEdicion always holds at least its first line, so an entry is created on
                // every edit. It is created in _sesion and saved by the commit below.
                if (!string.IsNullOrEmpty(bitacoraEdicion))
                {
                    var log = new LogEEmpresaPyMe(_sesion)
                    {
                        Descripcion = bitacoraEdicion,
                        Fecha = fechaServidor,
                        TipoLog = LogEEmpresaPyMe.TypeLog.INFO,
                        TipoModulo = LogEEmpresaPyMe.TypeModulo.PROVEEDORES
                    };
                }
                
                _sesion.CommitChanges();

                resultBool = true;
            }
            catch (Exception ex) {

                // The session is rolled back first; then each stock step that had succeeded is
                // reversed.
                _sesion.RollbackTransaction();

                ExceptionUtilKernel.HandleKernelException(ex, true, true);


                //Revertimos si se habia restado
                if (actualizoAlmacenResta && almacenMgr != null)
                {
                    // Deleted lines' quantities are added back. If this fails, a
                    // SALIDA_INVENTARIOS contingency lists the units that left stock and stayed
                    // out.
                    var result1 = almacenMgr.SumarProductoFromAlmacen(productosVendidosPorSucursalAlmacenAntes, sucursalDistribucion.IdSucursal, _sesion,1);

                    if (!result1)
                    {

                        // A separate session is used because _sesion has just failed; the user
                        // fields come from the usuario argument.
                        var sesionFix = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

                        var contingencia = new ControlContingencia(sesionFix)
                        {
                            Descripcion =
                                "Crear compra " + fechaServidor.ToString("dd/MM/yyyyTHH:mm:ss")
                                                + " | Sucursal: " + EmpresaSingleton.SucursalActiva.Nombre
                                                + " | Usuario: " + EmpresaSingleton.UsuarioXpoLogueado.Login + "",
                            ExceptionStackTrace = ex.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fechaServidor,
                            IdUsuarioRegistro = usuario.IdPersona,
                            LoginUsuarioRegistro = usuario.Login,
                            IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usuario.Sucursal.Nombre,
                            TipoContingencia = TypeContingencia.SALIDA_INVENTARIOS,
                            TipoModulo = TypeModulo.COMPRA,
                            IdSucursalAfectada = sucursalDistribucion.IdSucursal,
                            NombreSucursalAfectada = sucursalDistribucion.Nombre
                        };

                        foreach (var a in productosVendidosPorSucursalAlmacenAntes)
                            contingencia.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(sesionFix)
                            {
                                Cantidad = a.TotalProductos,
                                IdItem = a.IdProducto,
                                DescripcionItem = a.ToString(),
                                IdSucursal = sucursalDistribucion.IdSucursal,
                                NombreSucursal = sucursalDistribucion.Nombre,
                                TipoItem = (TypeItem)a.TipoItem,
                                Tipo = TypeEntradaSalidaInventario.SALIDA
                            });

                        sesionFix.CommitChanges();

                    }
                }

                //Revertimos si se había agregado
                if (actualizoAlmacenSuma && almacenMgr != null) {
                    // Added quantities are subtracted again. If this fails, an ENTRADA_INVENTARIOS
                    // contingency lists the units that went in and stayed.
                    var result1 = almacenMgr.RestarProductoFromAlmacen(productosVendidosPorSucursalAlmacenDespues, sucursalDistribucion.IdSucursal, _sesion, 1);

                    if (!result1) {
                        var sesionFix = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

                        var contingencia = new ControlContingencia(sesionFix) {
                            Descripcion =
                                "Crear compra " + fechaServidor.ToString("dd/MM/yyyyTHH:mm:ss")
                                                + " | Sucursal: " + EmpresaSingleton.SucursalActiva.Nombre
                                                + " | Usuario: " + EmpresaSingleton.UsuarioXpoLogueado.Login + "",
                            ExceptionStackTrace = ex.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fechaServidor,
                            IdUsuarioRegistro = usuario.IdPersona,
                            LoginUsuarioRegistro = usuario.Login,
                            IdSucursalRegistro = usuario.Sucursal.IdSucursal,
                            NombreSucursalRegistro = usuario.Sucursal.Nombre,
                            TipoContingencia = TypeContingencia.ENTRADA_INVENTARIOS,
                            TipoModulo = TypeModulo.COMPRA,
                            IdSucursalAfectada = sucursalDistribucion.IdSucursal,
                            NombreSucursalAfectada = sucursalDistribucion.Nombre
                        };

                        foreach (var a in productosVendidosPorSucursalAlmacenDespues)
                            contingencia.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(sesionFix) {
                                Cantidad = a.TotalProductos,
                                IdItem = a.IdProducto,
                                DescripcionItem = a.ToString(),
                                IdSucursal = sucursalDistribucion.IdSucursal,
                                NombreSucursal = sucursalDistribucion.Nombre,
                                TipoItem = (TypeItem)a.TipoItem,
                                Tipo = TypeEntradaSalidaInventario.ENTRADA
                            });

                        sesionFix.CommitChanges();
                    }
                }
            }

            // True only when the commit was reached; every early return and every caught exception
            // leave it false.
            return resultBool;
        }

        /// <summary>
        /// Returns non-deleted purchases whose Fecha falls in the range, optionally narrowed by
        /// branch, user, provider and product, newest first. An id of 0 or less disables that
        /// filter.
        /// </summary>
        public List<CompraXpoV2> ToSelectAllByRangoFechaSucUsuarioAndProv(DateTime fechaInicial, DateTime fechaFinal, long idSucursal, long idUsuario, long idProveedor, long idProducto) {
            // Seconds and milliseconds are dropped from the start, so 08:15:42 becomes 08:15:00.
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, fechaInicial.Hour, fechaInicial.Minute, 0, 0);
            // An end hour of 0 becomes 23 and an end minute of 0 becomes 59, while seconds are
            // always 59. A date-only end of 00:00 becomes 23:59:59 of that day, 14:00 becomes
            // 14:59:59 and 00:30 becomes 23:30:59.
            fechaFinal = new DateTime(fechaFinal.Year, fechaFinal.Month, fechaFinal.Day, fechaFinal.Hour == 0 ? 23 : fechaFinal.Hour
                , fechaFinal.Minute == 0 ? 59 : fechaFinal.Minute, 59);

            // The LINQ predicate is converted into a criteria operator for the collection; the
            // conditions are evaluated by the data store, not in memory.
            var data = new XPCollection<CompraXpoV2>(_sesion,
                _sesion.Query<CompraXpoV2>()
                    .TransformExpression(compra => !compra.IsEliminada && compra.Fecha >= fechaInicial && compra.Fecha <= fechaFinal));
            // Filters are appended to CriteriaString only after this Reload has run with the base
            // criteria.
            data.Reload();

            if (idSucursal > 0) {
                // Each optional filter is converted to its criteria string and appended with AND,
                // so the final text is the base range plus every active filter.
                data.CriteriaString = data.CriteriaString + " AND " + _sesion.Query<CompraXpoV2>()
                    .TransformExpression(compra => compra.SucursalCompra != null && compra.SucursalCompra.IdSucursal == idSucursal);
            }
            
            if (idUsuario > 0) {
                data.CriteriaString = data.CriteriaString + " AND " + _sesion.Query<CompraXpoV2>()
                    .TransformExpression(compra => compra.UsuarioRegistro != null && compra.UsuarioRegistro.IdPersona == idUsuario);
            }
            
            if (idProveedor > 0) {
                data.CriteriaString = data.CriteriaString + " AND " + _sesion.Query<CompraXpoV2>()
                    .TransformExpression(compra => compra.Proveedor != null && compra.Proveedor.IdPersona == idProveedor);
            }

            if (idProducto > 0) {
                // Product filtering happens in memory. Items are prefetched for every loaded
                // purchase, and a purchase is kept if any line's Item has an IdItem equal to
                // idProducto.
                _sesion.PreFetch(data, "Items");
                return data.ToList().FindAll(compra => compra.Items != null && compra.Items.FirstOrDefault(x => x.Item != null && x.Item.IdItem == idProducto) != null).OrderByDescending(x => x.Fecha).ToList();
            }
            else return data.OrderByDescending(x => x.Fecha).ToList();
        }

        /// <summary>
        /// Returns one provider's purchases that are still open on credit, meaning not deleted, not
        /// cancelled, IsCredito and Saldo above 0, oldest first.
        /// </summary>
        public List<CompraXpoV2> ToSelectAllByProvWithSaldo(long idProveedor)
        {
            
            var data = new XPCollection<CompraXpoV2>(_sesion,
            _sesion.Query<CompraXpoV2>()
                .TransformExpression(compra => !compra.IsEliminada && !compra.IsCancelada && compra.Proveedor != null && compra.Proveedor.IdPersona == idProveedor
                 && compra.Saldo > 0 && compra.IsCredito));

            data.Reload();

            return data.OrderBy(compra => compra.Fecha).ToList();
        }

        /// <summary>
        /// Returns true once the cancellation is committed. It removes the charged quantities from
        /// stock, releases the invoice, marks the purchase cancelled, lowers the provider's debt
        /// for credit purchases, cancels or trims the linked payments and cancels the cash
        /// withdrawal.
        /// </summary>
        public bool CancelarCompra(CompraXpoV2 compra, UsuarioXpo usuarioAutorizaCancelacion) {
            var resultBool = false;
            
            var actualizoAlmacenes = false;

            var productosVendidosPorSucursalAlmacen = new List<ProductovendidoAux>();
            AlmacenManagementXpo almacenMgr = null;

                //contingencia
                var fechaServidor = new DateTime();
                UsuarioXpo usuarioNoPersistente = null;

                try {
                    // ReloadF is called on the purchase before its flags, items and totals are
                    // read.
                    compra.ReloadF();

                    // Active payment links for this purchase are loaded by IdCompra before any
                    // change; the debt calculation and the payment loop below both use this list.
                    var pagosACompra = new XPCollection<PagoCompraXpo>(_sesion, _sesion.Query<PagoCompraXpo>()
                        .TransformExpression(x => !x.IsCancelado && x.Compra != null && x.Compra.IdCompra == compra.IdCompra));
                    pagosACompra.Reload();
                    var listPagosCompra = pagosACompra.ToList();

                    // The canceling user is loaded into _sesion, then reloaded; it is also read by
                    // the catch block for the contingency.
                    usuarioNoPersistente = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
                    usuarioNoPersistente.Reload();

                    fechaServidor = MysqlFun.GetFechaFromMySql(_sesion);

                    // Stock is reversed only for purchases recorded to stock with a distribution
                    // branch, and only for lines with CargoAlmacen and TipoItem 1.
                    if (compra.RegistroAlmacen && compra.SucursalDistribucion != null) {

                        almacenMgr = new AlmacenManagementXpo(_sesion);

                        foreach (var itemCompra in compra.Items.ToList().FindAll(x => x.CargoAlmacen)) //todos items hasta ahora
                        {
                            if (itemCompra.Item.TipoItem != 1) continue;

                            var producto = productosVendidosPorSucursalAlmacen.FirstOrDefault(x => x.IdProducto == itemCompra.Item.IdItem);

                            // The amount removed follows the rule used when the stock was charged.
                            // With AplicoMermaInventario it is CantidadNeta; otherwise it is
                            // Cantidad minus Tara, so Cantidad 100 with Tara 5 removes 95.
                            var cantidad = compra.AplicoMermaInventario ? itemCompra.CantidadNeta : itemCompra.Cantidad - itemCompra.Tara;

                            if (producto == null)
                                productosVendidosPorSucursalAlmacen.Add(new ProductovendidoAux {
                                    TotalProductos = cantidad,
                                    IdProducto = itemCompra.Item.IdItem,
                                    TipoItem = itemCompra.Item.TipoItem,
                                    IdSucursal = compra.SucursalDistribucion.IdSucursal
                                    ,Nombre = itemCompra.Item.Nombre 
                                    ,Codigo = itemCompra.Item.Codigo
                                });
                            else producto.TotalProductos += cantidad;
                        }

                        // A failed subtraction rolls back and throws, so control reaches the catch
                        // block with actualizoAlmacenes still false and nothing is added back.
                        var result = almacenMgr.RestarProductoFromAlmacen(productosVendidosPorSucursalAlmacen, compra.SucursalDistribucion.IdSucursal, _sesion,1);

                        if (!result)
                        {
                            _sesion.RollbackTransaction();
                            throw new Exception("Succedio un error al aculizar los almacenes.");
                        }

                        actualizoAlmacenes = true;
                    }

                    // A linked invoice is released by setting its IdCompra to 0 and its
                    // ActualizoAlmacenes to false, and the purchase Saldo is zeroed. Without an
                    // invoice, Saldo keeps its stored value.
                    if (compra.FacturaCfdi != null) {
                        compra.FacturaCfdi.ActualizoAlmacenes = false;
                        compra.FacturaCfdi.IdCompra = 0;
                        compra.Saldo = 0;
                    }

                    compra.FechaCancelacion = fechaServidor;
                    compra.IsCancelada = true;
                    compra.UsuarioCancelo = usuarioNoPersistente;
                    compra.UsuarioAutorizoCancelacion = usuarioAutorizaCancelacion;

                    // For credit purchases the unpaid part leaves the provider's debt. Total 1000
                    // with active links summing 400 lowers DeudaAct by 600; a fully paid or
                    // overpaid purchase changes nothing.
                    if (compra.IsCredito) {
                        var acum = listPagosCompra.Where(x => !x.IsCancelado).Sum(x => x.Monto);
                        var restante = compra.Total - acum;

                        if (restante > 0)
                            compra.Proveedor.DeudaAct -= restante;
                    }

                    // Each link is cancelled. Its payment is cancelled outright when the link
                    // covers at least the payment's GetTotal; otherwise the payment keeps the
                    // rest, so a 500 payment with 300 linked here becomes 200. Both texts note the
                    // purchase id.
                    foreach (var ventaAbono in listPagosCompra) {
                        ventaAbono.IsCancelado = true;

                        if (ventaAbono.Monto >= ventaAbono.Pago.GetTotal) {
                            ventaAbono.Pago.IsCancelado = true;

                            ventaAbono.Pago.Referencia += " | Pago cancelado por cancelación de compra: " + compra.IdCompra;
                            ventaAbono.Pago.Descripcion += " | Pago cancelado por cancelación de compra: " + compra.IdCompra;
                        }
                        else {
                            ventaAbono.Pago.Monto -= ventaAbono.Monto;

                            ventaAbono.Pago.Referencia += " | Pago modificado por cancelación de compra: " + compra.IdCompra;
                            ventaAbono.Pago.Descripcion += " | Pago modificado por cancelación de compra: " + compra.IdCompra;
                        }

                    }

                    // This runs after UsuarioCancelo and UsuarioAutorizoCancelacion are set above,
                    // so the withdrawal records the same users.
                    if (compra.RetiroEfectivoCaja != null) {
                        compra.RetiroEfectivoCaja.IsCancelado = true;
                        compra.RetiroEfectivoCaja.UsuCancelo = compra.UsuarioCancelo;
                        compra.RetiroEfectivoCaja.UsuAutorizoCan = compra.UsuarioAutorizoCancelacion;
                    }

                    _sesion.CommitChanges();
                    resultBool = true;
                }
                catch (Exception ex) {
                    _sesion.RollbackTransaction();

                    ExceptionUtilKernel.HandleKernelException(ex, true, true);
                    //Revertimos si se había restado
                    if (actualizoAlmacenes && compra.SucursalDistribucion != null && productosVendidosPorSucursalAlmacen.Any()) {

                        var result = almacenMgr.SumarProductoFromAlmacen(productosVendidosPorSucursalAlmacen, compra.SucursalDistribucion.IdSucursal, _sesion,1);

                        if (!result)
                        {
                            var sesionFix = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

                            // The description uses FolioString when it is present and IdCompra
                            // otherwise, followed directly by the server date, branch and login.
                            var contingencia = new ControlContingencia(sesionFix) {
                                Descripcion = "Cancelación de compra [" + (string.IsNullOrEmpty(compra.FolioString) ? compra.IdCompra.ToString() : compra.FolioString) +"]"
                                              + fechaServidor.ToString("dd/MM/yyyyTHH:mm:ss")
                                              + " | Sucursal: " + usuarioNoPersistente.Sucursal.Nombre
                                              + " | Usuario: " + usuarioNoPersistente.Login + "",
                                ExceptionStackTrace = ex.StackTrace,
                                FechaRegistro = DateTime.Now,
                                FechaServidor = fechaServidor,
                                IdUsuarioRegistro = usuarioNoPersistente.IdPersona,
                                LoginUsuarioRegistro = usuarioNoPersistente.Login,
                                IdSucursalRegistro = usuarioNoPersistente.Sucursal.IdSucursal,
                                NombreSucursalRegistro = usuarioNoPersistente.Sucursal.Nombre,
                                TipoContingencia = TypeContingencia.SALIDA_INVENTARIOS,
                                TipoModulo = TypeModulo.REPORTE_COMPRAS,
                                IdSucursalAfectada = compra.SucursalDistribucion.IdSucursal,
                                NombreSucursalAfectada = compra.SucursalDistribucion.Nombre
                            };

                            foreach (var a in productosVendidosPorSucursalAlmacen)
                                contingencia.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(sesionFix) {
                                    Cantidad = a.TotalProductos,
                                    IdItem = a.IdProducto,
                                    DescripcionItem = a.ToString(),
                                    IdSucursal = compra.SucursalDistribucion.IdSucursal,
                                    NombreSucursal = compra.SucursalDistribucion.Nombre,
                                    TipoItem = (TypeItem)a.TipoItem,
                                    Tipo = TypeEntradaSalidaInventario.SALIDA
                                });

                            sesionFix.CommitChanges();
                        }
                    }
                }

            return resultBool;
        }

        /// <summary>
        /// Converts legacy CompraXpo records into CompraXpoV2 purchases, each with a single line.
        /// Records already marked IsMigrado are skipped, and each converted record is marked. No
        /// stock call is made, even though each new purchase and line is flagged as recorded to
        /// stock.
        /// </summary>
        public void MigrarComprasToComprasV2(List<CompraXpo> listaCompras)
        {
            // One server date is read and used as FechaRegistro for every converted purchase.
            var fechaServidor = MysqlFun.GetFechaFromMySql(_sesion);

            var cont = 0;

            foreach (var compraOld in listaCompras)
            {
                if (compraOld.IsMigrado) continue;

                // Subtotal is Cantidad times PrecioCompra, for example 3 × 25.50 = 76.50, while
                // Total and IVA are copied from the legacy record and the discount and IEPS are 0.
                var newCompra= new CompraXpoV2(_sesion)
                {
                    Fecha = compraOld.FechaCompra,
                    FechaRegistro = fechaServidor,
                    SucursalDistribucion = null,
                    FacturaCfdi = null,
                    CfdiProcess = null,
                    IsCancelada = compraOld.IsCancelada,
                    IsEliminada = false,
                    OtroComprobante = null,
                    Proveedor = compraOld.Provedor,
                    UsuarioAutorizo = compraOld.Usuario,
                    UsuarioAutorizoCancelacion = compraOld.UsuarioCancelo,
                    UsuarioRegistro = compraOld.Usuario,
                    UsuarioCancelo = compraOld.UsuarioCancelo,
                    Subtotal = compraOld.Cantidad*compraOld.PrecioCompra,
                    Total = compraOld.Total,
                    TotalIva = compraOld.IvaPagado,
                    TotalDescuento = 0,
                    TotalIeps = 0,
                    SucursalCompra = compraOld.Sucursal,
                    RetiroEfectivoCaja = compraOld.Retiro,
                    RegistroCompra = true,
                    RegistroAlmacen = true,
                    IsCredito = compraOld.IsCredito
                };

                // A legacy payment sets the method to the payment's description and the form to
                // the TTipoPago enum name, marks the purchase fully paid with Saldo 0, and links
                // the old payment for the whole total. The credit and withdrawal blocks run
                // afterwards, so when several apply the last one sets the texts.
                if (compraOld.Pago != null)
                {
                    newCompra.MetodoDePago = compraOld.Pago.Descripcion;
                    newCompra.FormaDePago = ((TTipoPago)compraOld.Pago.TTipoPago).ToString();
                    newCompra.Saldo = 0;
                    newCompra.TotalPagado = newCompra.Total;

                    compraOld.Pago.PagosCompras.Add(new PagoCompraXpo(_sesion)
                    {
                        Compra = newCompra,
                        Monto = newCompra.Total
                    });
                }

                if (newCompra.IsCredito)
                {
                    newCompra.MetodoDePago = "Crédito";
                    newCompra.FormaDePago = "Parcialidades";
                    newCompra.Saldo = 0;
                    newCompra.TotalPagado = newCompra.Total;
                }

                if (newCompra.RetiroEfectivoCaja != null)
                {
                    newCompra.MetodoDePago = "Efectivo en caja";
                    newCompra.FormaDePago = "Pago en una sola exhibición";
                    newCompra.Saldo = 0;
                    newCompra.TotalPagado = newCompra.Total;
                }

                // Importe uses Math.Round on a decimal with its default midpoint rule, rounding to
                // even whole numbers: 3 × 25.50 = 76.5 becomes 76. Unidad falls back to NA when
                // the product has no unit of measure.
                newCompra.Items.Add(new ItemCompraXpo(_sesion)
                {
                    ConfiguracionCompra = null,
                    Descripcion = compraOld.Producto.Nombre,
                    IsEliminado = false,
                    Cantidad = compraOld.Cantidad,
                    CargoAlmacen = true,
                    Item = compraOld.Producto,
                    ValorUnitario = compraOld.PrecioCompra,
                    Importe = Math.Round(compraOld.PrecioCompra * compraOld.Cantidad),
                    NoIdentificacion = compraOld.Producto.Codigo,
                    Unidad = compraOld.Producto.UnidadMedida != null ? compraOld.Producto.UnidadMedida.Descripcion : "NA",
                    FromCfdi = false,
                    ItemSeleccionado = null
                });

                // The legacy record is flagged so that a later run skips it; the flag is saved in
                // the same commit as its new purchase.
                compraOld.IsMigrado = true;

                cont++;

                // Commits every 50 conversions, and the commit after the loop saves the rest. For
                // 120 records the commits come after 50, after 100, and then for the last 20.
                if (cont == 50)
                {
                    cont = 0;
                    _sesion.CommitChanges();
                }
            }

            _sesion.CommitChanges();
        }
        
        /// <summary>
        /// Returns non-cancelled purchases in an inclusive date range, newest first. Here the dates
        /// are used exactly as given, and the criteria do not check IsEliminada. An id of 0 or less
        /// disables the branch or user filter.
        /// </summary>
        public List<CompraXpoV2> ToSelectAllForCorte(DateTime fechaDesde, DateTime fechaHasta, long idSuc, long idUsu) {

            var data = new XPCollection<CompraXpoV2>(_sesion,
                _sesion.Query<CompraXpoV2>()
                    .TransformExpression(x =>
                        ((x.Fecha >= fechaDesde) && (x.Fecha <= fechaHasta) && !x.IsCancelada)));

            if (idSuc > 0)
                data.CriteriaString = data.CriteriaString + " AND " + _sesion.Query<CompraXpoV2>()
                    .TransformExpression(x => 
                        (x.SucursalCompra != null && x.SucursalCompra.IdSucursal == idSuc));

            if (idUsu > 0)
                data.CriteriaString = data.CriteriaString + " AND " + _sesion.Query<CompraXpoV2>()
                    .TransformExpression(x => x.UsuarioRegistro != null && x.UsuarioRegistro.IdPersona == idUsu);

            // Reload runs after every filter has been appended, so a single load applies the full
            // criteria.
            data.Reload();

            return data.OrderByDescending(compra => compra.Fecha).ToList();
        }

        /// <summary>
        /// Returns the first non-deleted, non-cancelled purchase whose CfdUuid equals the given
        /// UUID, or null when none matches.
        /// </summary>
        public CompraXpoV2 ToSelectByCfdiUuid(string uuid) {

            var data = new XPCollection<CompraXpoV2>(_sesion,
                _sesion.Query<CompraXpoV2>()
                    .TransformExpression(compra => !compra.IsEliminada && !compra.IsCancelada && compra.CfdUuid != null && compra.CfdUuid.Equals(uuid)));
            data.Reload();

            return data.FirstOrDefault();
        }

        /// <summary>
        /// Recomputes Saldo from GetSaldoActual for every non-cancelled credit purchase, in a new
        /// session of its own, and commits once at the end.
        /// </summary>
        public static void RecualculaSaldoCompras() {
            UnitOfWork session = null;

            try {
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                var data = new XPCollection<CompraXpoV2>(session,
                    session.Query<CompraXpoV2>()
                        .TransformExpression(compra => !compra.IsCancelada && compra.IsCredito));
                data.Reload();

                foreach (var c in data.ToList())
                    c.Saldo = c.GetSaldoActual;

                session.CommitChanges();

            }
            catch (Exception ex) {

                // The session is null when connecting itself threw, so the cleanup is skipped in
                // that case.
                if (session != null) {
                    session.DropChanges();
                    session.RollbackTransaction();
                }

                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
        }


        /// <summary>
        /// Works like ToSaveXpo, but also takes a folio from a series, a transportista, a merma
        /// rule and a deposit account. cerrarCompra decides whether stock, the cash withdrawal, the
        /// initial payment and the provider debt are touched; with it false, only the purchase,
        /// folio, lines and taxes are saved.
        /// </summary>
        public CompraXpoV2 ToSaveXpoPysal(ProveedorXpo proveedor, DateTime fechaCompra, bool cerrarCompra, decimal subTotal, decimal descuento, decimal ipes, decimal iva, decimal total,
    string formaDePago, string metodoDePago, string numCtaPago, decimal totalPagado, List<ItemCompraXpo> listaItemCompraNoPersistente, SucursalXpo sucursalDistribucion,
    CFDIProcess cfdi, byte[] otroComprobante, string pathOtroComprobante, bool aplicaMermaInventario, long idTransportista, string matricula,
            string serie, string numeroCuentaDeposito) {

            var actualizoAlmacenes = false;

            var productosVendidosPorSucursalAlmacen = new List<ProductovendidoAux>();
            AlmacenManagementXpo almacenMgr = null;

            CompraXpoV2 returnCompra = null;
            // Counts passes through the save loop. The first 25 locking failures retry, and a 26th
            // failure throws to the outer catch.
            var nCtReintentosFolio = 0;

            //contingencia
            var fechaServidor = new DateTime();

            // Computed before the try and not changed by the retries, because it depends only on
            // the arguments.
            decimal saldo = (total - totalPagado);

            if (saldo < 0)
                saldo = saldo * -1;

            try {

                almacenMgr = new AlmacenManagementXpo(_sesion);

                if (sucursalDistribucion != null && cerrarCompra) {

                    //hacemos primero este item de productos para los que no tienen item
                    foreach (var itemCompra in listaItemCompraNoPersistente) {

                        if (itemCompra.ItemSeleccionado.TipoItem != 1) continue;

                        var producto = productosVendidosPorSucursalAlmacen.FirstOrDefault(x => x.IdProducto == itemCompra.ItemSeleccionado.IdItem);
                        if (producto == null) {
                            // The stock quantity per line is CantidadNeta when
                            // aplicaMermaInventario is set, and Cantidad minus Tara otherwise, so
                            // Cantidad 50 with Tara 2 adds 48. Lines for the same product are
                            // summed into one entry.
                            producto = new ProductovendidoAux {
                                IdProducto = itemCompra.ItemSeleccionado.IdItem,
                                TotalProductos = aplicaMermaInventario ? itemCompra.CantidadNeta : itemCompra.Cantidad - itemCompra.Tara,
                                IdSucursal = sucursalDistribucion.IdSucursal, TipoItem = itemCompra.ItemSeleccionado.TipoItem
                                ,Nombre = itemCompra.ItemSeleccionado.Nombre
                                ,Codigo = itemCompra.ItemSeleccionado.Codigo
                            };
                            productosVendidosPorSucursalAlmacen.Add(producto);
                        }
                        else
                            producto.TotalProductos += aplicaMermaInventario ? itemCompra.CantidadNeta : itemCompra.Cantidad - itemCompra.Tara;
                    }

                    // Stock is added once, before the retry loop, so retries never add it twice. A
                    // failure rolls back and returns null.
                    var ct1 = almacenMgr.SumarProductoFromAlmacen(productosVendidosPorSucursalAlmacen, sucursalDistribucion.IdSucursal, _sesion,1);

                    if (!ct1)
                    {
                        _sesion.RollbackTransaction();
                        return null;
                    }
                    else {
                        actualizoAlmacenes = true;
                    }
                }

                // The whole build-and-commit step is retried when XPO reports a LockingException;
                // the exception thrown after too many retries names the folio lock.
                while (true)
                {
                    try
                    {
                        nCtReintentosFolio++;

                        // The provider, server date, transportista, folio, branch and user are all
                        // read again on each pass, after the previous attempt's changes were
                        // dropped.
                        proveedor.ReloadF();

                        fechaServidor = MysqlFun.GetFechaFromMySql(_sesion);

                        var transportistaManagement = new TransportistaManagementXpo(_sesion);
                        // The transportista may be null; the ?. below then leaves
                        // TransportistaNombre null.
                        var trans = transportistaManagement.ToSelect(idTransportista);


                        //Folio
                        var folioCompraManagement = new FolioCompraManagementXpo(_sesion);
                        // One folio is requested from the given series and marked as used with the
                        // server date. That change is part of the same commit as the purchase.
                        var folios = folioCompraManagement.ObtenerFolios(1, serie);
                        var folio = folios.FirstOrDefault();
                        folio.IsLibre = false;
                        folio.FechaUso = fechaServidor;

                        var sucursalNoPersittente = _sesion.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
                        var usuarioNoPersistente = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);

                        returnCompra = new CompraXpoV2(_sesion) {
                            FechaRegistro = fechaServidor,
                            Fecha = fechaCompra,
                            IsCancelada = false,
                            IsEliminada = false,
                            Proveedor = proveedor,
                            RegistroAlmacen = cerrarCompra,
                            SucursalDistribucion = sucursalDistribucion,
                            RegistroCompra = true,
                            Subtotal = subTotal,
                            TotalDescuento = descuento,
                            TotalIeps = ipes,
                            TotalIva = iva,
                            Total = total,
                            TotalPagado = totalPagado,

                            FormaDePago = formaDePago,
                            MetodoDePago = metodoDePago,
                            NumCtaPago = numCtaPago,

                            SucursalCompra = sucursalNoPersittente,
                            UsuarioRegistro = usuarioNoPersistente,
                            Saldo = saldo,
                            AplicoMermaInventario = aplicaMermaInventario,
                            Transportista = trans,
                            TransportistaNombre = trans?.NombreCompleto,
                            TransportistaMatricula = matricula,
                            Folio = folio,
                            NumeroCuentaDeposito = numeroCuentaDeposito
                        };

                        // Any method whose upper-case text contains PPD marks the purchase as
                        // credit, as in ToSaveXpo.
                        if (metodoDePago.ToUpper().Contains("PPD"))
                            returnCompra.IsCredito = true;


                        RetiroEfectivoXpo retiroEfectivoNuevo = null;
                        // Both the cash withdrawal and the initial payment require cerrarCompra in
                        // addition to the conditions used by ToSaveXpo.
                        if (formaDePago.ToLower().Equals("00 efectivo en caja") && cerrarCompra) {
                            retiroEfectivoNuevo = new RetiroEfectivoXpo(_sesion) {
                                IsEliminado = false,
                                TypeRetiroEfectivo = TypeRetiroEfectivo.PAGO_PROVEEDDOR,
                                Sucursal = returnCompra.SucursalCompra,
                                Monto = returnCompra.Total,
                                IsCancelado = false,
                                Descripcion = "Retiro de efectivo automático, por concepto de compra. No." + returnCompra.IdCompra,
                                FechaRetiro = returnCompra.FechaRegistro,
                                UsuAutorizo = returnCompra.UsuarioAutorizo,
                                Usuario = returnCompra.UsuarioRegistro
                            };

                            returnCompra.RetiroEfectivoCaja = retiroEfectivoNuevo;
                        }

                        if (totalPagado > 0 && cerrarCompra) {
                            PagoXpo pagoAProveedorNoPersistente = new PagoXpo(_sesion) {
                                Descripcion = "PAGO INICIAL A PROVEEDOR",
                                Fecha = fechaServidor,
                                IdSucursal = sucursalNoPersittente.IdSucursal,
                                Cambio = 0,
                                CambiaFecha = false,
                                Monto = totalPagado,
                                IdUsuario = usuarioNoPersistente.IdPersona,
                                PagoA = (int)TipoPagoA.PROVEEDOR,
                                IsCancelado = false,
                                Referencia = "Pago a proveedor por concepto de compra",
                                Sucursal = sucursalNoPersittente.Nombre,
                                TTipoPago = 0,
                                Usuario = usuarioNoPersistente.NombreCompleto,
                                TipoCambio = Config.TipoCambioDolar,
                                TipoPago = formaDePago,
                                Proveedor = proveedor,
                                RetiroEfectivo = retiroEfectivoNuevo
                            };

                            pagoAProveedorNoPersistente.PagosCompras.Add(new PagoCompraXpo(_sesion) {
                                IsCancelado = false,
                                Compra = returnCompra,
                                Monto = totalPagado,
                                IsPagoInicial = true
                            });
                        }

                        //Si se adjuntó un PDF, lo guardamos
                        if (otroComprobante != null) {
                            returnCompra.OtroComprobante = new StreamXpo(_sesion) {
                                ContentBytes = otroComprobante,
                                Length = otroComprobante.Length,
                                ContentType = Path.GetExtension(pathOtroComprobante),
                                Nombre = Path.GetFileName(pathOtroComprobante),
                                Path = pathOtroComprobante
                            };
                        }

                        //Si se logro timbrar el CFDI hasta ese momento
                        if (cfdi != null) {
                            returnCompra.CfdiProcess = cfdi;
                            returnCompra.CfdRefId = cfdi.IdCfdi;
                            returnCompra.CfdUuid = cfdi.UUID;
                        }


                        foreach (var itemCompraNoPersistente in listaItemCompraNoPersistente) {

                            itemCompraNoPersistente.ItemSeleccionado.ReloadF();

                            if (itemCompraNoPersistente.ConfiguracionCompra.IdConfiguracionCompra <= 0)
                                new ConfiguracionCompraManagement().ToSave(itemCompraNoPersistente.ConfiguracionCompra);
                            else
                                new ConfiguracionCompraManagement().ToUpdate(itemCompraNoPersistente.ConfiguracionCompra);

                            // Besides the fields copied in ToSaveXpo, each line keeps
                            // CantidadMerma, Tara and TasaMerma, and CargoAlmacen follows
                            // cerrarCompra.
                            var itemSave = new ItemCompraXpo(_sesion) {
                                Cantidad = itemCompraNoPersistente.Cantidad,
                                ConfiguracionCompra = itemCompraNoPersistente.ConfiguracionCompra,
                                IsEliminado = false,
                                Descripcion = itemCompraNoPersistente.Descripcion,
                                Item = itemCompraNoPersistente.ItemSeleccionado,
                                ValorUnitario = itemCompraNoPersistente.ValorUnitario,
                                FromCfdi = itemCompraNoPersistente.FromCfdi,
                                Importe = itemCompraNoPersistente.Importe,
                                NoIdentificacion = itemCompraNoPersistente.NoIdentificacion,
                                Unidad = itemCompraNoPersistente.Unidad,
                                CargoAlmacen = cerrarCompra,
                                CantidadMerma = itemCompraNoPersistente.CantidadMerma,
                                Tara = itemCompraNoPersistente.Tara,
                                TasaMerma = itemCompraNoPersistente.TasaMerma
                            };

                            if (itemCompraNoPersistente.Impuestos != null) {
                                foreach (var impuesto in itemCompraNoPersistente.Impuestos) {
                                    itemSave.Impuestos.Add(new ItemCompraImpuestoXpo(_sesion) {
                                        Importe = impuesto.Importe,
                                        Impuesto = impuesto.Impuesto,
                                        Tasa = impuesto.Tasa,
                                        TasaOCuota = impuesto.TasaOCuota,
                                        TipoFactor = impuesto.TipoFactor,
                                        TypeItemCompraImpuesto = impuesto.TypeItemCompraImpuesto
                                    });
                                }
                            }

                            returnCompra.Items.Add(itemSave);
                        }

                        // The provider's debt grows only for a closed purchase with a positive
                        // saldo.
                        if (saldo > 0 && cerrarCompra)
                            proveedor.DeudaAct += saldo;

                        _sesion.CommitChanges();

                        // Leaves the retry loop only after a successful commit.
                        break;
                    }
                    catch (DevExpress.Xpo.DB.Exceptions.LockingException lockingException)
                    {

                        // On a lock failure the partial objects are discarded and the loop
                        // rebuilds everything. After more than 25 passes, the lock exception is
                        // wrapped and thrown to the outer catch.
                        returnCompra = null;
                        _sesion.RollbackTransaction();
                        _sesion.DropChanges();

                        if (nCtReintentosFolio > 25)
                            throw new Exception("Ocurrio un problema al bloquear el folio. Detalles:", lockingException);
                    }
                }
            }
            catch (Exception ex) {

                // Any other failure, or the wrapped lock failure, ends here; the result is null
                // and pending changes are dropped.
                returnCompra = null;

                _sesion.RollbackTransaction();

                _sesion.DropChanges();

                ExceptionUtilKernel.HandleKernelException(ex, true, true);

                //Revertimos si se había sumado
                if (actualizoAlmacenes && sucursalDistribucion != null && cerrarCompra)
                {

                    // Reverses the stock addition made before the loop. If that fails, an
                    // ENTRADA_INVENTARIOS contingency is saved; unlike in ToSaveXpo, it does not
                    // fill the user and registering-branch fields.
                    var result = almacenMgr.RestarProductoFromAlmacen(productosVendidosPorSucursalAlmacen, sucursalDistribucion.IdSucursal, _sesion,1);

                    if (!result)
                    {

                        var sesionFix = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

                        var contingencia = new ControlContingencia(sesionFix) {
                            Descripcion =
                                 "Crear compra " + fechaServidor.ToString("dd/MM/yyyyTHH:mm:ss")
                                                 + " | Sucursal: " + EmpresaSingleton.SucursalActiva.Nombre
                                                 + " | Usuario: " + EmpresaSingleton.UsuarioXpoLogueado.Login + "",
                            ExceptionStackTrace = ex.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fechaServidor,
                            TipoContingencia = TypeContingencia.ENTRADA_INVENTARIOS,
                            TipoModulo = TypeModulo.COMPRA,
                            IdSucursalAfectada = sucursalDistribucion.IdSucursal,
                            NombreSucursalAfectada = sucursalDistribucion.Nombre
                        };

                        foreach (var a in productosVendidosPorSucursalAlmacen)
                            contingencia.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(sesionFix) {
                                Cantidad = a.TotalProductos,
                                IdItem = a.IdProducto,
                                DescripcionItem = a.ToString(),
                                IdSucursal = sucursalDistribucion.IdSucursal,
                                NombreSucursal = sucursalDistribucion.Nombre,
                                TipoItem = (TypeItem)a.TipoItem,
                                Tipo = TypeEntradaSalidaInventario.ENTRADA
                            });

                        sesionFix.CommitChanges();

                    }
                }
            }

            return returnCompra;
        }

        /// <summary>
        /// Returns true once the edit is committed. With cerrarCompra and a distribution branch, it
        /// adds to stock the quantities of every incoming line with TipoItem 1. It then recomputes
        /// saldo, sets the provider and debt, rewrites totals and transportista, creates the cash
        /// withdrawal and initial payment when closing, and creates or updates each line and its
        /// taxes.
        /// </summary>
        public bool ToUpdatePysal(CompraXpoV2 compra, DateTime fechaCompra, bool cerrarCompra, decimal subTotal, decimal descuento, decimal ipes, decimal iva, decimal total,
    decimal totalPagado, string formaDePago, string metodoDePago, string numCtaPago, List<ItemCompraXpo> listaItemCompraNoPersistente, List<ItemCompraXpo> listaEliminar,
    ProveedorXpo proveedor,
    SucursalXpo sucursalDistribucion, CFDIProcess cfdi, byte[] otroComprobante, string pathOtroComprobante, UsuarioXpo usuario,
    bool aplicaMermaInventario, long idTransportista, string matriculaTransportista, string numeroCuentaDeposito, UsuarioXpo usuarioAutorizaEdicion) {

            var resultBool = false;

            // Set when the stock addition succeeds; the catch block then subtracts the same list.
            var actualizoAlmacenResta = false;

            var productosVendidosPorSucursalAlmacenAntes = new List<ProductovendidoAux>();
            AlmacenManagementXpo almacenMgr = null;

            //contingencia
            var fechaServidor = new DateTime();

            try {

                // ReloadF is called on the purchase and the provider before any stored value is
                // read for the log or changed.
                compra.ReloadF();
                proveedor.ReloadF();

                // The transportista is looked up by id; null is allowed and clears both the
                // transportista and its name on the purchase.
                var almacentransporte = new TransportistaManagementXpo(_sesion).ToSelect(idTransportista);

                if (almacentransporte != null)
                    almacentransporte.ReloadF();

                // As in ToUpdate, the log lines compare the stored totals with the new ones before
                // those are overwritten.
                var bitacoraEdicion = $"Usuario {usuario} | Edito compra.{Environment.NewLine}";
                if (compra.Total != total)
                    bitacoraEdicion += $"Usuario {usuario} | Cambio total de {compra.Total:c2} a {total:c2}{Environment.NewLine}";
                if (compra.TotalPagado != totalPagado)
                    bitacoraEdicion += $"Usuario {usuario} | Cambio TotalPagado de {compra.TotalPagado:c2} a {totalPagado:c2}{Environment.NewLine}";
                if (listaEliminar.Any())
                    bitacoraEdicion += $"Usuario {usuario} | Elimino productos: {string.Join(",", listaEliminar.Select(x => x.ToString()))}{Environment.NewLine}";

                almacenMgr = new AlmacenManagementXpo(_sesion);
                fechaServidor = MysqlFun.GetFechaFromMySql(_sesion);

                // A snapshot of the stored lines, taken before any removal, for matching incoming
                // lines by IdItemCompra.
                var productosCompra = compra.Items.Cast<ItemCompraXpo>().ToList();

                // The active branch loaded into _sesion supplies the id and name of the initial
                // payment.
                var sucursalPersistente = _sesion.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);

                if (sucursalDistribucion != null && cerrarCompra) {

                    if (sucursalDistribucion != null && cerrarCompra) {
                        // Every incoming line with TipoItem 1 contributes, whether new or already
                        // stored. Quantities follow the merma rule used in ToSaveXpoPysal.
                        foreach (var itemCompraEliminado in listaItemCompraNoPersistente) {

                            if (itemCompraEliminado.ItemSeleccionado.TipoItem != 1) continue;

                            var producto = productosVendidosPorSucursalAlmacenAntes.FirstOrDefault(x => x.IdProducto == itemCompraEliminado.ItemSeleccionado.IdItem);

                            if (producto == null) {
                                // The first line of a product creates its entry; later lines of
                                // the same product add to it.
                                productosVendidosPorSucursalAlmacenAntes.Add(new ProductovendidoAux {
                                    IdProducto = itemCompraEliminado.ItemSeleccionado.IdItem
                                    ,TotalProductos = aplicaMermaInventario ? itemCompraEliminado.CantidadNeta : itemCompraEliminado.Cantidad - itemCompraEliminado.Tara
                                    , IdSucursal = sucursalDistribucion.IdSucursal
                                    , TipoItem = itemCompraEliminado.ItemSeleccionado.TipoItem
                                });
                            }
                            else producto.TotalProductos += aplicaMermaInventario ? itemCompraEliminado.CantidadNeta : itemCompraEliminado.Cantidad - itemCompraEliminado.Tara;
                        }

                        // Adds the collected quantities; a failure rolls back and returns false
                        // before any purchase field changes.
                        var result = almacenMgr.SumarProductoFromAlmacen(productosVendidosPorSucursalAlmacenAntes, sucursalDistribucion.IdSucursal, _sesion,1);

                        if (!result)
                        {
                            _sesion.RollbackTransaction();
                            return false;
                        }

                        actualizoAlmacenResta = true;


                    }
                }
                //muevo aqi saldo para que sume cuando ya se hayan procesado cantidades
                var saldo = (total - totalPagado);

                // Saldo is the absolute difference of the new totals, as in ToSaveXpo. Total 800
                // with paid 300 gives 500.
                if (saldo < 0)
                    saldo = saldo * -1;

                compra.Saldo = saldo;

                // The provider passed in replaces the stored one before the debt is raised, so the
                // increase goes to that provider.
                compra.Proveedor = proveedor;

                if (saldo > 0 && cerrarCompra)
                    compra.Proveedor.DeudaAct += saldo;

                // Only a method containing PPD changes IsCredito here; any other method leaves the
                // stored value.
                if (metodoDePago.ToUpper().Contains("PPD"))
                    compra.IsCredito = true;

                compra.TotalPagado = totalPagado;
                compra.Fecha = fechaCompra;
                compra.Subtotal = subTotal;
                compra.TotalIva = iva;
                compra.TotalIeps = ipes;
                compra.TotalDescuento = descuento;
                compra.Total = total;
                compra.MetodoDePago = metodoDePago;
                compra.FormaDePago = formaDePago;
                compra.NumCtaPago = numCtaPago;
                compra.SucursalDistribucion = sucursalDistribucion;
                compra.AplicoMermaInventario = aplicaMermaInventario; //Si se aplico mermaInventario
                compra.Transportista = almacentransporte;
                compra.TransportistaNombre = almacentransporte?.NombreCompleto;
                compra.TransportistaMatricula = matriculaTransportista;
                compra.NumeroCuentaDeposito = numeroCuentaDeposito;
                compra.UsuarioAutorizaEdicion = usuarioAutorizaEdicion;

                RetiroEfectivoXpo retiroEfectivoNuevo = null;
                // Like save, the withdrawal is for the purchase's full Total and only when
                // closing; it takes its users and dates from the stored purchase.
                if (formaDePago.ToLower().Equals("00 efectivo en caja") && cerrarCompra) {
                    retiroEfectivoNuevo = new RetiroEfectivoXpo(_sesion) {
                        IsEliminado = false,
                        TypeRetiroEfectivo = TypeRetiroEfectivo.PAGO_PROVEEDDOR,
                        Sucursal = compra.SucursalCompra,
                        Monto = compra.Total,
                        IsCancelado = false,
                        Descripcion = "Retiro de efectivo automático, por concepto de compra. No." + compra.IdCompra,
                        FechaRetiro = compra.FechaRegistro,
                        UsuAutorizo = compra.UsuarioAutorizo,
                        Usuario = compra.UsuarioRegistro
                    };

                    compra.RetiroEfectivoCaja = retiroEfectivoNuevo;
                }

                // This payment's user id and name come from the usuario argument, not from the
                // logged-in user.
                if (totalPagado > 0 && cerrarCompra) {
                    var pagoAProveedorNoPersistente = new PagoXpo(_sesion) {
                        Descripcion = "PAGO INICIAL A PROVEEDOR",
                        Fecha = fechaServidor,
                        IdSucursal = sucursalPersistente.IdSucursal,
                        Cambio = 0,
                        CambiaFecha = false,
                        Monto = totalPagado,
                        IdUsuario = usuario.IdPersona,
                        PagoA = (int)TipoPagoA.PROVEEDOR,
                        IsCancelado = false,
                        Referencia = "Pago a proveedor por concepto de compra",
                        Sucursal = sucursalPersistente.Nombre,
                        TTipoPago = 0,
                        Usuario = usuario.NombreCompleto,
                        TipoCambio = Config.TipoCambioDolar,
                        TipoPago = formaDePago,
                        Proveedor = proveedor,
                        RetiroEfectivo = retiroEfectivoNuevo
                    };

                    pagoAProveedorNoPersistente.PagosCompras.Add(new PagoCompraXpo(_sesion) {
                        IsCancelado = false,
                        Compra = compra,
                        Monto = totalPagado,
                        IsPagoInicial = true
                    });
                }

                compra.RegistroAlmacen = cerrarCompra;

                //Si se logro timbrar el CFDI hasta ese momento
                if (cfdi != null) {
                    compra.CfdRefId = cfdi.IdCfdi;
                    compra.CfdUuid = cfdi.UUID;
                }


                //Si se adjuntó un PDF, lo guardamos
                if (otroComprobante != null) {
                    compra.OtroComprobante = new StreamXpo(_sesion) {
                        ContentBytes = otroComprobante,
                        Length = otroComprobante.Length,
                        ContentType = Path.GetExtension(pathOtroComprobante),
                        Nombre = Path.GetFileName(pathOtroComprobante),
                        Path = pathOtroComprobante
                    };
                }

                //Items compra
                foreach (var itemCompraXpo in listaEliminar) {
                    // Each deleted line is looked up by IdItemCompra in the live collection and
                    // removed from the purchase.
                    compra.Items.Remove(compra.Items.FirstOrDefault(x => x.IdItemCompra == itemCompraXpo.IdItemCompra));
                }

                foreach (var itemCompraNoPersistente in listaItemCompraNoPersistente) {

                    // Match by IdItemCompra against the pre-removal snapshot; null means a new
                    // line.
                    var itemSave = productosCompra.FirstOrDefault(x => x.IdItemCompra == itemCompraNoPersistente.IdItemCompra);

                    //validacion para poder expãndir bien stock de servicios
                    if (itemSave != null && itemSave.CantidadNeta == itemCompraNoPersistente.CantidadNeta
                        && itemSave.NoIdentificacion.Equals(itemCompraNoPersistente.NoIdentificacion) && itemSave.CargoAlmacen)
                        continue;

                    // A line is skipped above only when it is in stock with equal CantidadNeta and
                    // NoIdentificacion. Any other line, new or stored, gets every field
                    // overwritten from the incoming one.
                    if (itemSave == null) itemSave = new ItemCompraXpo(_sesion);

                    itemSave.Cantidad = itemCompraNoPersistente.Cantidad;
                    itemSave.ConfiguracionCompra = itemCompraNoPersistente.ConfiguracionCompra;
                    itemSave.Descripcion = itemCompraNoPersistente.Descripcion;
                    // ReloadF is called on the selected item before it is linked to the line.
                    itemCompraNoPersistente.ItemSeleccionado.ReloadF();
                    itemSave.Item = itemCompraNoPersistente.ItemSeleccionado;
                    itemSave.ValorUnitario = itemCompraNoPersistente.ValorUnitario;
                    itemSave.FromCfdi = itemCompraNoPersistente.FromCfdi;
                    itemSave.Importe = itemCompraNoPersistente.Importe;
                    itemSave.NoIdentificacion = itemCompraNoPersistente.NoIdentificacion;
                    itemSave.Unidad = itemCompraNoPersistente.Unidad;
                    itemSave.CantidadMerma = itemCompraNoPersistente.CantidadMerma;
                    itemSave.CargoAlmacen = cerrarCompra;
                    itemSave.Tara = itemCompraNoPersistente.Tara;
                    itemSave.TasaMerma = itemCompraNoPersistente.TasaMerma;

                    if (itemCompraNoPersistente.Impuestos != null) {
                        foreach (var impuestoNoPersistente in itemCompraNoPersistente.Impuestos) {
                            // Taxes are matched by id among the line's own taxes; a new line has
                            // none, so each of its taxes becomes a new object.
                            var impuestoXpo = itemSave.Impuestos.FirstOrDefault(x => x.IdItemCompraImpuesto == impuestoNoPersistente.IdItemCompraImpuesto);

                            if (impuestoXpo == null)
                                impuestoXpo = new ItemCompraImpuestoXpo(_sesion);

                            impuestoXpo.Importe = impuestoNoPersistente.Importe;
                            impuestoXpo.Impuesto = impuestoNoPersistente.Impuesto;
                            impuestoXpo.Tasa = impuestoNoPersistente.Tasa;
                            impuestoXpo.TasaOCuota = impuestoNoPersistente.TasaOCuota;
                            impuestoXpo.TipoFactor = impuestoNoPersistente.TipoFactor;
                            impuestoXpo.TypeItemCompraImpuesto = impuestoNoPersistente.TypeItemCompraImpuesto;

                            // An id of 0 or less marks an unsaved tax, which is added to the line;
                            // saved taxes are already in its collection.
                            if (impuestoXpo.IdItemCompraImpuesto <= 0)
                                itemSave.Impuestos.Add(impuestoXpo);
                        }
                    }

                    // IdItemCompra 0 marks an unsaved line, which is then attached to the
                    // purchase.
                    if (itemSave.IdItemCompra == 0)
                        compra.Items.Add(itemSave);
                }

                // The log text always holds its first line, so an entry is created in _sesion on
                // every edit and saved by the commit below.
                if (!string.IsNullOrEmpty(bitacoraEdicion))
                {
                    var log = new LogEEmpresaPyMe(_sesion)
                    {
                        Descripcion = bitacoraEdicion,
                        Fecha = fechaServidor,
                        TipoLog = LogEEmpresaPyMe.TypeLog.INFO,
                        TipoModulo = LogEEmpresaPyMe.TypeModulo.PROVEEDORES
                    };
                }

                _sesion.CommitChanges();

                resultBool = true;
            }
            catch (Exception ex) {

                // The session is rolled back, then the stock addition is reversed if it had
                // succeeded.
                _sesion.RollbackTransaction();

                ExceptionUtilKernel.HandleKernelException(ex, true, true);

                //Revertimos si se había sumado
                if (actualizoAlmacenResta && almacenMgr != null) {
                    // Subtracts the list that was added. If that fails, an ENTRADA_INVENTARIOS
                    // contingency lists those units through a separate session.
                    var result1 = almacenMgr.RestarProductoFromAlmacen(productosVendidosPorSucursalAlmacenAntes, sucursalDistribucion.IdSucursal, _sesion, 1);

                    if (!result1) {

                        var sesionFix = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

                        var contingencia = new ControlContingencia(sesionFix) {
                            Descripcion =
                                "Crear compra " + fechaServidor.ToString("dd/MM/yyyyTHH:mm:ss")
                                                    + " | Sucursal: " + EmpresaSingleton.SucursalActiva.Nombre
                                                    + " | Usuario: " + EmpresaSingleton.UsuarioXpoLogueado.Login + "",
                            ExceptionStackTrace = ex.StackTrace,
                            FechaRegistro = DateTime.Now,
                            FechaServidor = fechaServidor,
                            TipoContingencia = TypeContingencia.ENTRADA_INVENTARIOS,
                            TipoModulo = TypeModulo.COMPRA,
                            IdSucursalAfectada = sucursalDistribucion.IdSucursal,
                            NombreSucursalAfectada = sucursalDistribucion.Nombre
                        };

                        foreach (var a in productosVendidosPorSucursalAlmacenAntes)
                            contingencia.EntradaSalidaInventarios.Add(new EntradaSalidaInventario(sesionFix) {
                                Cantidad = a.TotalProductos,
                                IdItem = a.IdProducto,
                                DescripcionItem = a.ToString(),
                                IdSucursal = sucursalDistribucion.IdSucursal,
                                NombreSucursal = sucursalDistribucion.Nombre,
                                TipoItem = (TypeItem)a.TipoItem,
                                Tipo = TypeEntradaSalidaInventario.ENTRADA
                            });

                        sesionFix.CommitChanges();
                    }
                }
            }

            // True only when the commit was reached; the early return and any caught exception
            // leave it false.
            return resultBool;
        }
    }
}
