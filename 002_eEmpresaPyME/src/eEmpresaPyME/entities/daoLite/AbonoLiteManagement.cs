/*
 * Records customer payments (abonos) against a customer's current debt, lists them and prints a
 * receipt ticket. The class holds no state: every method takes the UnitOfWork it should use.
 * ToSaveAbono lowers the customer's DeudaAct and stores the abono in a single commit.
 * ImprimirAbono is then expected to receive that already reduced customer, because it rebuilds the
 * previous debt by adding the amount back. Save errors go to HandleException, and print errors
 * propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Mail;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;
using UtilCODE;

namespace eEmpresaPyME.entities.daoLite
{
    internal class AbonoLiteManagement
    {
        public AbonoLiteManagement()
        {
        }

        public List<AbonoLiteXpo> ToSelectAll(UnitOfWork sesion)
        {
            var sel = new XPCollection<AbonoLiteXpo>(sesion);
            sel.Reload();

            // Deleted abonos are skipped, and the rest are ordered by IdAbono ascending.
            return
                sel.Where(abono => !abono.IsEliminado).OrderBy(abono => abono.IdAbono).ToList();
        }

        /// <summary>
        /// For example, a DeudaAct of 1000 and a monto of 300 leave 700. A monto above the debt
        /// makes it negative, as 200 - 300 = -100.
        /// </summary>
        public AbonoLiteXpo ToSaveAbono(decimal monto, ClienteLiteXpo cl, UnitOfWork session, UsuarioLiteXpo usu, SucursalLiteXpo suc)
        {
            try
            {
                cl.DeudaAct = cl.DeudaAct - monto;
                cl.Save();

                // The abono stores the plain ids of user, branch and customer rather than object
                // references.
                var newAbono = new AbonoLiteXpo(session)
                {
                    Monto = monto,
                    Fecha = DateTime.Now,
                    Usuario = usu.IdUsuario,
                    Sucursal = suc.IdSucursal,
                    Clientee = cl.IdClienteLite,
                    IsEliminado = false
                };

                newAbono.Save();
                // A single commit writes both the reduced debt and the new abono. On failure the
                // session is rolled back and null is returned.
                session.CommitChanges();
                return newAbono;
            }
            catch (Exception ex)
            {
                session.RollbackTransaction();
                ex.HandleException(false);
            }
            return null;
        }

        /// <summary>
        /// Builds the ticket from the company data, the branch, the attending user and the debt
        /// figures, then prints it. Exceptions are rethrown to the caller.
        /// </summary>
        public void ImprimirAbono(AbonoLiteXpo abono, string impresora,ClienteLiteXpo cliente, UnitOfWork session)
        {
            var sucursalMnng = new SucursalLiteManagement();
            try
            {
                var conf = EmpresaSingleton.Configuracion;
                var ticket = new Ticket();

                ticket.AddHeaderLine("==========ABONO=========");
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine(conf.NombreRazonSocial);
                ticket.AddHeaderLine(conf.DireccionContacto);
                ticket.AddHeaderLine("RFC :" + conf.RfcEmpresa);
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("No. Abono: " +abono.IdAbono);
                ticket.AddHeaderLine("");
                // The branch line is printed only for a positive Sucursal id, and the looked-up
                // object is concatenated through its ToString.
                if (abono.Sucursal > 0)
                {
                    var suc = new SucursalLiteManagement().ToSelectXpo(session, abono.Sucursal);
                    ticket.AddHeaderLine("Suc. " + suc);
                }

                var user = new UsuarioLiteManagement().ToSelect(session, abono.Usuario);
                
                ticket.AddHeaderLine("Fecha Exp. " +
                                     abono.Fecha.ToShortDateString() + " " +
                                     abono.Fecha.ToLongTimeString());
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("Le atendió: " + user.NombreCompleto);

                ticket.AddHeaderLine("");
                ticket.AddSubHeaderLine("");

                ticket.AddSubHeaderLine("Cliente: " + cliente.NombreCompleto);
                // Assumes cliente.DeudaAct already has this abono taken off: 700 after a 300
                // payment prints 1000 as the previous debt.
                ticket.AddSubHeaderLine("Deuda anterior: " + (cliente.DeudaAct+abono.Monto).ToString("c2"));
                ticket.AddSubHeaderLine("Monto abono: "+abono.Monto.ToString("c2"));
                ticket.AddSubHeaderLine("Deuda actual: "+cliente.DeudaAct.ToString("c2"));
                
                ticket.AddSubHeaderLine("Fecha: " + abono.Fecha.ToLongDateString());

                ticket.AddSubHeaderLine("");

                ticket.PrintProductos = false;

                // An empty printer name falls back to the system default printer, read from a new
                // PrintDocument's settings.
                if (impresora.Equals(String.Empty))
                {
                    var pd = new PrintDocument();
                    impresora = pd.PrinterSettings.PrinterName;
                }

                ticket.PrintTicket(impresora);
            }
            catch (InvalidPrinterException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<entities.XpoDbLite.AbonoLiteXpo> GetAllAbonosByUsuario(long idUsuario, DateTime fecha, UnitOfWork session)
        {
            try
            {
                // The day window runs from 00:00:00 to 23:59:59 of the given date, both inclusive.
                // Unlike ToSelectAll, this query neither reloads the collection nor excludes
                // IsEliminado rows.
                fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                var fechafin = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
                var sel = new XPCollection<entities.XpoDbLite.AbonoLiteXpo>(session);

                var selLista =
                    sel.Where(ab => ab.Fecha >= fecha && ab.Fecha <= fechafin && ab.Usuario == idUsuario);
                
                return selLista.ToList();
            }
            catch (Exception ex)
            {
                ex.HandleException(false);
            }
            return null;
        }
    }
}
