/*
 * Manages cash deposit records through one UnitOfWork kept in _session, which the constructor
 * takes or replaces and every method then shares. Most list methods reload a collection of all
 * deposits and filter it in memory by deleted flag, date, user or branch. The branch and user
 * range query instead builds an XPO criteria string. Cancelar and ToSaveXpo write by committing
 * the shared session. ImprimirIngreso formats one deposit with the company data into a Ticket and
 * prints it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;
using UtilCODE;

namespace eEmpresaPyME.entities.dao.essentials
{
    internal class IngresoEfectivoManagementXpo
    {
        #region variables internas
        /// <summary>
        /// Shared by every method; changes to objects loaded through it stay pending until a method
        /// calls CommitChanges.
        /// </summary>
        private UnitOfWork _session;
        #endregion

        #region Constructores
        /// <summary>
        /// A null or disconnected session is replaced by a new connection from the company
        /// configuration; the connection is opened only when it exists and is not already open, so
        /// a live caller session is reused as is.
        /// </summary>
        public IngresoEfectivoManagementXpo(UnitOfWork session)
        {
            if (session == null || !session.IsConnected)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            if (session.Connection != null && session.Connection.State != ConnectionState.Open)
            {
                session.Connection.Open();
            }

            _session = session;
        }
        #endregion

        #region metodos

        public bool ToSaveXpo(IngresoEfectivoXpo ingreso)
        {
            try
            {
                // Commits every pending change of _session, so the deposit must have been created
                // or edited in that session to be written; failures are reported and give false.
                _session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                return false;
            }
        }

        public bool Cancelar(long idIngresoEfectivo, long idUsuario, long idUsuarioAutoriza)
        {
            try
            {
                // Looks up the deposit and both users by primary key in the same session; when no
                // deposit has that key nothing is changed, yet the commit still runs and the
                // method returns true.
                var ie = _session.GetObjectByKey<IngresoEfectivoXpo>(idIngresoEfectivo);
                if (ie != null)
                {
                    ie.IsCancelado = true;
                    ie.UsuCancelo = _session.GetObjectByKey<UsuarioXpo>(idUsuario);
                    ie.UsuAutorizoCan = _session.GetObjectByKey<UsuarioXpo>(idUsuarioAutoriza);
                    ie.FechaCan = MysqlFun.GetFechaFromMySql(_session);
                }
                _session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                return false;
            }
        }

        public List<IngresoEfectivoXpo> ToSelectAllXpo()
        {
            var ingresos = new XPCollection<IngresoEfectivoXpo>(_session);
            // Reload refreshes the collection from the database before the in-memory filter;
            // cancelled deposits are kept, and only those flagged as deleted are left out.
            ingresos.Reload();
            var query = ingresos.Where(ic => ic.IsEliminado == false);
            return query.ToList();

        }

        public List<IngresoEfectivoXpo> ToSelectAllByRangoFechaXpo(DateTime dt1, DateTime dt2)
        {
            // Widens the range to whole days: dt1 moves to 00:00:00 and dt2 to 23:59:59, so with
            // both set to the same day at 10:15 every deposit of that day matches; both bounds are
            // inclusive and results come newest first.
            dt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 0, 0, 0);
            dt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, 23, 59, 59);

            var ingresos = new XPCollection<IngresoEfectivoXpo>(_session);
            ingresos.Reload();
            var query = ingresos.Where(ic => ic.IsEliminado == false && ic.FechaIngreso >= dt1 &&
                                             ic.FechaIngreso <= dt2).OrderByDescending(ic => ic.FechaIngreso);
            return query.ToList();
        }

        public List<IngresoEfectivoXpo> ToSelectAllByUsuario(UsuarioXpo usu)
        {
            var ingresos = new XPCollection<IngresoEfectivoXpo>(_session);
            ingresos.Reload();
            // Matches on the user's IdPersona rather than on the object, so a UsuarioXpo loaded in
            // another session still finds its deposits.
            var query = ingresos.Where(ie => ie.IsEliminado == false && ie.Usuario.IdPersona == usu.IdPersona);
            return query.ToList();
        }

        public List<IngresoEfectivoXpo> ToSelectAllByRangoFechaAndUsuarioXpo(UsuarioXpo usu, DateTime FechaInicio, DateTime FechaFin)
        {
            var ingresos = new XPCollection<IngresoEfectivoXpo>(_session);
            // This query has no Reload, unlike the other lists.
            var query = ingresos.Where(ic => ic.IsEliminado == false && ic.Usuario != null &&
                                             ic.Usuario.IdPersona == usu.IdPersona &&
                                             ic.FechaIngreso >= FechaInicio &&
                                             ic.FechaIngreso <= FechaFin).OrderByDescending(ic => ic.FechaIngreso);
            // Bounds are used as given, with no widening to whole days, and records without a user
            // are skipped before IdPersona is compared.
            return query.ToList();
        }

        public void ImprimirIngreso(IngresoEfectivoXpo rf, string impresora)
        {
            // Each address part starts as an empty string so that a missing value prints blank
            // instead of failing.
            var empresa = EmpresaSingleton.GetInstance(_session);
            var calle = "";
            var numext = "";
            var colonia = "";
            var ciudad = "";
            var estado = "";
            var pais = "";
            var cp = "";
            var rfc = "";
            var ticket = new Ticket();
            if (empresa.RFC != null)
                rfc = empresa.RFC;
            ticket.AddHeaderLine(" ========Ingreso de Efectivo=======");
            ticket.AddHeaderLine("");
            ticket.AddHeaderLine(" " + empresa.RazonSocial);
            ticket.AddHeaderLine("===============================");
            if (empresa.Direccion != null)
            {
                if (empresa.Direccion.Calle != null)
                    calle = empresa.Direccion.Calle;
                if (empresa.Direccion.NumeroExterior != null)
                    numext = empresa.Direccion.NumeroExterior;
                if (empresa.Direccion.Colonia != null)
                    colonia = empresa.Direccion.Colonia;
                if (empresa.Direccion.Ciudad != null)
                    ciudad = empresa.Direccion.Ciudad.Nombre;
                if (empresa.Direccion.Estado != null)
                    estado = empresa.Direccion.Estado.Nombre;
                if (empresa.Direccion.Pais != null)
                    pais = empresa.Direccion.Pais.Nombre;
                ticket.AddHeaderLine("Calle: " + calle + " " + numext);
                ticket.AddHeaderLine("Colonia: " + colonia);
                ticket.AddHeaderLine(ciudad + ", " + estado);
                ticket.AddHeaderLine(pais);
            }
            ticket.AddHeaderLine("TEL(S) :");
            if (empresa.STelefonos != null)
            {
                // Each line of the stored phone text becomes its own header line: CRLF breaks are
                // turned into '?' and the text is then split on it.
                var array = (empresa.STelefonos).Replace("\r\n", "?").Split('?');

                foreach (var st in array)
                {
                    ticket.AddHeaderLine(st);
                }
            }
            if (empresa.Direccion != null)
            {
                if (empresa.Direccion.CodigoPostal != null)
                    cp = empresa.Direccion.CodigoPostal;
                ticket.AddHeaderLine("C.P.:" + cp);
            }
            ticket.AddHeaderLine("RFC :" + rfc);
            ticket.AddHeaderLine("");
            ticket.AddHeaderLine("Fecha Ingreso. " + rf.FechaIngreso.ToLongDateString() + " " + rf.FechaIngreso.ToLongTimeString());
            ticket.AddHeaderLine("Usuario: " + rf.Usuario.NombreCompleto);
            ticket.AddHeaderLine("Autorizo: " + rf.UsuAutorizo.NombreCompleto);
            ticket.AddHeaderLine("");
            ticket.AddHeaderLine("Descripcion: " + rf.Descripcion);
            ticket.AddHeaderLine("");
            // This block reads FechaCan and both cancelling users, which Cancelar sets together.
            if (rf.IsCancelado)
            {
                ticket.AddHeaderLine("** Este ingreso actualmente se encuentra cancelado **");
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("Fecha de cancelacion: " + rf.FechaCan.ToLongDateString());
                ticket.AddHeaderLine("Cancelado por: " + rf.UsuCancelo.NombreCompleto);
                ticket.AddHeaderLine("Autorizo Cancelacion: " + rf.UsuAutorizoCan.NombreCompleto);
                ticket.AddHeaderLine("");

            }
            ticket.PrintProductos = false;
            // An empty printer name falls back to the default printer reported by a new
            // PrintDocument's settings.
            if (impresora.Equals(""))
            {
                var printDoc = new PrintDocument();
                impresora = printDoc.PrinterSettings.PrinterName;
            }
            ticket.PrintTicket(impresora);
        }

        public List<IngresoEfectivoXpo> ToSelectAllByRangoFechaSucUsuario(DateTime fechaInicial, DateTime fechaFin, long idsucursal, long idusuario)
        {
            // The start bound keeps its minute with seconds forced to 59, so 08:30:15 becomes
            // 08:30:59. An end bound at hour and minute zero is read as the whole day and becomes
            // 23:59:59; any other end becomes its minute with seconds 59, so 14:05:00 becomes
            // 14:05:59.
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, fechaInicial.Hour, fechaInicial.Minute, 59);
            if (fechaFin.Hour == 0 && fechaFin.Minute == 0)
                fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59);
            else
                fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, fechaFin.Hour, fechaFin.Minute, 59);
            // Dates go in as #yyyy/MM/dd HH:mm:ss# literals in XPO criteria syntax; the branch and
            // user filters are appended only for ids above zero, so 0 means all branches or all
            // users.
            var where = "Not IsEliminado AND FechaIngreso >= #" + fechaInicial.ToString("yyyy/MM/dd HH:mm:ss") + "# AND FechaIngreso<=#" + fechaFin.ToString("yyyy/MM/dd HH:mm:ss") + "#";

            if (idsucursal > 0)
                where += " AND Sucursal.IdSucursal==" + idsucursal;
            if (idusuario > 0)
                where += " AND Usuario.IdPersona==" + idusuario;

            CriteriaOperator criteria = CriteriaOperator.Parse(where);
            // The parsed criteria is passed to the collection, so Reload loads only matching rows
            // instead of every deposit.
            var ingresos = new XPCollection<IngresoEfectivoXpo>(_session, criteria);
            ingresos.Reload();
            return ingresos.ToList();
        }

        public List<IngresoEfectivoXpo> ToSelectAllIngresoEfecForCorte(long idsucursal, long idusuario, DateTime fecha, DateTime fFin)
        {
            var ingresos = new XPCollection<IngresoEfectivoXpo>(_session);
            ingresos.Reload();
            // Deleted and cancelled deposits are both excluded here, unlike the other lists, and
            // both date bounds are inclusive and used exactly as passed.
            IEnumerable<IngresoEfectivoXpo> query = ingresos.Where(ingreso => !ingreso.IsEliminado &&
                                                                              !ingreso.IsCancelado &&
                                                                              ingreso.FechaIngreso >= fecha &&
                                                                              ingreso.FechaIngreso <= fFin);
            // Each id filter applies only when above zero and also drops deposits with no branch
            // or no user set, as the chained Where calls narrow the same sequence.
            if (idsucursal > 0)
                query = query.Where(ingreso => ingreso.Sucursal != null && ingreso.Sucursal.IdSucursal == idsucursal);
            if (idusuario > 0)
                query = query.Where(ingreso => ingreso.Usuario != null && ingreso.Usuario.IdPersona == idusuario);
            return query.ToList();
        }

        #endregion
    }
}
