/*
 * Queries comprobantes (ComprobanteXpo) by branch. It combines an in-memory LINQ filter over a
 * reloaded XPCollection with two raw SQL queries run through the session, one that checks whether
 * a branch has any comprobante and one that sums profit over a date range.
 */
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace entities.dao.empresarial.facturacion
{
    public class ComprobanteManagementXpo
    {
        public ComprobanteManagementXpo(UnitOfWork session)
        {
            // sesionNueva marks a session opened here so that only that one is disposed, and a
            // caller's connection is closed and reopened.
            bool sesionNueva = false;
            if (session == null || !session.IsConnected)
            {
                session = Config.ConectarNuevo(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion);
                sesionNueva = true;
            }
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (sesionNueva)
                session.Dispose();
        }
        public List<ComprobanteXpo> ToSelectAllBySucursalXpo(long idSuc, UnitOfWork session)
        {
            XPCollection<ComprobanteXpo> listaEntidades = new XPCollection<ComprobanteXpo>(session);
            listaEntidades.Reload();
            // All comprobantes are loaded, and the non-deleted ones for the branch id are then
            // filtered in memory.
            IEnumerable<ComprobanteXpo> listaLinQ = listaEntidades.Where(comp => !comp.IsDeleted && comp.Sucursal.IdSucursal == idSuc);
            return listaLinQ.ToList();
        }
        public bool HayComprobanteInSucursal(long idSuc, UnitOfWork session)
        {
            // Any row for the branch counts, deleted ones included. The result is true when at
            // least one row exists.
            var res = session.ExecuteQuery(@"select idcomprobante from comprobante where sucursal="+idSuc+" limit 1");
            return (res.ResultSet[0].Rows.Length > 0);
        }
        public decimal GetTotalUtilidadByRangoFecha(long idSuc, DateTime fechaInicio, DateTime fechaFin, UnitOfWork session)
        {
            // Both dates are widened to whole days. For example, a start at 10:30 becomes 00:00:00
            // and the end becomes 23:59:59, so BETWEEN covers both days fully.
            fechaInicio = new DateTime(fechaInicio.Year, fechaInicio.Month, fechaInicio.Day, 0, 0, 0);
            fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59);

            var resultado = session.ExecuteQuery("SELECT SUM(utilidad) FROM comprobante AS c WHERE c.IsPagado = 'TRUE' AND c.IsCancelado = 'FALSE' AND c.Utilidad > 0 AND sucursal=" + idSuc + " AND FechaExpedicion BETWEEN '" + fechaInicio.ToString("yyyy-MM-dd HH:mm:ss") + "' AND '" + fechaFin.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            var res = resultado.ResultSet;            
            // SUM returns NULL when no row matches, which arrives as null or DBNull and is mapped
            // to 0.
            if (res == null || res[0].Rows[0].Values[0] == null || res[0].Rows[0].Values[0] is DBNull)
                return 0;
            // The value is converted through its text form, parsed with the current culture.
            return decimal.Parse(res[0].Rows[0].Values[0].ToString());
        }
    }
}
