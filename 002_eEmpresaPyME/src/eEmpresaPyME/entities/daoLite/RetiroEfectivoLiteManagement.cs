using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.XpoDbLite;

namespace eEmpresaPyME.entities.daoLite
{
    /// <summary>
    /// Data access for cash withdrawals stored through an XPO UnitOfWork; the caller owns the
    /// session and its lifetime.
    /// </summary>
    class RetiroEfectivoLiteManagement
    {
        /// <summary>
        /// Guarda en la base de datos una retiro de efectivo de la caja.
        /// </summary>
        /// <param name="re">Datos del retiro de efectivo.</param>
        /// <param name="session">Sesión con la base de datos.</param>
        /// <returns>Falso si existe un error al guardar Verdadero en caso contrario.</returns>
        public bool ToSaveXpo(eEmpresaPyME.entities.XpoDbLite.RetiroEfectivoLiteXpo re, UnitOfWork session)
        {
            try
            {
                // Save only marks the object in the unit of work; nothing reaches the database
                // until CommitChanges.
                re.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                // Rollback discards the pending changes so the same session can be reused after a
                // failed commit.
                session.RollbackTransaction();
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Obtener los retiros de efectivo por usuario y fecha.
        /// </summary>
        /// <param name="idUsuario">Identificador de usuario.</param>
        /// <param name="fecha">Fecha a consultar la informacion.</param>
        /// <param name="session">Sesion con la base de datos.</param>
        /// <returns>El conjunto de entidades con los retiros de efectivo que coinciden con el identificador del usuario y la fecha</returns>
        public List<eEmpresaPyME.entities.XpoDbLite.RetiroEfectivoLiteXpo> GetAllRetirosEfectivoByUsuario(long idUsuario, DateTime fecha, UnitOfWork session)
        {
            // Any failure is reported through ExceptionUtil and the method returns null rather
            // than an empty list, so callers must check for null.
            try
            {
                //Se obtiene la fecha incial y final
                fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                // The range covers the whole calendar day, e.g. 2 Mar 00:00:00 to 2 Mar 23:59:59;
                // a withdrawal stamped after 23:59:59 but before midnight falls outside it.
                DateTime fechafin = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);

                //Se obtiene el conjunto de resultados de los retiros de efectivo con respecto al usuario y la fecha dada
                XPCollection<eEmpresaPyME.entities.XpoDbLite.RetiroEfectivoLiteXpo> array = new XPCollection<eEmpresaPyME.entities.XpoDbLite.RetiroEfectivoLiteXpo>(session);
                // A withdrawal with no Usuario makes ie.Usuario null here, which would throw if
                // evaluated in memory and send the method into its null return.
                IEnumerable<eEmpresaPyME.entities.XpoDbLite.RetiroEfectivoLiteXpo> search = from ie in array where ie.FechaRetiro >= fecha && ie.FechaRetiro <= fechafin && ie.Usuario.IdUsuario == idUsuario select ie;

                //Se retornan los datos
                return search.ToList();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }

            return null;
        }

        /// <summary>
        /// Obtener todas las entidades de retiro de efectivo.
        /// </summary>
        /// <param name="sesion">Sesion con la base de datos.</param>
        /// <returns>La consulta de entidades de retiro de efectivo.</returns>
        public List<eEmpresaPyME.entities.XpoDbLite.RetiroEfectivoLiteXpo> ToSelectAll(UnitOfWork sesion)
        {
            XPCollection<eEmpresaPyME.entities.XpoDbLite.RetiroEfectivoLiteXpo> retiros = new XPCollection<eEmpresaPyME.entities.XpoDbLite.RetiroEfectivoLiteXpo>(sesion);
            // Reload forces a fresh read so withdrawals changed since the collection was first
            // loaded are seen.
            retiros.Reload();
            // Rows flagged as deleted are kept in the table and filtered out here;
            // GetAllRetirosEfectivoByUsuario does not apply this filter.
            return (from retiro in retiros where !retiro.IsEliminado select retiro).ToList();
        }
    }
}
