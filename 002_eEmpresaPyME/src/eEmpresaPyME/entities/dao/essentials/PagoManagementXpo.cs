/*
 * Queries payment records (PagoXpo) through one XPO unit of work held by the instance. The
 * constructor falls back to a new session from the company configuration and opens its connection,
 * so the query methods can run right away. Each query builds a base criteria from a LINQ
 * expression. It then appends optional user and branch filters as criteria text joined with AND,
 * reloads the collection and copies it into a plain list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.orm.empresarial;

namespace eEmpresaPyME.entities.dao.essentials
{
    public class PagoManagementXpo
    {
        /// <summary>
        /// Set once by the constructor and used by every query below.
        /// </summary>
        UnitOfWork _session;

        public PagoManagementXpo(UnitOfWork sesion)
        {
            if (sesion == null || !sesion.IsConnected)
                sesion = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // The connection is opened only when it is not already open, so a caller's open
            // connection is left as it is.
            if (sesion.Connection != null && !(sesion.Connection.State == System.Data.ConnectionState.Open))
            {
                sesion.Connection.Open();
            }
            _session = sesion;
        }

        public List<PagoXpo> ToSelectAllByFechaUsuarioSuc(DateTime fInicio, DateTime fFinal, UsuarioXpo usu, SucursalXpo suc)
        {

            // Widens the range to whole days: the start moves to midnight, and an end at 00:00
            // becomes 23:59:59 of that day. Any other end keeps its hour and minute with seconds
            // set to 59, so 14:30 becomes 14:30:59.
            fInicio = new DateTime(fInicio.Year, fInicio.Month, fInicio.Day, 0, 0, 0);
            if (fFinal.Hour == 0 && fFinal.Minute == 0)
                fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, 23, 59, 59);
            else
                fFinal = new DateTime(fFinal.Year, fFinal.Month, fFinal.Day, fFinal.Hour, fFinal.Minute, 59);
            // Proveedor != null keeps only payments linked to a supplier.
            XPCollection<PagoXpo> list = new XPCollection<PagoXpo>(_session, _session.Query<PagoXpo>().TransformExpression(
                p => p.Fecha >= fInicio &&
                    p.Fecha <= fFinal &&
                    p.Proveedor!=null));

            // A null user or branch adds no filter and so widens the result.
            if (usu != null)
                list.CriteriaString += " AND " + _session.Query<PagoXpo>().TransformExpression(p => p.IdUsuario == usu.IdPersona).ToString();

            if (suc != null)
                list.CriteriaString += " AND " + _session.Query<PagoXpo>().TransformExpression(p => p.IdSucursal == suc.IdSucursal).ToString();

            // Reload fetches the rows with the final criteria, including the appended filters,
            // before the copy into a list.
            list.Reload();
            return list.ToList();


        }

        public List<PagoXpo> ToSelectAllForCorteByFechaUsuarioSuc(DateTime fInicio, DateTime fFinal,long usu, long suc)
        {
            // Dates are used exactly as given, with no day-boundary adjustment. Cancelled payments
            // are left out, and payments are not limited to suppliers.
            XPCollection<PagoXpo> list = new XPCollection<PagoXpo>(_session, _session.Query<PagoXpo>().TransformExpression(
                p => p.Fecha >= fInicio &&
                    p.Fecha <= fFinal && !p.IsCancelado));

            // An id of zero or less means no user filter; the same rule applies to the branch id
            // below.
            if (usu>0)
                list.CriteriaString += " AND " + _session.Query<PagoXpo>().TransformExpression(p => p.IdUsuario == usu).ToString();

            if ( suc>0)
                list.CriteriaString += " AND " + _session.Query<PagoXpo>().TransformExpression(p => p.IdSucursal == suc).ToString();

            list.Reload();
            return list.ToList();
        }

        public List<PagoXpo> ToSelectAllForProveedorByRangoFechaUsuarioSuc(DateTime fInicio, DateTime fFinal,long idProveedor, long usu, long suc)
        {
            // Only payments of type PROVEEDOR for the one supplier id are selected. Cancelled
            // payments are not excluded here.
            XPCollection<PagoXpo> list = new XPCollection<PagoXpo>(_session, _session.Query<PagoXpo>().TransformExpression(
                p => p.Fecha >= fInicio &&
                    p.Fecha <= fFinal && p.PagoA==(int)PagoXpo.TypePago.PROVEEDOR && p.Proveedor!=null && p.Proveedor.IdPersona==idProveedor));

            if (usu > 0)
                list.CriteriaString += " AND " + _session.Query<PagoXpo>().TransformExpression(p => p.IdUsuario == usu).ToString();

            if (suc > 0)
                list.CriteriaString += " AND " + _session.Query<PagoXpo>().TransformExpression(p => p.IdSucursal == suc).ToString();

            list.Reload();
            return list.ToList();
        }
    }
}
