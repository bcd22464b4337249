/*
 * Reads, searches and saves inventory items through DevExpress XPO, always on a UnitOfWork
 * supplied by the caller, except the static room method, which opens its own. Items are filtered
 * by the IsEliminado soft-delete flag and by TipoItem, where the code treats 1 as products, 2 as
 * services and 3 as packages. Most lookups build an XPCollection from a LINQ query and call Reload
 * so rows come from the database, then return the first match or a List. ToSaveXpoTrans saves an
 * item together with an optional purchase, payment or cash withdrawal and the per-branch
 * AlmacenXpo rows, all in one CommitChanges. ModificaPrecio instead builds raw SQL UPDATE
 * statements over the item, almacen and itemcomp tables.
 */
using System;
using EempresaHospedaje.entities.orm;
using System.Collections.Generic;
using System.Linq;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using entities.dao.empresarial;
using DevExpress.Xpo;
using entities.dao.empresarial.contabilidad;
using eEmpresaPyME.entities.dao.especial;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Holds no fields, so every query and save works on the UnitOfWork passed in, and the caller
    /// decides when that session is committed, rolled back or disposed.
    /// </summary>
    class ItemManagementXpo
    {
        /// <summary>
        /// The constructor keeps no reference to the session it checks, so each method still needs
        /// its session argument.
        /// </summary>
        public ItemManagementXpo(UnitOfWork session)
        {
            // With no session or a disconnected one, a new connection is opened from the shared
            // configuration; the result lives only in this local variable and is disposed below.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);//Patron singleton para la Configuracion de la conexion

            // Opening the ADO.NET connection here lets a caller's session whose connection was
            // closed run the later queries without reconnecting.
            if ((session.Connection != null) && (session.Connection.State != System.Data.ConnectionState.Open))
            {
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        public ItemXpo ToSelectXpo( long key, UnitOfWork session)
        {
            // Finds one non-deleted item by primary key. The filter is part of the query, so
            // soft-deleted items are never returned even when the id exists.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && item.IdItem == key));
            itemsCollection.Reload();
            
            // Null comes back when no row matches. Otherwise the object is reloaded too, so its
            // properties carry the database values rather than a copy the session already held.
            var encontrado = itemsCollection.FirstOrDefault();
            if (encontrado != null)
                encontrado.Reload();
            return encontrado;
        }

        public ItemXpo ToSelectByCodigoXpo(string codigo, UnitOfWork session)
        {
            // The code is matched case-insensitively by upper-casing both sides, so "abc01" finds
            // a stored "ABC01". Every TipoItem qualifies, and if several rows share the code, the
            // first one in the collection is returned.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && item.Codigo.ToUpper().Equals(codigo.ToUpper())));
            itemsCollection.Reload();
            
            var encontrado = itemsCollection.FirstOrDefault();
            if (encontrado != null)
                encontrado.Reload();
            return encontrado;
        }


        public ItemXpo ToSelectItemByCodigo(String codigo, UnitOfWork sesion)
        {
            // Same match as ToSelectByCodigoXpo but TipoItem 3 is left out. The found object is
            // not reloaded on its own, unlike the other single-item lookups.
            var itemsCollection = new XPCollection<ItemXpo>(sesion, sesion.Query<ItemXpo>().Where(item => !item.IsEliminado && item.Codigo.ToUpper().Equals(codigo.ToUpper()) && item.TipoItem != 3));
            itemsCollection.Reload();
            
            return itemsCollection.FirstOrDefault();
        }
        public ItemXpo ToSelectProductoByCodigoXpo(string codigo, UnitOfWork session)
        {           
            // Limited to TipoItem 1, so a service or package with the same code returns null here.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && item.Codigo.ToUpper().Equals(codigo.ToUpper()) && item.TipoItem == 1));
            itemsCollection.Reload();
            
            var encontrado = itemsCollection.FirstOrDefault();
            if (encontrado != null) encontrado.Reload();
            return encontrado;
        }

        public List<ItemXpo> ToSelectAllProdcutosXpo(UnitOfWork session)
        {
            // Returns every non-deleted product in the order the collection yields, with no
            // sorting.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(x =>!x.IsEliminado && x.TipoItem == 1));
            itemsCollection.Reload();
            return itemsCollection.ToList();
        }
        ///// <summary>
        ///// Retorna una lista de  productos dependiendo del filtro de cantidad y valor boleano para el stock
        ///// </summary>
        ///// <param name="cant">cantidad que se buscara en los productos</param>
        ///// <param name="operador">criterio</param>
        ///// <param name="stock">1 busca solo si esta en minimo el almacen, 0 busca todos</param>
        ///// <param name="session">Sesion a traves de la cual se conectara a la BD</param>
        ///// <returns></returns>
        public List<ItemXpo> ToSelectAllXpoByCantidadAndStock(decimal cant, string operador, bool stock, UnitOfWork session)
        {
            // The quantity and stock filters are appended to the collection's criteria string
            // after construction, so Reload must come after both appends for them to take effect.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(x => !x.IsEliminado && x.TipoItem == 1));
            // Only a positive quantity adds a filter. For example cant 5 with operador ">="
            // appends " AND CantidadDisp>=5", while a cant of 0 leaves quantity unfiltered.
            if (cant > 0)
                itemsCollection.CriteriaString += " AND CantidadDisp" + operador + cant;

            // With stock true only items at or below their own StockMin remain, e.g. CantidadDisp
            // 3 with StockMin 5 is kept and 8 with StockMin 5 is dropped.
            if (stock)
                itemsCollection.CriteriaString += " AND CantidadDisp<=StockMin";
            itemsCollection.Reload();
            return itemsCollection.ToList();
        }

        /// <summary>
        /// Retorna lista de productos de tipo servicio
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        public List<ItemXpo> ToSelectAllServiciosXpo(UnitOfWork session)
        {
            // Services are the rows with TipoItem 2.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado&& item.TipoItem == 2));
            itemsCollection.Reload();
            return itemsCollection.ToList();
        }

        public List<ItemXpo> ToSelectAllServiciosByNombreCodigoXpo(UnitOfWork session, string cadena)
        {
            // The text is searched as a case-insensitive substring of the name, code or
            // description, so "lav" finds a service named "Lavado". Only non-deleted services
            // qualify.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && (item.Nombre.ToUpper().Contains(cadena.ToUpper()) || item.Codigo.ToUpper().Contains(cadena.ToUpper()) || item.Descripcion.ToUpper().Contains(cadena.ToUpper())) && item.TipoItem == 2));
            itemsCollection.Reload();
            return itemsCollection.ToList();
        }
        public List<ProductoAux> ToSelectAllServiciosByNombreCodigoXpoV2(UnitOfWork session, string cadena)
        {
            // Uses the same filter as the previous search but returns lightweight ProductoAux
            // rows. They are sorted in memory by Codigo and then Nombre, and only five fields are
            // copied.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && (item.Nombre.ToUpper().Contains(cadena.ToUpper()) || item.Codigo.ToUpper().Contains(cadena.ToUpper()) || item.Descripcion.ToUpper().Contains(cadena.ToUpper())) && item.TipoItem == 2));
            itemsCollection.Reload();
            return itemsCollection.OrderBy(x => x.Codigo).ThenBy(x => x.Nombre).Select(pro => new ProductoAux()
            {
                Nombre = pro.Nombre,
                PrecioUnitario = pro.PrecioUnitario,
                PrecioPublico = pro.PrecioPublico,
                Codigo = pro.Codigo, 
                IdItem = pro.IdItem
            }).ToList();
        }

        public List<ItemXpo> ToSelectAllByServiciosNameXpo(string nombre, UnitOfWork session)
        {
            // Matches the service name only, as a case-insensitive substring.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && item.Nombre.ToUpper().Contains(nombre.ToUpper()) && item.TipoItem == 2));
            itemsCollection.Reload();
            return itemsCollection.ToList();
        }
        

        public List<ItemXpo> ToSelectAllServiciosByCodXpo(string cod, UnitOfWork session)
        {
            // Matches the service code only, as a case-insensitive substring.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && item.Codigo.ToUpper().Contains(cod.ToUpper()) && item.TipoItem == 2));
            itemsCollection.Reload();
            return itemsCollection.ToList();
        }
        public List<ItemXpo> ToSelectAllByNameXpo( string nombre, UnitOfWork session)
        {
            // Searches every item type. The description is tested only when it is not null or
            // empty, so items without one can still match by name.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && (item.Nombre.ToUpper().Contains(nombre.ToUpper()) || (!string.IsNullOrEmpty(item.Descripcion) && item.Descripcion.ToUpper().Contains(nombre.ToUpper())))));
            itemsCollection.Reload();            
            return itemsCollection.ToList();
        }
        public List<ItemXpo> ToSelectAllByCodigoXpo( string cod, UnitOfWork session)
        {
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && item.Codigo.ToUpper().Contains(cod.ToUpper())));
            itemsCollection.Reload();
            return itemsCollection.ToList();
        }

        public List<ItemXpo> ToSelectAllByNameAndCodigoXpo( string cadena, UnitOfWork session)
        {
            // Unlike the neighbouring searches, this filter has no IsEliminado or TipoItem
            // condition, so items of every type and deletion state can be returned.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item =>(item.Codigo.ToUpper().Contains(cadena.ToUpper()) || item.Nombre.ToUpper().Contains(cadena.ToUpper()) || ( !string.IsNullOrEmpty(item.Descripcion) && item.Descripcion.ToUpper().Contains(cadena.ToUpper()) ) )));
            itemsCollection.Reload();
           
            return itemsCollection.ToList();
        }

        public List<ItemXpo> ToSelectByCodigo(string cod, UnitOfWork session)
        {
            // Returns every non-deleted item whose code equals cod, ignoring case.
            // ToSelectCreateServicioAlmacen uses it to find its fixed code.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && item.Codigo.ToUpper() == cod.ToUpper()));
            itemsCollection.Reload();
            
            return itemsCollection.ToList();
        }

        public List<ItemXpo> ToSelectAllProductosByCodigoOrName(string cadena, UnitOfWork session){
            // Only non-deleted products qualify, and each field is checked for null before
            // upper-casing, so items with a missing code, name or description can still match on
            // another field.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && item.TipoItem == 1 && (( item.Codigo != null &&  item.Codigo.ToUpper().Contains(cadena.ToUpper()))
                                                                                                 || ( item.Nombre != null && item.Nombre.ToUpper().Contains(cadena.ToUpper())) ||
                                                                                                 (item.Descripcion != null && item.Descripcion.ToUpper().Contains(cadena.ToUpper()) ))));
            itemsCollection.Reload();
            // The sort runs in memory after loading: by code, then name, then description.
            return itemsCollection.OrderBy(i => i.Codigo).ThenBy(i => i.Nombre).ThenBy(i => i.Descripcion).ToList();    
        }


        public bool ToSaveXpo(ItemXpo item, UnitOfWork session){
            try
            {
                // CommitChanges persists every pending change in the session, not just this item,
                // so objects the caller created earlier are saved too.
                item.Save();
                session.CommitChanges();
                return true;

            }catch (Exception ex)
            {
                // Failures are reported through ExceptionUtil without rethrowing. The method
                // returns false and leaves the session's pending changes in place, since there is
                // no rollback here.
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Funcion para guardar el item ya sea un nuebo o un modif,
        /// Hace compra del item cuando apenas se registra ya sea desde la opcion de NUeva compra o parm que sea el primero en guardarse
        /// </summary>
        /// <param name="item">Item a guardar</param>
        /// <param name="cant">Cantidad para hacer compra</param>
        /// <param name="tasaIva">Tasa de iva de la compra</param>
        /// <param name="fecha">Fecha que se registrara compra</param>
        /// <param name="proveedor">PRoveedor de la compra</param>
        /// <param name="tipopago">Tipo de pago de la compra, 0=credito, 1=efectivo, 2=Pago</param>
        /// <param name="usu">Usuario que registro la compra</param>
        /// <param name="session">Sesion para conectar a la bd</param>
        /// <param name="pago">Si es pago, viene lleno el objeto de este pago</param>
        /// <returns></returns>
        public bool ToSaveXpoTrans(ItemXpo item,decimal cant, decimal tasaIva,DateTime fecha,ProveedorXpo proveedor,int tipopago, UsuarioXpo usu ,UnitOfWork session,PagoAux pago)
        {
            // Stays at its default only if the server date query below throws.
            DateTime fechaMysql = new DateTime();
            // Used inside the branch loop to find an existing warehouse row for the item in each
            // branch.
            var managerAlmacen = new AlmacenManagementXpo(session);
            try
            {                
                // The purchase's FechaRegistro comes from the database server clock, while
                // FechaCompra and Fecha use the caller's fecha.
                fechaMysql = MysqlFun.GetFechaFromMySql(session);
                // The supplier is reloaded so the credit case below adds to the current DeudaAct.
                if (proveedor != null) proveedor.Reload();

                item.FechaCompra = fecha;

                // Purchase records are built only for a positive quantity. With cant 0 only the
                // log, the warehouse rows and the item itself are saved. Example: cant 10,
                // PrecioDeCompra 100, PrecioDeCompraIva 116 and tasaIva 16 give Subtotal 1000,
                // TotalIva 160, and Total and TotalPagado 1160.
                if (cant > 0)
                {
                    //creamos la entrada de la compra
                    CompraXpoV2 compra = new CompraXpoV2(session)
                    {
                        FechaRegistro = fechaMysql,
                        SucursalCompra = usu.Sucursal,
                        RegistroAlmacen = true,
                        RegistroCompra = true,
                        Proveedor = proveedor,
                        SucursalDistribucion = null,
                        TotalPagado = (cant * item.PrecioDeCompraIva),
                        Subtotal = (cant * item.PrecioDeCompra),
                        TotalIva = (cant * (item.PrecioDeCompra * (tasaIva / 100))),
                        Fecha = fecha,
                        
                        Total = (cant * item.PrecioDeCompraIva),
                        UsuarioRegistro = usu,
                        TotalIeps = 0,
                        TotalDescuento = 0
                    };
                    

                    // Any tipopago other than 0, 1 or 2 matches no case, so the purchase keeps
                    // TotalPagado equal to Total and gets no payment method, balance or payment
                    // record.
                    switch (tipopago)
                    {
                        case 0:
                            if (proveedor != null)
                            {
                                // Credit raises the supplier's debt by the whole total, e.g.
                                // DeudaAct 500 plus Total 1160 gives 1660. With no supplier the
                                // purchase is still marked as credit, but no debt is recorded.
                                proveedor.DeudaAct = proveedor.DeudaAct + compra.Total;
                                proveedor.Save();
                            }
                                
                            compra.IsCredito = true;
                            compra.TotalPagado = 0;
                            compra.FormaDePago = "En una sola exhibición";
                            compra.MetodoDePago = "Crédito";
                            // The whole total stays outstanding, matching TotalPagado 0.
                            compra.Saldo = compra.Total;                            

                            break;

                        case 1://compra a pago de contado 
                            
                            // A cash withdrawal from the branch register is recorded only for a
                            // positive total. With a zero total the purchase gets no payment
                            // method or balance.
                            if(compra.Total>0)
                            {
                                RetiroEfectivoXpo retiroEfectivo = new RetiroEfectivoXpo(session);
                                retiroEfectivo.Descripcion = "Retiro de efectivo automático, por concepto de compra de producto: " + item.Nombre + " - " + item.Descripcion + ", compra: " + compra.IdCompra.ToString();
                                // Uses the local machine clock, unlike the server date used for
                                // the purchase's FechaRegistro.
                                retiroEfectivo.FechaRetiro = DateTime.Now;
                                retiroEfectivo.IsCancelado = false;
                                retiroEfectivo.Monto = compra.Total;
                                retiroEfectivo.Usuario = usu;
                                retiroEfectivo.UsuAutorizo = usu;
                                retiroEfectivo.IsEliminado = false;
                                retiroEfectivo.Sucursal = usu.Sucursal;
                                // Tagged as a supplier payment and linked to the purchase below
                                // through RetiroEfectivoCaja.
                                retiroEfectivo.TypeRetiroEfectivo = TypeRetiroEfectivo.PAGO_PROVEEDDOR;
                                retiroEfectivo.Save();

                                compra.FormaDePago = "En una sola exhibición";
                                compra.MetodoDePago = "Efectivo";
                                compra.Saldo = 0;
                                compra.RetiroEfectivoCaja = retiroEfectivo;
                            }
                            
                            break;
                        case 2:

                            // A payment of type 2 needs its details in pago. Without them the
                            // transaction is rolled back, a warning is shown and nothing is
                            // committed.
                            if (pago == null)
                            {
                                session.RollbackTransaction();
                                System.Windows.Forms.MessageBox.Show("El tipo de pago no ha sido espeficado o esta dañado.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                return false;
                            }

                            // Copies the payment details from PagoAux into a persistent PagoXpo.
                            // The user name comes from usu rather than from pago.
                            PagoXpo pagoNuevo = new PagoXpo(session) { Usuario = usu.NombreCompleto, Sucursal = pago.Sucursal, Descripcion = pago.Descripcion, Fecha = pago.Fecha, Monto = pago.Monto, IdUsuario = pago.IdUsuario, IdSucursal = pago.IdSucursal, IsCancelado = false, TipoPago = pago.TipoPago };
                            pagoNuevo.Save();

                            compra.FormaDePago = "En una sola exhibición";
                            compra.MetodoDePago = pago.Descripcion;
                            compra.Saldo = 0;

                            // The link record carries the paid amount and the purchase. Adding it
                            // to the payment's collection ties all three together for the single
                            // commit at the end.
                            PagoCompraXpo pagoCompra = new PagoCompraXpo(session) { Monto = pago.Monto, Compra = compra };
                            pagoNuevo.PagosCompras.Add(pagoCompra);

                            break;                        
                    }

                    // The line amount is pre-tax, cant times PrecioDeCompra, e.g. 10 × 100 = 1000,
                    // which equals the purchase Subtotal. The unit text is empty when the item has
                    // no unit of measure.
                    ItemCompraXpo itemComp = new ItemCompraXpo(session) { Cantidad = cant, CargoAlmacen = true, Descripcion = item.Nombre, Importe = cant * item.PrecioDeCompra, Item = item, NoIdentificacion = item.Codigo, Unidad = item.UnidadMedida != null ? item.UnidadMedida.Descripcion : "", ValorUnitario = item.PrecioDeCompra };
                    compra.Items.Add(itemComp);
                }

                // registrar el log de guardar el item
                LogEEmpresaPyMe logGuardarItem = new LogEEmpresaPyMe(session)
                {
                    Fecha = DateTime.Now,
                    TipoLog = LogEEmpresaPyMe.TypeLog.INFO,
                    TipoModulo = LogEEmpresaPyMe.TypeModulo.PRODUCTOS,
                    Descripcion = "EL USUARIO: " + EmpresaSingleton.UsuarioXpoLogueado.Login + (item.IdItem > 0 ? " | REGISTRO EL PRODUCTO: " : " | MODIFICO EL PRODUCTO: ") + item.Codigo + " - " + item.Nombre + " | PRECIO DE COMPRA: " + item.PrecioDeCompraIva.ToString("c2") + " | PRECIO DE VENTA: "+ item.PrecioPublico +" | TASA DE IVA: " + item.Impuesto.Porcentaje.ToString("n2") + " | TASA IEPS: " + item.TasaIEPS.ToString("n2") + " | TASA DE DESCUENTO: " + item.Descuento.ToString("n2") + " | DESDE LA SUCURSAL: " + EmpresaSingleton.SucursalActiva.Nombre,
                };

                

                //guardamos el item al almacen de todas las sucursales
                var sucursales = new global::entities.dao.empresarial.SucursalManagementXpo(session).ToSelectAllOptimizadoXpo(session);
                // Each branch gets a warehouse row for the item. An existing one is reused;
                // otherwise a new row is created with the item's current prices, discount, tax
                // amounts and minimum stock.
                foreach (SucursalXpo suc in sucursales)
                {
                    AlmacenXpo alm =null;
                    if(item.IdItem >= 0)
                        alm = managerAlmacen.ToSelectXpoByIdItemAndSuc(item.IdItem, suc.IdSucursal, session);
                    
                    //Asignacion de valores
                    if (alm == null)
                        alm = new AlmacenXpo(session){Sucursal = suc, Producto = item, PrecioUnitario = item.PrecioUnitario, PrecioVentaPublico = item.PrecioPublico,
                                PrecioUnitarioOrginal = item.PrecioUnitario, Descuento = item.Descuento, TotalDescuentoUnitario = item.TotalDescuentoUnitario,
                                TotalIepsUnitario = item.TotalIepsUnitario, TotalIvaUnitario = item.TotalIvaUnitario, StockMin = item.StockMin};

                    

                    alm.ReloadF();
                    // Stock rises only in the active branch, e.g. a Cantidad of 4 plus cant 10
                    // becomes 14 there, while the other branches keep their quantities.
                    if (suc.IdSucursal == EmpresaSingleton.SucursalActiva.IdSucursal && cant > 0)
                    {
                        item.FechaCompra = fecha;
                        alm.Cantidad = alm.Cantidad + cant;
                    }

                }

                // One commit persists the item, purchase, line, payment or withdrawal, supplier
                // debt, log and warehouse rows together.
                session.CommitChanges();

                return true;

            }catch (Exception ex)
            {
                // On any failure the transaction is rolled back and the session's pending objects
                // are dropped, so none of the records built above are saved, and false is
                // returned.
                session.RollbackTransaction();
                session.DropChanges();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                return false;
            }
        }
        
        public bool ExisteCodigo(String codigo, UnitOfWork session)
            {
            // Runs a parameterized SQL query on the Item table. It has no IsEliminado or type
            // filter, so soft-deleted items also count as existing.
            var selectedData = session.ExecuteQuery("Select Codigo from Item where codigo=@codigo", new string[] { "@codigo" }, new object[] { codigo });
            // A missing first result set is treated as no match. Otherwise any returned row means
            // the code exists.
            if (selectedData.ResultSet[0] == null) return false;

            return (selectedData.ResultSet[0].Rows.Length != 0);            
            }
        
        public bool ExisteCodigoId(String codigo,long id, UnitOfWork session)
            {
            // True only when another non-deleted product has the same code, ignoring case, so an
            // item being edited never clashes with itself. For example editing id 7 with code "A1"
            // ignores row 7 and finds only other products.
            var itemsCollection = new XPCollection<ItemXpo>(session, session.Query<ItemXpo>().Where(item => !item.IsEliminado && item.Codigo.ToUpper().Equals(codigo.ToUpper()) && item.IdItem!= id && item.TipoItem == 1));
            itemsCollection.Reload();
            return (itemsCollection.FirstOrDefault() != null);
            }

        /// <summary>
        /// actualiza el precio de los productos de acuerdo al criterio especificado.
        /// </summary>
        /// <param name="sesion"></param>
        /// <param name="esDescuento">si el cambio de precio es un descuento</param>
        /// <param name="porcentaje">cantidad en porcentaje para sumar al precio</param>
        /// <param name="monto">cantidad en monto para sumar al precio</param>
        /// <param name="cambioPreComp">si se desea cambiar tambien el precio de costo</param>
        /// <param name="tipoPro">el tipo de producto</param>
        /// <param name="suc">la sucursal que se afectara</param>
        /// <param name="depto">el departamento de los productos</param>
        /// <returns></returns>
        public bool ModificaPrecio(UnitOfWork sesion,bool esDescuento, decimal porcentaje ,decimal monto, bool cambioPreComp, int tipoPro, SucursalXpo suc, CategoriaXpo depto)
            {
            try
            {
                // A discount subtracts the amount or the percentage share and an increase adds it.
                // The same sign is used in every statement built below.
                String criterio = (esDescuento) ? "-" : "+";
                String valor = String.Empty;
                // The percentage becomes a fraction, written in the SQL with all its decimals. For
                // example, 12.5 becomes 0.125 and a price of 200 rises to 225. When a percentage is
                // given it wins over the fixed amount.
                porcentaje = porcentaje/100;
                if (porcentaje > 0) valor = "(preciounitario*" + porcentaje.ToString("n2") + ")"; 
                if (monto > 0) valor = monto.ToString("n2");

                
                // For a fixed amount each price gets the amount with two decimals, e.g. monto 5 on
                // an increase writes preciounitario=preciounitario+5.00.
                String queryActPrecItem = "UPDATE item  SET preciounitario=preciounitario" + criterio + ((porcentaje>0)? "(preciounitario*" + porcentaje.ToString() + ")":monto.ToString("F2")) + ",preciopublico=preciopublico" + criterio + ((porcentaje > 0) ? "(preciopublico*" + porcentaje.ToString() + ")" : monto.ToString("F2"));

                // Purchase prices, with and without tax, change only when cambioPreComp is set.
                // Otherwise only the unit and public prices move.
                if (cambioPreComp) queryActPrecItem += ",preciodecompra=preciodecompra" + criterio + ((porcentaje > 0) ? "(preciodecompra*" + porcentaje.ToString() + ")" : monto.ToString("F2")) + ",preciodecompraiva=preciodecompraiva" + criterio + ((porcentaje > 0) ? "(preciodecompraiva*" + porcentaje.ToString() + ")" : monto.ToString("F2"));
                // The always-true iditem>0 condition is added only when some filter exists, so the
                // following conditions can all start with AND. With no filters every item row is
                // updated.
                if (tipoPro > 0 || suc!=null || depto!=null) queryActPrecItem += " WHERE iditem>0";
                if (tipoPro > 0) queryActPrecItem += " AND tipoitem=" + tipoPro;
                if (depto != null) queryActPrecItem += " AND categoria=" + depto.IdCategoria;
                // A branch limits the update to items that have a warehouse row in that branch.
                // This filter is not added for services.
                if (suc!= null && tipoPro != 2) queryActPrecItem += " AND iditem in (SELECT producto FROM almacen where sucursal=" + suc.IdSucursal+ ")";

                //item
                if (tipoPro == 0)
                {
                    // TipoItem 0 updates every table: item prices, warehouse sale prices and
                    // package prices and costs.
                    sesion.ExecuteQuery(queryActPrecItem); //actualizamos los items
                    // Warehouse sale prices follow the same sign and factor. The branch and
                    // category filters are added separately, with the category passed as the
                    // @categoria parameter.
                    String queryActPrecAlma = "UPDATE almacen SET precioventa=precioventa" + criterio + ((porcentaje > 0) ? "(precioventa*" + porcentaje.ToString() + ")" : monto.ToString("F2"));
                    if (suc != null) queryActPrecAlma += " WHERE sucursal=" + suc.IdSucursal;
                    if (depto != null) queryActPrecAlma += (suc != null ? " AND" : " WHERE") + " producto IN (SELECT iditem FROM item WHERE categoria=@categoria)";
                    // When no category is given the parameter gets 0, but the statement contains
                    // no @categoria in that case.
                    sesion.ExecuteQuery(queryActPrecAlma, new[] { "@categoria" }, new object[] { depto != null ? depto.IdCategoria : 0 });
                    
                    //itemcomp
                    String queryActPrecItemCom = "UPDATE itemcomp SET precioventa=precioventa" + criterio + ((porcentaje > 0) ? "(precioventa*" + porcentaje.ToString() + ")" : monto.ToString("F2"));
                    // Package costs change together with item purchase prices, only under
                    // cambioPreComp.
                    if(cambioPreComp) 
                     {
                        queryActPrecItemCom += ",costo=costo" + criterio + ((porcentaje > 0) ? "(costo*" + porcentaje.ToString()+ ")" : monto.ToString("F2"));
                        queryActPrecItemCom += ",costoiva=costoiva" + criterio + ((porcentaje > 0) ? "(costoiva*" + porcentaje.ToString() + ")" : monto.ToString("F2"));
                     }
                    sesion.ExecuteQuery(queryActPrecItemCom);

                    
                    //para evitar negativos en los campos de precios
                    sesion.ExecuteQuery("UPDATE item SET preciounitario=0 WHERE preciounitario<0");
                    sesion.ExecuteQuery("UPDATE item SET preciopublico=0 WHERE preciopublico<0");    
                    sesion.ExecuteQuery("UPDATE item SET preciodecompra=0 WHERE preciodecompra<0");    
                    sesion.ExecuteQuery("UPDATE item SET preciodecompraiva=0 WHERE preciodecompraiva<0");    
                    // These clamps have no branch or category condition, so they reset any
                    // negative price in the whole table, not just the rows changed above. For
                    // example a price of 3 with a fixed discount of 5 becomes -2 and is then set
                    // to 0.
                    sesion.ExecuteQuery("UPDATE almacen SET precioventa=0 WHERE precioventa<0"); 
                    sesion.ExecuteQuery("UPDATE itemcomp SET costo=0 WHERE costo<0");    
                    sesion.ExecuteQuery("UPDATE itemcomp SET costoIva=0 WHERE costoIva<0");      
                    sesion.ExecuteQuery("UPDATE itemcomp SET precioventa=0 WHERE precioventa<0");      

                    
                }

                //productos
                if (tipoPro == 1)
                {
                    // Products update item prices and warehouse sale prices. Only the warehouse
                    // clamp follows here.
                    sesion.ExecuteQuery(queryActPrecItem); //actualizamos los items
                    String queryActPrecAlma = "UPDATE almacen SET precioventa=precioventa" + criterio + ((porcentaje > 0) ? "(precioventa*" + porcentaje.ToString() + ")" : monto.ToString("F2"));
                    if (suc != null) queryActPrecAlma += " WHERE sucursal=" + suc.IdSucursal;
                    if (depto != null) queryActPrecAlma += (suc != null ? " AND" : " WHERE") + " producto IN (SELECT iditem FROM item WHERE categoria=@categoria)";
                    sesion.ExecuteQuery(queryActPrecAlma, new[] { "@categoria" }, new object[] { depto != null ? depto.IdCategoria : 0 });

                    //para evitar negativos en los campos de precios
                    sesion.ExecuteQuery("UPDATE almacen SET precioventa=0 WHERE precioventa<0"); 
                }

                //servicios
                if (tipoPro == 2)
                {
                    // Services update only the item table, and the branch filter was not added to
                    // the statement for this type.
                    sesion.ExecuteQuery(queryActPrecItem); //actualizamos los items
                }

                //paquetes
                if (tipoPro == 3)
                {
                    // Packages touch only itemcomp; the item statement built above is not run for
                    // this type.
                    String queryActPrecItemCom = "UPDATE itemcomp SET precioventa=precioventa" + criterio + ((porcentaje > 0) ? "(precioventa*" + porcentaje.ToString() + ")" : monto.ToString("F2"));
                    if (cambioPreComp)
                    {
                        queryActPrecItemCom += ",costo=costo" + criterio + ((porcentaje > 0) ? "(costo*" + porcentaje.ToString() + ")" : monto.ToString("F2"));
                        queryActPrecItemCom += ",costoiva=costoiva" + criterio + ((porcentaje > 0) ? "(costoiva*" + porcentaje.ToString() + ")" : monto.ToString("F2"));
                    }
                    sesion.ExecuteQuery(queryActPrecItemCom);

                    //para evitar negativos en los campos de precios
                    sesion.ExecuteQuery("UPDATE itemcomp SET costo=0 WHERE costo<0");
                    sesion.ExecuteQuery("UPDATE itemcomp SET costoIva=0 WHERE costoIva<0");
                    sesion.ExecuteQuery("UPDATE itemcomp SET precioventa=0 WHERE precioventa<0");

                }
                // Any exception in the statements above is reported without rethrow and makes the
                // method return false.
                sesion.CommitChanges();

            }catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }  
              
            return true;
            }

        public ItemXpo ToSelectCreateServicioAlmacen(UnitOfWork sesion, string nombre, string nombreImpuestoIva, decimal tasaImpuestoIva, long idSucursal)
        {
            // Looks for an existing item with the fixed code "PAGONOMINA" and takes the first
            // non-deleted match.
            ItemXpo servicio = ToSelectByCodigo("PAGONOMINA", sesion).FirstOrDefault();

            // The tax is found by name. If none exists, a new exempt tax is created with the given
            // rate, which the next line forces back to zero.
            ImpuestoXpo impuesto = new global::entities.dao.empresarial.contabilidad.ImpuestoManagementXpo(sesion).ToSelectByNombreXpo(nombreImpuestoIva, sesion);
            if (impuesto == null) { impuesto = new ImpuestoXpo(sesion); impuesto.IsEliminado = false; impuesto.Nombre = "Excento"; impuesto.IsDeducible = false; impuesto.Porcentaje = tasaImpuestoIva;}
            // Any positive rate is zeroed on the object itself, so a found existing tax record is
            // also changed and will be saved by the caller's next commit.
            if (impuesto.Porcentaje > 0) impuesto.Porcentaje = 0; //lo deshabilitamos a cero
            // A new item is only added to the session here. It is saved when the caller commits,
            // and with zero prices and quantities.
            if (servicio == null)
            {
                // The registration date comes from the database server clock.
                DateTime fecha = MysqlFun.GetFechaFromMySql(sesion);
                servicio = new ItemXpo(sesion){Descripcion = "", IsEliminado = false, Nombre = nombre, Codigo = "PAGONOMINA", TasaIEPS = 0,
                                        Descuento = 0, PrecioUnitario = 0, PrecioPublico = 0, CantidadDisp = 0, FechaRegistro = fecha, Impuesto = impuesto,
                                        IvaCompra = 0, PrecioDeCompra = 0, PrecioDeCompraIva = 0, StockMax = 0,StockMin = 0, TipoItem = 1, UdmCustom = "servicio"}; 
            }

            return servicio;
        }

        /// <summary>
        /// Opens its own connection, creates one service item per room and commits them. It then
        /// writes each new item id back into the matching room object.
        /// </summary>
        public static bool DelegadoGeneraServiciosFromHabitaciones(List<Habitacion> listaHabitaciones)
        {
            bool res = false;
            UnitOfWork sesion = null;

            try
            {
                //Conectamos mysql
                sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                // Returns false without touching the rooms when no connection could be made.
                if ((sesion == null) || (!sesion.IsConnected)) return false;

                var serviciosGenerados = new List<ItemXpo>();
                foreach (var rom in listaHabitaciones)
                {
                    // The room number becomes the item code and the room description becomes both
                    // name and description. Prices and stock start at zero.
                    ItemXpo servicio = new ItemXpo(sesion)
                    {
                        Descuento = 0,
                        CalculoSobrePU = false,
                        CantidadDisp = 0,
                        Codigo = rom.NumeroHabitacion,
                        Descripcion = rom.Descripcion,
                        FechaRegistro = DateTime.Now,
                        IsEliminado = false,
                        IsVentaGranel = false,
                        IvaCompra = 0,
                        Nombre = rom.Descripcion,
                        PrecioDeCompra = 0,
                        PrecioDeCompraIva = 0,
                        PrecioPublico = 0,
                        PrecioUnitario = 0,
                        StockMax = 0,
                        StockMin = 0,
                        TasaIEPS = 0,
                        TipoItem = 2, ///debe ser 2 para que solo se busque el item en la tabla tipo servicio
                        TotalDescuentoUnitario = 0,
                        TotalIepsUnitario = 0,
                        TotalIvaUnitario = 0,
                        UdmCustom = "hab"
                    };

                    //agregamos la imagen si es que tiene                    
                    if (rom.Imagen != null && rom.Imagen.Length > 0)
                        servicio.Foto = new StreamXpo(sesion){ContentBytes = rom.Imagen, Path = string.Empty, Nombre = rom.NumeroHabitacion, Length = rom.Imagen.Length, IsEliminado = false, LocateFileSystem = false, ContentType = "jpg/image"};                    

                    serviciosGenerados.Add(servicio);
                }

                // The commit covers every generated item and photo. Their ids are read after it,
                // once the saved items carry their database keys.
                sesion.CommitChanges();

                //actualizamos las habitaciones con el id de su item
                foreach (var servicio in serviciosGenerados)
                {
                    // Rooms are matched to items by room number equals item code. If two rooms
                    // share a number, Find returns the first both times, so only that room gets an
                    // id.
                    Habitacion rom = listaHabitaciones.Find(x => x.NumeroHabitacion.Equals(servicio.Codigo));
                    if (rom == null)
                        continue;

                    rom.Id_Item = servicio.IdItem;
                }

                res = true;

            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back, the error is reported and false is
                // returned; room ids may already be partly written if the failure came late.
                if(sesion!=null)
                    sesion.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }

            return res;
        }

        public ItemXpo ToSelectCreateItemDeudaInicialProveedor(UnitOfWork sesion)
        {
            ItemXpo reg = null;
            try
            {                
                // Because reg is still null at this check, every call creates and commits a new
                // service item with code DEUDAINICIALPROV and reloads it.
                if (reg == null)
                {
                    reg = new ItemXpo(sesion) { Codigo = "DEUDAINICIALPROV", Nombre = "Deuda inicial proveedor", ClaveProdServSat = "01010101", Descripcion = "", FechaCompra = DateTime.Now, FechaRegistro = DateTime.Now, TipoItem = 2 };
                    // This commit also persists any other pending changes in the caller's session.
                    sesion.CommitChanges();
                    reg.Reload();
                }

                return reg;

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                // After an error the pending changes are dropped and the session is flushed. The
                // object created before the failure, or null, is still returned.
                if (sesion != null)
                {
                    sesion.DropChanges();
                    sesion.FlushChanges();
                }
            }

            return reg;
        }
    }
}
