/*
 * Handles cash withdrawal records: saving, cancelling, querying them by date range, branch and
 * user, and printing a receipt for one. The constructor keeps a session in _session, which the
 * range query and the cancellation use. The other methods work on the session passed to them. Both
 * print methods build header lines on a Ticket and send it to the named printer, or to the default
 * printer when the name is empty. ImprimirRetiro reads the company data through EmpresaSingleton
 * for the given session, while the static variant takes everything as plain arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;
using UtilCODE;
using System.Drawing.Printing;
namespace eEmpresaPyME.entities.dao.essentials
{
    /// <summary>
    /// Operaciones sobre los retiros de efectivo.
    /// </summary>
    class RetiroEfectivoManagementXpo
    {
        /// <summary>
        /// This is the session for methods that take no session argument. It is set once in the
        /// constructor.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// A null or disconnected session is replaced by a newly connected one. The connection is
        /// opened only if it exists and is not already open, and the session is kept for later use
        /// rather than disposed.
        /// </summary>
        public RetiroEfectivoManagementXpo(UnitOfWork session)
        {
            if (session == null || session.IsConnected == false)
                session = (UnitOfWork)Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);
            // -- Se no esta abbierta la conexion se abre
            if (session.Connection != null && session.Connection.State != ConnectionState.Open)
            {
                session.Connection.Open();
            }
            this._session = session;
        }

        #region Actualizacion
        /// <summary>
        /// Guarda el retiro de efectivo que se realizo
        /// </summary>
        /// <param name="re"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public bool ToSaveXpo(RetiroEfectivoXpo re, UnitOfWork session)
        {
            try
            {
                re.Save();
                // CommitChanges writes every pending change in this session, not only re.
                session.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back and the error is reported. Callers see
                // false rather than an exception.
                session.RollbackTransaction();
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Imprime el comprobante de retiro de efectivo
        /// </summary>
        /// <param name="rf"></param>
        /// <param name="impresora"></param>
        /// <param name="session"></param>
        public void ImprimirRetiro(RetiroEfectivoXpo rf, string impresora, UnitOfWork session)
        {
            // The address parts start as empty strings, so a missing part prints as a blank
            // instead of being read from null.
            EmpresaXpo emp =  entities.orm.empresarial.EmpresaSingleton.GetInstance(session);
            string street = "";
            string no = "";
            string col = "";
            string ciu = "";
            string state = "";
            string country = "";
            string zip = "";
            string rfc = "";
            Ticket ticket = new Ticket();
            if (emp.RFC != null)
                rfc = emp.RFC;
            ticket.AddHeaderLine(" ========Retiro de Efectivo=======");
            ticket.AddHeaderLine("");
            ticket.AddHeaderLine(" " + emp.RazonSocial);
            ticket.AddHeaderLine("===============================");
            if (emp.Direccion != null)
            {
                if (emp.Direccion.Calle != null)
                    street = emp.Direccion.Calle;
                if (emp.Direccion.NumeroExterior != null)
                    no = emp.Direccion.NumeroExterior;
                if (emp.Direccion.Colonia != null)
                    col = emp.Direccion.Colonia;
                // Ciudad, Estado and Pais are related objects, and only their Nombre is printed.
                if (emp.Direccion.Ciudad != null)
                    ciu = emp.Direccion.Ciudad.Nombre;
                if (emp.Direccion.Estado != null)
                    state = emp.Direccion.Estado.Nombre;
                if (emp.Direccion.Pais != null)
                    country = emp.Direccion.Pais.Nombre;
                ticket.AddHeaderLine("Calle: " + street + " " + no);
                ticket.AddHeaderLine("Colonia: " + col);
                // When both city and state are missing, this line prints as just ", ".
                ticket.AddHeaderLine(ciu + ", " + state);
                ticket.AddHeaderLine(country);
            }
            ticket.AddHeaderLine("TEL(S) :");
            if (emp.STelefonos != null)
            {
                // Windows line breaks are turned into '?' and then split, so each phone number
                // gets its own line. A '?' already in the text also splits the line.
                string[] telefonos = emp.STelefonos.Replace("\r\n", "?").Split('?');
                foreach (string t in telefonos)
                {
                    ticket.AddHeaderLine(t);
                }
            }
            // The postal code line appears only when an address exists. A missing code prints as
            // "C.P.:".
            if (emp.Direccion != null)
            {
                if (emp.Direccion.CodigoPostal != null)
                    zip = emp.Direccion.CodigoPostal;
                ticket.AddHeaderLine("C.P.:" + zip);
            }
            ticket.AddHeaderLine("RFC :" + rfc);
            ticket.AddHeaderLine("");
            // The long date and time formats follow the current culture.
            ticket.AddHeaderLine("Fecha Retiro. " + rf.FechaRetiro.ToLongDateString() + " " + rf.FechaRetiro.ToLongTimeString());
            ticket.AddHeaderLine("Usuario: " + rf.Usuario.NombreCompleto);
            ticket.AddHeaderLine("Autorizo: " + rf.UsuAutorizo.NombreCompleto);
            ticket.AddHeaderLine("");
            ticket.AddHeaderLine("Descripcion: " + rf.Descripcion);
            ticket.AddHeaderLine("");
            // Cancellation details are added only for a cancelled withdrawal: the cancel date, who
            // cancelled it and who authorized the cancellation.
            if (rf.IsCancelado)
            {
                ticket.AddHeaderLine("** Este retiro actualmente se encuentra cancelado **");
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("Fecha de cancelacion: " + rf.FechaCan.ToLongDateString());
                ticket.AddHeaderLine("Cancelado por: " + rf.UsuCancelo.NombreCompleto);
                ticket.AddHeaderLine("Autorizo Cancelacion: " + rf.UsuAutorizoCan.NombreCompleto);
                ticket.AddHeaderLine("");
            }
            ticket.PrintProductos = false;
            // An empty printer name is replaced with the system default printer, read from a new
            // PrintDocument's settings.
            if (impresora.Equals(""))
            {
                PrintDocument pd = new PrintDocument();
                impresora = pd.PrinterSettings.PrinterName;
            }
            ticket.PrintTicket(impresora);
        }

        /// <summary>
        /// Prints the same receipt from plain values without a session. The address comes from
        /// Direccion.ToString() rather than field by field. Unlike ImprimirRetiro, it prints the
        /// amount, and for a cancelled withdrawal it prints only the notice.
        /// </summary>
        public static void ImprimirRetiroNoXpo(decimal monto,string descripcion,string usuario,string usuAutorizo,bool iscancelado,DateTime fecha,EmpresaXpo empresa, string impresora)
        {
            Ticket ticket = new Ticket();
            ticket.AddHeaderLine(" ========Retiro de Efectivo=======");
            ticket.AddHeaderLine("");
            ticket.AddHeaderLine(" " + empresa.RazonSocial);
            ticket.AddHeaderLine("===============================");
            if (empresa.Direccion != null)
                ticket.AddHeaderLine(empresa.Direccion.ToString());
            ticket.AddHeaderLine("RFC :" + empresa.RFC);
            ticket.AddHeaderLine("");
            ticket.AddHeaderLine("Fecha Retiro. " + fecha.ToLongDateString() + " " + fecha.ToLongTimeString());
            ticket.AddHeaderLine("Usuario: " + usuario);
            ticket.AddHeaderLine("Autorizo: " + usuAutorizo);
            ticket.AddHeaderLine("");
            ticket.AddHeaderLine("Descripcion: " + descripcion);
            ticket.AddHeaderLine("");
            // The "c2" format uses the current culture's currency symbol and two decimals, so 1500
            // prints as "$1,500.00" under a dollar culture.
            ticket.AddHeaderLine("TOTAL RETIRADO: " + monto.ToString("c2"));
            if (iscancelado)
            {
                ticket.AddHeaderLine("** Este retiro actualmente se encuentra cancelado **");
                ticket.AddHeaderLine("");
            }
            ticket.PrintProductos = false;
            if (impresora.Equals(""))
            {
                PrintDocument pd = new PrintDocument();
                impresora = pd.PrinterSettings.PrinterName;
            }
            ticket.PrintTicket(impresora);
        }

        /// <summary>
        /// Metodo para seleccionar los retiros de efectivo entre un rango de fechas y por sucursas y/o usuario
        /// </summary>
        /// <param name="fechaInicial"></param>
        /// <param name="fechaFin"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idusuario"></param>
        /// <returns></returns>
        public List<RetiroEfectivoXpo> ToSelectAllByRangoFechaSucUsuario(DateTime fechaInicial, DateTime fechaFin, Int64 idsucursal, Int64 idusuario)
        {
            // The start is truncated to midnight. An end time of hour 0 and minute 0 widens to
            // 23:59:59 of that day; any other end keeps its hour and minute and sets the seconds
            // to 59, so 18:30:12 becomes 18:30:59.
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, 0, 0, 0);
            if (fechaFin.Hour == 0 && fechaFin.Minute == 0)
                fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59);
            else
                fechaFin = new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, fechaFin.Hour, fechaFin.Minute, 59);

            // The dates go into XPO criteria text as #...# literals. Both bounds are inclusive,
            // and deleted records are left out.
            string strCriteria = "Not IsEliminado AND FechaRetiro >= #" + fechaInicial.ToString("yyyy/MM/dd HH:mm:ss") + "# AND FechaRetiro<=#" + fechaFin.ToString("yyyy/MM/dd HH:mm:ss") + "#";
            // A zero or negative id drops that filter, so 0 means all branches or all users.
            if (idsucursal > 0)
                strCriteria += " AND Sucursal.IdSucursal==" + idsucursal;
            if (idusuario > 0)
                strCriteria += " AND Usuario.IdPersona==" + idusuario;
            CriteriaOperator where = CriteriaOperator.Parse(strCriteria);
            // This query runs on the session stored by the constructor, not on one passed in.
            XPCollection<RetiroEfectivoXpo> collection = new XPCollection<RetiroEfectivoXpo>(_session, where);
            collection.Reload();
            return new List<RetiroEfectivoXpo>(collection);
        }

        /// <summary>
        /// Unlike the range query above, the dates are used exactly as given with no truncation,
        /// and cancelled withdrawals are excluded as well.
        /// </summary>
        public List<RetiroEfectivoXpo> ToSelectAllForCorte(DateTime fechaInicial, DateTime fechaFin,Int64 idsucursal,Int64 idusuario, UnitOfWork session)
        {

            string strCriteria = "Not IsCancelado AND Not IsEliminado AND FechaRetiro >= #" + fechaInicial.ToString("yyyy/MM/dd HH:mm:ss") + "# AND FechaRetiro<=#" + fechaFin.ToString("yyyy/MM/dd HH:mm:ss") + "#";
            if(idsucursal>0)
                strCriteria += " AND Sucursal.IdSucursal==" + idsucursal;
            if (idusuario > 0)
                strCriteria += " AND Usuario.IdPersona==" + idusuario;
            CriteriaOperator where = CriteriaOperator.Parse(strCriteria);
            XPCollection<RetiroEfectivoXpo> collection = new XPCollection<RetiroEfectivoXpo>(session, where);
            collection.Reload();
            return new List<RetiroEfectivoXpo>(collection);
        }



        public SelectStatementResult[] GetAllRetirosEfectivoByUsuario(long idUsuario, DateTime fecha, UnitOfWork session)
        {
            try
            {
                // The query covers one whole day, from 00:00:00 to 23:59:59 of fecha's date.
                // Deleted records are not filtered out here.
                fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                DateTime fecha2 = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
                var str = new StringBuilder("SELECT re.IdRetiroEfectivo,re.Monto FROM Persona AS usu, retiroefectivo AS re WHERE ");
                // For id 5 the clause reads "usu.IdPersona=5 AND usu.IdPersona = re.Usuario". For
                // 0 the WHERE begins directly with the join.
                str.Append(idUsuario == 0 ? "" : "usu.IdPersona=" + idUsuario + " AND" );
                str.Append(" usu.IdPersona = re.Usuario");
                str.Append(" AND re.IsCancelado = False");
                str.Append(" AND re.FechaRetiro >= '" + fecha.ToString("yyyy-MM-dd HH:mm:ss") +"' AND re.FechaRetiro <= '"+fecha2.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                var result = session.ExecuteQuery(str.ToString());
                // Each returned row holds IdRetiroEfectivo and Monto. On error the exception is
                // reported and null is returned instead.
                return result.ResultSet;
            }
            catch (Exception e)
            {
                ExceptionUtil.HandleException(e, false);
                return null;
            }
        }

        /// <summary>
        /// The record is loaded by key into _session, marked cancelled with the current time and
        /// both users, and committed. The caller's object is then reloaded so it shows the
        /// cancellation.
        /// </summary>
        public bool CancelarRetiroEfectivo(RetiroEfectivoXpo retiro, UsuarioXpo usuarioXpoCancelo, UsuarioXpo usuarioXpoAutorizo)
        {
            var res = false;
            try
            {
                var aretCaja = _session.GetObjectByKey<RetiroEfectivoXpo>(retiro.IdRetiroEfectivo);
                aretCaja.IsCancelado = true;
                aretCaja.FechaCan = DateTime.Now;
                aretCaja.UsuCancelo = usuarioXpoCancelo;
                aretCaja.UsuAutorizoCan = usuarioXpoAutorizo;
                _session.CommitChanges();
                res = true;
                retiro.Reload();
            }
            catch (Exception ex)
            {
                // The rollback undoes the partial changes, and res stays false.
                _session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return res;
        }
        #endregion

    }
}
