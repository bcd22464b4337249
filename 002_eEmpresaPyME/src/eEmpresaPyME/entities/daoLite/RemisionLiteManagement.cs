/*
 * Saves, prints and queries remision records through a UnitOfWork that the caller supplies. Saving
 * commits the session and rolls it back if anything fails. Printing builds an offline ticket
 * report and sends it to the named printer. The queries load every remision and filter in memory:
 * open credit notes for one customer, one user's notes for one day, or all non-deleted notes.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.XpoDbLite;
using System.Linq;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.daoLite
{
    class RemisionLiteManagement
    {

        public bool ToSaveXpo(RemisionLiteXpo remision, UnitOfWork session)
        {
            try
            {
                remision.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                // The rollback throws away the session's pending changes, so a failed save does
                // not leave a half-written remision pending; the failure is reported as false.
                session.RollbackTransaction();
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }

        /// <summary>
        /// Metodo para imprimir el ticket de venta
        /// </summary>
        /// <param name="remision"></param>
        /// <param name="impresora"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public bool ImprimirRemision(RemisionLiteXpo remision, String impresora, UnitOfWork session)
        {
            // The report is printed and the method returns true. ImprimirRemisionCredito builds
            // the same report with the same arguments, including the literal 1.
            forms.offline.RepTicketOffline rep = new forms.offline.RepTicketOffline(1,remision,session);
            rep.Print(impresora);
            return true;
        }

        /// <summary>
        /// Metodo para imprimir si es un remision Credito
        /// </summary>
        /// <param name="remision"></param>
        /// <param name="impresora"></param>
        /// <param name="session"></param>
        public void ImprimirRemisionCredito(RemisionLiteXpo remision, String impresora, UnitOfWork session)
        {
            forms.offline.RepTicketOffline rep = new forms.offline.RepTicketOffline(1, remision, session);
            rep.Print(impresora);
        }

        /// <summary>
        /// Metodo para obtener las remisiones de un cliente
        /// </summary>
        /// <param name="idcliente"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public List<RemisionLiteXpo> ToSelectAllRemisionesByClienteIsCredito(ClienteLiteXpo idcliente, UnitOfWork session)
        {
            XPCollection<RemisionLiteXpo> re = new XPCollection<RemisionLiteXpo>(session);
            re.Reload();
            // Keeps only this customer's credit notes that are still open: not used, cancelled,
            // deleted or paid, with Saldo above zero. They are sorted by FechaExpedicion, oldest
            // first.
            var q = from r in re
                    where !r.IsUtilizada && !r.IsCancelado && !r.IsEliminado && r.Cliente != null && r.Cliente == idcliente && r.IsCredito && !r.IsPagado && r.Saldo > 0
                             orderby r.FechaExpedicion
                             select r;
            return q.ToList();
        }

        public List<RemisionLiteXpo> GetAllRemisionesByUsuario(long idUsuario, DateTime fecha, UnitOfWork session)
        {
            try
            {
                // Uses the same inclusive one-day window as the cash-income query. It returns this
                // user's non-cancelled notes with Utilidad above zero, and returns null rather
                // than an empty list if the query throws.
                fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                DateTime fechafin = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
                XPCollection<RemisionLiteXpo> lista = new XPCollection<RemisionLiteXpo>(session);
                IEnumerable<RemisionLiteXpo> q =
                        from re in lista
                        where re.FechaExpedicion>=fecha && re.FechaExpedicion <= fechafin && !re.IsCancelado && re.Utilidad>0 && re.Usuario == idUsuario
                        select re;
                return q.ToList();
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return null;
            }
        }

        public List<RemisionLiteXpo> ToSelectAll(UnitOfWork sesionLite)
        {
            XPCollection<RemisionLiteXpo> c1 = new XPCollection<RemisionLiteXpo>(sesionLite);
            c1.Reload();
            // Soft-deleted remisiones are dropped, and the rest are sorted by IdComprobante in
            // ascending order.
            IEnumerable<RemisionLiteXpo> l1 = c1.Where(rem => !rem.IsEliminado);
            return l1.OrderBy(x => x.IdComprobante).ToList();
        }
    }
}
