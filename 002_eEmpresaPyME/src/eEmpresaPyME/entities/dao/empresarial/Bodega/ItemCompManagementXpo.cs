/*
 * Reads and saves ItemCompXpo records through DevExpress XPO sessions that the caller passes in.
 * Every query skips records flagged IsEliminado. Text matches compare upper-cased values, so
 * letter case does not matter. Each query wraps a LINQ filter in an XPCollection and calls Reload,
 * so rows are fetched from the database instead of reusing objects already held by the session.
 */
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eEmpresaPyME.entities.dao.empresarial.Bodega
{
    internal class ItemCompManagementXpo
    {
        /// <summary>
        /// When the session is null or disconnected, a new one is opened, its connection is closed
        /// and reopened, and it is then disposed. A connected session passed by the caller has its
        /// connection cycled the same way but stays open.
        /// </summary>
        public ItemCompManagementXpo(UnitOfWork session)
        {
            //-Se revisa si en parametro se recibe null o una sesion nueva: 
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                //--Si se recibe se obtiene una nueva para manejarla en el metodo de lo contrario se ocupa la que se envio
                session = Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);

            //-Se cierra la sesion en caso de que se encuentre bloqueda
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }
        #region ToSave
        public bool ToSaveXpo(ItemCompXpo itemComp, UnitOfWork session)
        {
            // The object must belong to the session being committed. Any error goes to
            // ExceptionUtil and the method returns false instead of throwing.
            try
            {
                itemComp.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }
        #endregion
        #region ToSelect
        public List<ItemCompXpo> ToSelectAllByNombreCodigo(String cadena, UnitOfWork sesion)
        {
            // Null codes and names are filtered out before ToUpper is called on them. For example,
            // cadena "ab" matches code "XAB1" or name "Tabla".
            XPCollection<ItemCompXpo> itemComp = new XPCollection<ItemCompXpo>(sesion,
                sesion.Query<ItemCompXpo>().TransformExpression(item => !item.IsEliminado && item.Codigo != null && item.Nombre != null && (item.Codigo.ToUpper().Contains(cadena.ToUpper()) || item.Nombre.ToUpper().Contains(cadena.ToUpper()))));
            itemComp.Reload();
            return itemComp.ToList();
        }

        public List<ItemCompXpo> ToSelectByNameXpo(String nombre, UnitOfWork sesion)
        {
            // Matches the whole name exactly, ignoring case, and can return several records.
            XPCollection<ItemCompXpo> itemComp = new XPCollection<ItemCompXpo>(sesion,
                sesion.Query<ItemCompXpo>().TransformExpression(item => !item.IsEliminado && item.Nombre.ToUpper().Equals(nombre.ToUpper())));
            itemComp.Reload();
            return itemComp.ToList();
        }
        public ItemCompXpo ToSelectByCodigoXpo(String cod, UnitOfWork session)
        {
            // Returns null when no code matches.
            XPCollection<ItemCompXpo> itemComp = new XPCollection<ItemCompXpo>(session, session.Query<ItemCompXpo>().TransformExpression(item => !item.IsEliminado && item.Codigo != null && item.Codigo.ToUpper().Equals(cod.ToUpper())));
            itemComp.Reload();
            return itemComp.FirstOrDefault();
        }

        public List<ItemCompXpo> ToSelectAllXpo(UnitOfWork session)
        {
            XPCollection<ItemCompXpo> itemComp = new XPCollection<ItemCompXpo>(session, session.Query<ItemCompXpo>().TransformExpression(ic => !ic.IsEliminado));
            itemComp.Reload();
            return itemComp.ToList();
        }
        #endregion

        public bool ExisteCodigo(UnitOfWork session, String codigo, long id = 0)
        {
            String codigoMayus = codigo == null ? null : codigo.ToUpper();
            // The id excludes the record being edited, so saving record 5 with its own code
            // returns false. With the default 0, any live record with that code counts as a match.
            XPCollection<ItemCompXpo> c = new XPCollection<ItemCompXpo>(session,
                session.Query<ItemCompXpo>().TransformExpression(item => !item.IsEliminado && item.Codigo != null && item.Codigo.ToUpper().Equals(codigoMayus) && item.IdItemComp != id));
            c.Reload();
            return c.FirstOrDefault() == null ? false : true;
        }
    }
}
