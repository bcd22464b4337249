/*
 * Answers stock questions about AlmacenLiteXpo inventory rows for the lite sales flow. One method
 * finds a branch's stock row by product code. The other checks whether a list of sold products
 * fits the available stock. Both reload from the database so the quantities they return or compare
 * are current.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.daoLite
{
    internal class AlmacenLiteManagement
    {
        public AlmacenLiteXpo ToSelectByCodigoSuc(string codigo, long idsucursal, UnitOfWork session)
        {
            // Compares the upper-cased code with like on the upper-cased product code, so matching
            // ignores case and no wildcards are added. Rows without a Sucursal are excluded.
            var groupOperator = CriteriaOperator.Parse("Not IsEliminado AND Upper(Producto.Codigo) like ? AND Sucursal is not null AND Sucursal.IdSucursal==?", codigo.ToUpper(), idsucursal);
            var sel = new XPCollection<AlmacenLiteXpo>(session, groupOperator);

            // The collection is reloaded only when the first load came back empty, and any row
            // found is reloaded on its own afterwards.
            if (sel.Count <= 0)
                sel.Reload();

            var prod = sel.FirstOrDefault();
            if (prod != null)
                prod.Reload();
            return prod;
        }

        /// <summary>
        /// Returns one message line for each product whose stock is below TotalProductos, or an
        /// empty string when all fit. Only Articulo items are checked, and products with no stock
        /// row are skipped.
        /// </summary>
        public string ComprobarInventarioSuc(List<ProductovendidoLiteXpo> lista, UnitOfWork session)
        {
            var retorno = string.Empty;
            var sel = new XPCollection<AlmacenLiteXpo>(session);
            sel.Reload();

            foreach (var temp in lista)
            {
                var temp1 = temp;
                IEnumerable<AlmacenLiteXpo> listaAlm =
                    sel.Where(
                        alm =>
                            alm.Producto != null && !alm.IsEliminado && alm.Producto.IdItemLite == temp1.IdProducto &&
                            alm.Producto.TipoItem == (int) TipoItem.Articulo);
                var almacen = listaAlm.FirstOrDefault();

                if (almacen != null)
                {
                    // The row is refreshed before Cantidad is compared, so the check uses the
                    // database value.
                    almacen.Reload();
                    if (almacen.Cantidad < temp.TotalProductos)
                        retorno += "No se puede realizar la venta del producto: " + temp.Nombre + "\n";
                }
            }
            return retorno;
        }
    }
}
