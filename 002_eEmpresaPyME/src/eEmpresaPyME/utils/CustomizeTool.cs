/*
 * Seeds a company database with its default catalogs and widens payroll receipt columns. The
 * catalogs are taxes, profiles with menu flags, generic customers, phone types, marital statuses,
 * units of measure, country, states and municipalities, and cost categories. AddCatalogosDefault
 * opens one UnitOfWork and passes it through each loader in a fixed order, posting a status
 * message on the MdpPrincipal before each step. Most loaders return early when their catalog
 * already has a first record, and many also look each row up by name, RFC or abbreviation before
 * inserting. Most reopen a connection from the global configuration when given a null or
 * disconnected session. VerificaRegistrosBaseForLogin separately ensures a company, the
 * administrator profile and an admin user exist.
 */
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using entities.dao.empresarial.contabilidad;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Xpo;
using entities.dao.essentials;
using eEmpresaPyME.entities.dao.empresarial;
using entities.dao.empresarial;
using entities.orm;
using NominaKernel.entities.orm;
using NominaKernel.entities.orm.XpoDB;
using pymeClient.Bc.Cfd33;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using sepomexLib;
using Torrivia.eEmpresaPyMEKernel.Properties;
using Torrivia.eEmpresaPyMEKernel.entities.dao.essentials;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;

namespace eEmpresaPyME.utils
{
    /// <summary>
    /// Holds only static members, so callers use it without creating an instance.
    /// </summary>
    public sealed class CustomizeTool
    {
        /// <summary>
        /// Returns a new list of payment-method labels on each call, so a caller that edits its
        /// copy does not change what later callers receive.
        /// </summary>
        public static List<string> GeneraListaMP()
        {
            List<string> lista = new List<string>
                {
                    "Efectivo",
                    "Tarjeta Crédito",
                    "Tarjeta Débito",
                    "Transferencia Electrónica",
                    "Cheque",
                    "Vale",
                    "No Indentificado"
                };
            return lista;
        }

        /// <summary>
        /// Runs every catalog step against one session opened from EmpresaSingleton.Configuracion.
        /// Each step is preceded by a status message on the principal window. An exception that a
        /// step does not catch itself propagates out and stops the steps that follow it.
        /// </summary>
        public static void AddCatalogosDefault(MdpPrincipal principal)
        {
            UnitOfWork sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // A null or disconnected session ends the whole startup check silently, before any
            // status message is shown.
            if (sesion == null || !sesion.IsConnected)
                return;

            principal.Estado("Comprobando catálogo de impuestos.");
            LoadImpuestos(sesion);
            LoadImpuestoRetIva();

            principal.Estado("Comprobando catálogo de perfiles.");
            LoadCsvPerfiles(sesion);

            principal.Estado("Comprobando catálogo de clientes genéricos.");
            LoadClientesGenericos(sesion);

            principal.Estado("Comprobando catálogo de teléfonos.");
            LoadCsvTiposTelefono(sesion);

            principal.Estado("Comprobando catálogo de estados civiles.");
            LoadCsvEstadosCivil(sesion);

            principal.Estado("Comprobando catálogo de unidades de medida.");
            LoadUnidadesMedida(sesion);

            // The location step may insert every state and then query every municipality one by
            // one, which is why this message warns of a long wait over a remote database.
            principal.Estado("Comprobando catálogo de localización. Puede tardar varios minutos si la base de datos esta en internet.");
            CompruebaCatalogosDireccion2014(sesion);

            principal.Estado("Comprobando catálogo de regimenes.");
            CompruebaRegimen();

            principal.Estado("Comprobando catálogo de costos.");
            AgregaCatCostos(sesion);

            // Runs without a status message; its true/false result is discarded here, and failures
            // are reported inside ArreglaReciboNomina itself.
            ArreglaReciboNomina(sesion);
        }

        /// <summary>
        /// Ensures a country, its states and their municipalities exist, taking names from Sepomex.
        /// If Sepomex reports an error through VerError, a message box shows it and nothing is
        /// loaded. With no first country it creates MÉXICO; otherwise it uses the country with id
        /// 1. States load only when the state count is zero or less, and municipalities only when
        /// the city count is zero or less, so a partly filled catalog is not completed here.
        /// </summary>
        private static void CompruebaCatalogosDireccion2014(UnitOfWork session)
        {
            // Falls back to a fresh connection so the method still works when handed a closed
            // session.
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            Sepomex sepomex = new Sepomex();
            if (!string.IsNullOrEmpty(sepomex.VerError))
            {
                System.Windows.Forms.MessageBox.Show("ERROR AL ACTUALIZAR CATALOGOS DE LOCALIZACIÓN" + Environment.NewLine + "\"" + sepomex.VerError + "\"");
            }
            else
            {
                // The managers are bound to the same session that the loaders below use for their
                // inserts and commits.
                global::entities.dao.essentials.PaisManagementXpo paisPersistente = new global::entities.dao.essentials.PaisManagementXpo(session);
                global::entities.dao.essentials.CiudadManagementXpo ciuadadPersistente = new global::entities.dao.essentials.CiudadManagementXpo(session);
                global::entities.dao.essentials.EstadoManagementXpo estadoPersistente = new global::entities.dao.essentials.EstadoManagementXpo(session);
                global::entities.dao.essentials.LocalidadManagementXpo localidadPersistente = new global::entities.dao.essentials.LocalidadManagementXpo(session);
                // A false result means no country exists yet, which takes the first-run branch.
                if (!paisPersistente.ComprobarPrimerPais(session))
                {
                    Pais pais = new Pais(session);
                    pais.Nombre = "MÉXICO";
                    pais.IsEliminado = false;
                    paisPersistente.ToSaveXpo(pais, session);
                    // Reloads the new country from the database before states are attached to it.
                    pais.Reload();

                    // ComprobarPrimerEstado returns a count; zero or less triggers loading the
                    // full state list.
                    long countEstado = estadoPersistente.ComprobarPrimerEstado(session);
                    if (countEstado <= 0)
                        LoadCsvEstados2014(sepomex, pais, estadoPersistente, session);

                    long countMunicipio = ciuadadPersistente.ComprobarPrimerCiudad(session);
                    if (countMunicipio <= 0)
                    {
                        // Runs after the state step, and LoadCsvEstados2014 commits as it goes, so
                        // states inserted just above are included in this list.
                        var estados = estadoPersistente.ToSelectAllXpo(session);
                        foreach (var e in estados)
                            LoadCsvMunicipios2014(sepomex, e, ciuadadPersistente, session);
                    }
                }
                else
                {
                    // Assumes the existing country has id 1; if none is found, pais is null and
                    // LoadCsvEstados2014 returns without inserting anything.
                    Pais pais = paisPersistente.ToSelectXpo(1, session);
                    long countEstado = estadoPersistente.ComprobarPrimerEstado(session);
                    if (countEstado <= 0)
                        LoadCsvEstados2014(sepomex, pais, estadoPersistente, session);

                    long countMunicipio = ciuadadPersistente.ComprobarPrimerCiudad(session);
                    if (countMunicipio <= 0)
                    {
                        var estados = estadoPersistente.ToSelectAllXpo(session);
                        foreach (var e in estados)
                            LoadCsvMunicipios2014(sepomex, e, ciuadadPersistente, session);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts each state name returned by Sepomex, uppercased, under the given country unless
        /// one with that name and country id already exists. Returns early on a Sepomex error or a
        /// null country or manager.
        /// </summary>
        private static void LoadCsvEstados2014(Sepomex sepomex, Pais pais, global::entities.dao.essentials.EstadoManagementXpo estadoPersistente, UnitOfWork session)
        {
            if (!string.IsNullOrEmpty(sepomex.VerError)) return;
            if (pais == null) return;
            if (estadoPersistente == null) return;
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            List<string> estados = sepomex.ObtenerEstados();
            foreach (string item in estados)
            {
                // Names are uppercased both for the lookup and for storage, so "Jalisco" and
                // "JALISCO" resolve to one row.
                Estado persistente = estadoPersistente.ToSelectXpo(item.ToUpper(), pais.IdPais, session);
                if (persistente == null)
                {
                    Estado newEstado = new Estado(session);
                    newEstado.Nombre = item.ToUpper();
                    newEstado.Pais = pais;
                    newEstado.IsEliminado = false;
                    newEstado.Save();
                }
                // Committing inside the loop writes each state before the next name is looked up;
                // the commit after the loop also covers an empty list.
                session.CommitChanges();
            }
            session.CommitChanges();
        }

        /// <summary>
        /// Asks Sepomex for the municipalities of the state by its uppercased name and inserts each
        /// one missing under that state's id, also uppercased. Unlike the state loader, all new
        /// cities are committed together in one call after the loop, so an exception midway leaves
        /// that state's new cities uncommitted.
        /// </summary>
        private static void LoadCsvMunicipios2014(Sepomex sepomex, Estado estado, global::entities.dao.essentials.CiudadManagementXpo ciuadadPersistente, UnitOfWork session)
        {
            if (!string.IsNullOrEmpty(sepomex.VerError)) return;
            if (estado == null) return;
            if (ciuadadPersistente == null) return;
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            List<string> estados = sepomex.ObtenerMunicipiosFromEstado(estado.Nombre.ToUpper());
            foreach (string item in estados)
            {
                var ciudadSearch = ciuadadPersistente.ToSelectByNameXpo(item.ToUpper(), estado.IdEstado, session);
                if (ciudadSearch == null)
                {
                    Ciudad newCiudad = new Ciudad(session);
                    newCiudad.Nombre = item.ToUpper();
                    newCiudad.Estado = estado;
                    newCiudad.IsEliminado = false;
                    newCiudad.Save();
                }
                else continue;
            }
            session.CommitChanges();
        }

        /// <summary>
        /// Creates the three built-in profiles with their menu flags, but only when
        /// CompruebaPrimerPerfil finds no first profile. If any profile exists the method returns
        /// at once, so missing built-in profiles are not added to a populated catalog. Each name is
        /// also checked on its own, and every new profile is saved and committed separately.
        /// </summary>
        public static void LoadCsvPerfiles(UnitOfWork session)
        {
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            global::entities.dao.essentials.PerfilManagementXpo perfilPersistente = new global::entities.dao.essentials.PerfilManagementXpo(session);
            bool resAdministrador = perfilPersistente.CompruebaPrimerPerfil(session);
            if (resAdministrador) return;
            // Each entry is name then description. The name drives both the duplicate lookup and
            // the switch below, so renaming one also needs the matching case label changed.
            string[][] info = new string[][]{
            new string[]{"Administrador(a)", "Administrador del Sistema"},
            new string[]{"Contador(a)", "Facturista TPV"},
            new string[]{"Facturista", "Encargado de la contabilidad del Sistema"}                
            };
            global::entities.dao.essentials.PerfilManagementXpo p = new global::entities.dao.essentials.PerfilManagementXpo(session);
            foreach (string[] item in info)
            {
                PerfilXpo persistente = p.ToSelectXpoByNombre(item[0], session);
                // An existing profile with this name is left untouched, including its menu flags.
                if (persistente != null)
                {
                    continue;
                }
                persistente = new PerfilXpo(session);
                persistente.Nombre = item[0];
                persistente.Descripcion = item[1];
                persistente.Eliminado = false;
                // Flags not set in a case keep whatever value Menus holds by default.
                // Administrador(a) gets the widest set. Contador(a) lacks, among others, users,
                // profiles, log, day cut, cancel and discount flags. Facturista gets a smaller
                // sales and reports set.
                switch (persistente.Nombre)
                {
                    case "Administrador(a)":
                        persistente.Menus.MCatalogos = true;
                        persistente.Menus.MEmpresa = true;
                        persistente.Menus.MInicio = true;
                        persistente.Menus.MReportes = true;
                        persistente.Menus.MSoporte = true;
                        persistente.Menus.SArticulos = true;
                        persistente.Menus.SClientes = true;
                        persistente.Menus.SConfiguracion = true;
                        persistente.Menus.SCotizacion = true;
                        persistente.Menus.SEmpresa = true;
                        persistente.Menus.SFoliosCbb = true;
                        persistente.Menus.SImpuestos = true;
                        persistente.Menus.SIngresoEfectivo = true;
                        persistente.Menus.SLocalizacion = true;
                        persistente.Menus.SPerfil = true;
                        persistente.Menus.SProvedores = true;
                        persistente.Menus.SRepCotizaciones = true;
                        persistente.Menus.SRepIngresoEfectivo = true;
                        persistente.Menus.SRepPedidos = true;
                        persistente.Menus.SRepRemisiones = true;
                        persistente.Menus.SRepRetiroEfectivo = true;
                        persistente.Menus.SRepfacturasCbb = true;
                        persistente.Menus.SRetiroEfectivo = true;
                        persistente.Menus.SServicios = true;
                        persistente.Menus.SSucursales = true;
                        persistente.Menus.STpvBasico = true;
                        persistente.Menus.STpvCbb = true;
                        persistente.Menus.SUdm = true;
                        persistente.Menus.SUsuarios = true;
                        persistente.Menus.SPuntoEquilibrio = true;
                        persistente.Menus.SPerfiles = true;
                        persistente.Menus.SLog = true;
                        persistente.Menus.SAbonos = true;
                        persistente.Menus.SRepClientes = true;
                        persistente.Menus.SRepRotacion = true;
                        persistente.Menus.SVerPrecios = true;
                        persistente.Menus.SChat = true;
                        persistente.Menus.SSoporteRem = true;
                        persistente.Menus.SCorteDia = true;
                        persistente.Menus.SRepImprimirCod = true;
                        persistente.Menus.SProComp = true;
                        persistente.Menus.SRenovarLicencia = true;
                        persistente.Menus.SPedidos = true;
                        persistente.Menus.SRepTransferencias = true;
                        persistente.Menus.SRepCompras = true;
                        persistente.Menus.SMenuCfdiRecibidos = true;
                        persistente.Menus.Cancelar = true;
                        persistente.Menus.CambioDatos = true;
                        persistente.Menus.CambioPre = true;
                        persistente.Menus.Descuentos = true;
                        persistente.Menus.LimCredito = true;
                        persistente.Menus.VerCortes = true;
                        persistente.Menus.RepGlobales = true;
                        persistente.Menus.VericaCatBase = true;
                        persistente.Menus.Traslados = true;
                        persistente.Menus.SRepVentasRpc = true;
                        persistente.Menus.SRegimenes = true;
                        persistente.Menus.SDevolucion = true;
                        persistente.Menus.SRepDevoluciones = true;
                        persistente.Menus.MContabilidad = true;
                        persistente.Menus.SCatalogoCuentas = true;
                        persistente.Menus.SCrearPoliza = true;
                        break;

                    case "Contador(a)":
                        persistente.Menus.MCatalogos = true;
                        persistente.Menus.MEmpresa = true;
                        persistente.Menus.MInicio = true;
                        persistente.Menus.MReportes = true;
                        persistente.Menus.MSoporte = true;
                        persistente.Menus.SArticulos = true;
                        persistente.Menus.SClientes = true;
                        persistente.Menus.SConfiguracion = true;
                        persistente.Menus.SCotizacion = true;
                        persistente.Menus.SEmpresa = true;
                        persistente.Menus.SFoliosCbb = true;
                        persistente.Menus.SImpuestos = true;
                        persistente.Menus.SIngresoEfectivo = true;
                        persistente.Menus.SLocalizacion = true;
                        persistente.Menus.SPerfil = true;
                        persistente.Menus.SProvedores = true;
                        persistente.Menus.SRepCotizaciones = true;
                        persistente.Menus.SRepIngresoEfectivo = true;
                        persistente.Menus.SRepPedidos = true;
                        persistente.Menus.SRepRemisiones = true;
                        persistente.Menus.SRepRetiroEfectivo = true;
                        persistente.Menus.SRepfacturasCbb = true;
                        persistente.Menus.SRetiroEfectivo = true;
                        persistente.Menus.SServicios = true;
                        persistente.Menus.SSucursales = true;
                        persistente.Menus.STpvBasico = true;
                        persistente.Menus.STpvCbb = true;
                        persistente.Menus.SUdm = true;
                        persistente.Menus.SChat = true;
                        persistente.Menus.SSoporteRem = true;
                        persistente.Menus.SRepImprimirCod = true;
                        persistente.Menus.SProComp = true;
                        persistente.Menus.VerCortes = true;
                        persistente.Menus.RepGlobales = true;
                        persistente.Menus.SRepVentasRpc = true;
                        persistente.Menus.SRegimenes = true;
                        persistente.Menus.SRepDevoluciones = true;
                        persistente.Menus.MContabilidad = true;
                        persistente.Menus.SCatalogoCuentas = true;
                        persistente.Menus.SCrearPoliza = true;
                        break;
                    case "Facturista":
                        persistente.Menus.MCatalogos = true;
                        persistente.Menus.MEmpresa = true;
                        persistente.Menus.MInicio = true;
                        persistente.Menus.MReportes = true;
                        persistente.Menus.MSoporte = true;
                        persistente.Menus.SClientes = true;
                        persistente.Menus.SConfiguracion = true;
                        persistente.Menus.SCotizacion = true;
                        persistente.Menus.SLocalizacion = true;
                        persistente.Menus.SPerfil = true;
                        persistente.Menus.SProvedores = true;
                        persistente.Menus.SRepCotizaciones = true;
                        persistente.Menus.SRepPedidos = true;
                        persistente.Menus.SRepRemisiones = true;
                        persistente.Menus.SRepRetiroEfectivo = true;
                        persistente.Menus.SRepfacturasCbb = true;
                        persistente.Menus.STpvBasico = true;
                        persistente.Menus.STpvCbb = true;
                        persistente.Menus.SChat = true;
                        persistente.Menus.SSoporteRem = true;
                        persistente.Menus.SRepVentasRpc = true;
                        break;
                }
                // Saved and committed per profile, so a failure on a later profile leaves the
                // earlier ones stored.
                persistente.Save();
                session.CommitChanges();
            }
        }

        /// <summary>
        /// Reads the permission matrix CSV from the resources into a DataTable and adds each
        /// permission whose key is not yet stored. Columns are parent key, key, name and
        /// description. Rows with fewer than four columns or a blank key are skipped. A row naming
        /// a parent that is not found is skipped, so a parent must appear earlier in the file than
        /// its children. Any exception goes to HandleKernelException.
        /// </summary>
        public static void LoadPermisosBase(UnitOfWork session)
        {
            try
            {
                if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                DataTable cat = FileReaderUtil.CsvStringToDataTable(Torrivia.eEmpresaPyMEKernel.Properties.Resources.matriz_permiso_sofi_empresarial_2018);
                if (cat == null || cat.Rows == null) return;
                PermisoManagementXpo permisoP = new PermisoManagementXpo(session);
                //Recorremos los registros
                foreach (DataRow row in cat.Rows)
                {
                    if (row.ItemArray == null)
                    {
                        continue;
                    }
                    if (row.ItemArray.Length < 4)
                    {
                        continue;
                    }
                    if (row.ItemArray[1] == null || string.IsNullOrEmpty(row.ItemArray[1].ToString().Trim()))
                    {
                        continue;
                    }
                    PermisoXpo persistente = permisoP.ToSelectByClave(row.ItemArray[1].ToString());
                    if (persistente != null)
                    {
                        continue;
                    }
                    PermisoXpo permisoPadre = null;
                    // A blank parent column makes the permission a root entry with a null
                    // PermisoPadre.
                    if (row.ItemArray[0] != null && !string.IsNullOrEmpty(row.ItemArray[0].ToString().Trim()))
                    {
                        permisoPadre = permisoP.ToSelectByClave(row.ItemArray[0].ToString().Trim());
                        if (permisoPadre == null)
                        {
                            continue;
                        }
                    }
                    PermisoXpo newPermiso = new PermisoXpo(session);
                    newPermiso.PermisoPadre = permisoPadre;
                    newPermiso.Clave = row.ItemArray[1].ToString().Trim();
                    newPermiso.Nombre = row.ItemArray[2].ToString().Trim();
                    newPermiso.Descripcion = row.ItemArray[3].ToString().Trim();
                    newPermiso.FechaRegistro = DateTime.Now;
                    
                    // Committed per row so that a child row later in the same file can find this
                    // permission as its parent.
                    session.CommitChanges();
                    
                }
                session.CommitChanges();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true);
            }
        }

        /// <summary>
        /// Ensures the two generic customers exist, keyed by RFC: XAXX010101000 for sales to the
        /// general public and XEXX010101000 for foreign customers. Each is created only when no
        /// customer with that RFC is found. Both are committed together at the end.
        /// </summary>
        private static void LoadClientesGenericos(UnitOfWork session)
        {
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            ClienteManagementXpo persistenteCliente = new ClienteManagementXpo(session);
            //Compruebe xaxx
            ClienteXpo resGenerico = persistenteCliente.ToSelectByRfcXpo("XAXX010101000", session);
            if (resGenerico == null)
            {
                resGenerico = new ClienteXpo(session);
                resGenerico.Nombre = "Venta al público en general.";
                resGenerico.ApellidoPaterno = "Público en general";
                resGenerico.NombreCompleto = "Cliente genérico nacional público en general";
                resGenerico.RFC = "XAXX010101000";
                resGenerico.Sexo = 'M';
                resGenerico.FechaReg = DateTime.Now;
                resGenerico.FechaNacimiento = DateTime.Now;
                resGenerico.Save();
            }

            //Compruebe xexx
            resGenerico = persistenteCliente.ToSelectByRfcXpo("XEXX010101000", session);
            if (resGenerico == null)
            {
                resGenerico = new ClienteXpo(session);
                resGenerico.Nombre = "Cliente Genérico Extranjero";
                resGenerico.ApellidoPaterno = "Extranjeros";
                resGenerico.NombreCompleto = "Cliente genérico extranjero extranjeros";
                resGenerico.RFC = "XEXX010101000";
                resGenerico.Sexo = 'M';
                resGenerico.FechaReg = DateTime.Now;
                resGenerico.FechaNacimiento = DateTime.Now;
                resGenerico.Save();
            }
            session.CommitChanges();
        }

        /// <summary>
        /// Inserts the four fixed phone types only when CompruebaPrimerTipoTel finds none. There is
        /// no check per name, so the whole set is added at once and committed in one call.
        /// </summary>
        private static void LoadCsvTiposTelefono(UnitOfWork session)
        {
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            global::entities.dao.essentials.TipoTelefonoManagementXpo tipotelefonoPersistente = new global::entities.dao.essentials.TipoTelefonoManagementXpo(session);
            bool result = tipotelefonoPersistente.CompruebaPrimerTipoTel(session);
            if (result) return;

            TipotelefonoXpo tipoTel = new TipotelefonoXpo(session);
            tipoTel.Nombre = "Casa"; tipoTel.IsEliminado = false; tipoTel.Save();
            tipoTel = new TipotelefonoXpo(session);
            tipoTel.Nombre = "Célular"; tipoTel.IsEliminado = false; tipoTel.Save();
            tipoTel = new TipotelefonoXpo(session);
            tipoTel.Nombre = "Oficina"; tipoTel.IsEliminado = false; tipoTel.Save();
            tipoTel = new TipotelefonoXpo(session);
            tipoTel.Nombre = "Otro"; tipoTel.IsEliminado = false; tipoTel.Save();
            session.CommitChanges();
        }

        /// <summary>
        /// Reads marital status names, one per line, from Customize\EstadosCivil.csv under the
        /// application's startup folder, decoded as Windows-1252 so accented characters are read
        /// correctly. Blank lines and names already stored are skipped, and each new name is
        /// committed as it is read. The step is skipped when CompruebaPrimerEstadoCivil finds a
        /// first record. A missing file throws from the StreamReader and propagates to the caller.
        /// </summary>
        private static void LoadCsvEstadosCivil(UnitOfWork session)
        {
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            global::entities.dao.essentials.EstadoCivilManagementXpo estadocivilPersistente = new global::entities.dao.essentials.EstadoCivilManagementXpo(session);
            bool result = estadocivilPersistente.CompruebaPrimerEstadoCivil(session);
            if (result) return;
            //SI EL PRIMER ITEM NO EXISTE ENTONCES CORROBORAMOS EL RESTO DEL CATALOGO

            string filePath = System.Windows.Forms.Application.StartupPath + "\\Customize\\EstadosCivil.csv";
            //Leemos linea por linea el archivo CSV
            using (var reader = new StreamReader(filePath, System.Text.Encoding.GetEncoding(1252)))
            {
                string item;
                // ReadLine returns null at end of file, which ends the loop.
                while ((item = reader.ReadLine()) != null)
                {
                    if (item.Trim().Equals(""))
                    {
                        continue;
                    }
                    // The raw line, untrimmed, is used both for the lookup and as the stored name.
                    EstadocivilXpo selectEdo = estadocivilPersistente.ToSelectXpo(item, session);
                    if (selectEdo != null)
                    {
                        continue;
                    }
                    selectEdo = new EstadocivilXpo(session);
                    selectEdo.Nombre = item;
                    selectEdo.IsEliminado = false;
                    selectEdo.Save();
                    session.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Adds nine default units of measure when CompruebaPrimerUdm finds none. Each entry is
        /// description, abbreviation and SAT unit key, and the abbreviation is the duplicate check.
        /// When ClaveUnidadSatBc finds the SAT key, its key, description and id are copied onto the
        /// unit. Any error in that lookup is swallowed, so the loop moves on to the next unit.
        /// </summary>
        private static void LoadUnidadesMedida(UnitOfWork session)
        {
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            global::entities.dao.empresarial.Bodega.UnidadDeMedidaManagementXpo udmPersistente = new global::entities.dao.empresarial.Bodega.UnidadDeMedidaManagementXpo(session);
            bool rescompU = udmPersistente.CompruebaPrimerUdm(session);
            if (rescompU) return;
            // Pieza and Caja carry the same SAT key, so both point to one SAT unit while staying
            // separate rows through their different abbreviations.
            object[] arrayUdm =
            {
                new string[]{"Pieza","pza.", "H87"},
                new string[]{"Caja","cja.", "H87"},
                new string[]{"Litro","lt.", "LTR"},
                new string[]{"Metro","mt.", "MTR"},
                new string[]{"Milimetro","mm.","L21"},
                new string[]{"Unidad","uds.", "E48"},
                new string[]{"Paquete","pqt.","AB"},
                new string[]{"Onza","oz.", "OZA"},
                new string[]{"Kilogramo","kg.", "KGM"}
            };
            // Built once and reused for every SAT lookup in the loop.
            ClaveUnidadSatBc builderClaveUnidad = new ClaveUnidadSatBc();
            foreach (string[] item in arrayUdm)
            {
               // Matches on abbreviation only, so an existing unit with the same sign but another
               // description blocks this default.
               UnidaddemedidaXpo existe = udmPersistente.ToSelectByAbreviaturaXpo(item[1], session);
                if (existe != null)
                {
                    continue;
                }
                UnidaddemedidaXpo udm = new UnidaddemedidaXpo(session);
                udm.Descripcion = item[0];
                udm.IsEliminado = false;
                udm.Signo = item[1];

                //Datos de la unidad de medida del SAT
                try
                {
                    if (!string.IsNullOrEmpty(item[2]))
                    {
                        // The key is read before the query: LINQ to Entities can't translate an array index.
                        var clave = item[2];
                        var unidadSatSearch = builderClaveUnidad.ToSelect(x => x.Clave.Equals(clave));
                        // When the key is not in the SAT catalog, the unit is left without SAT
                        // data.
                        if (unidadSatSearch != null)
                        {
                            udm.ClaveUnidadSat = unidadSatSearch.Clave;
                            udm.DescripcionUnidadSat = unidadSatSearch.Descripcion;
                            udm.IdClaveUnidadSat = unidadSatSearch.IdClaveUnidadSat;
                        }
                    }
                }
                catch
                {
                }

                session.CommitChanges();
            }
        }

        /// <summary>
        /// Seeds three tax rows only when CompruebaPrimerImpuesto finds none: IVA at 16, IVA at 0
        /// and Excento at 0. Porcentaje holds the rate as a percentage, for example 16.0 rather
        /// than 0.16. Each row goes through ToSaveXpo, and this method itself calls no
        /// CommitChanges.
        /// </summary>
        private static void LoadImpuestos(UnitOfWork session)
        {
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            ImpuestoManagementXpo impPersistente = new ImpuestoManagementXpo(session);
            bool result = impPersistente.CompruebaPrimerImpuesto(session);
            if (result)
                return;

            impPersistente.ToSaveXpo(new ImpuestoXpo(session)
            {
                Nombre = "IVA",
                IsDeducible = false,
                Porcentaje = 16.0m,
                IsEliminado = false
            }, session);
            impPersistente.ToSaveXpo(new ImpuestoXpo(session)
            {
                Nombre = "IVA",
                IsDeducible = false,
                Porcentaje = 0.0m,
                IsEliminado = false
            }, session);
            impPersistente.ToSaveXpo(new ImpuestoXpo(session)
            {
                Nombre = "Excento",
                IsDeducible = false,
                Porcentaje = 0.0m,
                IsEliminado = false
            }, session);
        }

        private static void LoadImpuestoRetIva()
        {
        }

        private static void CompruebaRegimen()
        {
        }

        /// <summary>
        /// Adds six fixed cost categories and one variable category, Mantenimiento, all marked
        /// Predefinido, when CompruebaCatCostos finds none. All seven rows are committed together.
        /// On any exception the transaction is rolled back and reported with HandleException, and
        /// the method returns normally, so AddCatalogosDefault carries on.
        /// </summary>
        private static void AgregaCatCostos(UnitOfWork session)
        {
            if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            CatCostosManagementXpo costosPresistente = new CatCostosManagementXpo(session);
            // Existence is checked once for the whole catalog; there is no check per description.
            bool existe = costosPresistente.CompruebaCatCostos(session);
            if (existe) return;

            string[] arryFijos = { "Agua", "Gasolina", "Luz", "Teléfono", "Transporte", "Renta" };
            try
            {
                foreach (string item in arryFijos)
                {
                    CatCostosXpo nuevo = new CatCostosXpo(session);
                    nuevo.Descripcion = item;
                    nuevo.Tipo = "Fijo";
                    nuevo.Predefinido = true;
                    nuevo.Save();
                }
                CatCostosXpo nuevoM = new CatCostosXpo(session);
                nuevoM.Descripcion = "Mantenimiento";
                nuevoM.Tipo = "Variable";
                nuevoM.Predefinido = true;
                nuevoM.Save();
                session.CommitChanges();
            }
            catch (Exception e)
            {
                // Discards the unsaved categories so a partial set is not left pending in the
                // session.
                session.RollbackTransaction();
                ExceptionUtil.HandleException(e, false);
            }
        }

        /// <summary>
        /// Brings the payroll receipt and CFD tables in line with their XPO mappings through
        /// UpdateSchema, then widens text columns of nom_ReciboNomina with one ALTER TABLE. The
        /// MODIFY clauses use MySQL-style syntax. On any exception the error is reported and false
        /// is returned. It returns true only when the schema updates, the ALTER and the commit all
        /// finish.
        /// </summary>
        public static bool ArreglaReciboNomina(UnitOfWork session)
        {
            try
            {
                if (session == null || !session.IsConnected) session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // UpdateSchema runs first so that the table and its columns exist before they are
                // altered.
                session.UpdateSchema(typeof(ReciboNomina));
                session.UpdateSchema(typeof(CFD));
                session.ExecuteQuery("ALTER TABLE nom_ReciboNomina MODIFY RegistroPatronal VARCHAR(255)," +
                    "MODIFY NumEmpleado VARCHAR(255)," +
                    "MODIFY CURP VARCHAR(255)," +
                    "MODIFY RegimenDescripcionSAT VARCHAR(500)," +
                    "MODIFY Departamento VARCHAR(500)," +
                    "MODIFY BancoDescripcionSAT VARCHAR(1000)," +
                    "MODIFY Puesto VARCHAR(255)," +
                    "MODIFY TipoContrato VARCHAR(255)," +
                    "MODIFY TipoJornada VARCHAR(255)," +
                    "MODIFY PeriodicidadPago VARCHAR(255)," +
                    "MODIFY RiesgoPuestoDescripcionSAT VARCHAR(255)");
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            return false;
        }

        /// <summary>
        /// Makes sure a login is possible on a fresh database. It creates a company from the
        /// configured name and RFC when none exists, and loads the profiles when Administrador(a)
        /// is missing. It also creates an admin user with that profile when no user has login
        /// admin. Returns true when every step completes and false when an exception was reported.
        /// </summary>
        public static bool VerificaRegistrosBaseForLogin(UnitOfWork sesion)
        {
            bool resp = false;
            try
            {

                // FirstOrDefault means any existing company satisfies the check.
                EmpresaXpo person = new EmpresaManagementXpo(sesion).ToSelectAllXpo(sesion).FirstOrDefault();
                if (person == null)
                {
                    person = new EmpresaXpo(sesion);
                    person.RazonSocial = EmpresaSingleton.Configuracion.NombreRazonSocial.Trim();
                    person.RFC = EmpresaSingleton.Configuracion.RfcEmpresa.Trim();
                    // Committed right away so the company stays stored even if a later step
                    // throws.
                    sesion.CommitChanges();
                }

                global::entities.dao.essentials.PerfilManagementXpo perfilPersistente = new global::entities.dao.essentials.PerfilManagementXpo(sesion);

                PerfilXpo perfil = perfilPersistente.ToSelectXpoByNombre("Administrador(a)", sesion);
                if (perfil == null)
                {
                    // LoadCsvPerfiles returns early when any profile exists. If other profiles
                    // exist but not Administrador(a), perfil is still null after the second lookup
                    // and is assigned as null below.
                    LoadCsvPerfiles(sesion);
                    perfil = perfilPersistente.ToSelectXpoByNombre("Administrador(a)", sesion);
                }

                UsuarioManagementXpo usuarioPersistente = new UsuarioManagementXpo(sesion);
                UsuarioXpo usuario = usuarioPersistente.ToSelectByLoginXpo("admin", sesion);
                if (usuario == null)
                {
                    usuario = new UsuarioXpo(sesion);
                    usuario.Login = "admin";
                    usuario.Password = brateVex.utils.MD5.Cifrar("123456");
                    usuario.Perfil = perfil;
                    usuario.Nombre = "Administrador";
                    usuario.NombreCompleto = "Administrador";
                    usuario.ApellidoPaterno = "Administrador";
                    usuario.FechaRegistro = DateTime.Now;
                    usuario.IsActivo = true;
                    usuario.IsEliminado = false;
                    usuario.FSuper = true;
                    // Committed only when the user is created; an existing admin keeps its
                    // password, profile and other fields.
                    sesion.CommitChanges();
                }
                
                // Reached only after all three checks pass; any exception leaves the result false.
                resp = true;
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true);
            }
            return resp;
        }
    }
}
