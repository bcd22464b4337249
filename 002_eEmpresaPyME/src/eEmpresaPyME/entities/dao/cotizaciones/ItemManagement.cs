/*
 * Data access for ItemXpo records kept in one XPO UnitOfWork. The constructor makes sure the
 * session exists and is connected, creating one from the company configuration if needed, then
 * reopens its connection. Reads reload the whole table and filter in memory, skipping IsEliminado
 * rows. A save commits the session, and on failure rolls it back and returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB.Cotizaciones;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.entities.dao.cotizaciones
{
    public class ItemManagement
    {
        private UnitOfWork _sesion;

        public ItemManagement(UnitOfWork session)
        {
            if (session == null || !session.IsConnected)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }

            _sesion = session;
        }

        public bool ToSaveItemXpo(ItemXpo item)
        {
            try
            {
                item.Save();
                // CommitChanges writes every pending change in the session, so other objects
                // modified through it are committed along with this item.
                _sesion.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                _sesion.RollbackTransaction();
                ex.HandleKernelException(true, true, false);
            }
            return false;
        }

        public ItemXpo ToSelectXpo(long id)
        {
            try
            {
                var XpQuery = new XPCollection<ItemXpo>(_sesion);
                XpQuery.Reload();
                // The match needs both a live row and the IdItem. When nothing is found or an
                // error is reported, the method returns null.
                return
                    XpQuery.Where(item => !item.IsEliminado && item.IdItem == id)
                        .FirstOrDefault();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException(true, true, false);
            }
            return null;
        }

        public List<ItemXpo> ToSelectAll()
        {
            try
            {
                var XpQuery = new XPCollection<ItemXpo>(_sesion);
                XpQuery.Reload();
                // On error this returns null rather than an empty list, so callers must check for
                // null before iterating.
                return XpQuery.Where(item => !item.IsEliminado).ToList();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException(true, true, false);
            }
            return null;
        }
    }
}
