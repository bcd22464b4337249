/*
 * Looks up inventory items through a UnitOfWork that the caller supplies, by id, by exact code, or
 * by a substring of the name or code. Each query builds an XPQuery filter, wraps it in an
 * XPCollection and calls Reload before reading the results. Text comparisons upper-case both
 * sides, so letter case is ignored. Every lookup except the one by id leaves out items flagged
 * IsEliminado.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDbLite;
using System.Linq;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.daoLite
{
    class ItemLiteManagement
    {

        /// <summary>
        /// Only this lookup catches exceptions. It passes them to ExceptionUtil and returns null,
        /// the same value it returns when no item has the id.
        /// </summary>
        public ItemLiteXpo ToSelect(UnitOfWork sesion, long idItemLite)
        {
            try
            {
                XPCollection<ItemLiteXpo> d1 = new XPCollection<ItemLiteXpo>(sesion,
                    new DevExpress.Xpo.XPQuery<ItemLiteXpo>(sesion).Where(i => i.IdItemLite == idItemLite));
                d1.Reload();
                return d1.FirstOrDefault();
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return null;
            }
        }

        /// <summary>
        /// Obtenemos un item por codigo
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public ItemLiteXpo ToSelectByCodigo(UnitOfWork sesion, String codigo)
        {
            // Items with a null or empty code are excluded before the comparison, so an item coded
            // ab12 matches codigo AB12. If several items share a code, the first one loaded is
            // returned.
            XPCollection<ItemLiteXpo> c1 = new XPCollection<ItemLiteXpo>(sesion,
                    new DevExpress.Xpo.XPQuery<ItemLiteXpo>(sesion).Where(item => !item.IsEliminado && !string.IsNullOrEmpty(item.Codigo) && item.Codigo.ToUpper().Equals(codigo.ToUpper())));
            c1.Reload();
            return c1.FirstOrDefault();
        }

        /// <summary>
        /// Obtenemos un item por codigo
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public ItemLiteXpo ToSelectServicioByCodigo(String codigo, UnitOfWork session)
        {
            // The filter is the same as in ToSelectByCodigo; only the parameter order differs,
            // with the session last.
            XPCollection<ItemLiteXpo> c1 = new XPCollection<ItemLiteXpo>(session, 
                new DevExpress.Xpo.XPQuery<ItemLiteXpo>(session).Where(item => !item.IsEliminado && !string.IsNullOrEmpty(item.Codigo) && item.Codigo.ToUpper().Equals(codigo.ToUpper())));
            c1.Reload();
            return c1.FirstOrDefault();
        }

        /// <summary>
        /// metodo que regresa la lista de items por nombre
        /// </summary>
        /// <param name="nombre"></param>
        /// <param name="session"></param>
        /// <returns>lista de items</returns>
        public List<ItemLiteXpo> ToSelectAllByNameXpo(string nombre, UnitOfWork session)
        {
            // Matches on name only, so nombre "tor" finds "Tornillo" and "MOTOR", but not an item
            // whose code alone contains it.
            XPCollection<ItemLiteXpo> c1 = new XPCollection<ItemLiteXpo>(session,
                    new DevExpress.Xpo.XPQuery<ItemLiteXpo>(session).Where(item => !item.IsEliminado && item.Nombre.ToUpper().Contains(nombre.ToUpper())));
            c1.Reload();
            return c1.ToList();
        }

        /// <summary>
        /// Metodo para obtener los items que contengan el string
        /// </summary>
        /// <param name="cadena"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public List<ItemLiteXpo> ToSelectAllByString(String cadena, UnitOfWork session)
        {
            // An item matches when cadena appears in either its name or its code. For example,
            // "tor" finds an item named Tornillo and one coded MTOR-1.
            XPCollection<ItemLiteXpo> c1 = new XPCollection<ItemLiteXpo>(session,
                    new DevExpress.Xpo.XPQuery<ItemLiteXpo>(session).Where(item => !item.IsEliminado && (item.Nombre.ToUpper().Contains(cadena.ToUpper()) || item.Codigo.ToUpper().Contains(cadena.ToUpper()))));
            c1.Reload();
            return c1.ToList();
        }

        /// <summary>
        /// Obtenemos un item por codigo
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public ItemLiteXpo ToSelectServicioByCodigoSinInventarios(String codigo, UnitOfWork session)
        {
            // Unlike the other two code lookups, this filter does not first leave out items whose
            // code is empty.
            XPCollection<ItemLiteXpo> c1 = new XPCollection<ItemLiteXpo>(session,
                new DevExpress.Xpo.XPQuery<ItemLiteXpo>(session).Where(item => ! item.IsEliminado && item.Codigo.ToUpper().Equals(codigo.ToUpper())));
            c1.Reload();
            return c1.FirstOrDefault();
        }

    }
}
