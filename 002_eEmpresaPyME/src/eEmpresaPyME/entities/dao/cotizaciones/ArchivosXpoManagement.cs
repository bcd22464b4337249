/*
 * Data access for ArchivosXpo records held in one XPO UnitOfWork. The constructor settles on a
 * usable session, then a save commits through it and each query reloads the full table through it.
 * Records flagged IsEliminado are left out of every read. Failures are passed to
 * HandleKernelException and come back as false or null.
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
    public class ArchivosXpoManagement
    {
        private UnitOfWork _sesion;

        /// <summary>
        /// A null or disconnected session is replaced by a new one from the company configuration,
        /// and any underlying connection is closed and reopened before the session is kept.
        /// </summary>
        public ArchivosXpoManagement(UnitOfWork session)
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

        public bool ToSaveArchivoXpo(ArchivosXpo item)
        {
            try
            {
                item.Save();
                // Saving and committing happen in the same UnitOfWork, so any other pending
                // changes in that session are committed too.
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

        public ArchivosXpo ToSelectXpo(long id)
        {
            try
            {
                var XpQuery = new XPCollection<ArchivosXpo>(_sesion);
                // Reload reads the table fresh from the database, and the Where that follows
                // filters in memory. A missing id and a failed query both return null.
                XpQuery.Reload();
                return
                    XpQuery.Where(archivos => !archivos.IsEliminado && archivos.IdArchivos == id)
                        .FirstOrDefault();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException(true, true, false);
            }
            return null;
        }

        public List<ArchivosXpo> ToSelectAll()
        {
            try
            {
                var XpQuery = new XPCollection<ArchivosXpo>(_sesion);
                XpQuery.Reload();
                return XpQuery.Where(archivos => !archivos.IsEliminado).ToList();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException(true, true, false);
            }
            return null;
        }
    }
}
