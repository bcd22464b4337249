/*
 * Data access for ProductoCotizado rows through one XPO UnitOfWork, set up like the other
 * cotizaciones managers. The constructor falls back to a new configured session when given a null
 * or disconnected one, then reopens its connection. Reads reload the table and filter in memory,
 * excluding IsEliminado rows. A failed save rolls back and returns false, and a failed read
 * returns null.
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
    public class ProductoCotizadoManagement
    {
        private UnitOfWork _sesion;

        public ProductoCotizadoManagement(UnitOfWork session)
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

        public bool ToSaveProductoCotizado(ProductoCotizado productoCotizado)
        {
            try
            {
                // Save marks the object in its session, and only the following CommitChanges
                // writes it. If either step throws, the whole session is rolled back.
                productoCotizado.Save();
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

        public ProductoCotizado ToSelectXpo(long id)
        {
            try
            {
                var XpQuery = new XPCollection<ProductoCotizado>(_sesion);
                XpQuery.Reload();
                // The id is matched against IdItem on ProductoCotizado. Any result is the first
                // live row with that value, or null.
                return
                    XpQuery.Where(productoCotizado => !productoCotizado.IsEliminado && productoCotizado.IdItem == id)
                        .FirstOrDefault();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException(true, true, false);
            }
            return null;
        }

        public List<ProductoCotizado> ToSelectAll()
        {
            try
            {
                var XpQuery = new XPCollection<ProductoCotizado>(_sesion);
                XpQuery.Reload();
                // An empty table gives an empty list, while an exception gives null.
                return XpQuery.Where(productoCotizado => !productoCotizado.IsEliminado).ToList();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException(true, true, false);
            }
            return null;
        }
    }
}
