/*
 * Keeps per-branch stock rows (AlmacenXpo) through a DevExpress XPO UnitOfWork, and also through
 * direct MySQL connections. Instance methods find stock rows by product, branch, code or name. One
 * of them records a purchase that raises stock and, for cash purchases, adds a cash withdrawal and
 * a payment. Others subtract or add quantities for sales, order lines and returns, and expand
 * combos into their components. The public adjust methods commit or roll back the session they
 * receive and call themselves again on XPO locking exceptions. Reporting methods run raw SQL over
 * sales, and static methods open their own MySQL connection to read stock, build alert and
 * template lists, and page or update price lists, reporting progress through the two delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using MySQLCODE;
using eEmpresaPyME.utils;
using DevExpress.Xpo.DB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.especial;
using static eEmpresaPyME.utils.Auxiliares;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;


namespace eEmpresaPyME.entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Declares no fields, so every method works only on the session or connection it receives or
    /// opens itself. The instance methods can therefore run on any instance, whatever session built
    /// it.
    /// </summary>
    public class AlmacenManagementXpo
    {
        /// <summary>
        /// Callback that GetListaPreciosBySucursal invokes once per page. It receives that page's
        /// rows and a progress value computed as (offset + pageSize) / total * 100, so the value
        /// for the last page can be above 100.
        /// </summary>
        public delegate void DelegateBindListaPreciosAlmacen(List<AlmacenAux> lista, float porcentaje);

        /// <summary>
        /// Callback that UpdateListaPrecios invokes after each row it writes. It receives the share
        /// of rows visited so far, as a percentage of the whole list.
        /// </summary>
        public delegate void DelegatePorcentaje(decimal porcentaje);

        /// <summary>
        /// A null or disconnected session is replaced with a new one, but the replacement is only
        /// used locally and is disposed before the constructor returns.
        /// </summary>
        public AlmacenManagementXpo(UnitOfWork session)
        {
            // Records whether a session had to be created here, so that only a session built by
            // this constructor is disposed.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            // Opens the session's underlying ADO connection when XPO has one and it is not open. A
            // session passed in by the caller is left with that connection open.
            if (session.Connection != null)
                if (session.Connection.State != System.Data.ConnectionState.Open)
                    session.Connection.Open();
            // The instance keeps no reference to any session, so the session created here for a
            // null or disconnected argument is used only for this check.
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Commits every pending change the session tracks and returns true. On an exception it
        /// passes the error to ExceptionUtil.HandleException and returns false, with no rollback,
        /// so the caller must have made its changes to almacenXpo in this same session.
        /// </summary>
        public bool ToSaveXpo(AlmacenXpo almacenXpo, UnitOfWork session)
        {
            try
            {
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e);
                return false;
            }
        }

        /* METODO QUE REGISTRA LA ENTRADA A ALMACEN Y LA COMPRA DEL PRODUCTO. */
        public bool ToSaveAlmYCompraXpo(AlmacenXpo almacenXpo, decimal cantidad, decimal tasaIva,
            DateTime fCompra, bool credito, ProveedorXpo prov, UsuarioXpo usu, SucursalXpo suc,
            UnitOfWork session, bool registrarRetiro, decimal precioCompra, decimal precioCompraIva, decimal precioUnitario)
        {
            // Everything below shares one session and ends in a single commit, so stock, product
            // prices, purchase, purchase line, withdrawal and payment are stored together or
            // rolled back together.
            try
            {
                // Registration dates use the database server's clock from MysqlFun, while Fecha
                // keeps the purchase date the caller chose.
                DateTime fechaMySql = MysqlFun.GetFechaFromMySql(session);
                // With a quantity of zero or less nothing is created or changed here, but the
                // session is still committed and the method returns true.
                if (cantidad > 0)
                {
                    // ReloadF runs on the stock row before the quantity is added, so the increment
                    // is applied after that call rather than to the value the caller last saw.
                    almacenXpo.ReloadF();
                    almacenXpo.Cantidad += cantidad;
                    // The three prices passed in overwrite the product's stored purchase and unit
                    // prices, whatever they held before.
                    almacenXpo.Producto.PrecioDeCompra = precioCompra;
                    almacenXpo.Producto.PrecioDeCompraIva = precioCompraIva;
                    almacenXpo.Producto.PrecioUnitario = precioUnitario;
                    
                    // Example: cantidad 10, precioCompra 100, tasaIva 16, precioCompraIva 116
                    // gives Subtotal 1000, TotalIva 10 * (100 * 0.16) = 160, and Total and
                    // TotalPagado 1160. TotalIva comes from tasaIva while Total comes from
                    // precioCompraIva, so they agree only when precioCompraIva equals precioCompra
                    // * (1 + tasaIva / 100).
                    CompraXpoV2 compra = new CompraXpoV2(session)
                    {
                        SucursalDistribucion = suc,
                        FechaRegistro = fechaMySql,
                        TotalPagado = cantidad * precioCompraIva,
                        RegistroAlmacen = true,
                        Fecha = fCompra,
                        Proveedor = prov,
                        RegistroCompra = true,
                        TotalIva = cantidad * (precioCompra * (tasaIva / 100)),
                        Subtotal = cantidad * precioCompra,
                        Total = cantidad * precioCompraIva,
                        SucursalCompra = usu.Sucursal
                    };
                    
                    // Both operands are plain booleans, so the non-short-circuit & gives the same
                    // result as &&. A cash purchase with registrarRetiro false falls into the else
                    // branch and is stored as credit.
                    if (!credito & registrarRetiro)
                    {
                        // The withdrawal amount is the purchase Total, and the withdrawal is
                        // created in the same session, so it is stored only if the final commit
                        // succeeds.
                        RetiroEfectivoXpo retiro = new RetiroEfectivoXpo(session)
                        {
                            Descripcion = "Retiro de efectivo automático, por concepto de compra de producto: " + almacenXpo.Producto.Nombre + " - " + almacenXpo.Producto.Descripcion,
                            FechaRetiro = fechaMySql,
                            IsCancelado = false, 
                            Monto = compra.Total, 
                            Usuario = usu, 
                            UsuAutorizo = usu, 
                            IsEliminado = false,
                            Sucursal = suc,
                            TypeRetiroEfectivo = TypeRetiroEfectivo.PAGO_PROVEEDDOR
                        };

                        // The payment is linked to the withdrawal here and to the purchase through
                        // the PagoCompraXpo added below, and all three carry the same full amount.
                        var pago = new PagoXpo(session)
                        {
                            ClaveSatMetodoPago = "00",
                            Descripcion = "Pago automatico por concepto de compra [Mod. Compra Rápida]",
                            Fecha = fechaMySql,
                            IdSucursal = suc.IdSucursal,
                            IdUsuario = usu.IdPersona,
                            Monto = compra.Total,
                            PagoA = (int)TipoPagoA.PROVEEDOR,
                            RetiroEfectivo = retiro,
                            Sucursal = suc.Nombre,
                            Usuario = usu.ToString(),
                            Referencia = "Pago automatico por concepto de compra [Mod. Compra Rápida]",
                            TipoPago = "Efectivo en Caja",
                            TTipoPago = 1,
                            Proveedor = prov,
                            TipoCambio = 0m
                        };
                        // IsPagoInicial is false and Monto is the whole Total, so this single link
                        // settles the purchase in full.
                        pago.PagosCompras.Add(new PagoCompraXpo(session) { IsPagoInicial = false, Monto = compra.Total, Compra = compra, IsCancelado = false });
                        compra.RetiroEfectivoCaja = retiro;
                        compra.MetodoDePago = "00-fectivo en Caja";
                        compra.FormaDePago = "En una sola exhibicion";
                    }
                    else
                    {
                        // Credit path: the whole Total becomes Saldo, and TotalPagado is reset to
                        // 0, which overrides the value set in the initializer.
                        compra.IsCredito = true;
                        compra.MetodoDePago = "Crédito";
                        compra.FormaDePago = "En una sola exhibicion";
                        compra.Saldo = compra.Total;
                        compra.TotalPagado = 0;
                        // With no provider, only the purchase is marked as credit and no debt is
                        // increased.
                        if (prov != null)
                        {
                            // Example: a provider with DeudaAct 500 and a purchase Total of 1160
                            // ends with DeudaAct 1660 once the session commits.
                            prov.DeudaAct += compra.Total;
                        }
                    }
                    //Agregar item a la compra
                    compra.Items.Add(new ItemCompraXpo(session)
                    {
                        Cantidad = cantidad,
                        CargoAlmacen = true,
                        Descripcion = almacenXpo.Producto.Nombre,
                        Importe = cantidad * precioCompra,
                        Item = almacenXpo.Producto,
                        NoIdentificacion = almacenXpo.Producto.Codigo,
                        Unidad = almacenXpo.Producto.UnidadMedida != null ? almacenXpo.Producto.UnidadMedida.Descripcion : "",
                        ValorUnitario = precioCompra
                    });
                }

                // This commit also runs when cantidad was zero or less, and then it stores only
                // what the caller had already changed in the session.
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                // Pending changes are rolled back before the error is reported, and the method
                // returns false.
                session.RollbackTransaction();
                ExceptionUtil.HandleException(e);
                return false;
            }
        }

        /// <summary>
        /// The LINQ filter is turned into XPO criteria, and Reload forces a read from the database.
        /// The first match is returned, or null when there is none or the query throws. Unlike
        /// ToSelectByItem, this filter does not exclude deleted rows.
        /// </summary>
        public AlmacenXpo ToSelectXpoByIdItemAndSuc(long key, long suc, UnitOfWork session)
        {
            try
            {
                XPCollection<AlmacenXpo> listAlm = new XPCollection<AlmacenXpo>(session,
                    new XPQuery<AlmacenXpo>(session).TransformExpression(alm => (alm.Producto.IdItem == key && alm.Sucursal.IdSucursal == suc)));
                listAlm.Reload();
                return listAlm.FirstOrDefault();
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
                return null;
            }
        }

        /// <summary>
        /// Returns the non-deleted stock rows of the item in every branch. item.IdItem is read
        /// while the filter is built, so item must not be null.
        /// </summary>
        public List<AlmacenXpo> ToSelectAllXpo(ItemXpo item, UnitOfWork session)
        {
            XPCollection<AlmacenXpo> listAlm = new XPCollection<AlmacenXpo>(session,
                new XPQuery<AlmacenXpo>(session).TransformExpression(alm => (alm.IsEliminado==false && alm.Producto.IdItem == item.IdItem)));
            listAlm.Reload();
            return listAlm.ToList();
        }

        /// <summary>
        /// Returns the non-deleted stock rows, in all branches, whose product has the PRODUCTO
        /// type.
        /// </summary>
        public List<AlmacenXpo> ToSelectAllXpo(UnitOfWork session)
        {
            XPCollection<AlmacenXpo> listAlm = new XPCollection<AlmacenXpo>(session,
                new XPQuery<AlmacenXpo>(session).TransformExpression(alm => (alm.IsEliminado == false && alm.Producto.TipoItem==(int)ItemType.PRODUCTO)));
            listAlm.Reload();
            return listAlm.ToList();
        }

        /// <summary>
        /// An idSucural of zero or less adds no branch filter, so rows from every branch come back.
        /// Deleted stock rows and deleted products are excluded, and the query runs only at ToList.
        /// </summary>
        public List<AlmacenXpo> ToSelectAllXpoFromSuc(UnitOfWork session, long idSucural)
        {
            var query = from alm in new XPQuery<AlmacenXpo>(session)
                        where !alm.IsEliminado && alm.Producto != null && !alm.Producto.IsEliminado
                        select alm;
            if (idSucural > 0)
                query = query.Where(alm => alm.Sucursal != null && alm.Sucursal.IdSucursal == idSucural);
            return query.ToList();
        }

        /// <summary>
        /// Returns the first non-deleted PRODUCTO stock row of the item in the branch, or null.
        /// Deleted products are not filtered out here.
        /// </summary>
        public AlmacenXpo ToSelectByItem(ItemXpo item, long idsucursal, UnitOfWork session)
        {
            var query = from alm in new XPQuery<AlmacenXpo>(session)
                        where !alm.IsEliminado && alm.Producto != null && alm.Producto.IdItem == item.IdItem &&
                        alm.Sucursal != null && alm.Sucursal.IdSucursal==idsucursal && alm.Producto.TipoItem==(int)ItemType.PRODUCTO
                        select alm;
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Applies the same filter as ToSelectByItem but takes the product id directly, so no
        /// ItemXpo instance is needed.
        /// </summary>
        public AlmacenXpo ToSelectAlmByIdAndSuc(long id, long idsucursal, UnitOfWork session)
        {
            var query = from alm in new XPQuery<AlmacenXpo>(session)
                        where !alm.IsEliminado && alm.Producto != null && alm.Producto.IdItem==id &&
                        alm.Sucursal != null && alm.Sucursal.IdSucursal == idsucursal && alm.Producto.TipoItem == (int)ItemType.PRODUCTO
                        select alm;
            return query.FirstOrDefault();
        }

        /// <summary>
        /// The code is compared case-insensitively by upper-casing both sides, and deleted products
        /// are excluded. The first match in the branch is returned, or null.
        /// </summary>
        public AlmacenXpo ToSelectByCodigoSuc(string codigo, long idsucursal, UnitOfWork session)
        {
            var query = from alm in new XPQuery<AlmacenXpo>(session)
                        where !alm.IsEliminado && alm.Producto != null && !alm.Producto.IsEliminado && alm.Producto.Codigo.ToUpper().Equals(codigo.ToUpper()) &&
                            alm.Sucursal != null && alm.Sucursal.IdSucursal == idsucursal
                        select alm;
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Matches rows whose product name, or non-empty description, contains the text in any
        /// letter case. Rows of every product type are included, not only PRODUCTO.
        /// </summary>
        public List<AlmacenXpo> ToSelectByNombreAndSuc(string nombre, long idSuc, UnitOfWork session)
        {
            XPCollection<AlmacenXpo> listAlm = new XPCollection<AlmacenXpo>(session,
                new XPQuery<AlmacenXpo>(session).TransformExpression(alm => 
                    (alm.IsEliminado == false && (alm.Producto.Nombre.ToUpper().Contains(nombre.ToUpper()) ||
                    (!string.IsNullOrEmpty(alm.Producto.Descripcion) && alm.Producto.Descripcion.ToUpper().Contains(nombre.ToUpper()))))));

            // With a positive branch id the collection is rebuilt with the same text filter plus
            // the branch condition. Otherwise every branch is searched.
            if (idSuc > 0)
                listAlm = new XPCollection<AlmacenXpo>(session,
                    new XPQuery<AlmacenXpo>(session).TransformExpression(alm =>
                        (alm.IsEliminado == false && (alm.Producto.Nombre.ToUpper().Contains(nombre.ToUpper()) ||
                        (!string.IsNullOrEmpty(alm.Producto.Descripcion) && alm.Producto.Descripcion.ToUpper().Contains(nombre.ToUpper()))) &&
                        alm.Sucursal != null && alm.Sucursal.IdSucursal == idSuc)));
                        

            // Reload is what actually reads the rows. The result comes back in the order the
            // database returns it.
            listAlm.Reload();
            List<AlmacenXpo> listAlm2 = listAlm.ToList();
            return listAlm2.ToList();
        }


        /// <summary>
        /// Matches the text against name, description or code, case-insensitively, for PRODUCTO
        /// items only.
        /// </summary>
        public List<AlmacenXpo> ToSelectByNombreORCodigoAndSuc(string nombre, long idSuc, UnitOfWork session)
        {
            XPCollection<AlmacenXpo> listAlm = new XPCollection<AlmacenXpo>(session,
                new XPQuery<AlmacenXpo>(session).TransformExpression(alm =>
                    (alm.IsEliminado == false && alm.Producto != null && alm.Producto.TipoItem==(int)ItemType.PRODUCTO && (alm.Producto.Nombre.ToUpper().Contains(nombre.ToUpper()) ||
                    (!string.IsNullOrEmpty(alm.Producto.Descripcion) && alm.Producto.Descripcion.ToUpper().Contains(nombre.ToUpper())) ||
                    alm.Producto.Codigo.ToUpper().Contains(nombre.ToUpper())))));

            // Converting the criteria operator to a string yields XPO criteria-language text. That
            // text is joined to the existing CriteriaString with AND, so the branch filter narrows
            // the text filter.
            if (idSuc > 0)
                listAlm.CriteriaString += " AND " + new XPQuery<AlmacenXpo>(session).TransformExpression(x => x.Sucursal != null && x.Sucursal.IdSucursal == idSuc);

            listAlm.Reload();            
            // Sorting happens in memory after loading, by product code and then by name.
            return listAlm.OrderBy(x => x.Producto.Codigo).ThenBy(x => x.Producto.Nombre).ToList();
        }

        /// <summary>
        /// Uses the same filter as ToSelectByNombreORCodigoAndSuc but maps each row to an
        /// AlmacenAux. PPublico comes from the row's GetPrecioPublicoActivo and PUnitario from its
        /// PrecioUnitario.
        /// </summary>
        public List<AlmacenAux> ToSelectByNombreORCodigoAndSucV2(string nombre, long idSuc, UnitOfWork session)
        {
            XPCollection<AlmacenXpo> listAlm = new XPCollection<AlmacenXpo>(session,
                new XPQuery<AlmacenXpo>(session).TransformExpression(alm =>
                    (alm.IsEliminado == false && alm.Producto != null && alm.Producto.TipoItem == (int)ItemType.PRODUCTO && (alm.Producto.Nombre.ToUpper().Contains(nombre.ToUpper()) ||
                    (!string.IsNullOrEmpty(alm.Producto.Descripcion) && alm.Producto.Descripcion.ToUpper().Contains(nombre.ToUpper())) ||
                    alm.Producto.Codigo.ToUpper().Contains(nombre.ToUpper())))));

            if (idSuc > 0)
                listAlm.CriteriaString += " AND " + new XPQuery<AlmacenXpo>(session).TransformExpression(x => x.Sucursal != null && x.Sucursal.IdSucursal == idSuc);

            listAlm.Reload();
            return listAlm.OrderBy(x => x.Producto.Codigo).ThenBy(x => x.Producto.Nombre).Select(alm =>
                new AlmacenAux
                {
                    IdAlmacen = alm.IdAlmacen,
                    IdSucursal = alm.Sucursal.IdSucursal,
                    PUnitario = alm.PrecioUnitario,
                    PPublico = alm.GetPrecioPublicoActivo,
                    IdItem = alm.Producto.IdItem,
                    Codigo = alm.Producto.Codigo,
                    Nombre = alm.Producto.Nombre
                }).ToList();
        }

        #region ComprobarInventario
        /// <summary>
        /// Goes through the lines and skips every one whose type is not PRODUCTO. For each
        /// remaining line it looks up that product's stock row in the branch, then returns aviso.
        /// </summary>
        public string ComprobarInventarioSucAux(List<ProductovendidoAux> lista, long idSucursal, UnitOfWork session)
        {
            string aviso = string.Empty;

            foreach (var pv in lista)
            {
                if (pv.TipoItem != (int)ItemType.PRODUCTO)    // NO ACEPTA SERVICIOS este metodo
                    continue;

                var temp = pv;
                AlmacenXpo almacen = new XPQuery<AlmacenXpo>(session).FirstOrDefault(alm =>
                    alm.Producto != null && !alm.IsEliminado && alm.Producto.IdItem == temp.IdProducto && alm.Producto.TipoItem==(int)ItemType.PRODUCTO &&
                    alm.Sucursal != null && alm.Sucursal.IdSucursal == idSucursal);
            }
            return aviso;
        }
        #endregion

        #region Manejo de Almacen al cancelar la venta
        /// <summary>
        /// Subtracts sold quantities from the branch's stock rows and commits the session on
        /// success. It returns false when a stock row is missing, when a combo's components cannot
        /// be subtracted, or on any other error.
        /// </summary>
        public bool RestarProductoFromAlmacen(List<ProductovendidoAux> lista, long suc, UnitOfWork session, int intento = 1, ControlContingencia contingenciaLocal = null)
        {
            try
            {
                // When a local contingency record is given, CopyFromLocal brings it into this
                // session, so it is stored by the same commit as the stock changes.
                if (contingenciaLocal != null)
                {
                    ControlContingencia contingencia = ControlContingencia.CopyFromLocal(session, contingenciaLocal);
                }

                //NOTA: ESTA VARIABLE ME SIRVE PARA SABER SI HAY ALGUN PROBLEMA CON EL STOCK DE ALGUN ITEM
                string aviso = string.Empty;

                foreach (ProductovendidoAux pv in lista)
                {
                    // Lines with a quantity of zero are skipped. Negative quantities are not
                    // skipped, and subtracting a negative amount raises stock.
                    if (pv.TotalProductos == 0)
                        continue;

                    // A combo's stock is tracked through its components. Components already
                    // carried on the line are handled by a recursive call; otherwise they are read
                    // from ComponenteXpo and multiplied by the sold quantity. Example: a combo
                    // sold 3 times with a component quantity of 2 lowers that component by 6.
                    if (pv.TipoItem == (int)ItemType.COMBO)
                    {
                        // Validamos si trae Componentes porque pudo haber venido de Compra->Producto y sus Item(ChildDetails) ya estan
                        if (pv.Componentes != null)
                        {
                            // This recursive call runs the whole public method, including its own
                            // CommitChanges, so changes saved before it are committed at that
                            // point.
                            if (!RestarProductoFromAlmacen(pv.Componentes, suc, session))
                            {
                                session.RollbackTransaction();
                                return false;
                            }

                        }
                        else {
                            // Loads the combo's component definitions whose ItemComp matches the
                            // sold product id. The private overload then multiplies each of them
                            // by TotalProductos.
                            XPCollection<ComponenteXpo> componentes = new XPCollection<ComponenteXpo>(session,
                                new XPQuery<ComponenteXpo>(session).TransformExpression(comp => comp.ItemComp != null && comp.ItemComp.IdItemComp == pv.IdProducto));
                            componentes.Reload();
                            List<ComponenteXpo> listComp = componentes.ToList();
                            if (!RestarProductoFromAlmacen(listComp, pv.TotalProductos, suc, session))
                            {
                                session.RollbackTransaction();
                                return false;
                            }
                        }  
                    }

                    // After its components are handled, a combo line ends here, because its type
                    // is not PRODUCTO. Services end here as well.
                    if (pv.TipoItem != (int)ItemType.PRODUCTO)    // NO ACEPTA SERVICIOS
                        continue;

                    // Looks up the line's non-deleted stock row in the branch passed as suc, not
                    // the branch stored on the line.
                    XPCollection<AlmacenXpo> almacenes = new XPCollection<AlmacenXpo>(session,
                        new XPQuery<AlmacenXpo>(session).TransformExpression(alm =>
                            !alm.IsEliminado && alm.Producto != null && alm.Producto.IdItem == pv.IdProducto && alm.Sucursal != null && alm.Sucursal.IdSucursal == suc));
                    almacenes.Reload();
                    AlmacenXpo almacen = almacenes.FirstOrDefault();
                    
                    // A missing stock row returns false without a rollback at this point, so
                    // earlier saves stay pending in the caller's session.
                    if (almacen == null)
                    {
                        return false;
                    }

                    // Reload reads the stored quantity again before subtracting, so the change is
                    // applied to the current database value.
                    almacen.Reload();
                    if (!string.IsNullOrEmpty(aviso))
                    {
                        XtraMessageBox.Show(aviso, "Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        session.RollbackTransaction();
                        return false;
                    }
                    // No lower bound is enforced, so stock can go negative. Example: a stock of 2
                    // minus a sale of 5 leaves -3.
                    almacen.Cantidad -= pv.TotalProductos;

                    almacen.Save();
                }
                // One commit covers every line processed in this call.
                session.CommitChanges();
                return true;
            }
            catch (DevExpress.Xpo.DB.Exceptions.LockingException)
            {
                #region contador_recursivo
                // On a lock conflict the session is rolled back and the method calls itself with
                // intento + 1. Retries continue while intento is at most 1000, so there can be up
                // to 1001 attempts before it returns false.
                session.RollbackTransaction();
                if (intento <= 1000)
                    return RestarProductoFromAlmacen(lista, suc, session, intento: intento + 1);
                else
                    return false;
                #endregion
            }
            catch (Exception)
            {
                // Any other exception rolls back and returns false, without reporting the error.
                session.RollbackTransaction();
                return false;
            }
        }

        /// <summary>
        /// Works like the ProductovendidoAux overload but over persisted sale lines. One XPQuery
        /// per type is created once and reused for every line.
        /// </summary>
        public bool RestarProductoFromAlmacenPer(XPCollection<ProductovendidoXpo> lista, long suc, UnitOfWork session, int intento = 1)
        {
            try
            {
                XPQuery<AlmacenXpo> almacenQuery = new XPQuery<AlmacenXpo>(session);
                XPQuery<ComponenteXpo> comprQuery = new XPQuery<ComponenteXpo>(session);

                //NOTA: ESTA VARIABLE ME SIRVE PARA SABER SI HAY ALGUN PROBLEMA CON EL STOCK DE ALGUN ITEM
                string aviso = string.Empty;

                foreach (ProductovendidoXpo productovendido in lista)
                {
                    if (productovendido.TotalProductos == 0)
                        continue;

                    if (productovendido.TipoItem == (int)ItemType.COMBO)
                    {
                        // Validamos si trae Componentes porque pudo haber venido de Compra->Producto y sus Item(ChildDetails) ya estan
                        if (productovendido.Componentes != null)
                        {
                            // Components carried on the line are themselves sale lines, so this
                            // recursive call, with its own commit, handles them.
                            if (!RestarProductoFromAlmacenPer(productovendido.Componentes, suc, session))
                            {
                                session.RollbackTransaction();
                                return false;
                            }
                        }
                        else
                        {
                            // Without carried components, the combo's definitions are loaded and
                            // subtracted through the private overload, multiplied by
                            // TotalProductos.
                            List<ComponenteXpo> listComp = comprQuery.Where(comp => comp.ItemComp != null && comp.ItemComp.IdItemComp == productovendido.IdProducto).ToList();
                            if (!RestarProductoFromAlmacen(listComp, productovendido.TotalProductos, suc, session))
                            {
                                session.RollbackTransaction();
                                return false;
                            }
                        }
                    }

                    if (productovendido.TipoItem != (int)ItemType.PRODUCTO)    // NO ACEPTA SERVICIOS
                        continue;

                    // Unlike the ProductovendidoAux overload, this lookup does not exclude deleted
                    // stock rows, and it compares alm.Sucursal.IdSucursal directly.
                    AlmacenXpo almacen = almacenQuery.FirstOrDefault(alm => alm.Producto != null && alm.Producto.IdItem == productovendido.IdProducto && alm.Sucursal.IdSucursal == suc);
                    if (almacen == null)
                    {
                        // Here a missing stock row rolls back the session before returning false.
                        session.RollbackTransaction();
                        return false;
                    }

                    almacen.Reload();
                    if (!string.IsNullOrEmpty(aviso))
                    {
                        XtraMessageBox.Show(aviso, "Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        session.RollbackTransaction();
                        return false;
                    }
                    // Stock is reduced by the line's quantity, with no minimum check, after the
                    // Reload above.
                    almacen.Cantidad -= productovendido.TotalProductos;
                    almacen.Save();
                }
                session.CommitChanges();
                return true;
            }
            catch (DevExpress.Xpo.DB.Exceptions.LockingException)
            {
                #region contador_recursivo
                session.RollbackTransaction();
                if (intento <= 1000)
                    return RestarProductoFromAlmacenPer(lista, suc, session, intento: intento + 1);
                else
                    return false;
                #endregion
            }
            catch (Exception)
            {
                session.RollbackTransaction();
                return false;
            }
        }


        /// <summary>
        /// Subtracts each component's quantity times multiplicador, and neither commits nor catches
        /// exceptions, so those are left to the calling method. Example: multiplicador 3 and a
        /// component quantity of 2 lower that component's stock by 6.
        /// </summary>
        private bool RestarProductoFromAlmacen(List<ComponenteXpo> lista, decimal multiplicador, long suc, UnitOfWork session)
        {
            //NOTA: ESTA VARIABLE ME SIRVE PARA SABER SI HAY ALGUN PROBLEMA CON EL STOCK DE ALGUN ITEM
            string aviso = string.Empty;
            foreach (ComponenteXpo comp in lista)
            {
                // Components with a quantity of zero, and components that are not PRODUCTO items,
                // leave stock unchanged.
                if (comp.Cantidad == 0) continue;

                if (comp.Producto.TipoItem != (int)ItemType.PRODUCTO)    // NO ACEPTA SERVICIOS
                    continue;

                // The stock row filter here does not check IsEliminado, and it takes the first row
                // found for the component in the branch.
                XPCollection<AlmacenXpo> almacenes = new XPCollection<AlmacenXpo>(session,
                    new XPQuery<AlmacenXpo>(session).TransformExpression(alm => alm.Producto != null && alm.Producto.IdItem == comp.Producto.IdItem && alm.Sucursal.IdSucursal == suc));
                almacenes.Reload();
                AlmacenXpo almacen = almacenes.FirstOrDefault();
                // A component with no stock row in the branch rolls back the whole session and
                // makes the caller fail.
                if (almacen == null)
                {
                    session.RollbackTransaction();
                    return false;
                }
                almacen.Reload();
                if (!string.IsNullOrEmpty(aviso))
                {
                    XtraMessageBox.Show(aviso, "Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    session.RollbackTransaction();
                    return false;
                }
                
                // The subtraction is scaled by the number of combos, and the row is marked for
                // saving in the caller's session.
                almacen.Cantidad -= comp.Cantidad * multiplicador;
                almacen.Save();
            }
            return true;
        }
        /// <summary>
        /// Applies returned-product lines against stock by subtracting their quantities, using the
        /// same commit and locking-retry pattern as the sale-line methods.
        /// </summary>
        public bool RestarProductoFromDevolucion(List<ProductodevueltoXpo> lista, long suc, UnitOfWork session, int intento = 1)
        {
            try
            {
                XPQuery<AlmacenXpo> almacenQuery = new XPQuery<AlmacenXpo>(session);
                XPQuery<ComponenteXpo> comprQuery = new XPQuery<ComponenteXpo>(session);

                //NOTA: ESTA VARIABLE ME SIRVE PARA SABER SI HAY ALGUN PROBLEMA CON EL STOCK DE ALGUN ITEM
                string aviso = string.Empty;

                foreach (ProductodevueltoXpo productovendido in lista)
                {
                    // Validamos que la cantidad de productos no sea cero.
                    if (productovendido.TotalProductos == 0)
                        continue;

                    // Combos on return lines are always expanded from their ComponenteXpo
                    // definitions, because the return lines carry no component lines.
                    if (productovendido.TipoItem == (int)ItemType.COMBO)
                    {
                        if (!RestarProductoFromAlmacen(comprQuery.Where(comp => comp.ItemComp != null && comp.ItemComp.IdItemComp == productovendido.IdProducto).ToList(), productovendido.TotalProductos,suc,session))
                        {
                            session.RollbackTransaction();
                            return false;
                        }

                    }

                    if (productovendido.TipoItem != (int)ItemType.PRODUCTO)    // NO ACEPTA SERVICIOS
                        continue;

                    AlmacenXpo almacen = almacenQuery.FirstOrDefault(alm => alm.Producto != null && alm.Producto.IdItem == productovendido.IdProducto && alm.Sucursal.IdSucursal == suc);
                    // A missing stock row returns false here without rolling back.
                    if (almacen == null)
                    {
                        return false;
                    }
                    almacen.Reload();
                    if (!string.IsNullOrEmpty(aviso))
                    {
                        XtraMessageBox.Show(aviso, "Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        session.RollbackTransaction();
                        return false;
                    }
                    // The stock row was reloaded just before, so the subtraction is applied to the
                    // stored quantity.
                    almacen.Cantidad -= productovendido.TotalProductos;
                    almacen.Save();
                }
                session.CommitChanges();
                return true;
            }
            catch (DevExpress.Xpo.DB.Exceptions.LockingException)
            {
                #region contador_recursivo
                session.RollbackTransaction();
                if (intento <= 1000)
                    return RestarProductoFromDevolucion(lista, suc, session, intento: intento + 1);
                else
                    return false;
                #endregion
            }
            catch (Exception)
            {
                session.RollbackTransaction();
                return false;
            }
        }
        #endregion

        #region Manejo de Almacen al cancelar la venta
        /// <summary>
        /// Adds sold quantities back to stock, as the region name says, for example when a sale is
        /// cancelled. It commits on success and, like the subtract methods, retries on lock
        /// conflicts.
        /// </summary>
        public bool SumarProductoFromAlmacen(List<ProductovendidoAux> lista, long suc, UnitOfWork session, int intento = 1, ControlContingencia contingenciaLocal = null)
        {
            try
            {
                // The contingency record is copied into this session so that it commits with the
                // restored stock.
                if (contingenciaLocal != null)
                {
                    ControlContingencia contingencia = ControlContingencia.CopyFromLocal(session, contingenciaLocal);
                }

                XPQuery<AlmacenXpo> almacenQuery = new XPQuery<AlmacenXpo>(session);
                XPQuery<ComponenteXpo> comprQuery = new XPQuery<ComponenteXpo>(session);
                XPQuery<ProductovendidoXpo> prodQuery = new XPQuery<ProductovendidoXpo>(session);
                foreach (ProductovendidoAux pv in lista)
                {
                    if (pv.TotalProductos == 0)
                        continue;

                    // For a combo it first looks for child sale lines whose parent is this line,
                    // by IdProductoVendido. If any exist they are restored through the
                    // ProductovendidoXpo overload; otherwise the component definitions are
                    // restored, multiplied by TotalProductos.
                    if (pv.TipoItem == (int)ItemType.COMBO)
                    {
                        // Validamos si trae Componentes porque pudo haber venido de Compra->Producto y sus Item(ChildDetails) ya estan
                        // Para no buscarlo nuevamente
                        var listPVC = prodQuery.Where(pvc => !pvc.IsEliminado && pvc.Productovendido != null && pvc.Productovendido.IdProductoVendido == pv.IdProductoVendido).ToList();
                        if (listPVC.Count > 0)
                        {
                            // This call goes to the overload that commits the session itself, so
                            // earlier changes become permanent here.
                            if (!SumarProductoFromAlmacen(listPVC, suc, session))
                            {
                                session.RollbackTransaction();
                                return false;
                            }
                        }
                        else
                        {
                            if (!SumarProductoFromAlmacen(comprQuery.Where(comp => comp.ItemComp != null && comp.ItemComp.IdItemComp == pv.IdProducto).ToList(), pv.TotalProductos, suc, session))
                            {
                                session.RollbackTransaction();
                                return false;
                            }
                        }
                    }

                    if (pv.TipoItem != (int)ItemType.PRODUCTO)    // NO ACEPTA SERVICIOS
                        continue;

                    // Stock rows are matched on product and the suc argument, while the error
                    // message below reports the branch id stored on the line.
                    AlmacenXpo almacen = almacenQuery.FirstOrDefault(alm => alm.Producto != null && alm.Producto.IdItem == pv.IdProducto && alm.Sucursal.IdSucursal == suc);
                    if (almacen == null)
                    {
                        // The missing row is reported as an exception through ExceptionUtilKernel
                        // after the rollback, and the method returns false.
                        session.RollbackTransaction();
                        ExceptionUtilKernel.HandleKernelException(new Exception("No existe el almacen para el producto[" +
                            pv.IdProducto + "] en la sucursal[" + pv.IdSucursal + "]"));
                        return false;
                    }

                    almacen.Reload();
                    // Adds the quantity to the reloaded stored value. Example: a stock of -3 plus
                    // a cancelled sale of 5 gives 2.
                    almacen.Cantidad += pv.TotalProductos;
                    almacen.Save();
                }
                session.CommitChanges();
                return true;
            }
            catch (DevExpress.Xpo.DB.Exceptions.LockingException)
            {
                #region contador_recursivo
                session.RollbackTransaction();
                if (intento<=1000)
                    return SumarProductoFromAlmacen(lista, suc, session, intento: intento +1);
                else
                    return false;
                #endregion
            }
            catch (Exception)
            {
                session.RollbackTransaction();
                return false;
            }
        }

        /// <summary>
        /// Restores persisted sale lines. For combos it uses the components carried on the line
        /// when there are any, and the component definitions otherwise.
        /// </summary>
        public bool SumarProductoFromAlmacen(List<ProductovendidoXpo> lista, long suc, UnitOfWork session, int intento = 1)
        {
            try
            {
                XPQuery<AlmacenXpo> almacenQuery = new XPQuery<AlmacenXpo>(session);
                XPQuery<ComponenteXpo> comprQuery = new XPQuery<ComponenteXpo>(session);
                
                foreach (ProductovendidoXpo productovendido in lista)
                {
                    if (productovendido.TotalProductos == 0)
                        continue;

                    if (productovendido.TipoItem == (int)ItemType.COMBO)
                    {
                        // Validamos si trae Componentes porque pudo haber venido de Compra->Producto y sus Item(ChildDetails) ya estan
                        // Para no buscarlo nuevamente
                        var listPVC = productovendido.Componentes.ToList();

                        if (listPVC.Count > 0)
                        {
                            if (!SumarProductoFromAlmacen(listPVC, suc, session))
                            {
                                session.RollbackTransaction();
                                return false;
                            }
                        }
                        else
                        {
                            var listComp = comprQuery.Where(comp => comp.ItemComp != null && comp.ItemComp.IdItemComp == productovendido.IdProducto);
                            // Each component's quantity is multiplied by the combo line's
                            // TotalProductos before it is added.
                            if (!SumarProductoFromAlmacen(listComp.ToList(), productovendido.TotalProductos, suc, session))
                            {
                                session.RollbackTransaction();
                                return false;
                            }
                        }
                    }

                    if (productovendido.TipoItem != (int)ItemType.PRODUCTO)    // NO ACEPTA SERVICIOS
                        continue;

                    // The line's product stock row is looked up in branch suc, without an
                    // IsEliminado filter.
                    AlmacenXpo almacen = almacenQuery.FirstOrDefault(alm => alm.Producto != null && alm.Producto.IdItem == productovendido.IdProducto && alm.Sucursal.IdSucursal == suc);
                    if (almacen == null)
                    {
                        session.RollbackTransaction();
                        ExceptionUtilKernel.HandleKernelException(new Exception("No existe el almacen para el producto[" +
                           productovendido.IdProducto + "] en la sucursal[" + productovendido.IdSucursal + "]"));
                        return false;
                    }

                    almacen.Reload();
                    // The quantity is added to the value reloaded just before, and then saved in
                    // the session.
                    almacen.Cantidad += productovendido.TotalProductos;

                    almacen.Save();
                }
                // A single commit stores every line and any nested changes not already committed
                // by recursive calls.
                session.CommitChanges();
                return true;
            }
            catch (DevExpress.Xpo.DB.Exceptions.LockingException)
            {
                // Lock conflicts roll back and restart the whole list, up to the same 1000-retry
                // limit as the other methods.
                session.RollbackTransaction();
                if (intento <= 1000)
                    return SumarProductoFromAlmacen(lista, suc, session, intento: intento + 1);
                else
                    return false;
            }
            catch (Exception)
            {
                session.RollbackTransaction();
                return false;
            }
        }

        /// <summary>
        /// Adds returned quantities back to stock. Combos are always expanded from their component
        /// definitions, multiplied by the returned quantity.
        /// </summary>
        public bool SumarProductoFromDevolucion(List<ProductodevueltoXpo> lista, long suc, UnitOfWork session, int intento = 1)
        {
            try
            {
                XPQuery<AlmacenXpo> almacenQuery = new XPQuery<AlmacenXpo>(session);
                XPQuery<ComponenteXpo> comprQuery = new XPQuery<ComponenteXpo>(session);
                foreach (ProductodevueltoXpo productovendido in lista)
                {
                    if (productovendido.TotalProductos == 0)
                        continue;

                    if (productovendido.TipoItem == (int)ItemType.COMBO)
                    {
                        if (!SumarProductoFromAlmacen(comprQuery.Where(comp => comp.ItemComp != null && comp.ItemComp.IdItemComp == productovendido.IdProducto).ToList(), productovendido.TotalProductos,suc,session))
                        {
                            session.RollbackTransaction();
                            return false;
                        }
                    }

                    if (productovendido.TipoItem != (int)ItemType.PRODUCTO)    // NO ACEPTA SERVICIOS
                        continue;

                    // The stock row is matched on product and the suc argument, which is also the
                    // branch named in the error below.
                    AlmacenXpo almacen = almacenQuery.FirstOrDefault(alm => alm.Producto != null && alm.Producto.IdItem == productovendido.IdProducto && alm.Sucursal.IdSucursal==suc);
                    if (almacen == null)
                    {
                        session.RollbackTransaction();
                        ExceptionUtilKernel.HandleKernelException(new Exception("No existe el almacen para el producto["
                            + productovendido.IdProducto +"] en la sucursal[" + suc + "]"));
                        return false;
                    }
                    almacen.Reload();
                    // Adds the returned quantity to the freshly reloaded stored quantity.
                    almacen.Cantidad += productovendido.TotalProductos;
                    almacen.Save();
                }
                session.CommitChanges();
                return true;
            }
            catch (DevExpress.Xpo.DB.Exceptions.LockingException)
            {
                session.RollbackTransaction();
                if (intento <= 1000)
                    return SumarProductoFromDevolucion(lista, suc, session, intento: intento+1);
                else
                    return false;
            }
            catch (Exception)
            {
                session.RollbackTransaction();
                return false;
            }
        }

        /// <summary>
        /// Adds each component's quantity times multiplicador, with no commit and no exception
        /// handling of its own. Example: 2 combos of a component with quantity 3 add 6.
        /// </summary>
        private bool SumarProductoFromAlmacen(List<ComponenteXpo> lista, decimal multiplicador, long suc, UnitOfWork session)
        {
            XPQuery<AlmacenXpo> almacenQuery = new XPQuery<AlmacenXpo>(session);
            foreach (ComponenteXpo comp in lista)
            {
                if (comp.Cantidad == 0) continue;

                if (comp.Producto.TipoItem != (int)ItemType.PRODUCTO)    // NO ACEPTA SERVICIOS
                    continue;
                AlmacenXpo almacen = almacenQuery.FirstOrDefault(alm => alm.Producto != null && alm.Producto.IdItem == comp.Producto.IdItem && alm.Sucursal.IdSucursal == suc);
                // A missing stock row for any component rolls back the session and returns false
                // to the caller.
                if (almacen == null)
                {
                    session.RollbackTransaction();
                    return false;
                }
                // Reload runs before the addition, so it is applied to the stored quantity.
                almacen.Reload();
                almacen.Cantidad += comp.Cantidad * multiplicador;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Sums the quantities sold of a product over the last year by the local clock, across
        /// three groups of lines. The first is lines on invoices that are neither cancelled nor
        /// deleted, and the second is lines on orders that are neither cancelled nor deleted.
        /// </summary>
        public decimal GetNumeroProductoVendidos(long idProducto, UnitOfWork session)
        {
            decimal num = 0;
            XPQuery<ProductovendidoXpo> prodvendQuery = new XPQuery<ProductovendidoXpo>(session);
            DateTime fechaActual = DateTime.Now.AddYears(-1);
            num += prodvendQuery.Where(pv => pv.Comprobante != null && pv.Comprobante.FechaExpedicion >= fechaActual && !pv.Comprobante.IsCancelado && !pv.Comprobante.IsEliminado && pv.IdProducto == idProducto)
                    .Select(pv => new { total = pv.TotalProductos }).Sum(x => x.total);

            num += prodvendQuery.Where(pv => pv.Pedido != null && pv.Pedido.FechaExpedicion >= fechaActual && !pv.Pedido.IsCancelada && !pv.Pedido.IsEliminada && pv.IdProducto == idProducto)
                    .Select(pv => new { TotalProductos = pv.TotalProductos }).Sum(x => x.TotalProductos);

            // The third group is child lines, such as combo components, whose parent line belongs
            // to a qualifying invoice. Each Sum runs as its own query.
            num += prodvendQuery.Where(pv => pv.Productovendido != null && pv.Productovendido.Comprobante.FechaExpedicion >= fechaActual && !pv.Productovendido.Comprobante.IsCancelado && !pv.Productovendido.Comprobante.IsEliminado && pv.IdProducto == idProducto)
                    .Select(pv => new { TotalProductos = pv.TotalProductos }).Sum(x => x.TotalProductos);
            return num;
        }

        /// <summary>
        /// Total quantity of the product over every branch's non-deleted stock rows.
        /// </summary>
        public decimal GetCantProductoEnSucursales(long idproducto, UnitOfWork session)
        {
            return new XPQuery<AlmacenXpo>(session).Where(alm => !alm.IsEliminado && alm.Producto != null && alm.Producto.IdItem == idproducto).Select(c => new { cantidad = c.Cantidad }).Sum(c => c.cantidad);
        }

        /// <summary>
        /// Returns "DESC" only when the trimmed text equals DESC in any letter case; every other
        /// input, including null, returns "ASC". Example: " desc " gives "DESC" and "descending"
        /// gives "ASC". Only these two words ever reach the ORDER BY text built by the report
        /// methods.
        /// </summary>
        private static string OrdenSeguro(string ord)
        {
            return ord != null && ord.Trim().Equals("DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
        }

        /// <summary>
        /// Ranks products sold in the last year on invoices that are neither cancelled nor deleted,
        /// joining each line to the stock row of the invoice's branch. Only lines with TipoItem 1
        /// are counted. Columns are purchase date, name, current stock, product id, summed
        /// quantity, summed Utilidad, registration date and type.
        /// </summary>
        public SelectStatementResultRow[] GetNumeroProductoVendidosBySucursal(long idsucursal, int top, string ord, long tipo, UnitOfWork session)
        {
            ord = OrdenSeguro(ord);
            DateTime fechaActual = DateTime.Now.AddYears(-1);
            // A tipo of 1 or 2 orders the groups by quantity sold; any other value orders them by
            // summed Utilidad.
            string sumcolumn = (tipo == 1 || tipo == 2) ? " ORDER BY SUM(pv.TotalProductos) " + ord : " ORDER BY SUM(pv.Utilidad) " + ord;
            // An idsucursal of zero or less drops the branch filter. The cutoff date is written
            // with 23:59:59, so it falls at the end of that day one year back. top becomes the
            // LIMIT value.
            string sql = "SELECT p.FechaCompra,pv.Nombre,a.Cantidad,pv.IdProducto,SUM(pv.TotalProductos),SUM(pv.Utilidad),p.FechaRegistro,pv.TipoItem FROM comprobante AS c,productovendido AS pv,item as p, Almacen a WHERE c.IdComprobante = pv.Comprobante  AND pv.IdProducto = p.IdItem AND a.Producto = p.IdItem AND a.Sucursal = c.Sucursal AND c.IsEliminado=FALSE AND c.IsCancelado=FALSE" +
                (idsucursal > 0 ? " AND c.Sucursal=" + idsucursal + "" : "") + " AND c.FechaExpedicion >= '" + fechaActual.ToString("yyyy/MM/dd 23:59:59") + "' AND pv.TipoItem=1 GROUP BY p.IdItem" + sumcolumn + " LIMIT " + top;
            
            SelectedData data = session.ExecuteQuery(sql);
            SelectStatementResult[] res = data.ResultSet;
            #region productoVendidos 

            // Returns the rows of the first result set, or null when the result is missing or has
            // no rows.
            if (res != null)
                if (res[0].Rows.Length > 0)
                    return res[0].Rows;
                else
                    return null;
            #endregion
            return null;
        }

        /// <summary>
        /// Ranks combos from the itemcomp table, TipoItem 3, over the last year from the start of
        /// that day. The branch filter is applied unconditionally here, and the first column is
        /// FechaRegistro rather than FechaCompra.
        /// </summary>
        public SelectStatementResultRow[] GetNumeroProductoVendidos2BySucursal(long idsucursal, int top, string ord, long tipo, UnitOfWork session)
        {
            ord = OrdenSeguro(ord);
            DateTime fechaActual = DateTime.Now.AddYears(-1);
            string sumcolumn = (tipo == 1 || tipo == 2) ? " ORDER BY SUM(pv.TotalProductos) " + ord : " ORDER BY SUM(pv.Utilidad) " + ord;
            string sql = "SELECT p.FechaRegistro,pv.Nombre,a.Cantidad,pv.IdProducto,SUM(pv.TotalProductos),SUM(pv.Utilidad),p.FechaRegistro,pv.TipoItem FROM comprobante AS c,productovendido AS pv,itemcomp as p, Almacen a WHERE c.IdComprobante = pv.Comprobante  AND pv.IdProducto = p.IdItemComp AND a.Producto = p.IdItemComp AND a.Sucursal = c.Sucursal AND c.IsEliminado=FALSE AND c.IsCancelado=FALSE" +
                " AND c.Sucursal=" + idsucursal + " AND c.FechaExpedicion >= '" + fechaActual.ToString("yyyy/MM/dd 00:00:00") + "' AND pv.TipoItem=3 GROUP BY p.IdItemComp" + sumcolumn + " LIMIT " + top;
            
            SelectedData data = session.ExecuteQuery(sql);
            SelectStatementResult[] res = data.ResultSet;
            #region productoVendidos 

            if (res != null)
                if (res[0].Rows.Length > 0)
                    return res[0].Rows;
                else
                    return null;
            #endregion
            return null;
        }

        /// <summary>
        /// Uses a date range in place of the rolling year. Both ends are inclusive: finicial is
        /// moved to the start of its day and ffinal to 23:59:59. Only lines with a positive
        /// quantity are counted, over all branches.
        /// </summary>
        public SelectStatementResultRow[] GetNumeroProductoVendidosByDateTime(DateTime finicial, DateTime ffinal, int top, string ord, long tipo, UnitOfWork session)
        {
            ord = OrdenSeguro(ord);
            finicial = new DateTime(finicial.Year, finicial.Month, finicial.Day, 0, 0, 0);
            ffinal = new DateTime(ffinal.Year, ffinal.Month, ffinal.Day, 23, 59, 59);
            string sumcolumn = (tipo == 1 || tipo == 2) ? " ORDER BY SUM(pv.TotalProductos) " + ord : " ORDER BY SUM(pv.Utilidad) " + ord;
            // This query joins almacen to the invoice branch, so each sold row is counted once.
            string sql = "SELECT p.FechaCompra,pv.Nombre,a.Cantidad,pv.IdProducto,SUM(pv.TotalProductos),SUM(pv.Utilidad),p.FechaRegistro,pv.TipoItem FROM comprobante AS c,productovendido AS pv,item as p, Almacen a WHERE c.IdComprobante = pv.Comprobante  AND pv.IdProducto = p.IdItem AND a.Producto = p.IdItem AND a.Sucursal = c.Sucursal AND c.IsEliminado=FALSE AND c.IsCancelado=FALSE AND c.FechaExpedicion >= '" + finicial.ToString("yyyy/MM/dd 00:00:00") + "' AND c.FechaExpedicion <= '" + ffinal.ToString("yyyy/MM/dd 23:59:59") + "' AND pv.TipoItem=1 AND pv.TotalProductos > 0 GROUP BY p.IdItem" + sumcolumn + " LIMIT " + top;
           
            SelectedData data = session.ExecuteQuery(sql);
            SelectStatementResult[] res = data.ResultSet;
            #region productoVendidos 
            if (res != null)
                if (res[0].Rows.Length > 0)
                    return res[0].Rows;
                else
                    return null;
            #endregion
            return null;
        }

        /// <summary>
        /// Same as GetNumeroProductoVendidosByDateTime, with a branch filter added only when idSuc
        /// is positive.
        /// </summary>
        public SelectStatementResultRow[] GetNumeroProductoVendidosByDateTimeAndSuc(long idSuc, DateTime finicial, DateTime ffinal, int top, string ord, long tipo, UnitOfWork session)
        {
            ord = OrdenSeguro(ord);
            finicial = new DateTime(finicial.Year, finicial.Month, finicial.Day, 0, 0, 0);
            ffinal = new DateTime(ffinal.Year, ffinal.Month, ffinal.Day, 23, 59, 59);
            string sumcolumn = (tipo == 1 || tipo == 2) ? " ORDER BY SUM(pv.TotalProductos) " + ord : " ORDER BY SUM(pv.Utilidad) " + ord;
            string sql = "SELECT p.FechaCompra,pv.Nombre,a.Cantidad,pv.IdProducto,SUM(pv.TotalProductos),SUM(pv.Utilidad),p.FechaRegistro,pv.TipoItem FROM comprobante AS c,productovendido AS pv,item as p, Almacen a WHERE c.IdComprobante = pv.Comprobante  AND pv.IdProducto = p.IdItem AND a.Producto = p.IdItem AND a.Sucursal = c.Sucursal AND c.IsEliminado=FALSE AND c.IsCancelado=FALSE" +
                (idSuc > 0 ? " AND c.Sucursal=" + idSuc : "") + " AND c.FechaExpedicion >= '" + finicial.ToString("yyyy/MM/dd 00:00:00") + "' AND c.FechaExpedicion <= '" + ffinal.ToString("yyyy/MM/dd 23:59:59") + "' AND pv.TipoItem=1 AND pv.TotalProductos > 0 GROUP BY p.IdItem" + sumcolumn +
                " LIMIT " + top;            

            SelectedData data = session.ExecuteQuery(sql);
            SelectStatementResult[] res = data.ResultSet;
            #region productoVendidos 
            if (res != null)
                if (res[0].Rows.Length > 0)
                    return res[0].Rows;
                else
                    return null;
            #endregion
            return null;
        }

        #region Busquedas Personalizadas
        /// <summary>
        /// Filters PRODUCTO stock rows by optional branch, quantity comparison and low stock. A
        /// quantity filter is applied only when cant is positive and the operator is one of
        /// "&gt;=", "=&lt;" or "==". Example: cant 5 with "=&lt;" keeps rows with Cantidad &lt;= 5,
        /// while any other operator string adds no quantity filter.
        /// </summary>
        public List<AlmacenXpo> ToSelectAllProductosCustomize(long idsucursal, decimal cant, string operador, bool stock, UnitOfWork session)
        {
            XPQuery<AlmacenXpo> almacenQuery = new XPQuery<AlmacenXpo>(session);
            var query = from alm in almacenQuery
                        where !alm.IsEliminado && alm.Producto != null && alm.Producto.TipoItem==(int)ItemType.PRODUCTO
                        select alm;

            if (idsucursal > 0)
                query = query.Where(alm => alm.Sucursal != null && alm.Sucursal.IdSucursal == idsucursal);

            if (cant > 0)
                switch (operador)
                {
                    case ">=":
                        query = query.Where(alm => alm.Cantidad >= cant);
                        break;
                    case "=<":
                        query = query.Where(alm => alm.Cantidad <= cant);
                        break;
                    case "==":
                        query = query.Where(alm => alm.Cantidad == cant);
                        break;
                }

            // The stock flag keeps rows whose quantity is at or below the product's StockMin, not
            // any minimum set on the stock row itself.
            if (stock)
            {
                query = query.Where(alm => alm.Producto!=null && alm.Cantidad <= alm.Producto.StockMin);
            }
            return query.ToList();
        }
        #endregion

        public decimal GetExistenciasByCodigoAndSucursal(string codigo, long idSuc, UnitOfWork session)
        {
            SelectedData data = session.ExecuteQuery("SELECT Cantidad FROM Almacen AS alm, Item AS item WHERE alm.Producto = item.IdItem AND item.TipoItem=1 AND item.codigo = @p0 AND alm.Sucursal = " + idSuc,
                new QueryParameterCollection(new OperandValue(codigo ?? string.Empty)));
            SelectStatementResult[] res = data.ResultSet;
            if (res == null)
                return 0;
            else if (res[0].Rows.Length == 0)
                return 0;
            else
                return decimal.Parse(res[0].Rows[0].Values[0].ToString());
        }

        /// <summary>
        /// Lists the stock of one code in every branch for a price check. The price is the stock
        /// row's PrecioVentaPublico when PVenta is true, and the product's PrecioPublico otherwise.
        /// </summary>
        public List<Existencias> ToSelectAllForVerifcarPrecio(UnitOfWork sesion, string codigo)
        {
            var query = from almacen in new XPQuery<AlmacenXpo>(sesion)
                        where !almacen.IsEliminado && almacen.Producto != null && almacen.Producto.Codigo.ToUpper().Equals(codigo.ToUpper())
                        select new Existencias
                        {
                            Cantidad = almacen.Cantidad,
                            Nombre = almacen.Producto.Nombre,
                            Sucursal = almacen.Sucursal.Nombre,
                            IdSucursal = almacen.Sucursal.IdSucursal,
                            Precio = almacen.PVenta==true ? almacen.PrecioVentaPublico : almacen.Producto.PrecioPublico
                        };

            return query.ToList();
        }
                
        #region Transferencia de Productos
        /// <summary>
        /// Moves stock between a bulk product and a retail product in one branch.
        /// cantidadTransferir is always in bulk units and tasaTransferencia is the number of retail
        /// units per bulk unit. Example: 2 bulk at a rate of 12 subtracts 2 bulk and adds
        /// decimal.Round(24, 3) = 24 retail, and the reverse direction subtracts 24 retail and adds
        /// 2 bulk.
        /// </summary>
        public bool TranferirAlmacenMayoreoAMenudeo(UnitOfWork sesion, AlmacenXpo productoMayoreo, AlmacenXpo productoMenudeo, decimal cantidadTransferir, decimal tasaTransferencia, bool mayoreo_a_menudeo, SucursalXpo sucursal)
        {
            bool salidaSumado = false;
            bool entradaRestado = false;
            // A second instance built on the same session is used for the stock calls. Its
            // constructor opens the session's connection when it is not open.
            AlmacenManagementXpo esp = new AlmacenManagementXpo(sesion);
            LogEEmpresaPyMe log;
            try
            {
                #region ENTRADA_SALIDA
                if (mayoreo_a_menudeo)
                {
                    // The subtract and add methods each commit the session themselves, so the
                    // first step is already stored before the second one runs. That is why the
                    // catch block below applies compensating adjustments instead of relying on a
                    // rollback.
                    if (!esp.RestarProductoFromAlmacen(
                        new List<ProductovendidoAux>()
                        {
                            new ProductovendidoAux()
                            {
                                IdSucursal = sucursal.IdSucursal,
                                IdProducto = productoMayoreo.Producto.IdItem,
                                TipoItem = productoMayoreo.Producto.TipoItem,
                                TotalProductos = cantidadTransferir
                            }
                        }, sucursal.IdSucursal, sesion
                        ))
                    {
                        // A failed subtraction has already rolled back inside the call, so nothing
                        // has been moved yet when the method returns false.
                        sesion.RollbackTransaction();
                        return false;
                    }
                    // The flags record which committed steps the catch block must undo.
                    // salidaSumado follows the subtraction and entradaRestado follows the
                    // addition.
                    salidaSumado = true;

                    if (!esp.SumarProductoFromAlmacen(
                        new List<ProductovendidoAux>()
                        {
                            new ProductovendidoAux()
                            {
                                IdSucursal = sucursal.IdSucursal,
                                IdProducto = productoMenudeo.Producto.IdItem,
                                TipoItem = productoMenudeo.Producto.TipoItem,
                                TotalProductos = decimal.Round(cantidadTransferir*tasaTransferencia,3)
                            }
                        }, sucursal.IdSucursal, sesion))
                    {
                        // A failed addition throws instead of returning, so the catch block puts
                        // back the subtraction that has already been committed.
                        throw new Exception("No se pudo sumar el producto al almacen.");
                    }
                    entradaRestado = true;
                }
                else
                {
                    if (!esp.RestarProductoFromAlmacen(
                        new List<ProductovendidoAux>()
                        {
                            new ProductovendidoAux()
                            {
                                IdSucursal = sucursal.IdSucursal,
                                IdProducto = productoMenudeo.Producto.IdItem,
                                TipoItem = productoMenudeo.Producto.TipoItem,
                                TotalProductos = decimal.Round(cantidadTransferir*tasaTransferencia,3)
                            }
                        }, sucursal.IdSucursal, sesion
                        ))
                    {
                        sesion.RollbackTransaction();
                        return false;
                    }
                    salidaSumado = true;

                    if (!esp.SumarProductoFromAlmacen(
                        new List<ProductovendidoAux>()
                        {
                            new ProductovendidoAux()
                            {
                                IdSucursal = sucursal.IdSucursal,
                                IdProducto = productoMayoreo.Producto.IdItem,
                                TipoItem = productoMayoreo.Producto.TipoItem,
                                TotalProductos = cantidadTransferir
                            }
                        }, sucursal.IdSucursal, sesion
                        ))
                    {
                        throw new Exception("No se pudo sumar el producto al almacen.");
                    }
                    
                    entradaRestado = true;
                }
                #endregion

                #region LOG_EEMPRESAPYME
                // The log entry is created in the session and stored only by the CommitChanges
                // below. Its text names the logged-in user, both products, the 1:rate ratio and
                // the branch, and speaks of a transfer to retail in both directions.
                log = new LogEEmpresaPyMe(sesion);
                log.Fecha = DateTime.Now;
                log.TipoModulo = LogEEmpresaPyMe.TypeModulo.PRODUCTOS;
                log.TipoLog = LogEEmpresaPyMe.TypeLog.INFO;
                log.Descripcion = "EL USUARIO : " + EmpresaSingleton.UsuarioXpoLogueado.Login + " | " +
                        "REALIZO UNA TRANSFERENCIA DE MAYOREO A MENUDO DEL PRODUCTO: " + productoMayoreo.Producto.Codigo + " - " + productoMayoreo.Producto.Nombre + " " +
                        "AL PRODUCTO : " + productoMenudeo.Producto.Codigo + " - " + productoMenudeo.Producto.Nombre + " EN ESCALA DE 1:" + tasaTransferencia.ToString("n3") +
                        " | EN LA SUCURSAL :" + sucursal.IdSucursal + " " + sucursal.Nombre;
                #endregion

                sesion.CommitChanges();
                return true;
            }
            catch (Exception er)
            {
                // DropChanges discards the pending changes, including the log entry, before the
                // rollback and the error report.
                sesion.DropChanges(); //LIMPIAMOS REFERENCIAS DEL LOCAL HACIA LA PERSISTENCIA
                sesion.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(er);
                // Each step that completed is undone with the opposite adjustment, and each of
                // those calls commits on its own. Their results are ignored, and the method
                // returns false in every case.
                if (mayoreo_a_menudeo)
                {
                    if (salidaSumado)
                        if (!esp.SumarProductoFromAlmacen(
                            new List<ProductovendidoAux>()
                            {
                                new ProductovendidoAux()
                                {
                                    IdSucursal = sucursal.IdSucursal,
                                    IdProducto = productoMayoreo.Producto.IdItem,
                                    TipoItem = productoMayoreo.Producto.TipoItem,
                                    TotalProductos = cantidadTransferir
                                }
                            }, sucursal.IdSucursal, sesion))
                        {
                        }
                    if (entradaRestado)
                        if (!esp.RestarProductoFromAlmacen(
                            new List<ProductovendidoAux>()
                            {
                                new ProductovendidoAux()
                                {
                                    IdSucursal = sucursal.IdSucursal,
                                    IdProducto = productoMenudeo.Producto.IdItem,
                                    TipoItem = productoMenudeo.Producto.TipoItem,
                                    TotalProductos = decimal.Round(cantidadTransferir*tasaTransferencia,3)
                                }
                            }, sucursal.IdSucursal, sesion
                            ))
                        {
                        }
                }
                else
                {
                    if (salidaSumado)
                        if (!esp.SumarProductoFromAlmacen(
                            new List<ProductovendidoAux>()
                                {
                                    new ProductovendidoAux()
                                    {
                                        IdSucursal = sucursal.IdSucursal,
                                        IdProducto = productoMenudeo.Producto.IdItem,
                                        TipoItem = productoMenudeo.Producto.TipoItem,
                                        TotalProductos = decimal.Round(cantidadTransferir*tasaTransferencia,3)
                                    }
                                }, sucursal.IdSucursal, sesion))
                        {
                        }
                    if (entradaRestado)
                        if (!esp.RestarProductoFromAlmacen(
                            new List<ProductovendidoAux>()
                                {
                                    new ProductovendidoAux()
                                    {
                                        IdSucursal = sucursal.IdSucursal,
                                        IdProducto = productoMayoreo.Producto.IdItem,
                                        TipoItem = productoMayoreo.Producto.TipoItem,
                                        TotalProductos = cantidadTransferir
                                    }
                                }, sucursal.IdSucursal, sesion
                                ))
                        {
                        }
                }

                return false;
            }
        }

        #endregion


        /// <summary>
        /// Opens its own MySQL connection and returns the first row's stock for the product, or 0
        /// when no row or a NULL comes back. With an idSucursal of zero or less there is no branch
        /// filter, so only the first branch row returned is read.
        /// </summary>
        public static decimal GetStockByProductoAndSucursal(long idProducto, long idSucursal)
        {
            var util = new MySQLUtil();
            try
            {
                decimal cantidad = 0;

                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (!util.IsConnected)
                    throw new Exception("Error al conectar con la base de datos.");

                // The product and branch ids are long values concatenated into the SQL text.
                string mysql = "SELECT almacen.`Cantidad` AS 'Cantidad' FROM `almacen` INNER JOIN `item` ON `almacen`.`Producto`=`item`.`IdItem` WHERE `item`.`IdItem`=" + idProducto;
                if (idSucursal > 0)
                {
                    mysql += " AND `almacen`.`Sucursal`= " + idSucursal;
                }

                MySqlDataReader reader = (new MySqlCommand(mysql, util.Conexion)).ExecuteReader();

                if (reader != null)
                    if (reader.Read())
                        cantidad = reader.IsDBNull(0) ? 0 : reader.GetDecimal(0);
                return cantidad;
            }
            catch (Exception e)
            {
                // Errors are reported and then thrown again to the caller, and the connection is
                // released in finally either way.
                ExceptionUtilKernel.HandleKernelException(e);
                throw e;
            }
            finally
            {
                if (util.Conexion != null)
                    util.Libera();
            }
        }


        /// <summary>
        /// Reads the item-level CantidadDisp column rather than any branch's stock row. It uses the
        /// same connection, report and rethrow pattern as GetStockByProductoAndSucursal.
        /// </summary>
        public static decimal GetStockBodegaVirtualByProductoAndSucursal(long idProducto)
        {
            var util = new MySQLUtil();
            try
            {
                decimal cantidad = 0;

                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (!util.IsConnected)
                    throw new Exception("Error al conectar con la base de datos.");
                string mysql = "SELECT `item`.`CantidadDisp` FROM `item` WHERE `item`.`IdItem`=" + idProducto;
                
                MySqlDataReader reader = (new MySqlCommand(mysql, util.Conexion)).ExecuteReader();

                if (reader != null)
                    if (reader.Read())
                        cantidad = reader.IsDBNull(0) ? 0 : reader.GetDecimal(0);
                return cantidad;
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e);
                throw e;
            }
            finally
            {
                if (util.Conexion != null)
                    util.Libera();
            }
        }


        #region Productos
        /* Se agregan los productos en tiendas y sucursales */
        public static List<AlmacenAux> GetExistenciasAvisosFromSucursal(long sucursal = 0, bool isPlatilla = false)
        {
            // Builds the low-stock alert list, using the branch minimum when UsaStockMin is set
            // and the item minimum otherwise, and likewise for the maximum. A row is kept when its
            // minimum is at least Cantidad and the minimum is nonzero or Cantidad is negative.
            // Example: min 5 and qty 5 is kept, min 0 and qty 0 is dropped, and min 0 and qty -1
            // is kept.
            List<AlmacenAux> lista = new List<AlmacenAux>();
            var util = new MySQLUtil();
            string sql = "SELECT * FROM (" +
                "SELECT `almacen`.`IdAlmacen`,`item`.`Codigo`,`item`.`Nombre`," +
                    "IF(`almacen`.`UsaStockMin`,`almacen`.`StockMin`,`item`.`StockMin`) AS  StockMinGlobal," +
                    "IF(`almacen`.`UsaStockMax`,`almacen`.`StockMax`,`item`.`StockMax`) AS StockMaxGlobal," +
                    "`almacen`.`Cantidad`,`sucursal`.`IdSucursal`,`sucursal`.`Nombre` AS NombreSucursal, `unidaddemedida`.`Signo` " +
                "FROM `item` " +
                    "INNER JOIN `almacen` ON `item`.`IdItem`=`almacen`.`Producto` " +
                    "INNER JOIN `sucursal` ON `sucursal`.`IdSucursal`=`almacen`.`Sucursal` " +
                    "INNER JOIN `unidaddemedida` ON `item`.`UnidadMedida`=`unidaddemedida`.`IdUnidadDeMedida` " +
                "WHERE " +
                    "`item`.`IsEliminado`=FALSE AND `almacen`.`IsEliminado`=FALSE AND `sucursal`.`IsEliminado`=FALSE" +
                ") AS almacenes " +
                        "WHERE StockMinGlobal>=`Cantidad` AND (StockMinGlobal!=0 OR `Cantidad` < 0)";
            // The branch filter is applied to the outer subquery's IdSucursal column, so a value
            // of zero or less lists every branch.
            if (sucursal > 0)
                sql += " AND `IdSucursal`=" + sucursal;
            try
            {
                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                MySqlCommand comando = new MySqlCommand(sql, util.Conexion);
                MySqlDataReader reader = comando.ExecuteReader();
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        lista.Add(new AlmacenAux
                        {
                            IdAlmacen = reader.IsDBNull(0) ? 0 : reader.GetInt64(0),
                            Codigo = reader.IsDBNull(1) ? "" : reader.GetString(1),
                            Nombre = reader.IsDBNull(2) ? "" : reader.GetString(2),
                            StockMin = reader.IsDBNull(3) ? 0 : reader.GetDecimal(3),
                            StockMax = reader.IsDBNull(4) ? 0 : reader.GetDecimal(4),
                            Cantidad = reader.IsDBNull(5) || isPlatilla ? 0 : reader.GetDecimal(5),
                            IdSucursal = reader.IsDBNull(6) ? 0 : reader.GetInt64(6),
                            Sucursal = reader.IsDBNull(7) ? "" : reader.GetString(7),
                            UnidaDeMedida = reader.IsDBNull(8) ? "" : reader.GetString(8)
                        });
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are reported and not rethrown, so the caller receives whatever rows were
                // read before the failure.
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (util.Conexion != null) util.Libera();
            }
            return lista;
        }

        /************************************************************************************
        * este es un metodo eque regresa una lista para generar la plantilla
        ***********************************************************************************/
        public static List<AlmacenAux> GetExistenciasForPlantilla(long idSucursal)
        {
            // Lists stock rows for a template, ordered by branch, then name, then code. The
            // effective minimum comes from the stock row or the item as above, while the maximum
            // always comes from the item. The SQL literal 1 sets RegistrarCompra to 1, and
            // Cantidad is left at 0.
            List<AlmacenAux> lista = new List<AlmacenAux>();
            MySQLUtil util = new MySQLUtil();

            string sql = "SELECT `almacen`.`IdAlmacen`,`item`.`Codigo`,`item`.`Nombre`,IF(`almacen`.`UsaStockMin`,`almacen`.`StockMin`,`item`.`StockMin`) AS StockMin,`item`.`StockMax`,`almacen`.`Cantidad`," +
                "`sucursal`.`IdSucursal`,`sucursal`.`Nombre` AS NombreSucursal, `unidaddemedida`.`Signo`,`item`.`PrecioDeCompra`, `item`.`IvaCompra`,1,`item`.`IdItem` " +
                "FROM `item` " +
                "INNER JOIN `almacen` ON `item`.`IdItem`=`almacen`.`Producto` " +
                "INNER JOIN `sucursal` ON `sucursal`.`IdSucursal`=`almacen`.`Sucursal` " +
                 "INNER JOIN `unidaddemedida` ON `item`.`UnidadMedida`=`unidaddemedida`.`IdUnidadDeMedida` " +
                "WHERE `item`.`IsEliminado`=FALSE AND `almacen`.`IsEliminado`=FALSE AND `sucursal`.`IsEliminado`=FALSE ";

            if (idSucursal > 0)
                sql += " AND `sucursal`.`IdSucursal`=" + idSucursal;
            sql += " ORDER BY `sucursal`.`IdSucursal` ASC, `item`.`Nombre` ASC, `item`.`Codigo` ASC";
            try
            {

                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                MySqlCommand comando = new MySqlCommand(sql, util.Conexion);
                MySqlDataReader reader = comando.ExecuteReader();
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        lista.Add(new AlmacenAux
                        {
                            IdAlmacen = reader.IsDBNull(0) ? 0 : reader.GetInt64(0),
                            Codigo = reader.IsDBNull(1) ? "" : reader.GetString(1),
                            Nombre = reader.IsDBNull(2) ? "" : reader.GetString(2).Replace(",", "*c").Replace("\"", "*q").Replace(",", "*C").Replace("\"", "*Q").Trim(),
                            StockMin = reader.IsDBNull(3) ? 0 : reader.GetDecimal(3),
                            StockMax = reader.IsDBNull(4) ? 0 : reader.GetDecimal(4),
                            Cantidad = 0,
                            IdSucursal = reader.IsDBNull(6) ? 0 : reader.GetInt64(6),
                            Sucursal = reader.IsDBNull(7) ? "" : reader.GetString(7),
                            UnidaDeMedida = reader.IsDBNull(8) ? "" : reader.GetString(8).Replace(",", "*c").Replace("\"", "*q").Replace(",", "*C").Replace("\"", "*Q").Trim(),
                            PrecioUnitarioCompra = reader.IsDBNull(9) ? 0 : reader.GetDecimal(9),
                            TasaIvaCompra = reader.IsDBNull(10) ? 0 : reader.GetDecimal(10),
                            RegistrarCompra = reader.IsDBNull(11) ? 0 : reader.GetInt32(11),
                            IdItem = reader.IsDBNull(12) ? 0 : reader.GetInt64(12)
                        });
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are reported and a partial list is returned, and the connection is always
                // released.
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (util.Conexion != null) util.Libera();
            }
            return lista;
        }
        #endregion

        #region ListaDePrecios
        /// <summary>
        /// Counts the rows first, then reads the price list in pages using LIMIT offset,pageSize
        /// and passes each page to delegateBind. With a branch, prices come from its stock rows;
        /// without one, item-level prices are used, with IdAlmacen and IdSucursal 0 and both flags
        /// FALSE.
        /// </summary>
        public static void GetListaPreciosBySucursal(long idSucursal, DelegateBindListaPreciosAlmacen delegateBind, int pageSize = 15000)
        {
            MySQLUtil util = new MySQLUtil();
            
            string sqlCount = idSucursal > 0 ? "SELECT " +
                "\tCOUNT(ite.`IdItem`) " +
                "FROM `item` AS ite " +
                    "INNER JOIN `almacen` AS alm ON ite.`IdItem`=alm.`Producto`" +
                    "INNER JOIN `impuesto` AS imp ON ite.`Impuesto`=imp.`IdImpuesto`" +
                "WHERE ite.`IsEliminado`=FALSE AND alm.`Sucursal`=" + idSucursal : "SELECT " +
                "\tCOUNT(ite.`IdItem`) " +
                "FROM `item` AS ite " +
                "INNER JOIN `impuesto` AS imp ON ite.`Impuesto`=imp.`IdImpuesto`" +
                "WHERE ite.`IsEliminado`=FALSE";
                
            string sql = idSucursal > 0 ? "SELECT " +
                "\talm.`IdAlmacen`,ite.`Codigo` AS 'CÓDIGO',ite.`Nombre` AS 'NOMBRE'," +
                "alm.`PrecioVenta` AS 'P.UNITARIO',alm.`PVenta`,`imp`.`Porcentaje` AS 'IVA(%)',ite.`TasaIEPS` AS 'IEPS(%)'," +
                "(alm.`Descuento`*100) AS 'DESCUENTO(%)',alm.`UtlizaDesc`,alm.`PrecioVentaPublico` AS 'P.PUBLICO',ite.`IdItem`,alm.`Sucursal`" +
                "FROM `item` AS ite INNER JOIN `almacen` AS alm ON ite.`IdItem`=alm.`Producto`" +
                "INNER JOIN `impuesto` AS imp ON ite.`Impuesto`=imp.`IdImpuesto`" +
                "WHERE ite.`IsEliminado`=FALSE AND alm.`Sucursal`=" + idSucursal :
                "SELECT " +
                "\t0, ite.`Codigo` AS 'CÓDIGO',ite.`Nombre` AS 'NOMBRE'," +
                "ite.`PrecioUnitario` AS 'P.UNITARIO',FALSE,`imp`.`Porcentaje` AS 'IVA(%)',ite.`TasaIEPS` AS 'IEPS(%)'," +
                "(ite.`Descuento`*100) AS 'DESCUENTO(%)',FALSE,ite.`PrecioPublico` AS 'P.PUBLICO',ite.`IdItem`,0 " +
                "FROM `item` AS ite " +
                "INNER JOIN `impuesto` AS imp ON ite.`Impuesto`=imp.`IdImpuesto`" +
                "WHERE ite.`IsEliminado`=FALSE";
            long lenght = 0;
            try
            {
                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                MySqlCommand comando = new MySqlCommand(sqlCount, util.Conexion);
                MySqlDataReader reader = comando.ExecuteReader();
                if (reader != null && reader.HasRows)
                {
                    if (reader.Read())                    
                    
                    lenght = reader.IsDBNull(0) ? 0 : reader.GetInt64(0);
                    
                    // The reader is closed before the next command runs on the same connection,
                    // because MySQL Connector allows only one open reader per connection.
                    reader.Close();
                }
                if (lenght > 0)
                {
                    // Example: 32000 rows with pageSize 15000 read offsets 0, 15000 and 30000,
                    // with progress values 46.875, 93.75 and 140.625. Math.Max keeps the step at
                    // least 1 when pageSize is zero.
                    for (int i = 0; i < lenght; i += Math.Max(pageSize, 1))
                    {
                        List<AlmacenAux> lista = new List<AlmacenAux>();
                        comando = new MySqlCommand(sql + " LIMIT " + i + "," + pageSize, util.Conexion);
                        reader = comando.ExecuteReader();
                        if (reader != null && reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                
                             lista.Add(new AlmacenAux
                                {
                                    IdAlmacen = reader.IsDBNull(0) ? 0 : reader.GetInt64(0),
                                    Codigo = reader.IsDBNull(1) ? string.Empty : reader.GetString(1),
                                    Nombre = reader.IsDBNull(2) ? string.Empty : reader.GetString(2),
                                    PUnitario = reader.IsDBNull(3) ? 0 : reader.GetDecimal(3),
                                    PUnitarioOriginal = reader.IsDBNull(3) ? 0 : reader.GetDecimal(3),
                                    UsaPUnitario = !reader.IsDBNull(4) && reader.GetBoolean(4),
                                    TasaIva = reader.IsDBNull(5) ? 0 : reader.GetDecimal(5),
                                    TasaIvaOriginal = reader.IsDBNull(5) ? 0 : reader.GetDecimal(5),
                                    TasaIeps = reader.IsDBNull(6) ? 0 : reader.GetDecimal(6),
                                    TasaIepsOriginal = reader.IsDBNull(6) ? 0 : reader.GetDecimal(6),
                                    Descuento = reader.IsDBNull(7) ? 0 : reader.GetDecimal(7),
                                    DescuentoOriginal = reader.IsDBNull(7) ? 0 : reader.GetDecimal(7),
                                    UsaDescuento = !reader.IsDBNull(8) && reader.GetBoolean(8),
                                    PPublico = reader.IsDBNull(9) ? 0 : reader.GetDecimal(9),
                                    IdItem = reader.IsDBNull(10) ? 0 : reader.GetInt64(10),
                                    IdSucursal = reader.IsDBNull(11) ? 0 : reader.GetInt64(11),
                                });
                            }
                            reader.Close();
                        }
                        delegateBind(lista, (float)(i + pageSize) / (float)lenght * 100);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are reported and not rethrown, so pages already delivered to the delegate
                // remain with the caller.
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (util.Conexion != null) util.Libera();
            }
        }

        /// <summary>
        /// Writes edited price rows inside one MySQL transaction, so either every row is updated
        /// or, after a rollback, none is. When the connection cannot be opened, it returns without
        /// doing anything.
        /// </summary>
        public static void UpdateListaPrecios(List<AlmacenAux> lista, bool activarPrecioPorSucursal, DelegatePorcentaje delegatePorcentaje)
        {
            MySQLUtil util = new MySQLUtil();
            MySqlTransaction transaccion = null;
            try
            {
                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (!util.IsConnected)
                    return;

                transaccion = util.Conexion.BeginTransaction();

                int max = lista.Count;
                int count = 0;
                foreach (AlmacenAux itmAux in lista)
                {
                    // count grows for skipped rows too, so progress reflects rows visited.
                    // Example: with 4 rows and only the second needing an update, the single
                    // report is 50.
                    count++;
                    if (!itmAux.NecesitaActualizar)
                        continue;

                    // Every changed row first updates the item's IEPS rate and its per-unit IEPS
                    // total.
                    string mysql = "UPDATE `item` SET `TasaIEPS`=" + itmAux.TasaIeps + ",`TotalIepsUnitario`=" + itmAux.GetTotalIeps + " WHERE `item`.`IdItem`=" + itmAux.IdItem;


                    MySqlCommand cmd = new MySqlCommand(mysql, util.Conexion, transaccion);

                    // The item update must affect at least one row; otherwise the exception below
                    // rolls back every earlier row in the transaction.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        string sql;
                        // Rows with a branch update that branch's stock row, converting the
                        // percentage discount back to a fraction (10 becomes 0.1). When
                        // activarPrecioPorSucursal is true, this also switches the stock row to
                        // its own price and discount.
                        if (itmAux.IdSucursal > 0)
                            //Actualizamos precios por suc
                            sql = "UPDATE `almacen` SET almacen.`PrecioVenta`= " + itmAux.PUnitario + " ,almacen.`PrecioVentaPublico`=" + itmAux.PPublico + ",`Descuento`=" + itmAux.Descuento / 100 + (activarPrecioPorSucursal ? ",almacen.`PVenta`=TRUE, almacen.`UtlizaDesc`=TRUE " : "") + " WHERE `sucursal`= " + itmAux.IdSucursal + " AND `IdAlmacen`=" + itmAux.IdAlmacen;
                        else
                            //Actualizamos precios globales del producto
                            sql = "UPDATE item SET item.`PrecioUnitario`= " + itmAux.PUnitario + ",item.`Descuento`=" + itmAux.Descuento / 100 + ",item.`TotalDescuentoUnitario`=" + itmAux.GetTotalDescuento + ",item.`PrecioPublico`=" + itmAux.PPublico + ",item.`CalculoSobrePU`=FALSE WHERE item.`IdItem`=" + itmAux.IdItem;

                        cmd = new MySqlCommand(sql, util.Conexion, transaccion);
                        cmd.ExecuteNonQuery();
                        // IsStored is set as soon as the row is written, before the transaction
                        // commits.
                        itmAux.IsStored = true;
                    }
                    else
                        throw new Exception("Error al actualizar: " + itmAux.Codigo + " " + itmAux.Nombre);

                    decimal porcentage = (((decimal)count / (decimal)max) * 100);
                    delegatePorcentaje(porcentage);
                }
                // The commit happens only after every row succeeds, and any exception rolls back,
                // reports and rethrows.
                transaccion.Commit();
                return;
            }
            catch (Exception e)
            {
                if (transaccion != null)
                    transaccion.Rollback();
                ExceptionUtilKernel.HandleKernelException(e);
                throw e;
            }
            finally
            {
                // The connection is released in every case, including the early return when it
                // could not connect.
                util.Libera();
            }
        }
        #endregion
    }
}
