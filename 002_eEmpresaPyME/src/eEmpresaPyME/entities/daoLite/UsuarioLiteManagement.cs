using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Data.OleDb;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.XpoDbLite;
using UtilCODE;
using System.Drawing.Printing;
using pymeClient.entities.orm.essentials;
using eEmpresaPyME.entities.orm.empresarial;

namespace eEmpresaPyME.entities.daoLite
{
    /// <summary>
    /// User persistence, lookup and printing of the daily closing ticket through a local XPO
    /// session.
    /// </summary>
    class UsuarioLiteManagement
    {
        /// <summary>
        /// Procedimiento para guar un nuevo usuario.
        /// </summary>
        /// <param name="sesion">Sesion de la base de datos.</param>
        /// <param name="usuario">Entidad de usuario lite a persistir.</param>
        /// <returns>True si se guardo el usuario correctamente. False si ocurrio algun error.</returns>
        public bool ToSave(UnitOfWork sesion, UsuarioLiteXpo usuario)
        {
            try
            {
                usuario.Save();
                // Unlike the withdrawal save, a failed commit here is not rolled back, so pending
                // changes stay in the session.
                sesion.CommitChanges();

                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Procedimiento para obtener un usuario por su login.
        /// </summary>
        /// <param name="sesion">Sesion de la base de datos.</param>
        /// <param name="login">Login del usuario.</param>
        /// <returns>Entidad de selccion de usuario lite.</returns>
        public UsuarioLiteXpo ToSelectByLogin(UnitOfWork sesion, string login)
        {
            // Comparison is case-insensitive by upper-casing both sides; a null login argument or
            // a user with a null Login throws here.
            XPCollection<UsuarioLiteXpo> usuario = new XPCollection<UsuarioLiteXpo>(sesion);
            UsuarioLiteXpo user = (from u in usuario
                                   where u.Login.ToUpper().Equals(login.ToUpper())
                                   select u).FirstOrDefault<UsuarioLiteXpo>();

            // Null when no user matches; if two logins differ only in case, the first loaded is
            // returned.
            return user;
        }

        /// <summary>
        /// Procedimiento para obtener un usuario por su identificador.
        /// </summary>
        /// <param name="sesion">Sesion de la base de datos.</param>
        /// <param name="idusu">Identificador del usuario.</param>
        /// <returns>Entidad de selccion de usuario lite.</returns>
        public UsuarioLiteXpo ToSelect(UnitOfWork sesion, long idusu)
        {
            XPCollection<UsuarioLiteXpo> usuario = new XPCollection<UsuarioLiteXpo>(sesion);
            UsuarioLiteXpo user = (from u in usuario
                                   where u.IdUsuario == idusu
                                   select u).FirstOrDefault<UsuarioLiteXpo>();

            // Null when no user has this identifier.
            return user;
        }

        /// <summary>
        /// Procedimiento para imprimir el corte del usuario en el dia.
        /// </summary>
        /// <param name="campos">Totales del corte</param>
        /// <param name="fecha">Fecha del corte</param>
        /// <param name="usuario">Nombre del usuario</param>
        /// <param name="impresora">Nombre de la impresora</param>
        /// <param name="session">Sesion de la base de datos</param>
        public static void ImprimirCorteDia(List<String> campos, DateTime fecha, String usuario, string impresora, UnitOfWork session)
        {
            try
            {
                //Variables usadas
                DatosConfiguracion config = EmpresaSingleton.Configuracion;
                // rfcEmpresa is prepared with a null guard but the header below reads
                // config.RfcEmpresa directly.
                string rfcEmpresa = string.Empty;

                //Se obtiene la configuración de la empresa.
                if (config != null)
                {
                    if (config.RfcEmpresa != null)
                        rfcEmpresa = config.RfcEmpresa;
                }

                Ticket ticket = new Ticket();
                ticket.AddHeaderLine("==========CORTE DEL DIA=========");
                ticket.AddHeaderLine("");
                // From here config is dereferenced without the null check done above, so a missing
                // configuration throws and is rethrown to the caller.
                ticket.AddHeaderLine(config.NombreRazonSocial);
                ticket.AddHeaderLine(config.DireccionContacto);
                ticket.AddHeaderLine("RFC :" + config.RfcEmpresa);
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("Fecha del corte: " + fecha.ToLongDateString());
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("Corte de: " + usuario);
                ticket.AddFooterLine("                         //VENTAS//");
                // campos must hold at least 11 entries in this fixed order: sales count, credit,
                // cash, total, payments count and total, cash-in count and total, withdrawals
                // count and total, cash in drawer; fewer entries throw
                // ArgumentOutOfRangeException.
                ticket.AddFooterLine("No. de ventas: " + campos[0]);
                ticket.AddFooterLine("Ventas a credito: " + campos[1]);
                ticket.AddFooterLine("Ventas a contado: " + campos[2]);
                ticket.AddFooterLine("Total: " + campos[3]);
                ticket.AddFooterLine("");
                ticket.AddFooterLine("                        //ABONOS//");
                ticket.AddFooterLine("Numero de abonos: " + campos[4]);
                ticket.AddFooterLine("Total de abonos: " + campos[5]);
                ticket.AddFooterLine("");
                ticket.AddFooterLine("            //INGRESOS DE EFECTIVO//");
                ticket.AddFooterLine("Numero de ingresos: " + campos[6]);
                ticket.AddFooterLine("Total de ingresos: " + campos[7]);
                ticket.AddFooterLine("");
                ticket.AddFooterLine("             //RETIROS DE EFECTIVO//");
                ticket.AddFooterLine("Numero de retiros: " + campos[8]);
                ticket.AddFooterLine("Total de retiros: " + campos[9]);
                ticket.AddFooterLine("");
                ticket.AddFooterLine("");
                ticket.AddFooterLine("             //EFECTIVO EN CAJA//");
                ticket.AddFooterLine("Total : " + campos[10]);
                ticket.AddFooterLine("");
                // Only header and footer lines are printed; the ticket carries no product lines.
                ticket.PrintProductos = false;

                // An empty printer name means the system default printer, taken from a fresh
                // PrintDocument's settings; a null name throws here instead.
                if (impresora.Equals(String.Empty))
                {
                    PrintDocument printDoc = new PrintDocument();
                    impresora = printDoc.PrinterSettings.PrinterName;
                }
                ticket.PrintTicket(impresora);
            }
            catch (InvalidPrinterException ip)
            {
                // Both handlers rethrow with throw ex, which resets the stack trace to this
                // method.
                throw ip;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
