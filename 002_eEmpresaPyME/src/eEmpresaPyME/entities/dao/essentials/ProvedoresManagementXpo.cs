/*
 * Handles supplier (ProveedorXpo) data: listing and lookup by name, RFC or code, saving, recording
 * a payment against pending purchases, printing a payment ticket, and creating a supplier from an
 * imported CFDI. The instance stores nothing. Most methods take the unit of work as an argument,
 * so the caller owns the session. ToSaveXpo and RealizarPago commit on success. On failure they
 * drop changes, roll back, report through ExceptionUtil and return false. ExisteProveedorByCodigo
 * goes straight to MySQL through its own connection instead of XPO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.dao.especial;
using MySQLCODE;
using System.Diagnostics;
using System.Windows.Forms;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;
using entities.dao.essentials;

namespace eEmpresaPyME.entities.dao.essentials
{
    class ProvedoresManagementXpo
    {
        /// <summary>
        /// A null or disconnected session is replaced by a new one from the company configuration.
        /// Either way its connection is closed and reopened, and a session created here is disposed
        /// before returning.
        /// </summary>
        public ProvedoresManagementXpo(UnitOfWork session)
        {
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Busca todos los proveedores que no esten eliminados
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        public List<ProveedorXpo> ToSelectAllXpo(UnitOfWork session)
        {

            // Deleted suppliers are filtered out by the criteria. Reload fetches the current rows
            // before they are copied into a list.
            XPCollection<ProveedorXpo> list = new XPCollection<ProveedorXpo>(session, session.Query<ProveedorXpo>().TransformExpression(pro => !pro.IsEliminado));

            list.Reload();
            return list.ToList();
        }

        public List<ProveedorXpo> ToSelectAllByName(String nombre, UnitOfWork session)
        {
            // The match is a case-insensitive substring search on the full name, so "ferre" finds
            // "Ferreteria Centro". Deleted suppliers are excluded.
            XPCollection<ProveedorXpo> list = new XPCollection<ProveedorXpo>(session, session.Query<ProveedorXpo>().TransformExpression(prov => !prov.IsEliminado && prov.NombreCompleto.ToUpper().Contains(nombre.ToUpper())));
            list.Reload();
            return list.ToList();
        }

        public bool ToSaveXpo(ProveedorXpo provedor, UnitOfWork session)
        {
            try
            {
                // Save only queues the object in the unit of work; nothing is written until
                // CommitChanges.
                provedor.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                // DropChanges discards the pending objects and RollbackTransaction undoes any open
                // transaction, so the failed changes are not left pending in the session.
                session.DropChanges();
                session.RollbackTransaction();
                ExceptionUtil.HandleException(ex, false);
                return false;
            }

        }

        /// <summary>
        /// Records one payment to a supplier: an optional cash withdrawal, one PagoXpo, a
        /// PagoCompraXpo for each purchase that is being paid down, and a debt reduction. All of
        /// them are saved by a single commit.
        /// </summary>
        public bool RealizarPago(ProveedorXpo proveedor, decimal pagoTotal, decimal cambio, string metododepago, int formadepago, SucursalXpo sucursal, UsuarioXpo usuario, UnitOfWork session, List<CompraXpoV2> listaCompras)
        {
            try
            {

                proveedor.ReloadF();
                // This one date stamps both the withdrawal and the payment.
                var fecha = MysqlFun.GetFechaFromMySql(session);
                RetiroEfectivoXpo retiro = null;
                //-----------metodo pago - 00 efectivo
                if (metododepago.ToLower().Equals("00 efectivo en caja"))
                {
                    // A withdrawal is created only for the cash-in-register method, matched
                    // case-insensitively on the full text. It withdraws the net amount paid:
                    // paying 1000 with 50 change withdraws 950.
                    retiro = new RetiroEfectivoXpo(session)
                    {
                        FechaRetiro = fecha,
                        Monto = pagoTotal - cambio,
                        IsEliminado = false,
                        Descripcion = "Retiro de efectivo automático por concepto de pago a proveedor: " + proveedor.Rfc.ToUpper() + " - " + proveedor.NombreCompleto,
                        IsCancelado = false,
                        Sucursal = sucursal,
                        Usuario = usuario,
                        UsuAutorizo = usuario,
                        TypeRetiroEfectivo = TypeRetiroEfectivo.PAGO_PROVEEDDOR
                    };
                }

                // Monto holds the gross amount and Cambio the change. Referencia lists the
                // purchase ids joined by commas, such as "[Compras: 12,15]". Sucursal and Usuario
                // are stored as names, with the ids kept in IdSucursal and IdUsuario.
                var p = new PagoXpo(session)
                {
                    Descripcion = "PAGO A PROVEEDOR ",
                    Fecha = fecha,
                    IdSucursal = sucursal.IdSucursal,
                    Cambio = cambio,
                    CambiaFecha = false,
                    Monto = pagoTotal,
                    IdUsuario = usuario.IdPersona,
                    PagoA = (int)PagoXpo.TypePago.PROVEEDOR,
                    IsCancelado = false,
                    Referencia = "Pago a proveedor [Compras: " + String.Join(",", listaCompras.Select(x => x.IdCompra)) + "]",
                    Sucursal = sucursal.Nombre,
                    TTipoPago = formadepago,
                    Usuario = usuario.NombreCompleto,
                    TipoCambio = Config.TipoCambioDolar,
                    TipoPago =metododepago,
                    Proveedor = proveedor,
                    RetiroEfectivo = retiro
                };

                if (listaCompras.Count > 0) {
                    foreach (CompraXpoV2 compra in listaCompras)
                    {
                        // SaldoTemp is taken as each purchase's balance after this payment. With
                        // Saldo 700 and SaldoTemp 200, a 500 line is linked and Saldo becomes 200.
                        // A purchase whose SaldoTemp is not below Saldo gets no line and keeps its
                        // balance.
                        decimal dif = compra.Saldo - compra.SaldoTemp;
                        if (dif <= 0) continue;
                        p.PagosCompras.Add(new PagoCompraXpo(session)
                        {
                            Compra = compra,
                            Monto = (compra.Saldo - compra.SaldoTemp) //Monto es el monto que se está pagando.
                        });
                        compra.Saldo = compra.SaldoTemp;
                     
                    }
                }

                // The debt drops by the net amount (total minus change), not by the sum of the
                // purchase lines: 1000 paid with 50 change lowers it by 950.
                proveedor.DeudaAct = proveedor.DeudaAct - (pagoTotal - cambio);

                // Writes the withdrawal, the payment, its purchase lines, the new purchase
                // balances and the new debt together.
                session.CommitChanges();

                return true;
            }
            catch (Exception ex)
            {
                // Same failure path as ToSaveXpo: nothing from this payment stays pending, and
                // false tells the caller it was not recorded.
                session.DropChanges();
                session.RollbackTransaction();
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        public void ImprimirPago(String impresora, ProveedorXpo prov, decimal pago, SucursalXpo suc, UsuarioXpo usu, UnitOfWork session)
        {
            
            try
            {
                // Company data for the header comes from EmpresaSingleton for the given session.
                EmpresaXpo pyme = EmpresaSingleton.GetInstance(session);
                string calle = string.Empty;
                string numExt = string.Empty;
                string colonia = string.Empty;
                string cuidad = string.Empty;
                string edo = string.Empty;
                string pais = string.Empty;
                string cp = string.Empty;
                string rfc = string.Empty;

                string tel1 = string.Empty;
                string calle1 = string.Empty;
                string no1 = string.Empty;
                string col1 = string.Empty;
                string muni1 = string.Empty;
                string edo1 = string.Empty;
                string pais1 = string.Empty;
                string cp1 = string.Empty;

                // The whole ticket is made of header lines: company data, phones, RFC, supplier,
                // branch address, issue time, amount and attendant.
                UtilCODE.Ticket t = new UtilCODE.Ticket();
                if (pyme.RFC != null)
                    rfc = pyme.RFC;
                String quien = usu.NombreCompleto;
                
                t.AddHeaderLine("==========PAGO A PROVEEDOR=========");
                t.AddHeaderLine("");
                t.AddHeaderLine(pyme.RazonSocial);
                // Address lines are printed only when a Direccion exists. Missing parts print as
                // empty text, so a missing street still prints ", Col. " plus the colony.
                if (pyme.Direccion != null)
                {
                    if (pyme.Direccion.Calle != null)
                        calle = pyme.Direccion.Calle;
                    if (pyme.Direccion.NumeroExterior != null)
                        numExt = pyme.Direccion.NumeroExterior;
                    if (pyme.Direccion.Colonia != null)
                        colonia = pyme.Direccion.Colonia;
                    if (pyme.Direccion.Ciudad != null)
                        cuidad = pyme.Direccion.Ciudad.Nombre;
                    if (pyme.Direccion.Estado != null)
                        edo = pyme.Direccion.Estado.Nombre;
                    if (pyme.Direccion.Pais != null)
                        pais = pyme.Direccion.Pais.Nombre;
                    t.AddHeaderLine(calle + " " + numExt + ", Col. " + colonia);
                    t.AddHeaderLine(cuidad + ", " + edo);
                    t.AddHeaderLine(pais);
                }
                bool first = true;
                tel1 = pyme.STelefonos;
                // Phones are kept one per line. CR LF breaks become '?' and the text is split on
                // it, so "555-1\r\n555-2" prints "TEL :555-1" with the second number indented
                // below. A literal '?' in the text also starts a new line.
                String[] sepTel = tel1.Replace("\r\n", "?").Split('?');
                foreach (var item in sepTel)
                {
                    if (first)
                    {
                        t.AddHeaderLine("TEL :" + item);
                        first = false;
                    }
                    else
                        t.AddHeaderLine("        " + item);
                }
                // The postal code has its own Direccion check, so it prints after the phones
                // rather than with the address.
                if (pyme.Direccion != null)
                {
                    if (pyme.Direccion.CodigoPostal != null)
                        cp = pyme.Direccion.CodigoPostal;
                    t.AddHeaderLine("C.P.:" + cp);
                }
                t.AddHeaderLine("RFC :" + rfc);
                t.AddHeaderLine("");
                t.AddHeaderLine("Proveedor: " + prov.NombreCompleto);
                t.AddHeaderLine("");
                if (suc != null)
                {
                    t.AddHeaderLine("Suc. " + suc.Nombre);
                    if (suc.Direccion != null)
                    {
                        if (suc.Direccion.Calle != null)
                            calle1 = suc.Direccion.Calle;
                        if (suc.Direccion.NumeroExterior != null)
                            no1 = suc.Direccion.NumeroExterior;
                        if (suc.Direccion.Colonia != null)
                            col1 = suc.Direccion.Colonia;
                        if (suc.Direccion.Ciudad != null)
                            muni1 = suc.Direccion.Ciudad.Nombre;
                        if (suc.Direccion.Estado != null)
                            edo1 = suc.Direccion.Estado.Nombre;
                        if (suc.Direccion.Pais != null)
                            pais1 = suc.Direccion.Pais.Nombre;
                        if (suc.Direccion.CodigoPostal != null)
                            cp1 = suc.Direccion.CodigoPostal;
                        t.AddHeaderLine("     " + calle1 + " " + no1 + ", Col. " + col1);
                        t.AddHeaderLine("     " + muni1 + ", " + edo1);
                        t.AddHeaderLine("     " + pais1);
                        t.AddHeaderLine("     C.P.:" + cp1);
                    }
                    else
                    {
                        // A branch without its own address repeats the company address, indented,
                        // using the values gathered above.
                        if (pyme.Direccion != null)
                        {
                            t.AddHeaderLine("     " + calle + " " + numExt + ", Col. " + colonia);
                            t.AddHeaderLine("     " + cuidad + ", " + edo);
                            t.AddHeaderLine("     " + pais);
                            t.AddHeaderLine("     C.P.:" + cp);
                        }
                    }
                }
                // Issue time comes from the local machine clock, not the database date used by
                // RealizarPago.
                t.AddHeaderLine("Fecha Exp. " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
                t.AddHeaderLine("");
                t.AddHeaderLine("MONTO DEL PAGO: " + pago.ToString("c2"));
                t.AddHeaderLine("");
                t.AddHeaderLine("Le atendió: " + quien);
                t.AddHeaderLine("");

                // Only the header is printed; the product section is turned off.
                t.PrintProductos = false;

                // An empty printer name falls back to the system default printer, read from a new
                // PrintDocument's settings.
                if (impresora.Equals(String.Empty))
                {
                    System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
                    impresora = p.PrinterSettings.PrinterName;
                }

                // Printing errors, including an invalid printer, propagate to the caller.
                t.PrintTicket(impresora);

            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {throw ex;
            }
           
            catch (Exception e)
            {throw e;
            }

        }


        /// <summary>
        /// Devuelve el proveedor que conincida con el RFC especificado. La propiedad isEliminado de proveedor debe estar en false.
        /// </summary>
        /// <param name="rfc">RFC del proveedor a busar.</param>
        /// <param name="sesion">Session xpo.</param>
        /// <returns>Proveedor encontrado.</returns>
        public ProveedorXpo ToSelectByRfcXpo(String rfc, UnitOfWork sesion)
        {
            // Loads every supplier into memory and filters in code. Deleted suppliers and those
            // with no RFC are skipped, and the RFC match ignores case. The first match is reloaded
            // so its fields reflect the database.
            XPCollection<ProveedorXpo> list = new XPCollection<ProveedorXpo>(sesion);
            list.Reload();
            ProveedorXpo p = list.Where(prov => !prov.IsEliminado && !string.IsNullOrEmpty(prov.Rfc) && prov.Rfc.ToUpper().Equals(rfc.ToUpper())).FirstOrDefault();
            if (p!=null)
                p.Reload();
            return p;
        }

        /// <summary>
        /// Devuelve el proveedor que conincida con el codigo especificado. La propiedad isEliminado de proveedor debe estar en false.
        /// </summary>
        /// <param name="rfc">Codigo del proveedor a busar.</param>
        /// <param name="sesion">Session xpo.</param>
        /// <returns>Proveedor encontrado.</returns>
        public ProveedorXpo ToSelectByCodigoXpo(String rfc, UnitOfWork sesion)
        {
            XPCollection<ProveedorXpo> list = new XPCollection<ProveedorXpo>(sesion);
            list.Reload();

            // Same in-memory scan as ToSelectByRfcXpo, but it compares Codigo case-insensitively
            // while still skipping suppliers whose Rfc is empty.
            ProveedorXpo p = list.Where(prov => !prov.IsEliminado && !string.IsNullOrEmpty(prov.Rfc) && prov.Codigo.ToUpper().Equals(rfc.ToUpper())).FirstOrDefault();
            if (p != null)
                p.Reload();
            return p;
        }

        /// <summary>
        /// Checks the proveedor table directly with SQL, so deleted suppliers count too. Both sides
        /// are upper-cased, and the code is passed as a parameter.
        /// </summary>
        public Boolean ExisteProveedorByCodigo(String codigo)
        {
            Boolean existe = false;
            MySQLUtil cnn = null;

            try
            {
                cnn = new MySQLUtil();
                cnn.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                if (!cnn.IsConnected)
                    throw new Exception("NO SE ESTABLECIO CONEXIÓN CON LA BASE DE DATOS.");
                MySql.Data.MySqlClient.MySqlCommand consulta2 = new MySql.Data.MySqlClient.MySqlCommand("SELECT `Codigo` FROM `proveedor` WHERE UPPER(`Codigo`)=@codigo", cnn.Conexion);
                consulta2.Parameters.AddWithValue("@codigo", codigo.ToUpper());
                MySql.Data.MySqlClient.MySqlDataReader consultaC2 = consulta2.ExecuteReader();
                if (consultaC2 != null)
                    existe = consultaC2.HasRows;

            }
            catch (Exception msg)
            {
                // The error is reported and swallowed; the method then returns false, the same as
                // "not found".
                ExceptionUtilKernel.HandleKernelException(msg, true, true, false);
            }
            finally
            {
                // The connection is released on every path, including when connecting failed.
                if (cnn != null)
                    cnn.Libera();
            }
            return existe;
        }

        /// <summary>
        /// Guarda un proveedor en base a los datos de un descriptor de cfdi, solo si no existe
        /// </summary>
        /// <param name="cfdiProcess"></param>
        /// <returns>El proveedor nuevo, o el existente.</returns>
        public ProveedorXpo ToSaveFromCfdiProcess(DRATELIN.Process.CFDIProcess cfdiProcess, UnitOfWork sesion)
        {
            ProveedorXpo proveedor = null;
            // Verifica si no existe el proveedor por rfc
            proveedor = ToSelectByRfcXpo(cfdiProcess.EmisorRfc, sesion); // Devuelve null si no encuentra.

            // Solo si no encontró el proveedor lo guarda
            if (proveedor == null)
            {
                // From V32 data the RFC is upper-cased, but Codigo keeps the RFC as written. The
                // debt starts at zero and InfoAdicional records the CFDI UUID.
                if (cfdiProcess.ComprobanteV32 != null)
                {

                    
                    var emisor = cfdiProcess.ComprobanteV32.Emisor;

                    proveedor = new ProveedorXpo(sesion)
                    {
                        Rfc = cfdiProcess.ComprobanteV32?.Emisor?.rfc.ToUpper(),
                        Nombre = emisor.nombre,
                        NombreCompleto = emisor.nombre,
                        IsEliminado = false,
                        Codigo = emisor.rfc,
                        DeudaAct = 0,
                        FechaReg = DateTime.Now,
                        InfoAdicional ="Importado desde un CFDI = " + cfdiProcess.UUID
                    };

                    // The address is optional; without DomicilioFiscal the supplier gets no
                    // Direccion.
                    if (emisor.DomicilioFiscal != null)
                    {

                        proveedor.Direccion = new DireccionXpo(sesion)
                        {
                            Calle = emisor.DomicilioFiscal.calle,
                            Colonia = emisor.DomicilioFiscal.colonia,
                            CodigoPostal = emisor.DomicilioFiscal.codigoPostal,
                            NumeroExterior = emisor.DomicilioFiscal.noExterior,
                            NumeroInterior = emisor.DomicilioFiscal.noInterior,
                            IsEliminado = false
                        };


                        // Country, state, city and locality form a chain. Each is looked up by
                        // name under its parent's id and created if missing. Each deeper level is
                        // tried only when the one above was given. A domicile with country and
                        // state but no municipality sets Pais and Estado and leaves Ciudad and
                        // Localidad unset.
                        if (!string.IsNullOrEmpty(emisor.DomicilioFiscal.pais))
                        {
                            NominaKernel.entities.orm.Pais p = new PaisManagementXpo(sesion).ToSelectByNameXpo(emisor.DomicilioFiscal.pais, sesion);

                            if (p == null)
                            {
                                p = new NominaKernel.entities.orm.Pais(sesion) { Nombre = emisor.DomicilioFiscal.pais };
                            }
                            proveedor.Direccion.Pais = p;

                            if (!string.IsNullOrEmpty(emisor.DomicilioFiscal.estado))
                            {
                                NominaKernel.entities.orm.Estado e = new EstadoManagementXpo(sesion).ToSelectByNameXpo(emisor.DomicilioFiscal.estado, p.IdPais, sesion);

                                if (e == null)
                                {
                                    e = new NominaKernel.entities.orm.Estado(sesion) { Pais = p, Nombre = emisor.DomicilioFiscal.estado };
                                }
                                proveedor.Direccion.Estado = e;

                                if (!string.IsNullOrEmpty(emisor.DomicilioFiscal.municipio))
                                {
                                    NominaKernel.entities.orm.Ciudad c = new CiudadManagementXpo(sesion).ToSelectByNameXpo(emisor.DomicilioFiscal.municipio, e.IdEstado, sesion);

                                    if (c == null)
                                    {
                                        c = new NominaKernel.entities.orm.Ciudad(sesion) { Estado = e, Nombre = emisor.DomicilioFiscal.municipio };
                                    }
                                    proveedor.Direccion.Ciudad = c;

                                    if (!string.IsNullOrEmpty(emisor.DomicilioFiscal.localidad))
                                    {
                                        NominaKernel.entities.orm.Localidad l = new LocalidadManagementXpo(sesion).ToSelectByName(emisor.DomicilioFiscal.localidad, c.IdCiudad, sesion);

                                        if (l == null)
                                        {
                                            l = new NominaKernel.entities.orm.Localidad(sesion) { Ciudad = c, Nombre = emisor.DomicilioFiscal.localidad };
                                        }
                                        proveedor.Direccion.Localidad = l;
                                    }
                                }

                            }

                        }

                    }
                }

                // A V33 supplier gets only identity fields and no address. When both versions are
                // present, this V33 object is the one returned.
                if (cfdiProcess.ComprobanteV33 != null)
                {
                    var emisor = cfdiProcess.ComprobanteV33.Emisor;

                    proveedor = new ProveedorXpo(sesion)
                    {
                        Rfc = emisor.Rfc?.ToUpper(),
                        Nombre = emisor.Nombre,
                        NombreCompleto = emisor.Nombre,
                        IsEliminado = false,
                        Codigo = emisor.Rfc,
                        DeudaAct = 0,
                        FechaReg = DateTime.Now,
                        InfoAdicional = "Importado desde un CFDI = " + cfdiProcess.UUID
                    };
                }

                // One commit saves the new supplier with any new address, country, state, city and
                // locality. When neither version is set, nothing new is created and null is
                // returned.
                sesion.CommitChanges();
            }

            return proveedor;
        }

    }
}
