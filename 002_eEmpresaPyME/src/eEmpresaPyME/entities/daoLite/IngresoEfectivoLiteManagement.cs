/*
 * Saves cash-income records and reads them back through a UnitOfWork that the caller supplies. It
 * can return all non-deleted incomes, or one user's incomes for a single calendar day. If saving
 * or the per-user query throws, the exception goes to ExceptionUtil and the method returns false
 * or null instead.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDbLite;
using System.Linq;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.daoLite
{
    class IngresoEfectivoLiteManagement
    {

        public Boolean ToSaveXpo(IngresoEfectivoLiteXpo ie, UnitOfWork session)
        {
            try
            {
                // Save only marks the object in the unit of work; CommitChanges writes it, and an
                // exception from either makes the method return false.
                ie.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }

        /// <summary>
        /// metodo que regresa todos los ingresos de un usuario
        /// </summary>
        /// <param name="idUsuario"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public List<IngresoEfectivoLiteXpo> GetAllIngresosEfectivoByUsuario(long idUsuario, DateTime fecha, UnitOfWork session)
        {
            try
            {
                // Both bounds use the date of fecha. For example, 5 March 14:30 gives the window 5
                // March 00:00:00 to 23:59:59, and both ends are inclusive.
                fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                DateTime fechafin = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
                XPCollection<IngresoEfectivoLiteXpo> lista = new XPCollection<IngresoEfectivoLiteXpo>(session);
                IEnumerable<IngresoEfectivoLiteXpo> q =
                        from ie in lista
                        where ie.FechaIngreso>=fecha && ie.FechaIngreso<=fechafin && ie.Usuario.IdUsuario == idUsuario
                        select ie;
                return q.ToList();
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return null;
            }
        }

        /// <summary>
        /// ingresos
        /// </summary>
        /// <param name="sesion"></param>
        /// <returns></returns>
        public List<IngresoEfectivoLiteXpo> ToSelectAll(UnitOfWork sesion)
        {
            XPCollection<IngresoEfectivoLiteXpo> c1 = new XPCollection<IngresoEfectivoLiteXpo>(sesion);
            c1.Reload();
            // Every row is loaded first, and soft-deleted incomes are then filtered out in memory.
            return c1.Where(ingreso => !ingreso.IsEliminado).ToList();
        }
    }
}
