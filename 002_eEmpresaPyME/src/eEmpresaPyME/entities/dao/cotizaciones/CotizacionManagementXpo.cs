/*
 * Data access for CotizacionXpo quotes through one XPO UnitOfWork, built the same way as the other
 * cotizaciones managers. The constructor replaces a null or disconnected session with a new one
 * from the company configuration and reopens its connection. Each read loads the whole table with
 * Reload and then filters it in memory, always leaving out rows flagged IsEliminado. Save and
 * commit share that session: a failure rolls it back, reports through HandleKernelException and
 * returns false.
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
    public class CotizacionManagementXpo
    {
        private UnitOfWork _sesion;

        public CotizacionManagementXpo(UnitOfWork session)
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

        public bool ToSaveCotizacionXpo(CotizacionXpo cotizacion)
        {
            try
            {
                cotizacion.Save();
                // The commit takes in every change pending in the shared session, not only this
                // quote.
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

        public CotizacionXpo ToSelect(long id)
        {
            try
            {
                var XpQuery = new XPCollection<CotizacionXpo>(_sesion);
                XpQuery.Reload();
                // Returns null both when no live quote has this id and when the query fails, so
                // callers cannot tell the two apart.
                return
                    XpQuery.Where(cot => !cot.IsEliminado && cot.IdCotizacion == id)
                        .FirstOrDefault();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException(true, true, false);
            }
            return null;
        }

        public List<CotizacionXpo> ToSelectAll()
        {
            try
            {
                var XpQuery = new XPCollection<CotizacionXpo>(_sesion);
                XpQuery.Reload();
                return XpQuery.Where(cot => !cot.IsEliminado).ToList();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException(true, true, false);
            }
            return null;
        }

        /// <summary>
        /// Both date bounds are inclusive and compared with their full time part, so a fechaFin at
        /// 00:00 leaves out quotes from later that same day. Only quotes with no CotizacionPadre,
        /// the top-level ones, are returned, and null comes back on error.
        /// </summary>
        public List<CotizacionXpo> ToSelectAllOnlyPadresByFechas(DateTime fechaInicio, DateTime fechaFin)
        {
            try
            {
                var XpQuery = new XPCollection<CotizacionXpo>(_sesion);
                XpQuery.Reload();
                return
                    XpQuery.Where(
                        cot => !cot.IsEliminado && cot.Fecha >= fechaInicio && cot.Fecha <= fechaFin && cot.CotizacionPadre == null)
                        .ToList();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException(true, true, false);
            }
            return null;
        }
    }
}
