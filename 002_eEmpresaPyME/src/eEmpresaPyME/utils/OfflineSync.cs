/*
 * Copies central business data into a local lite database for offline work, and can move an old
 * local database file aside. GenerarCopiaOffline opens a local session via ConfigLite.Init and a
 * central one via Config.ConectarNuevo. It then runs in fixed order: widen local columns, upsert
 * branches, users, items and clients, rebuild the payment form and method catalogs from a MySQL
 * Entity Framework context, and store a DbInfoXpo record. Branches come before users because
 * GeneraUsuariosLite links users to SucursalLiteXpo rows read back locally. The optional
 * ReportarEstatus callback receives a message before each step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.XpoDbLite;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using global::entities.dao.empresarial;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDbLite;

namespace eEmpresaPyME.utils
{
    /// <summary>
    /// Declares no fields; the methods share data solely through the local and central databases
    /// they read and write.
    /// </summary>
    public class OfflineSync
    {
        /// <summary>
        /// Receives one progress message per step of GenerarCopiaOffline, ending with an empty
        /// string once both commits have run; a null callback simply skips the messages.
        /// </summary>
        public delegate void ReportarEstatus(string text);

        /// <summary>
        /// Método que al llamarlo genera la copia local de los datos centrales para trabajar sin conexión
        /// </summary>
        public static void GenerarCopiaOffline(pymeClient.entities.orm.essentials.DatosConfiguracion dc,ReportarEstatus reportEstatus = null)
        {
            // Any exception from a step lands in the catch below; because the step methods commit
            // the local session themselves, rows written by finished steps stay committed when a
            // later step throws.
            try
            {

                // A null configuration returns before any message is reported or any connection is
                // opened.
                if (dc == null) return;

                
                if (reportEstatus != null) reportEstatus("Conectando datos locales..");
                // The local session is disposed when this block ends, including on the early
                // returns below.
                using (UnitOfWork sesionlite = ConfigLite.Init(dc))
                {

                    // A failed local connection ends the run silently, and the last reported
                    // message stays as the caller's final status.
                    if (sesionlite == null || !sesionlite.IsConnected) return;

                    if (reportEstatus != null) reportEstatus("Conectando datos centrales..");
                    // The central connection is built from EmpresaSingleton.Configuracion, not
                    // from the dc argument.
                    UnitOfWork sesionServ = Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);

                    if (sesionServ == null || !sesionServ.IsConnected) return;

                    if (reportEstatus != null) reportEstatus("Actualizando esquema local...");
                    // Columns are widened before any rows are copied; errors here are handled
                    // inside ModificaTablasXpoLite, so the sync continues even if the ALTER
                    // statements fail.
                    ModificaTablasXpoLite(sesionlite);


                    if (reportEstatus != null) reportEstatus("Actualizando sucursales locales...");
                    // Must run before GeneraUsuariosLite, which matches each user to the local
                    // branch rows written here.
                    GeneralSucursalesLite(sesionlite, sesionServ);

                    if (reportEstatus != null) reportEstatus("Actualizando usuarios locales...");
                    GeneraUsuariosLite(sesionlite, sesionServ);

                    if (reportEstatus != null) reportEstatus("Actualizando productos/servicios locales...");
                    GeneraItemsLite(sesionlite, sesionServ);

                    if (reportEstatus != null) reportEstatus("Actualizando clientes locales...");
                    GeneraClientesLite(sesionlite, sesionServ);

                    if (reportEstatus != null) reportEstatus("Actualizando formas de pago locales...");
                    // Both SAT catalog steps read from MySQL through their own Entity Framework
                    // context rather than sesionServ, and replace the local catalogs wholesale.
                    GenerarFormaPagoSat(sesionlite);

                    if (reportEstatus != null) reportEstatus("Actualizando metodos de pago locales...");
                    GenerarMetodoPagoSatLite(sesionlite);

                    if (reportEstatus != null) reportEstatus("Cargando información de la empresa central...");
                    // The company record supplies the name and logo stored in the DbInfoXpo row
                    // below.
                    EmpresaXpo empresa = EmpresaSingleton.GetInstance(sesionServ);

                    if (reportEstatus != null) reportEstatus("Almacenado registro de base de datos local...");
                    // A new DbInfoXpo row is created on every run without looking for an existing
                    // one, stamped with the current time, user id 1 and the fixed name Admin.
                    DbInfoXpo dbInfo = new DbInfoXpo(sesionlite)
                    {
                        FechaCreacion = DateTime.Now,
                        IdUsuarioCreo = 1,
                        NombreUsuarioCreo = "Admin",
                        NombreEmpresa = empresa.RazonSocial
                    };

                    // The logo bytes are copied only when the company has an image; otherwise
                    // Imagen is left unset.
                    if (empresa.Imagen != null)
                        dbInfo.Imagen = empresa.Imagen.ContentBytes;

                    dbInfo.Save();

                    if (reportEstatus != null) reportEstatus("Almacenado datos locales...");
                    // Local changes are committed before central ones, so if the local commit
                    // throws, the central commit never runs.
                    sesionlite.CommitChanges();


                    if (reportEstatus != null) reportEstatus("Almacenado datos centrales...");
                    sesionServ.CommitChanges();

                    if (reportEstatus != null) reportEstatus("");
                }
            }
            catch (Exception ex)
            {

                // The exception is passed to HandleKernelException instead of being rethrown from
                // this catch.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);

            }

        }

        /// <summary>
        /// Replaces the local SAT payment method catalog with the full MySQL list: it reads every
        /// row, and only when that list is non-empty deletes all local rows, commits the deletion,
        /// then inserts one local object per central row.
        /// </summary>
        private static void GenerarMetodoPagoSatLite(UnitOfWork sesionlite)
        {
            using (pymeClient.entities.Context.EntityContext context = new pymeClient.entities.Context.EntityContext(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL()))
            {
                // The x => true filter keeps every central row.
                List<pymeClient.entities.orm.ef.Cfd33.MetodoPagoSat> list = new pymeClient.Bc.Cfd33.MetodoPagoSatBc(context).ToSelectAllList(x => x.IdMetodoPagoSat, x => true);
                // An empty central result leaves the existing local catalog untouched rather than
                // clearing it.
                if (list.Any())
                {
                    List<MetodoPagoSatLiteXpo> listLite = new XPCollection<MetodoPagoSatLiteXpo>(sesionlite).ToList();
                    if (listLite.Any())
                    {
                        foreach (MetodoPagoSatLiteXpo obj in listLite)
                            obj.Delete();
                        // Deletions are committed on their own before any insert, so a failure
                        // while inserting leaves the local catalog empty or partly filled.
                        sesionlite.CommitChanges();
                    }
                    foreach (pymeClient.entities.orm.ef.Cfd33.MetodoPagoSat obj in list)
                    {
                        MetodoPagoSatLiteXpo objLite = new MetodoPagoSatLiteXpo(sesionlite);
                        objLite.Descripcion = obj.Descripcion;
                        objLite.FechaFinVigenciaCatalogo = obj.FechaFinVigenciaCatalogo;
                        objLite.FechaInicioVigenciaCatalogo = obj.FechaInicioVigenciaCatalogo;
                        objLite.IdMetodoPagoSat = obj.IdMetodoPagoSat;
                        objLite.Revision = obj.Revision;
                        objLite.Version = obj.Version;
                        objLite.Clave = obj.Clave;

                        // Commits inside the loop, once per inserted row; a central list of 20
                        // rows gives 20 commits.
                        sesionlite.CommitChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Same replace-all pattern as GenerarMetodoPagoSatLite, applied to SAT payment forms and
        /// copying every listed field as is.
        /// </summary>
        private static void GenerarFormaPagoSat(UnitOfWork sesionlite)
        {
            using (pymeClient.entities.Context.EntityContext context = new pymeClient.entities.Context.EntityContext(eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL()))
            {
                List<pymeClient.entities.orm.ef.Cfd33.FormaPagoSat> list = new pymeClient.Bc.Cfd33.FormaPagoSatBc(context).ToSelectAllList(x => x.IdFormaPagoSat, x => true);
                if (list.Any())
                {
                    List<FormaPagoSatLiteXpo> formaPagoLitelist = new XPCollection<FormaPagoSatLiteXpo>(sesionlite).ToList();
                    // Local rows are deleted only when some exist, which avoids an empty commit.
                    if (formaPagoLitelist.Any())
                    {
                        foreach (FormaPagoSatLiteXpo obj in formaPagoLitelist)
                            obj.Delete();
                        sesionlite.CommitChanges();
                    }

                    foreach (pymeClient.entities.orm.ef.Cfd33.FormaPagoSat obj in list)
                    {
                        FormaPagoSatLiteXpo objLite = new FormaPagoSatLiteXpo(sesionlite);
                        objLite.Clave = obj.Clave;
                        objLite.Descripcion = obj.Descripcion;
                        objLite.IdFormaPagoSat = obj.IdFormaPagoSat;
                        objLite.Bancarizado = obj.Bancarizado;
                        objLite.CuentaBeneficiario = obj.CuentaBeneficiario;
                        objLite.CuentaOrdenante = obj.CuentaOrdenante;
                        objLite.FechaFinVigenciaCatalogo = obj.FechaFinVigenciaCatalogo;
                        objLite.FechaInicioVigenciaCatalogo = obj.FechaInicioVigenciaCatalogo;
                        objLite.NombreBancoEmisorCuentaOrdenanteExtranjero = obj.NombreBancoEmisorCuentaOrdenanteExtranjero;
                        objLite.NumeroOperacion = obj.NumeroOperacion;
                        objLite.PatronCuentaBeneficiaria = obj.PatronCuentaBeneficiaria;
                        objLite.PatronCuentaOrdenante = obj.PatronCuentaOrdenante;
                        objLite.Revision = obj.Revision;
                        objLite.RfcEmisorCuentaBeneficiario = obj.RfcEmisorCuentaBeneficiario;
                        objLite.RfcEmisorCuentaOrdenante = obj.RfcEmisorCuentaOrdenante;
                        objLite.TipoCadenaPago = obj.TipoCadenaPago;
                        objLite.Version = obj.Version;
                    }
                    // Unlike the method catalog, all inserted forms are committed together after
                    // the loop, so an exception mid-loop commits none of the inserts while the
                    // earlier deletions stay committed.
                    sesionlite.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Widens four text columns in the local tables: branch and client Direccion, user
        /// NombreCompleto, and SucursalDir of ComprobanteLiteXpo.
        /// </summary>
        private static void ModificaTablasXpoLite(UnitOfWork sesionlite)
        {
            // All four statements share one try, so a failure in any of them skips the ones after
            // it and the commit; the error goes to HandleKernelException and the caller carries
            // on.
            try
            {
                sesionlite.ExecuteNonQuery(@"ALTER TABLE SucursalLiteXpo ALTER COLUMN Direccion nvarchar(1000)");
                sesionlite.ExecuteNonQuery(@"ALTER TABLE UsuarioLiteXpo ALTER COLUMN NombreCompleto nvarchar(255)");
                sesionlite.ExecuteNonQuery(@"ALTER TABLE ClienteLiteXpo ALTER COLUMN Direccion nvarchar(1000)");
                sesionlite.ExecuteNonQuery(@"ALTER TABLE ComprobanteLiteXpo ALTER COLUMN SucursalDir nvarchar(255)");
                sesionlite.CommitChanges();
            }
            catch (Exception ex)
            {

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            
        }

        /// <summary>
        /// Upserts every central branch into the local table keyed by IdSucursal; local branches
        /// absent from the central list are left in place.
        /// </summary>
        private static void GeneralSucursalesLite(UnitOfWork sesionlite, UnitOfWork sesionServ)
        {
            List<SucursalXpo> lstSucServ = new SucursalManagementXpo(sesionServ).ToSelectAllXpo(sesionServ);

            if (lstSucServ != null && lstSucServ.Count > 0)
            {
                foreach (SucursalXpo sucursalServ in lstSucServ)
                {
                    // Looks up the local copy by central id and creates a new row when none
                    // exists, so repeat runs update rather than duplicate.
                    SucursalLiteXpo sucursalLite = new SucursalLiteManagement().ToSelectXpo(sesionlite, sucursalServ.IdSucursal);
                    if (sucursalLite == null)
                        sucursalLite = new SucursalLiteXpo(sesionlite);

                    sucursalLite.IdSucursal = sucursalServ.IdSucursal;
                    sucursalLite.Nombre = sucursalServ.Nombre;
                    // A null central address becomes an empty string, so the Length check below
                    // never sees null.
                    sucursalLite.Direccion = sucursalServ.Direccion != null ? sucursalServ.Direccion.ToString() : "";
                    // Addresses over 100 characters are cut to their first 99: a 150-character
                    // address is stored as 99 characters, while one of exactly 100 is kept whole.
                    if (sucursalLite.Direccion.Length > 100)
                        sucursalLite.Direccion = sucursalLite.Direccion.Substring(0, 99);
                    sucursalLite.Save();
                }
                // One commit covers all branches; a null or empty central list skips it entirely.
                sesionlite.CommitChanges();
            }
        }

        /// <summary>
        /// Upserts central users into the local table keyed by IdPersona, copying login, password,
        /// active flag, FSuper and three permission flags taken from the profile menus.
        /// </summary>
        private static void GeneraUsuariosLite(UnitOfWork sesionlite, UnitOfWork sesionServ)
        {
            List<UsuarioXpo> lstUsrServ = new UsuarioManagementXpo(sesionServ).ToSelectAllXpo(sesionServ);

            if (lstUsrServ != null && lstUsrServ.Count > 0)
            {
                // Local branches are loaded once, after GeneralSucursalesLite has committed them,
                // and reused for every user.
                List<SucursalLiteXpo> lstSucXpo = new SucursalLiteManagement().ToSelectXpoAll(sesionlite);

                int n = 0;
                foreach (UsuarioXpo usu in lstUsrServ)
                {
                    // An existing local user is updated in place; otherwise a new one is built
                    // from the same values.
                    UsuarioLiteXpo usuLite = new UsuarioLiteManagement().ToSelect(sesionlite, usu.IdPersona);

                    if (usuLite != null)
                    {
                        usuLite.IdUsuario = usu.IdPersona;
                        usuLite.Super = usu.FSuper;
                        usuLite.PuedeVender = usu.Perfil.Menus.STpvBasico;
                        usuLite.Password = usu.Password;
                        usuLite.NombreCompleto = usu.NombreCompleto;
                        usuLite.Login = usu.Login;
                        usuLite.IsActivo = usu.IsActivo;
                        usuLite.AseDescuentos = usu.Perfil.Menus.Descuentos;
                        usuLite.CambiaPrecios = usu.Perfil.Menus.CambioPre;
                    }
                    else
                    {
                        usuLite = new UsuarioLiteXpo(sesionlite)
                        {
                            IdUsuario = usu.IdPersona,
                            Super = usu.FSuper,
                            PuedeVender = usu.Perfil.Menus.STpvBasico,
                            Password = usu.Password,
                            NombreCompleto = usu.NombreCompleto,
                            Login = usu.Login,
                            IsActivo = usu.IsActivo,
                            AseDescuentos = usu.Perfil.Menus.Descuentos,
                            CambiaPrecios = usu.Perfil.Menus.CambioPre,
                        };
                    }

                    // A user with a central branch gets the matching local branch, or null when no
                    // local row has that IdSucursal; a user without a central branch keeps
                    // whatever branch the local row already had.
                    if (usu.Sucursal!=null)
                        usuLite.Sucursal = lstSucXpo.Find(suclite => suclite.IdSucursal == usu.Sucursal.IdSucursal);

                    usuLite.Save();

                   

                    if (n == 50)
                    {
                        sesionlite.CommitChanges();
                        n = 0;
                    }
                }
                // This commit writes every user saved in the loop.
                sesionlite.CommitChanges();
            }
        }

        /// <summary>
        /// Upserts central clients keyed by IdPersona, after bringing the local ClienteLiteXpo
        /// table in line with its class.
        /// </summary>
        private static void GeneraClientesLite(UnitOfWork sesionlite, UnitOfWork sesionServ)
        {
            List<ClienteXpo> lstCliServ = new ClienteManagementXpo(sesionServ).ToSelectAllXpo(sesionServ);

            // The schema update runs before the empty-list check, so it happens even when the
            // server returns no clients.
            sesionlite.UpdateSchema(new System.Type[] { typeof(ClienteLiteXpo) });

            if (lstCliServ != null && lstCliServ.Count > 0)
            {
                int n = 0;
                foreach (ClienteXpo cliServ in lstCliServ)
                {
                    ClienteLiteXpo cliLite = new ClienteLiteManagement().ToSelect(sesionlite, cliServ.IdPersona);

                    // Existing local clients take IsEliminado from the server, while new ones
                    // always start with IsEliminado false whatever the central value.
                    if (cliLite != null)
                    {
                        cliLite.IdClienteLite = cliServ.IdPersona;
                        cliLite.NombreCompleto = cliServ.NombreCompleto;
                        cliLite.CorreoElectronico = cliServ.CorreoElectronico;
                        cliLite.LimiteCredito = cliServ.LimiteCredito;
                        cliLite.RFC = cliServ.RFC;
                        cliLite.DeudaAct = cliServ.DeudaAct;
                        cliLite.FechaReg = cliServ.FechaReg;
                        cliLite.FechaUltComp = cliServ.FechaUltComp;
                        // A null central address is stored as an empty string.
                        cliLite.Direccion = cliServ.Direccion != null ? cliServ.Direccion.ToString() : "";

                        cliLite.IsEliminado = cliServ.IsEliminado;
                    }
                    else
                    {
                        cliLite = new ClienteLiteXpo(sesionlite)
                         {
                             RFC = cliServ.RFC,
                             NombreCompleto = cliServ.NombreCompleto,
                             IdClienteLite = cliServ.IdPersona,
                             CorreoElectronico = cliServ.CorreoElectronico,
                             LimiteCredito = cliServ.LimiteCredito,
                             DeudaAct = cliServ.DeudaAct,
                             FechaReg = cliServ.FechaReg,
                             FechaUltComp = cliServ.FechaUltComp,
                             Direccion = cliServ.Direccion != null ? cliServ.Direccion.ToString() : "",
                             IsEliminado = false
                         };
                    }

                    if (cliServ.Direccion != null)
                        cliLite.Direccion = cliServ.Direccion.ToString();

                    cliLite.Save();

                    if (n == 50)
                    {
                        n = 0;
                        sesionlite.CommitChanges();
                    }
                }
                // Every client saved in the loop is written by this final commit.
                sesionlite.CommitChanges();
            }
        }

        /// <summary>
        /// Upserts every central item into the local table keyed by IdItem, committing in batches
        /// of 50. Branch-level fields are fixed: Sucursal, DescuentoSuc and IdAlmacen get 0,
        /// UtlizaDesc, UsaPVenta and IsEliminado get false, and PrecioVentaPublicoSuc copies
        /// PrecioPublico.
        /// </summary>
        private static void GeneraItemsLite(UnitOfWork sesionlite, UnitOfWork sesionServ)
        {
            // Reads every ItemXpo through an unfiltered XPCollection on the central session.
            List<ItemXpo> lstItems = new XPCollection<ItemXpo>(sesionServ).ToList();

            int n = 0;
            if (lstItems.Any())
            {
                foreach (ItemXpo itemServ in lstItems)
                {

                    // The counter rises before each item, so the batch commit fires after items
                    // 50, 100 and so on; with 120 items, commits run after 50 and 100, and the
                    // last 20 go out with the commit after the loop.
                    n++;

                    ItemLiteXpo itemLite = new ItemLiteManagement().ToSelect(sesionlite, itemServ.IdItem);
                    if (itemLite != null)
                    {
                        itemLite.IdItemLite = itemServ.IdItem;
                        itemLite.Codigo = itemServ.Codigo;
                        itemLite.Descripcion = itemServ.Descripcion;
                        itemLite.UtlizaDesc = false;
                        // Missing tax or category references turn into 0 instead of throwing.
                        itemLite.Impuesto = itemServ.Impuesto != null ? itemServ.Impuesto.Porcentaje : 0;
                        itemLite.Sucursal = 0;
                        itemLite.Descuento = itemServ.Descuento;
                        itemLite.Nombre = itemServ.Nombre;
                        itemLite.PrecioUnitario = itemServ.PrecioUnitario;
                        itemLite.UnidadMedida = itemServ.UdmCustom;
                        itemLite.TipoItem = itemServ.TipoItem;
                        itemLite.PrecioDeCompra = itemServ.PrecioDeCompra;
                        itemLite.Categoria = itemServ.Categoria != null ? itemServ.Categoria.IdCategoria : 0;
                        itemLite.PrecioDeCompraIva = itemServ.PrecioDeCompraIva;
                        itemLite.PrecioPublico = itemServ.PrecioPublico;
                        itemLite.PrecioVentaPublicoSuc = itemServ.PrecioPublico;
                        itemLite.DescuentoSuc = 0;
                        itemLite.IdAlmacen =0;
                        itemLite.UsaPVenta = false;
                        itemLite.IsEliminado = false;
                        itemLite.TasaIEPS = itemServ.TasaIEPS;

                        itemLite.ClaveUnidadSat = itemServ.UnidadMedida?.ClaveUnidadSat;
                        // When the item has no unit of measure, the SAT unit key and description
                        // become null and IdClaveUnidadSat becomes 0.
                        itemLite.IdClaveUnidadSat = itemServ.UnidadMedida?.IdClaveUnidadSat ?? 0;
                        itemLite.DescripcionUnidadSat = itemServ.UnidadMedida?.DescripcionUnidadSat;
                        itemLite.ClaveProdServSat = itemServ.ClaveProdServSat;
                        itemLite.IdClaveProdServSat = itemServ.IdClaveProdServSat;
                        itemLite.DescripcionProdServSat = itemServ.DescripcionProdServSat;

                        itemLite.RetieneIsr = itemServ.RetieneIsr;
                        itemLite.RetieneIva = itemServ.RetieneIva;
                        itemLite.TotalIsrRetUnitario = itemServ.TotalIsrRetUnitario;
                        itemLite.TasaIvaRet = itemServ.TasaIvaRet;
                        itemLite.TotalIvaRetUnitario = itemServ.TotalIvaRetUnitario;

                        itemLite.AplicaIsh = itemServ.AplicaIsh;
                        itemLite.TasaIsh = itemServ.TasaIsh;
                        itemLite.TotalIshUnitario = itemServ.TotalIshUnitario;
                        itemLite.IsVentaGranel = itemServ.IsVentaGranel;
                    }
                    else
                    {
                        // New rows also get IdProducto set to the central IdItem, a field the
                        // update branch above does not touch.
                        itemLite = new ItemLiteXpo(sesionlite)
                        {
                            IdItemLite = itemServ.IdItem,
                            Codigo = itemServ.Codigo,
                            Descripcion = itemServ.Descripcion,
                            UtlizaDesc = false,
                            Impuesto = itemServ.Impuesto != null ? itemServ.Impuesto.Porcentaje : 0,
                            Sucursal = 0,
                            Descuento = itemServ.Descuento,
                            Nombre = itemServ.Nombre,
                            PrecioUnitario = itemServ.PrecioUnitario,
                            UnidadMedida = itemServ.UdmCustom,
                            TipoItem = itemServ.TipoItem,
                            PrecioDeCompra = itemServ.PrecioDeCompra,
                            Categoria = itemServ.Categoria != null ? itemServ.Categoria.IdCategoria : 0,
                            PrecioDeCompraIva = itemServ.PrecioDeCompraIva,
                            PrecioPublico = itemServ.PrecioPublico,
                            PrecioVentaPublicoSuc = itemServ.PrecioPublico,
                            DescuentoSuc = 0,
                            IdProducto = itemServ.IdItem,
                            IdAlmacen = 0,
                            UsaPVenta = false,
                            IsEliminado = false,
                            TasaIEPS = itemServ.TasaIEPS,

                            ClaveUnidadSat = itemServ.UnidadMedida?.ClaveUnidadSat,
                            IdClaveUnidadSat = itemServ.UnidadMedida?.IdClaveUnidadSat ?? 0,
                            DescripcionUnidadSat = itemServ.UnidadMedida?.DescripcionUnidadSat,
                            ClaveProdServSat = itemServ.ClaveProdServSat,
                            IdClaveProdServSat = itemServ.IdClaveProdServSat,
                            DescripcionProdServSat = itemServ.DescripcionProdServSat,

                            RetieneIsr = itemServ.RetieneIsr,
                            RetieneIva = itemServ.RetieneIva,
                            TotalIsrRetUnitario = itemServ.TotalIsrRetUnitario,
                            TasaIvaRet = itemServ.TasaIvaRet,
                            TotalIvaRetUnitario = itemServ.TotalIvaRetUnitario,

                            AplicaIsh = itemServ.AplicaIsh,
                            TasaIsh = itemServ.TasaIsh,
                            TotalIshUnitario = itemServ.TotalIshUnitario,
                            IsVentaGranel = itemServ.IsVentaGranel,
                            
                        };
                    }

                    if (n == 50)
                    {
                        n = 0;
                        sesionlite.CommitChanges();
                    }

                }
                sesionlite.CommitChanges();
            }
            n = 0;
                    // Runs whether or not any items were read.
                    sesionlite.CommitChanges();
        }

        /// <summary>
        /// When a local database exists for the company RFC and its file was created before the
        /// cutoff day built below, copies it beside itself under a suffixed name and deletes the
        /// original.
        /// </summary>
        public static void Mantenimiento12022018()
        {
            if(ConfigLite.ExisteBaseLite(EmpresaSingleton.Configuracion.RfcEmpresa))
            {
                DateTime fechaBase=new DateTime(2018, 02, 20);
                DateTime fechaArchivo = System.IO.File.GetCreationTime(ConfigLite.GetPathDatabase(EmpresaSingleton.Configuracion.RfcEmpresa));
                // Dropping the time of day makes the comparison by calendar day: a file created at
                // any hour of the cutoff day is kept, while one created late the day before is
                // copied and deleted.
                fechaArchivo= new DateTime(fechaArchivo.Year,fechaArchivo.Month,fechaArchivo.Day);
                if (fechaArchivo<fechaBase)
                    {
                    // Any copy or delete error is swallowed by the empty catch, leaving the files
                    // as they were at that point and reporting nothing.
                    try
                        {
                        // The backup path is the database path with a fixed suffix appended.
                        string pathBaseLiteCambios= ConfigLite.GetPathDatabase(EmpresaSingleton.Configuracion.RfcEmpresa)+"_12022018";
                        // An existing backup is not overwritten; the original is then deleted
                        // anyway, leaving that older backup as the only copy.
                        if(!System.IO.File.Exists(pathBaseLiteCambios))
                            System.IO.File.Copy(ConfigLite.GetPathDatabase(EmpresaSingleton.Configuracion.RfcEmpresa), pathBaseLiteCambios);
                        // The original is deleted only once a file exists at the backup path, so a
                        // copy that throws reaches the catch before anything is removed.
                        if(System.IO.File.Exists(pathBaseLiteCambios))
                            {
                            System.IO.File.Delete(ConfigLite.GetPathDatabase(EmpresaSingleton.Configuracion.RfcEmpresa));

                            }
                        }
                    catch (Exception)
                        {
                        
                        }
                    
                    }
                }
            }
    }
}
