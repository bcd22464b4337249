/*
 * Records customer payments (abonos) against outstanding credit, reverses them, lists them by date
 * range and prints them as tickets. A new payment is spread in a fixed order: first over the
 * customer's open credit sales (RemisionXpo), then over credit orders (PedidoXpo), and any
 * remainder over the customer's initial debt. Each applied portion leaves an AbonoRemisionXpo link
 * and/or a PagoXpo row pointing back to the AbonoXpo, and those rows are what CancelarAbono later
 * finds and reverses. The class holds no state of its own: every method works through the
 * UnitOfWork it is given. The save and cancel methods commit once at the end, or drop changes,
 * roll back and report through ExceptionUtilKernel, so a failure part way leaves nothing
 * half-applied in the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.DB;
using entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.dao.especial;
using pymeClientPerformance.utilsStandalone;
using DevExpress.Xpo;
using System.Drawing.Printing;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using UtilCODE;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using System.Text;

namespace eEmpresaPyME.entities.dao.essentials
{
    /// <summary>
    /// Stateless service over the XPO session; callers may create one instance and reuse it across
    /// calls because no field is kept between them.
    /// </summary>
    class AbonoManagementXpo
    {
        /// <summary>
        /// Touches the database connection at construction time: the caller's session is reused
        /// when it is open, otherwise a temporary one is opened from the company configuration and
        /// released again before the constructor returns.
        /// </summary>
        public AbonoManagementXpo(UnitOfWork session)
        {
            // A null or disconnected session is treated the same way, so both lead to a fresh
            // session that this constructor owns and must dispose.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            // The close and reopen only run when the session exposes a live connection object; a
            // session without one passes through untouched.
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            // Only the session created here is disposed; a session passed in by the caller stays
            // open and remains the caller's to manage.
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Returns the date of the most recent payment for a customer, or the default DateTime
        /// (year 1) when the customer has none, so callers can compare against it without a null
        /// check.
        /// </summary>
        public DateTime GetFechaUltimoAbono(long idcliente, UnitOfWork session)
        {
            // Raw SQL sorted newest first and limited to one row, so the first result set holds at
            // most one row with a single Fecha column.
            var results = session.ExecuteQuery("select abono.Fecha from abono where abono.Clientee = " + idcliente + " order by abono.fecha desc limit 1").ResultSet;

            // The stored value is turned back into a DateTime by formatting it to text and parsing
            // it with the current culture; an empty result skips the parse entirely.
            return results[0].Rows.Length == 0 ? new DateTime() : DateTime.Parse(results[0].Rows[0].Values[0].ToString());
        }

        /// <summary>
        /// Builds a receipt ticket for one payment and sends it to a printer: a header with
        /// company, branch, date and cashier, then a sub-header with the customer and the debt
        /// before and after. An empty printer name means the system default printer; both catch
        /// blocks pass the exception on to the caller.
        /// </summary>
        public void ImprimirAbono(AbonoXpo abonoXpo, string impresora, ClienteXpo clienteXpo, UnitOfWork session)
        {
            try
            {
                // Company data for the header comes from the shared EmpresaSingleton, loaded
                // through the same session as the payment.
                EmpresaXpo empresaXpo = EmpresaSingleton.GetInstance(session);
                // All address parts start empty so that missing company or branch data prints as
                // blank text instead of failing the string concatenation.
                string calle = string.Empty, numeroExterior = string.Empty, colonia = string.Empty,
                ciudad = string.Empty, estado = string.Empty, pais = string.Empty, numeroInterior = string.Empty, cp = string.Empty,
                rfc = string.Empty,
                telefonos = string.Empty,
                sucursalCalle = string.Empty, sucursalNumeroExterior = string.Empty,
                sucursalColonia = string.Empty,
                sucursalCiudad = string.Empty, sucursalEstado = string.Empty, sucursalPais = string.Empty,
                sucursalCp = string.Empty;

                Ticket ticket = new Ticket();

                // The RFC line is printed later even when the company has none, in which case it
                // shows just the label.
                if (empresaXpo.RFC != null)
                    rfc = empresaXpo.RFC;

                string nombreUsuario = abonoXpo.Usuario.NombreCompleto;

                // Lines are printed in the order they are added, so the sequence of AddHeaderLine
                // calls below is the layout of the ticket.
                ticket.AddHeaderLine("==========ABONO=========");
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine(empresaXpo.RazonSocial);
                // The company address block is skipped entirely when Direccion is null; the fields
                // collected here are reused later as the branch address fallback, so this block
                // must run before the branch section.
                if (empresaXpo.Direccion != null)
                {
                    if (empresaXpo.Direccion.Calle != null)
                        calle = empresaXpo.Direccion.Calle;

                    if (empresaXpo.Direccion.NumeroExterior != null)
                        numeroExterior = empresaXpo.Direccion.NumeroExterior;

                    if (empresaXpo.Direccion.Colonia != null)
                        colonia = empresaXpo.Direccion.Colonia;

                    if (empresaXpo.Direccion.Ciudad != null)
                        ciudad = empresaXpo.Direccion.Ciudad.Nombre;

                    if (empresaXpo.Direccion.Estado != null)
                        estado = empresaXpo.Direccion.Estado.Nombre;

                    if (empresaXpo.Direccion.Pais != null)
                        pais = empresaXpo.Direccion.Pais.Nombre;


                    ticket.AddHeaderLine(calle + " " + numeroExterior + ", Col. " + colonia);
                    ticket.AddHeaderLine(ciudad + ", " + estado);
                    ticket.AddHeaderLine(pais);
                }
                // STelefonos may hold several numbers separated by line breaks; each becomes its
                // own ticket line.
                telefonos = empresaXpo.STelefonos;

                // Line breaks are first turned into a single separator and then split. For example
                // "555\r\n777" yields "TEL :555" followed by "        777", the eight spaces
                // aligning the second number under the first.
                var split = telefonos.Replace("\r\n", "?").Split('?');
                bool isFirstLine = true;
                foreach (var linea in split)
                {
                    if (isFirstLine)
                    {
                        ticket.AddHeaderLine("TEL :" + linea);
                        isFirstLine = false;
                    }
                    else
                        ticket.AddHeaderLine("        " + linea);
                }                
                // The postal code line only appears when the company has an address, and cp keeps
                // its value for the branch fallback below.
                if (empresaXpo.Direccion != null)
                {
                    if (empresaXpo.Direccion.CodigoPostal != null)
                        cp = empresaXpo.Direccion.CodigoPostal;

                ticket.AddHeaderLine("C.P.:" + cp);
                }
                ticket.AddHeaderLine("RFC :" + rfc);
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("No. Abono: " + abonoXpo.IdAbono);
                ticket.AddHeaderLine("");

                // Branch section: the branch's own address is printed when it has one; otherwise
                // the company address gathered above is repeated, indented, and only if the
                // company has an address.
                if (abonoXpo.Sucursal != null)
                {
                    ticket.AddHeaderLine(("Suc. "+abonoXpo.Sucursal.Nombre));
                    if (abonoXpo.Sucursal.Direccion != null)
                    {
                        if (abonoXpo.Sucursal.Direccion.Calle != null)
                            sucursalCalle = abonoXpo.Sucursal.Direccion.Calle;

                        if (abonoXpo.Sucursal.Direccion.NumeroExterior != null)
                            sucursalNumeroExterior = abonoXpo.Sucursal.Direccion.NumeroExterior;

                        if (abonoXpo.Sucursal.Direccion.Colonia != null)
                            sucursalColonia = abonoXpo.Sucursal.Direccion.Colonia;

                        if (abonoXpo.Sucursal.Direccion.Ciudad != null)
                            sucursalCiudad = abonoXpo.Sucursal.Direccion.Ciudad.Nombre;

                        if (abonoXpo.Sucursal.Direccion.Estado != null)
                            sucursalEstado = abonoXpo.Sucursal.Direccion.Estado.Nombre;

                        if (abonoXpo.Sucursal.Direccion.Pais != null)
                            sucursalPais = abonoXpo.Sucursal.Direccion.Pais.Nombre;

                        if (abonoXpo.Sucursal.Direccion.CodigoPostal != null)
                            sucursalCp = abonoXpo.Sucursal.Direccion.CodigoPostal;
                        ticket.AddHeaderLine("     " + sucursalCalle + " " + sucursalNumeroExterior + ", Col. " + sucursalColonia);
                        ticket.AddHeaderLine("     " + sucursalCiudad + ", " + sucursalEstado);
                        ticket.AddHeaderLine("     " + sucursalPais);
                        ticket.AddHeaderLine("     C.P.:" + sucursalCp);
                    }
                    else
                    {
                        // Reuses calle, colonia, cp and the rest from the company block, which is
                        // why the company fields are read before this point.
                        if (empresaXpo.Direccion != null)
                        {
                            ticket.AddHeaderLine("     " + calle + " " + numeroExterior + ", Col. " + colonia);
                            ticket.AddHeaderLine("     " + ciudad + ", " + estado);
                            ticket.AddHeaderLine("     " + pais);
                            ticket.AddHeaderLine("     C.P.:" + cp);
                        }
                    }
                }
                // The header shows the payment's timestamp as a short date plus long time; the
                // sub-header later repeats the date in long form.
                ticket.AddHeaderLine("Fecha Exp. " + abonoXpo.Fecha.ToShortDateString()+" "+ abonoXpo.Fecha.ToLongTimeString());
                ticket.AddHeaderLine("");
                ticket.AddHeaderLine("Le atendió: " + nombreUsuario);
                ticket.AddHeaderLine("");

                // Reloads the customer from the database so the printed name reflects the stored
                // record rather than unsaved edits in the session.
                clienteXpo.Reload();

                ticket.AddSubHeaderLine("");
                ticket.AddSubHeaderLine("Cliente: " + clienteXpo.NombreCompleto);
                // The debt-before line is omitted when the snapshot taken at save time is zero or
                // negative.
                if (abonoXpo.DeudaCliente > 0)
                    ticket.AddSubHeaderLine("Deuda antes del abono: " + abonoXpo.DeudaCliente.ToString("c2"));
                ticket.AddSubHeaderLine("Monto abono: " + abonoXpo.Monto.ToString("c2"));
                // Balance after the payment is derived from the snapshot, not the customer's
                // current debt. For example DeudaCliente 100 and Monto 150 give a saldo of -50,
                // which is printed as 0.
                decimal saldo = abonoXpo.DeudaCliente - abonoXpo.Monto;
                ticket.AddSubHeaderLine("Deuda después del abono: " + ((saldo) < 0 ? 0 : saldo).ToString("c2"));
                ticket.AddSubHeaderLine("Fecha: " + abonoXpo.Fecha.ToLongDateString());
                ticket.AddSubHeaderLine("");
                ticket.PrintProductos = false;
                // A cancelled payment still prints, with a cancellation banner, the cancellation
                // date and the user who cancelled it.
                if (abonoXpo.IsCancelado)
                {
                    ticket.AddSubHeaderLine("             ** C A N C E L A D O **             ");
                    ticket.AddSubHeaderLine(abonoXpo.FechaCan.ToLongDateString());
                    ticket.AddSubHeaderLine(abonoXpo.UsuCan.NombreCompleto);
                }

                // An empty name resolves to the machine's default printer through the
                // PrinterSettings of a new PrintDocument.
                if (impresora.Equals(string.Empty))
                {
                    var pd = new PrintDocument();
                    impresora = pd.PrinterSettings.PrinterName;
                }
                ticket.PrintTicket(impresora);

            }
            catch (InvalidPrinterException ipe)
            {
                throw ipe;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists non-deleted payments between two days, optionally narrowed to a user, a branch and
        /// a customer; an id of zero or below leaves that dimension unfiltered. Results are ordered
        /// newest first.
        /// </summary>
        public List<AbonoXpo> ToSelectAllByRangoFechaUsuarioAndSucursal(DateTime fechaInicial, DateTime fechaFinal, long idsucursal,
          long idcliente, long idUsuario, UnitOfWork session)
        {
            // Both bounds are widened to whole days: the start to 00:00:00 and the end to
            // 23:59:59, so passing the same day twice returns that entire day.
            fechaInicial = new DateTime(fechaInicial.Year, fechaInicial.Month, fechaInicial.Day, 0, 0, 0);
            fechaFinal = new DateTime(fechaFinal.Year, fechaFinal.Month, fechaFinal.Day, 23, 59, 59);

            // The base filter is converted into an XPO criteria expression so the optional filters
            // can be appended to it as text with AND.
            var col = new XPCollection<AbonoXpo>(session, new DevExpress.Xpo.Query<AbonoXpo>(session).TransformExpression(a =>
              !a.IsDeleted && a.Fecha >= fechaInicial && a.Fecha <= fechaFinal));

            col.Reload();

            // Each optional filter also requires the related object to exist, so payments with no
            // user, branch or customer drop out once that filter is active.
            if (idUsuario > 0)
            {
                col.CriteriaString += " AND " + new DevExpress.Xpo.Query<AbonoXpo>(session).TransformExpression(a => a.Usuario != null && a.Usuario.IdPersona == idUsuario);
            }

            if (idsucursal > 0)
            {
                col.CriteriaString += " AND " + new DevExpress.Xpo.Query<AbonoXpo>(session).TransformExpression(a => a.Sucursal != null && a.Sucursal.IdSucursal == idsucursal);
            }

            if (idcliente > 0)
            {
                col.CriteriaString += " AND " + new DevExpress.Xpo.Query<AbonoXpo>(session).TransformExpression(a => a.Clientee != null && a.Clientee.IdPersona == idcliente);
            }

            // Sorting is done in memory over the loaded collection, after all criteria have been
            // combined.
            return col.OrderByDescending(x => x.Fecha).ToList();
        }

        /// <summary>
        /// Reverses a payment: detaches it from sales, gives the money back to the linked
        /// documents, restores the initial debt portion, marks the payment cancelled and adds its
        /// amount back to the customer's current debt. Returns true after a successful commit and
        /// false after a rollback.
        /// </summary>
        public bool CancelarAbono(AbonoXpo abonoXpo, UsuarioXpo usuario, UsuarioXpo usuarioAutoriza, UnitOfWork session)
        {
            bool res = false;
            try
            {
                // The cancellation date comes from the database server clock, so it matches the
                // timestamps written by the save methods.
                DateTime fechaActual = MysqlFun.GetFechaFromMySql(session);

                // The customer is reloaded first so the debt values adjusted at the end start from
                // what is stored, not from stale objects in the session.
                abonoXpo.Clientee.Reload();
                // pendiente is the part of the payment still to be taken back from payments; it
                // shrinks as PagoXpo rows are cancelled or reduced.
                decimal pendiente = abonoXpo.Monto;

                // Every active link between this payment and a sale is flagged cancelled; the sale
                // balances themselves are restored through the PagoXpo loop that follows.
                var resA = new XPCollection<AbonoRemisionXpo>(session, new DevExpress.Xpo.Query<AbonoRemisionXpo>(session).TransformExpression(x => !x.IsCancelado && x.Abonoo.IdAbono == abonoXpo.IdAbono)).ToList();
                if (resA.Any())
                {
                    foreach (var abonoRemisionXpo in resA)
                    {
                        abonoRemisionXpo.IsCancelado = true;
                    }
                }

                // Payments made through this abono to a document that has a Comprobante set; the
                // document's balance is restored from each one.
                var resP = new XPCollection<PagoXpo>(session, new DevExpress.Xpo.Query<PagoXpo>(session).TransformExpression(x => x.Abono != null && x.Abono.IdAbono == abonoXpo.IdAbono && x.Comprobante != null)).ToList();
                if (resP.Any())
                {
                    foreach (var pagoXpo in resP)
                    {
                        // The balance goes back up by the payment's full total for every matching
                        // payment, and any non-zero result reopens the document as unpaid.
                        pagoXpo.Comprobante.Saldo += pagoXpo.GetTotal;
                        if (pagoXpo.Comprobante.Saldo != 0)
                            pagoXpo.Comprobante.IsPagado = false;
                        // Payments that fit inside what remains are cancelled outright. For
                        // example a 300 abono with payments of 200 and 150: the 200 is cancelled
                        // leaving 100, then the 150 is reduced to 50 and pendiente reaches 0.
                        if (pagoXpo.GetTotal <= pendiente)
                        {
                            pendiente -= pagoXpo.GetTotal;
                            pagoXpo.IsCancelado = true;
                            pagoXpo.Referencia += " | Pago cancelado por concepto de cancelación de Abono: " + abonoXpo.IdAbono + " Fecha: " + abonoXpo.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
                            pagoXpo.Descripcion += " | Pago cancelado por concepto de cancelación de Abono: " + abonoXpo.IdAbono + " Fecha: " + abonoXpo.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
                        }
                        else
                        {
                            // Partial case: the payment stays active with a note appended to both
                            // Referencia and Descripcion, and its Monto is lowered by whatever was
                            // still pending.
                            pagoXpo.Referencia += " | Pago modificado por concepto de cancelación de Abono: " + abonoXpo.IdAbono + " Fecha: " + abonoXpo.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
                            pagoXpo.Descripcion += " | Pago modificado por concepto de cancelación de Abono: " + abonoXpo.IdAbono + " Fecha: " + abonoXpo.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
                            pagoXpo.Monto -= pendiente;
                            pendiente = 0;
                        }
                    }
                }

                // Second pass over active payments of this abono that were applied to an order.
                var resGpsql = new XPCollection<PagoXpo>(session, new DevExpress.Xpo.Query<PagoXpo>(session).TransformExpression(x => x.Abono != null && !x.IsCancelado && x.Abono.IdAbono == abonoXpo.IdAbono && x.Pedido != null)).ToList();
                if (resGpsql.Any())
                {
                    foreach (var pagoXpo in resGpsql)
                    {
                        // Stops as soon as the amount to take back is used up, leaving later order
                        // payments unchanged.
                        if (pendiente <= 0)
                        {
                            break;
                        }
                        // The total is captured before Monto may be reduced, and this captured
                        // value is what the order's Adelanto is lowered by in both branches.
                        decimal totalPagadoXpo = pagoXpo.GetTotal;

                        if (pendiente >= totalPagadoXpo)
                        {
                            pendiente -= totalPagadoXpo;
                            pagoXpo.IsCancelado = true;
                            pagoXpo.Referencia += " | Pago cancelado por concepto de cancelación de Abono: " + abonoXpo.IdAbono + " Fecha: " + abonoXpo.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
                            pagoXpo.Descripcion += " | Pago cancelado por concepto de cancelación de Abono: " + abonoXpo.IdAbono + " Fecha: " + abonoXpo.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
                        }
                        else if (pendiente < totalPagadoXpo)
                        {
                            pagoXpo.Monto -= pendiente;
                            pagoXpo.Referencia += " | Pago modificado por concepto de cancelación de Abono: " + abonoXpo.IdAbono + " Fecha: " + abonoXpo.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
                            pagoXpo.Descripcion += " | Pago modificado por concepto de cancelación de Abono: " + abonoXpo.IdAbono + " Fecha: " + abonoXpo.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
                            pendiente = 0;
                        }
                        // The query already requires a Pedido, so this check guards against the
                        // reference being cleared in the session.
                        if (pagoXpo.Pedido != null)
                        {
                            pagoXpo.Pedido.Adelanto -= totalPagadoXpo;

                            // An order whose total again exceeds what has been paid is reopened
                            // and its paid date reset to the default DateTime.
                            if (pagoXpo.Pedido.Total > pagoXpo.Pedido.Adelanto)
                            {
                                pagoXpo.Pedido.IsPagado = false;
                                pagoXpo.Pedido.FechaPagado = new DateTime();
                            }
                        }


                    }
                }

                // AbonoDeudaInicial is the share of the payment that the save methods applied to
                // the initial debt; giving it back here mirrors that step.
                if(abonoXpo.AbonoDeudaInicial > 0)
                {
                    abonoXpo.Clientee.DeudaInicial += abonoXpo.AbonoDeudaInicial;
                }

                // The cancel fields record who cancelled, who authorised it and the server time;
                // ImprimirAbono reads FechaCan and UsuCan for the cancellation banner.
                abonoXpo.IsCancelado = true;
                abonoXpo.FechaCan = fechaActual;
                abonoXpo.UsuCan = usuario;
                abonoXpo.UsuAutCan = usuarioAutoriza;

                // The whole amount goes back onto the current debt regardless of how it was split,
                // undoing the single subtraction done when the payment was saved.
                abonoXpo.Clientee.DeudaAct += abonoXpo.Monto;
                // A single commit writes every change above together; nothing is persisted before
                // this point.
                session.CommitChanges();
                res = true;
            }
            catch (Exception ex)
            {
                // On any error the session's pending changes are discarded and the transaction
                // rolled back before the error is reported, and the method returns false.
                session.DropChanges();
                session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return res;
        }

        /// <summary>
        /// Saves a payment entered from the customer module: validates it against the current debt,
        /// creates the AbonoXpo with the server date, lowers the debt and spreads the amount over
        /// sales, then orders, then initial debt. Returns the new payment, or null when it is
        /// rejected or the save fails.
        /// </summary>
        public AbonoXpo ToSave(decimal monto, ClienteXpo cliente, UnitOfWork session, UsuarioXpo usuario, SucursalXpo sucursal)
        {
            try
            {
                // Reload so the checks below compare against the stored debt rather than an older
                // copy in memory.
                cliente.Reload();
				// A payment larger than the current debt is rejected before anything is created.
				// For example DeudaAct 100 and monto 150 return null.
				if(monto>cliente.DeudaAct)
					return null;

                decimal pendiente = monto;
                // The payment date is taken from the database server clock, not the local machine.
                DateTime fechaMySql = eEmpresaPyME.entities.dao.especial.MysqlFun.GetFechaFromMySql(session);
                // A negative current debt is also rejected with null; no objects have been created
                // yet, so nothing needs to be undone.
                if (cliente.DeudaAct < 0)
                    return null;


                // DeudaCliente is captured before DeudaAct is reduced below, which is the "before"
                // figure printed on the ticket.
                AbonoXpo abonoXpo = new AbonoXpo(session)
                                    {
                                        Monto = monto,
                                        Fecha = fechaMySql,
                                        Usuario = usuario,
                                        Sucursal = sucursal,
                                        Clientee = cliente,
                                        DeudaCliente = cliente.DeudaAct,
                                        FPago = 0,
                                        DescPago = "Abono realizado desde modulo Clientes"
                                    };

                // The whole amount comes off the current debt in one step; the loops below only
                // distribute it across documents.
                cliente.DeudaAct -= monto;

                // Credit sales of this customer with a balance; they receive the payment in the
                // order this query returns them.
                List<RemisionXpo> remisionesClienteSaldo = new RemisionManagementXpo(session).ToSelectAllRemisionesByClienteIsCredito(cliente.IdPersona, session);

                // The running remainder pendiente starts at the full amount and is decremented by
                // each allocation below.
                if (remisionesClienteSaldo.Any() && pendiente > 0)
                {

                    foreach (RemisionXpo remision in remisionesClienteSaldo)
                    {
                        if (pendiente <= 0)
                        {
                            break;
                        }

                        // The sale can absorb everything left: the remainder is booked against it
                        // and the loop ends on the next pass. For example with monto 500 and sales
                        // with balances 200 and 400, the first takes 200 via the else branch, the
                        // second takes the remaining 300 and keeps a balance of 100.
                        if (remision.Saldo >= pendiente)
                        {
                            // The link row records how much of this payment went to this sale;
                            // CancelarAbono later flags these links cancelled.
                            AbonoRemisionXpo abonoRemision = new AbonoRemisionXpo(session)
                                                             {
                                                                 Monto = pendiente,
                                                                 Remisionn = remision,
                                                                 Abonoo = abonoXpo,
                                                             };
                            remision.Saldo -= pendiente;

                            // A sale becomes paid only when its balance reaches zero or below.
                            if (remision.Saldo <= 0)
                                remision.IsPagado = true;

                            remision.AbonosRemisiones.Add(abonoRemision);

                            // A cash payment row tied to the abono through Abono, which is how
                            // CancelarAbono finds and reverses it.
                            PagoXpo pagoRemision = new PagoXpo(session)
                                                   {
                                                       Sucursal = sucursal.Nombre,
                                                       Usuario = usuario.NombreCompleto,
                                                       Descripcion = "Abono",
                                                       Fecha = abonoXpo.Fecha,
                                                       Monto = pendiente,
                                                       IdSucursal = sucursal.IdSucursal,
                                                       IdUsuario = usuario.IdPersona,
                                                       PagoA = (byte)TipoPagoA.ABONO,
                                                       Referencia = "Abono",
                                                       IsCancelado = false,
                                                       TTipoPago = 1,
                                                       TipoCambio = 0,
                                                       TipoPago = "Efectivo",
                                                       Abono = abonoXpo,
                                                       ClaveSatMetodoPago = "01"
                                                   };
                            remision.Pagos.Add(pagoRemision);
                            pendiente = 0;
                        }
                        else
                        {

                            // The sale's balance is smaller than the remainder, so the whole
                            // balance is paid off and the rest carries on to the next sale.
                            decimal abono = remision.Saldo;
                            remision.Saldo = 0;
                            remision.IsPagado = true;
                            pendiente -= abono;

                            AbonoRemisionXpo abonoRemision = new AbonoRemisionXpo(session)
                                                             {
                                                                 Monto = abono,
                                                                 Remisionn = remision,
                                                                 Abonoo = abonoXpo
                                                             };
                            remision.AbonosRemisiones.Add(abonoRemision);

                            PagoXpo pagoRemision = new PagoXpo(session)
                                                   {
                                                       Sucursal = sucursal.Nombre,
                                                       Usuario = usuario.NombreCompleto,
                                                       Descripcion = "Abono",
                                                       Fecha = abonoXpo.Fecha,
                                                       Monto = abono,
                                                       IdSucursal = sucursal.IdSucursal,
                                                       IdUsuario = usuario.IdPersona,
                                                       PagoA = (byte)TipoPagoA.ABONO,
                                                       Referencia = "Abono",
                                                       IsCancelado = false,
                                                       TTipoPago = 1,
                                                       TipoCambio = 0,
                                                       TipoPago = "Efectivo",
                                                       Abono = abonoXpo
                                                   };
                            remision.Pagos.Add(pagoRemision);

                        }
                    }
                }

                // Orders are only loaded when something is left after the sales.
                List<PedidoXpo> pedidosCliente = new List<PedidoXpo>();

                if (pendiente > 0)
                {
                    // Credit orders of this customer, paid in the order returned.
                    pedidosCliente = new PedidoManagementXpo(session).ToSelectAllByUsuCredito(cliente.IdPersona, session);

                    foreach (PedidoXpo pedidoXpo in pedidosCliente)
                    {
                        if (pendiente <= 0)
                        {
                            break;
                        }

                        // Orders without a Pagos collection are passed over, since the payment row
                        // could not be attached to them.
                        if (pedidoXpo.Pagos == null)
                            continue;
                        // An order's open balance is its total minus what has already been paid in
                        // advance.
                        decimal saldo = pedidoXpo.Total - pedidoXpo.Adelanto;

                        // Same split as for sales: either the remainder fits in this order's
                        // balance, or the order is paid in full and the rest moves on. An order
                        // whose Adelanto reaches its Total is marked paid with the payment's date.
                        if (saldo >= pendiente)
                        {
                            pedidoXpo.Adelanto += pendiente;
                            if (pedidoXpo.Adelanto >= pedidoXpo.Total)
                            {
                                pedidoXpo.IsPagado = true;
                                pedidoXpo.FechaPagado = abonoXpo.Fecha;
                            }
                            PagoXpo pagoPedido = new PagoXpo(session)
                                                 {
                                                     Sucursal = sucursal.Nombre,
                                                     Usuario = usuario.NombreCompleto,
                                                     Descripcion = "Abono",
                                                     Fecha = abonoXpo.Fecha,
                                                     Monto = pendiente,
                                                     IdSucursal = sucursal.IdSucursal,
                                                     IdUsuario = usuario.IdPersona,
                                                     PagoA = (byte)TipoPagoA.ABONO,
                                                     Referencia = "Pago realizado a travez de un Abono",
                                                     IsCancelado = false,
                                                     TTipoPago = 1,
                                                     TipoCambio = 0,
                                                     TipoPago = "Efectivo",
                                                     Abono = abonoXpo
                                                 };
                            pedidoXpo.Pagos.Add(pagoPedido);
                            pendiente = 0;
                        }
                        else
                        {
                            // Full-payment branch: the order's open balance is booked, Adelanto is
                            // set equal to Total and the remainder is reduced by that balance.
                            decimal abono = pedidoXpo.Total - pedidoXpo.Adelanto;
                            pedidoXpo.Adelanto = pedidoXpo.Total;
                            pedidoXpo.IsPagado = true;
                            pedidoXpo.FechaPagado = abonoXpo.Fecha;
                            pendiente -= abono;

                            PagoXpo pagoRemision = new PagoXpo(session)
                                                   {
                                                       Sucursal = sucursal.Nombre,
                                                       Usuario = usuario.NombreCompleto,
                                                       Descripcion = "Abono",
                                                       Fecha = abonoXpo.Fecha,
                                                       Monto = abono,
                                                       IdSucursal = sucursal.IdSucursal,
                                                       IdUsuario = usuario.IdPersona,
                                                       PagoA = (byte)TipoPagoA.ABONO,
                                                       Referencia = "Pago realizado a travez de un Abono",
                                                       IsCancelado = false,
                                                       TTipoPago = 1,
                                                       TipoCambio = 0,
                                                       TipoPago = "Efectivo",
                                                       Abono = abonoXpo
                                                   };
                            pedidoXpo.Pagos.Add(pagoRemision);

                        }
                    }
                }

                // Anything still left after sales and orders goes to the initial debt, if the
                // customer has any; with no initial debt the remainder exists only in the DeudaAct
                // reduction already made.
                if (pendiente > 0 && cliente.DeudaInicial > 0)
                {
                    PagoXpo pagoDeudaInicial = new PagoXpo(session)
                    {
                        Sucursal = sucursal.Nombre,
                        Usuario = usuario.NombreCompleto,
                        Descripcion = "Abono a Deuda Inicial",
                        Fecha = abonoXpo.Fecha,
                        Monto = pendiente,
                        IdSucursal = sucursal.IdSucursal,
                        IdUsuario = usuario.IdPersona,
                        PagoA = (byte)TipoPagoA.ABONO,
                        Referencia = "Abono a Deuda Inicial",
                        IsCancelado = false,
                        TTipoPago = 1,
                        TipoCambio = 0,
                        TipoPago = "Efectivo",
                        Abono = abonoXpo
                    };

                    // AbonoDeudaInicial keeps the amount applied here so that CancelarAbono can
                    // add exactly that much back.
                    cliente.DeudaInicial -= pendiente;
                    abonoXpo.AbonoDeudaInicial = pendiente;

                }

                // One commit saves the abono, all links, payments and the updated sales, orders
                // and customer together.
                session.CommitChanges();
                return abonoXpo;
            }
            catch (Exception ex)
            {
                // The catch path discards pending changes and rolls back before reporting, then
                // signals failure with null.
                session.DropChanges();

                session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(ex);
                return null;
            }
        }

        /// <summary>
        /// Saves a payment captured in the offline point of sale: the caller supplies the date, no
        /// check against the current debt is made, and the amount is spread over sales, orders and
        /// initial debt as in ToSave. Returns true after committing and false after a rollback.
        /// </summary>
        public bool ToSaveFromOffLine(decimal monto, DateTime fecha, SucursalXpo sucursal,
          ClienteXpo cliente, UnitOfWork session, UsuarioXpo usuario)
        {
            try
            {
                cliente.Reload();
                // In this path the debt is reduced before the AbonoXpo is built, so DeudaCliente
                // adds the amount back and holds the debt before the payment, as ToSave does.
                cliente.DeudaAct -= monto;

                // Remainder still to distribute; each allocation below lowers it.
                decimal pendiente = monto;

                // Fecha is the date supplied by the caller rather than the server clock used by
                // ToSave.
                AbonoXpo abonoXpo = new AbonoXpo(session)
                                    {
                                        Monto = monto,
                                        Fecha = fecha,
                                        Usuario = usuario,
                                        Sucursal = sucursal,
                                        Clientee = cliente,
                                        DeudaCliente = cliente.DeudaAct + monto,
                                        FPago = 0,
                                        DescPago = "Abono realizado desde modulo TPV-OFFLINE"
                                    };

                // Same allocation order as ToSave: credit sales first, in the order this query
                // returns them.
                List<RemisionXpo> remisionesClienteSaldo = new RemisionManagementXpo(session).ToSelectAllRemisionesByClienteIsCredito(cliente.IdPersona, session);

                if (remisionesClienteSaldo.Any() && pendiente > 0)
                {

                    foreach (RemisionXpo remision in remisionesClienteSaldo)
                    {
                        if (pendiente <= 0)
                        {
                            break;
                        }

                        // If the sale can absorb the whole remainder it is booked and the
                        // remainder becomes zero; otherwise the sale's full balance is paid and
                        // the rest carries on.
                        if (remision.Saldo >= pendiente)
                        {
                            AbonoRemisionXpo abonoRemision = new AbonoRemisionXpo(session)
                                                             {
                                                                 Monto = pendiente,
                                                                 Remisionn = remision,
                                                                 Abonoo = abonoXpo
                                                             };
                            remision.Saldo -= pendiente;
                            if (remision.Saldo <= 0)
                                remision.IsPagado = true;

                            remision.AbonosRemisiones.Add(abonoRemision);

                            PagoXpo pagoRemision = new PagoXpo(session)
                                                   {
                                                       Sucursal = sucursal.Nombre,
                                                       Usuario = usuario.NombreCompleto,
                                                       Descripcion = "Abono",
                                                       Fecha = abonoXpo.Fecha,
                                                       Monto = pendiente,
                                                       IdSucursal = sucursal.IdSucursal,
                                                       IdUsuario = usuario.IdPersona,
                                                       PagoA = (byte)TipoPagoA.ABONO,
                                                       Referencia = "Abono",
                                                       IsCancelado = false,
                                                       TTipoPago = 1,
                                                       TipoCambio = 0,
                                                       TipoPago = "Efectivo",
                                                       Abono = abonoXpo
                                                   };
                            remision.Pagos.Add(pagoRemision);
                            pendiente = 0;
                        }
                        else
                        {
                            decimal abono = remision.Saldo;
                            remision.Saldo = 0;
                            remision.IsPagado = true;
                            pendiente -= abono;
                            AbonoRemisionXpo abonoRemision = new AbonoRemisionXpo(session)
                                                             {
                                                                 Monto = abono,
                                                                 Remisionn = remision,
                                                                 Abonoo = abonoXpo
                                                             };
                            remision.AbonosRemisiones.Add(abonoRemision);
                            PagoXpo pagoRemision = new PagoXpo(session)
                                                   {
                                                       Sucursal = sucursal.Nombre,
                                                       Usuario = usuario.NombreCompleto,
                                                       Descripcion = "Abono",
                                                       Fecha = abonoXpo.Fecha,
                                                       Monto = abono,
                                                       IdSucursal = sucursal.IdSucursal,
                                                       IdUsuario = usuario.IdPersona,
                                                       PagoA = (byte)TipoPagoA.ABONO,
                                                       Referencia = "Abono",
                                                       IsCancelado = false,
                                                       TTipoPago = 1,
                                                       TipoCambio = 0,
                                                       TipoPago = "Efectivo",
                                                       Abono = abonoXpo
                                                   };
                            remision.Pagos.Add(pagoRemision);
                        }
                    }
                }

                // Orders are only consulted when part of the amount is left after the sales.
                List<PedidoXpo> pedidosCliente = new List<PedidoXpo>();
                if (pendiente > 0)
                {
                    pedidosCliente = new PedidoManagementXpo(session).ToSelectAllByUsuCredito(cliente.IdPersona, session);

                    foreach (PedidoXpo pedidoXpo in pedidosCliente)
                    {
                        if (pendiente <= 0)
                        {
                            break;
                        }

                        // Orders without a Pagos collection are skipped, as in ToSave; the balance
                        // and split logic below match that method.
                        if (pedidoXpo.Pagos == null)
                            continue;
                        decimal saldo = pedidoXpo.Total - pedidoXpo.Adelanto;

                        if (saldo >= pendiente)
                        {
                            pedidoXpo.Adelanto += pendiente;
                            if (pedidoXpo.Adelanto >= pedidoXpo.Total)
                            {
                                pedidoXpo.IsPagado = true;
                                pedidoXpo.FechaPagado = abonoXpo.Fecha;
                            }
                            PagoXpo pagoPedido = new PagoXpo(session)
                                                 {
                                                     Sucursal = sucursal.Nombre,
                                                     Usuario = usuario.NombreCompleto,
                                                     Descripcion = "Abono",
                                                     Fecha = abonoXpo.Fecha,
                                                     Monto = pendiente,
                                                     IdSucursal = sucursal.IdSucursal,
                                                     IdUsuario = usuario.IdPersona,
                                                     PagoA = (byte)TipoPagoA.ABONO,
                                                     Referencia = "Pago realizado a travez de un Abono",
                                                     IsCancelado = false,
                                                     TTipoPago = 1,
                                                     TipoCambio = 0,
                                                     TipoPago = "Efectivo",
                                                     Abono = abonoXpo
                                                 };
                            pedidoXpo.Pagos.Add(pagoPedido);
                            pendiente = 0;
                        }
                        else
                        {
                            decimal abono = pedidoXpo.Total - pedidoXpo.Adelanto;
                            pedidoXpo.Adelanto = pedidoXpo.Total;
                            pedidoXpo.IsPagado = true;
                            pedidoXpo.FechaPagado = abonoXpo.Fecha;
                            pendiente -= abono;
                            PagoXpo pagoRemision = new PagoXpo(session)
                                                   {
                                                       Sucursal = sucursal.Nombre,
                                                       Usuario = usuario.NombreCompleto,
                                                       Descripcion = "Abono",
                                                       Fecha = abonoXpo.Fecha,
                                                       Monto = abono,
                                                       IdSucursal = sucursal.IdSucursal,
                                                       IdUsuario = usuario.IdPersona,
                                                       PagoA = (byte)TipoPagoA.ABONO,
                                                       Referencia = "Pago realizado a travez de un Abono",
                                                       IsCancelado = false,
                                                       TTipoPago = 1,
                                                       TipoCambio = 0,
                                                       TipoPago = "Efectivo",
                                                       Abono = abonoXpo
                                                   };
                            pedidoXpo.Pagos.Add(pagoRemision);
                        }
                    }
                }

                // The leftover lowers the initial debt and is remembered on the abono for
                // cancellation; unlike ToSave, no PagoXpo row is created for this part.
                if(pendiente > 0 && cliente.DeudaInicial > 0)
                {
                    cliente.DeudaInicial -= pendiente;
                    abonoXpo.AbonoDeudaInicial = pendiente;
                }

                // Everything created or changed above is persisted in this single commit.
                session.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                session.DropChanges();

                session.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the raw rows (IdAbono, Monto) of non-cancelled payments made on one day, for one
        /// user or, with idUsuario 0, for all users. Returns null if the query fails.
        /// </summary>
        public SelectStatementResult[] GetAllAbonosByUsuario(long idUsuario, DateTime fecha, UnitOfWork session)
        {
            try
            {
                // The day is widened to 00:00:00 through 23:59:59 of the given date.
                fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                DateTime fechafin = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
                StringBuilder query = new StringBuilder(
                    "SELECT ab.IdAbono,ab.Monto FROM Persona AS usu, Abono AS ab WHERE ");
                // With a user id, for example 7, the WHERE clause starts "usu.IdPersona=7 AND
                // usu.IdPersona = ab.Usuario"; with 0 it starts directly at the join condition.
                query.Append(idUsuario == 0 ? "" : "usu.IdPersona=" + idUsuario + " AND");
                query.Append(" usu.IdPersona = ab.Usuario");
                query.Append(" AND ab.IsCancelado = False");
                // Dates are written as text in year-month-day order with a 24-hour clock, so the
                // comparison does not depend on the local date format.
                query.Append(" AND ab.Fecha >= '" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "' AND ab.Fecha <= '" + fechafin.ToString("yyyy-MM-dd HH:mm:ss") + "'");

                // The caller receives the result sets as returned by the session, without mapping
                // them to objects.
                var results = session.ExecuteQuery(query.ToString());
                SelectStatementResult[] r = results.ResultSet;

                return r;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
                return null;
            }
        }

        /// <summary>
        /// Lists non-cancelled payments between two exact timestamps for a cash closing, optionally
        /// limited to a branch and a user; ids of zero or below disable that filter. Unlike
        /// ToSelectAllByRangoFechaUsuarioAndSucursal, the bounds are used as given and not widened
        /// to whole days.
        /// </summary>
        public List<AbonoXpo> ToSelectAllAbonosForCorte(long idUsuario, long idSuc, DateTime fecha, DateTime fFin, UnitOfWork session)
        {
            // The end bound is copied to a local before it is used in the expression.
            DateTime fechafin = fFin;

            var col = new XPCollection<AbonoXpo>(session, new DevExpress.Xpo.Query<AbonoXpo>(session).TransformExpression(a => !a.IsCancelado &&
              a.Fecha >= fecha && a.Fecha <= fechafin));

            col.Reload();

            // Branch and user filters are joined to the base criteria with AND, so both can apply
            // at once.
            if (idSuc > 0)
                col.CriteriaString += " AND " +
                  new DevExpress.Xpo.Query<AbonoXpo>(session).TransformExpression(
                    a => a.Usuario != null && a.Sucursal.IdSucursal == idSuc);

            if (idUsuario > 0)
                col.CriteriaString += " AND " +
                  new DevExpress.Xpo.Query<AbonoXpo>(session).TransformExpression(
                    a => a.Usuario != null && a.Usuario.IdPersona == idUsuario);


            // Sorted newest first in memory once all filters are in place.
            return col.OrderByDescending(a => a.Fecha).ToList();
        }

        /// <summary>
        /// Turns the new payments entered against a credit sale into one AbonoXpo: each new payment
        /// becomes a PagoXpo and a link on the sale, then the sale balance and customer debt drop
        /// by the net amount. Returns true after committing and false after a rollback.
        /// </summary>
        public bool ToSaveAbonoFromVenta(RemisionXpo venta, List<PagoAuxPagVen> listaPagos, UsuarioXpo usuario, UnitOfWork sesion)
        {
            try
            {
                // The payment date comes from the database server clock.
                DateTime fechaActual = MysqlFun.GetFechaFromMySql(sesion);

                // The branch is taken from the first entry of listaPagos; an empty list makes
                // FirstOrDefault return null and the read of IdSucursal throws, which ends in the
                // catch path and a false result. Monto is the net of new entries only, for example
                // 300 paid with 50 change plus 100 paid exactly gives 350.
                AbonoXpo abonoXpo = new AbonoXpo(sesion)
                                    {
                                        Sucursal = sesion.GetObjectByKey<SucursalXpo>(listaPagos.FirstOrDefault().IdSucursal),
                                        Fecha = fechaActual,
                                        Clientee = venta.Cliente,
                                        DescPago = "Abono automático por concepto de pago a venta: " + venta.IdComprobante,
                                        DeudaCliente = venta.Cliente.DeudaAct,
                                        FPago = 0,
                                        Monto = listaPagos.Where(x => x.IsNvo).Sum(x => x.Monto - x.Cambio),
                                        Usuario = usuario
                                    };

                // Entries already stored (IsNvo false) are left alone, so calling again with the
                // same list does not book them a second time.
                foreach (var pg in listaPagos)
                {
                    // The same IsNvo rule as the Monto sum above, so the payment rows created
                    // match the abono's total.
                    if (!pg.IsNvo) continue;
                    PagoXpo pagox = new PagoXpo(sesion);
                    pagox.AsignaAux(pg);
                    pagox.Descripcion += pagox.Referencia;
                    pagox.PagoA = (int) TipoPagoA.ABONO;
                    pagox.Abono = abonoXpo;

                    // Each link carries the payment row's total and is attached to the sale
                    // alongside the payment itself.
                    AbonoRemisionXpo abonoRemisionXpo = new AbonoRemisionXpo(sesion)
                    {
                        IsCancelado = false,
                        Monto = pagox.GetTotal,
                        Abonoo = abonoXpo
                    };

                    venta.AbonosRemisiones.Add(abonoRemisionXpo);
                    venta.Pagos.Add(pagox);
                }

                // Sale balance and customer debt both fall by the abono's net Monto, after
                // DeudaCliente has already captured the debt before this payment.
                venta.Saldo -= abonoXpo.Monto;
                venta.Cliente.DeudaAct -= abonoXpo.Monto;
                // The sale is marked paid once its balance is zero or below.
                if (venta.Saldo <= 0)
                {
                    venta.IsPagado = true;
                }

                // All new objects and the updated sale and customer are saved in this one commit.
                sesion.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                // On any error pending changes are discarded and the transaction rolled back;
                // execution then falls through to the false return below.
                sesion.DropChanges();
                sesion.RollbackTransaction();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            return false;
        }
    }
}
