/*
 * Queries and cancels purchase records (CompraXpo) through a caller-supplied XPO UnitOfWork. Some
 * listing methods load the whole purchase table with a reloaded XPCollection and then filter it in
 * memory with LINQ. Others build XPO criteria, from lambda expressions or from a formatted string,
 * so the database applies the filter when the collection loads. CancelarCompra marks a purchase
 * cancelled and, depending on three flags, lowers branch stock, reduces the supplier's current
 * debt and cancels the linked cash withdrawal. It does all of this in the same session, committing
 * once at the end or rolling back on the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.entities.dao.empresarial.Bodega
{
    class CompraManagementXpo
    {
        /// <summary>
        /// If the session is null or disconnected, a fresh one is opened from the configured
        /// settings, its connection is cycled, and it is then disposed. A live session passed in
        /// only has its connection closed and reopened, and stays open for the caller.
        /// </summary>
        public CompraManagementXpo(UnitOfWork session)
        {
            bool nueva = session == null || !session.IsConnected;
            if (nueva) session = eEmpresaPyME.utils.Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        public List<CompraXpo> ToSelectAllXpo(ArticuloXpo articulo,UnitOfWork session)
        {
            var articulos = new XPCollection<CompraXpo>(session);
            // Reload pulls every purchase from the database, and the match on the article's IdItem
            // below is done in memory over that full set.
            articulos.Reload();
            var consulta = from com in articulos
                           where com.Producto.IdItem == articulo.IdItem
                           select com;

            return consulta.ToList();
        }
        
        public List<CompraXpo> ToSelectAllForCorte(DateTime fechaInicial, DateTime fechaFin, long idsucursal, long idusuario, UnitOfWork session)
        {

            // TransformExpression turns the lambda into XPO criteria that the collection runs in
            // its query. Both ends of the range are inclusive and use the times as passed;
            // cancelled purchases are excluded.
            var query = session.Query<CompraXpo>().TransformExpression(compra => compra.FechaCompra >= fechaInicial && compra.FechaCompra <= fechaFin && compra.IsCancelada == false);
            var result = new XPCollection<CompraXpo>(session, query);

            // An id of zero or less means no filter on that field. Otherwise the extra condition
            // is appended to the existing criteria text with AND.
            if (idsucursal > 0)
                result.CriteriaString = result.CriteriaString + " AND " + session.Query<CompraXpo>().TransformExpression(x => x.Sucursal!=null && x.Sucursal.IdSucursal == idsucursal);

            if (idusuario > 0)
                result.CriteriaString = result.CriteriaString + " AND " + session.Query<CompraXpo>().TransformExpression(x => x.Usuario != null && x.Usuario.IdPersona == idusuario);

            // Reload makes the collection load with the combined criteria set just above.
            result.Reload();

            return result.ToList();
        }

        public List<CompraXpo> ToSelectAllByRangoFechaSucUsuarioAndProv(DateTime fechaInicial, DateTime fechaFin, long idsucursal, long idusuario, long idProvedor, UnitOfWork session)
        {
            // The range is widened to whole days. A start at 15:30 becomes 00:00:00 that day, and
            // an end at 08:00 becomes 23:59:59 that day.
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, 0, 0, 0);
            fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59);

            // The dates go between # marks so CriteriaOperator.Parse reads them as date literals.
            // Unlike ToSelectAllForCorte, this method does not exclude cancelled purchases.
            String strWhereClause = "FechaCompra >= #" + fechaInicial.ToString("yyyy/MM/dd HH:mm:ss") + "# AND FechaCompra<=#" + fechaFin.ToString("yyyy/MM/dd HH:mm:ss") + "#";

            // Only the branch filter adds an explicit Is Not Null test; the user and supplier
            // filters compare the id directly.
            if (idsucursal > 0)
                strWhereClause += " AND Sucursal Is Not Null AND Sucursal.IdSucursal==" + idsucursal;

            if (idusuario > 0)
                strWhereClause += " AND Usuario.IdPersona==" + idusuario;

            if (idProvedor > 0)
                strWhereClause += " AND Provedor.IdPersona==" + idProvedor;


            CriteriaOperator filterCriteria = CriteriaOperator.Parse(strWhereClause);
            XPCollection<CompraXpo> lstDatosActuales = new XPCollection<CompraXpo>(session, filterCriteria);
            lstDatosActuales.Reload();
            return lstDatosActuales.ToList();
        }

        /// <summary>
        /// Returns true only after CommitChanges. Each failed check shows a warning box, rolls back
        /// the session and returns false, which discards the cancellation fields already set on the
        /// purchase.
        /// </summary>
        public bool CancelarCompra(UnitOfWork sesion, CompraXpo compra, UsuarioXpo usu, bool afectaInventario, bool resucirDeudaProv, bool cancelaRetiro)
        {
            try
            {
                // The cancellation time comes from the database server's clock, and the same value
                // is reused for the withdrawal's FechaCan.
                DateTime fecha = eEmpresaPyME.entities.dao.especial.MysqlFun.GetFechaFromMySql(sesion);

                compra.UsuarioCancelo = usu;
                compra.FechaCancelacion = fecha;
                compra.IsCancelada = true;

                if (afectaInventario)
                {
                    if (compra.Producto == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Esta compra no tiene relacionado ningun producto, por lo que no se puede regresar el stock.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        sesion.RollbackTransaction();
                        return false;
                    }

                    if (compra.Sucursal == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Esta compra no tiene relacionada ninguna sucursal, el sistema no puede determinar a que inventario regresará el producto.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        sesion.RollbackTransaction();
                        return false;
                    }
                    // Looks up the stock record for this product in the purchase's branch; a null
                    // result stops the cancellation.
                    AlmacenXpo almacen = new eEmpresaPyME.entities.dao.empresarial.Bodega.AlmacenManagementXpo(sesion).ToSelectByItem(compra.Producto, compra.Sucursal.IdSucursal, sesion);

                    if (almacen == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No se encontro la Almacen relacionado a este Producto.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        sesion.RollbackTransaction();
                        return false;
                    }
                    // The purchased quantity is removed from stock and clamped at zero. For
                    // example, stock 3 minus a purchase of 5 gives -2, which is stored as 0.
                    almacen.Cantidad -= compra.Cantidad;

                    if (almacen.Cantidad < 0) almacen.Cantidad = 0;
                    almacen.Save();
                }

                if (resucirDeudaProv)
                {
                    if (compra.Provedor == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No se detecto provedor relacionado a esta compra.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        sesion.RollbackTransaction();
                        return false;
                    }

                    // The supplier is reloaded so the subtraction starts from the debt currently
                    // stored. Debt 100 minus a total of 150 gives -50, which is stored as 0.
                    compra.Provedor.Reload();
                    compra.Provedor.DeudaAct -= compra.Total;
                    if (compra.Provedor.DeudaAct < 0) compra.Provedor.DeudaAct = 0;
                    compra.Provedor.Save();
                }

                if (cancelaRetiro)
                {
                    if (compra.Retiro == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No hay ningun Retiro de Efectivo relacionado a esta compra.", "Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        sesion.RollbackTransaction();
                        return false;
                    }

                    compra.Retiro.IsCancelado = true;
                    // The withdrawal's canceling and authorizing user are both set to the
                    // purchase's own Usuario, not to the usu passed in.
                    compra.Retiro.UsuCancelo = compra.Usuario;
                    compra.Retiro.UsuAutorizoCan = compra.Usuario;
                    compra.Retiro.FechaCan = fecha;
                    compra.Retiro.Save();
                }


                // Commit runs only after every requested step has passed, so stock, debt and
                // withdrawal changes are saved together.
                sesion.CommitChanges();
                return true;
            }
            catch (Exception)
            {
                // Any exception, including one thrown during commit, rolls back the session and
                // reports failure with false.
                sesion.RollbackTransaction();
                return false;
            }
        }

        public List<CompraXpo> ToSelectAllByRangoFechaSucProductoProveedor(DateTime fechaInicial, DateTime fechaFin, long idsucursal, long idProducto, long idProveedor, long idUsuario, bool incluirCanceladas, UnitOfWork session)
        {
            // Both dates are widened to whole days, the same as in
            // ToSelectAllByRangoFechaSucUsuarioAndProv. All filters below run in memory over the
            // fully loaded collection.
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, 0, 0, 0);
            fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59);

            XPCollection<CompraXpo> compras = new XPCollection<CompraXpo>(session);
            compras.Reload();

            IEnumerable<CompraXpo> consulta = from c in compras
                                              where c.FechaCompra >= fechaInicial && c.FechaCompra <= fechaFin
                                              select c;

            // Each optional filter narrows the previous query. An id of zero or less skips that
            // filter, and cancelled purchases are kept only when incluirCanceladas is true.
            if (!incluirCanceladas) consulta = from c in consulta
                                               where c.IsCancelada==false
                                               select c;

            if (idsucursal > 0)
                consulta = from c in consulta
                           where c.Sucursal!=null && c.Sucursal.IdSucursal == idsucursal
                           select c;

            if (idProveedor > 0)
                consulta = from c in consulta
                           where c.Provedor != null && c.Provedor.IdPersona == idProveedor
                           select c;

            if (idUsuario > 0)
                consulta = from c in consulta
                           where c.Usuario != null && c.Usuario.IdPersona == idUsuario
                           select c;

            if (idProducto > 0)
                consulta = from c in consulta
                           where c.Producto != null && c.Producto.IdItem == idProducto
                           select c;

            // Results are ordered newest first, and purchases with the same date are ordered by
            // product name.
            consulta = from c in consulta
                       orderby c.FechaCompra descending, c.Producto.Nombre
                       select c;

            return consulta.ToList();
        }

        /// <summary>
        /// Returns the most recent non-cancelled purchase of the item, or null if there is none.
        /// The chosen purchase is reloaded so its fields reflect the database.
        /// </summary>
        public CompraXpo GetUltimaCompraByIdItem(UnitOfWork sesion, long idItem)
        {
            XPCollection<CompraXpo> compras = new XPCollection<CompraXpo>(sesion);
            compras.Reload();

            IEnumerable<CompraXpo> query  = from c in compras
                           where c.IsCancelada==false && c.Producto != null && c.Producto.IdItem == idItem
                           orderby c.FechaCompra descending
                           select c;

            CompraXpo compra = query.FirstOrDefault();

            if (compra != null) compra.Reload();

            return compra;
        }

        /// <summary>
        /// Loads all purchases and keeps, in memory, those whose IsMigrado flag is still false.
        /// </summary>
        public List<CompraXpo> ToSelectAllForMigration(UnitOfWork sesion)
        {
           XPCollection<CompraXpo> compras = new XPCollection<CompraXpo>(sesion);
           compras.Reload();

           var query = from compra in compras
                       where compra.IsMigrado == false
                       select compra;

           return query.ToList();
        }
    }
}
