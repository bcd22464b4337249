/*
 * Manages permission records (PermisoXpo) through one DevExpress XPO unit of work. It creates a
 * permission, looks permissions up by key or by profile, and lists the non-deleted ones. It also
 * turns each profile's boolean menu flags into links in that profile's Permisos collection. Every
 * method uses the single _session set up in the constructor, so ToSave and MigrarMenusAPermisos
 * commit on that shared session along with anything else pending in it. The migration matches
 * permission keys either exactly or by substring, then drops single keys whose extra flag is off,
 * and administrator profiles pass those flag checks.
 */
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using DevExpress.Xpo;

namespace Torrivia.eEmpresaPyMEKernel.entities.dao.essentials
{
    public class PermisoManagementXpo
    {
        /// <summary>
        /// The unit of work that every query and commit here goes through. It is either the one the
        /// caller passed in or a new one from Config.ConectarNuevo, so a caller that shares its own
        /// unit of work also has its pending changes saved by this class's commits.
        /// </summary>
        private UnitOfWork _session;
        public PermisoManagementXpo(DevExpress.Xpo.UnitOfWork session)
        {
            this._session = session;
            // A null argument falls back to a new unit of work built from
            // EmpresaSingleton.Configuracion. The next line checks for null again because that
            // fallback result is not assumed to be non-null.
            if (this._session == null) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // The connection is opened explicitly only when both the session and its Connection
            // exist and the state is anything other than Open. With no Connection object, nothing
            // is opened here.
            if (this._session != null && this._session.Connection != null && this._session.Connection.State != System.Data.ConnectionState.Open) this._session.Connection.Open();
        }

        /// <summary>
        /// Builds a permission with only Nombre and Descripcion set, commits the whole unit of work
        /// and returns the saved object. On any exception it passes the error to
        /// ExceptionUtilKernel.HandleKernelException and returns null, so callers must check the
        /// result for null before using it.
        /// </summary>
        public PermisoXpo ToSave(string nombre,string descripcion, bool isActivo)
        {
            try
            {
                var _nuevoPermisoXpo = new PermisoXpo(this._session)
                {
                    Nombre = nombre,
                    Descripcion = descripcion
                };
                // CommitChanges saves every pending change in the shared unit of work, not just
                // this new record. A failure at this point lands in the catch below and the method
                // returns null.
                this._session.CommitChanges();
                return _nuevoPermisoXpo;
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e, true, true, false);
                return null;
            }
        }

        /// <summary>
        /// Finds a non-deleted permission whose Clave matches clavePermiso without regard to case,
        /// because both sides are upper-cased. For example, "inicio-01" finds a record keyed
        /// "INICIO-01". Records with a null or empty Clave are excluded. The method returns null
        /// when nothing matches and the first loaded record when several do.
        /// </summary>
        public PermisoXpo ToSelectByClave(string clavePermiso) {
            var col = new XPCollection<PermisoXpo>(this._session, new XPQuery<PermisoXpo>(this._session).Where(x => !x.IsEliminado && !string.IsNullOrEmpty(x.Clave) && x.Clave.ToUpper().Equals(clavePermiso.ToUpper())));
            // Reload discards anything the collection had loaded before, so the query runs against
            // the data store when FirstOrDefault enumerates it.
            col.Reload();
            return col.FirstOrDefault();
        }

        /// <summary>
        /// For each profile not marked Eliminado, adds to its Permisos collection the permission
        /// records whose keys belong to the menu flags set on its Menus object. It only adds links
        /// and never removes them, so earlier grants stay in place when it runs again. Most blocks
        /// skip a permission whose IdPermiso is already linked. The method catches no exceptions,
        /// so an error propagates to the caller after earlier profiles have already been committed.
        /// </summary>
        public void MigrarMenusAPermisos()
        {
            // XPCollection is enumerated here with LINQ to Objects, so all profiles are loaded and
            // then filtered on Eliminado in memory. The sequence is lazy and is walked by the
            // foreach below.
            var perfiles = new XPCollection<PerfilXpo>(this._session).Where(x => !x.Eliminado);
            // All permissions are loaded once into a list that is reused for every profile. There
            // is no IsEliminado filter here, unlike ToSelectAll and ToSelectByClave, so
            // permissions marked deleted can be matched as well.
            var todosLosPermisos = new XPCollection<PermisoXpo>(this._session).ToList();
            foreach (PerfilXpo _perfilXpo in perfiles) {
                // A profile counts as administrator when IdPerfil is 1 or Nombre is exactly
                // "Administrador(a)", compared case-sensitively. esAdmin satisfies every menu
                // condition below and cancels each per-key exclusion that includes !esAdmin.
                bool esAdmin = (_perfilXpo.IdPerfil == 1 || _perfilXpo.Nombre.Equals("Administrador(a)"));
                // Single-key blocks like this one use an exact, case-sensitive Equals, unlike the
                // case-insensitive ToSelectByClave. So only a record keyed exactly INICIO-01 is
                // linked.
                if (_perfilXpo.Menus.MInicio || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("INICIO-01"));
                    // The IdPermiso lookup keeps the same permission from being linked twice,
                    // whether an earlier block or an earlier run of this method added it.
                    if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                }
                if (_perfilXpo.Menus.SPerfil || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("INICIO-01-01"));
                    if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                }
                if (_perfilXpo.Menus.SConfiguracion || esAdmin)
                {
                    // Contains is a substring match, so this picks INICIO-01-02 itself and every
                    // deeper key such as INICIO-01-02-06. The loop below then drops single keys
                    // with continue.
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("INICIO-01-02"));
                    foreach (var tmp in tmpAll) { 
                    if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                    {
                        // INICIO-01-02-06 also needs Menus.SConfiguracionNom. A non-admin profile
                        // with SConfiguracion but without SConfiguracionNom gets the rest of the
                        // INICIO-01-02 keys but not this one.
                        if (tmp.Clave.Equals("INICIO-01-02-06") && !_perfilXpo.Menus.SConfiguracionNom && !esAdmin)
                        {
                            //es nómina
                            continue;
                        }
                        _perfilXpo.Permisos.Add(tmp);
                    }}
                }
                if (_perfilXpo.Menus.SLog || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("INICIO-01-03"));
                    if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                }
                // INICIO-01-04 is tied to no menu flag, so only administrator profiles receive it.
                if (esAdmin) {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("INICIO-01-04"));
                    if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                }
                {
                    // This block has no condition, so every processed profile receives
                    // INICIO-01-05 whenever that record exists.
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("INICIO-01-05"));
                    if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                }
                if (_perfilXpo.Menus.MCatalogos || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("CATALOGOS-02"));
                    if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                }
                if (_perfilXpo.Menus.SLocalizacion || esAdmin)
                {
                    // Each key in the CATALOGOS-02-01 subtree is granted with no further per-key
                    // flag check, and the same holds for the next three subtrees.
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("CATALOGOS-02-01"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                    }
                }
                if (_perfilXpo.Menus.SPerfiles || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("CATALOGOS-02-02"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                    }
                }
                if (_perfilXpo.Menus.SUdm || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("CATALOGOS-02-03"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                    }
                }
                if (_perfilXpo.Menus.SUsuarios || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("CATALOGOS-02-04"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                    }
                }
                if (_perfilXpo.Menus.SProvedores || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("CATALOGOS-02-05"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                    }
                }
                if (_perfilXpo.Menus.SArticulos || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("CATALOGOS-02-06"));
                    foreach (var tmp in tmpAll)
                    {
                        // The exclusions below are only evaluated for a permission that is not yet
                        // linked. A permission already linked stays linked whatever the flags say.
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            // CATALOGOS-02-06-04-01 also needs SRepRotacion, the same flag that
                            // gates the REPORTES-04-11 subtree further down.
                            if (tmp.Clave.Equals("CATALOGOS-02-06-04-01") && !_perfilXpo.Menus.SRepRotacion && !esAdmin)
                            {
                                //es no tiene permisos de rotacion
                                continue;
                            }
                            if (tmp.Clave.Equals("CATALOGOS-02-06-05-01-01") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("CATALOGOS-02-06-06-02-05") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            // This check uses Contains, so it drops the whole CATALOGOS-02-06-07
                            // subtree when SMenuMerma is off. The next check also needs
                            // RepGlobales for CATALOGOS-02-06-07-03. For example, with SMenuMerma
                            // on and RepGlobales off, the profile gets the -07 subtree minus
                            // -07-03.
                            if (tmp.Clave.Contains("CATALOGOS-02-06-07") && !_perfilXpo.Menus.SMenuMerma && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Contains("CATALOGOS-02-06-07-03") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                if (_perfilXpo.Menus.SServicios || esAdmin)
                {
                    // CATALOGOS-02-06-07 keys are not caught by this substring, because "06-07"
                    // does not contain "02-07". They are handled only by the articles block above.
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("CATALOGOS-02-07"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                    }
                }
                if (_perfilXpo.Menus.SClientes || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("CATALOGOS-02-08"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            // CATALOGOS-02-08-04 needs LimCredito in addition to SClientes.
                            if (tmp.Clave.Equals("CATALOGOS-02-08-04") && !_perfilXpo.Menus.LimCredito && !esAdmin)
                            {
                                //limite de credito
                                continue;
                            }
                            if (tmp.Clave.Equals("CATALOGOS-02-05-05") && !_perfilXpo.Menus.SAbonos && !esAdmin)
                            {
                                //abonos
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                // EMPRESA-03 and EMPRESA-03-01 are each looked up by exact key and granted by
                // their own flag.
                if (_perfilXpo.Menus.MEmpresa || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("EMPRESA-03"));
                    if (tmp != null) _perfilXpo.Permisos.Add(tmp);
                }
                if (_perfilXpo.Menus.SEmpresa || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("EMPRESA-03-01"));
                    if (tmp != null) _perfilXpo.Permisos.Add(tmp);
                }
                if (_perfilXpo.Menus.SSucursales || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("EMPRESA-03-02"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                    }
                }
                // STpvCbb gates the whole EMPRESA-03-03 subtree, and four exact keys need one more
                // flag each: -03 needs Descuentos, -09 needs CambioPre, -10 needs SCotizacion and
                // -11 needs SPedidos. Every other key in the subtree needs only STpvCbb.
                if (_perfilXpo.Menus.STpvCbb || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("EMPRESA-03-03"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("EMPRESA-03-03-03") && !_perfilXpo.Menus.Descuentos && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("EMPRESA-03-03-09") && !_perfilXpo.Menus.CambioPre && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("EMPRESA-03-03-10") && !_perfilXpo.Menus.SCotizacion && !esAdmin)
                            { 
                                continue;
                            }
                            if (tmp.Clave.Equals("EMPRESA-03-03-11") && !_perfilXpo.Menus.SPedidos && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                // In the EMPRESA-03-04 subtree, -01 also needs CambiarFechas and -02 also needs
                // RepGlobales.
                if (_perfilXpo.Menus.SIngresoEfectivo || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("EMPRESA-03-04"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("EMPRESA-03-04-01") && !_perfilXpo.Menus.CambiarFechas && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("EMPRESA-03-04-02") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                // The pairing is reversed from the block above: EMPRESA-03-05-01 needs RepGlobales
                // and EMPRESA-03-05-02 needs CambiarFechas.
                if (_perfilXpo.Menus.SRetiroEfectivo || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("EMPRESA-03-05"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("EMPRESA-03-05-01") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("EMPRESA-03-05-02") && !_perfilXpo.Menus.CambiarFechas && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                {
                    // This block has no condition, so every processed profile receives
                    // EMPRESA-03-06 when that record exists.
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("EMPRESA-03-06"));
                    if (tmp != null) _perfilXpo.Permisos.Add(tmp);
                }
                // SRepfacturasCbb drives two blocks: this exact key EMPRESA-03-07 and, further
                // down, the REPORTES-04-05 subtree.
                if (_perfilXpo.Menus.SRepfacturasCbb || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("EMPRESA-03-07"));
                    if (tmp != null) _perfilXpo.Permisos.Add(tmp);
                }
                // SMenuCfdiRecibidos likewise grants two exact keys: EMPRESA-03-08 here and
                // REPORTES-04-06 further down.
                if (_perfilXpo.Menus.SMenuCfdiRecibidos || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("EMPRESA-03-08"));
                    if (tmp != null) _perfilXpo.Permisos.Add(tmp);
                }
                if (_perfilXpo.Menus.MReportes || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("REPORTES-04"));
                    if (tmp != null) _perfilXpo.Permisos.Add(tmp);
                }
                if (_perfilXpo.Menus.SCorteDia || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("REPORTES-04-01"));
                    if (tmp != null) _perfilXpo.Permisos.Add(tmp);
                }
                // VerCortes gates the REPORTES-04-02 subtree, and its -01 key also needs
                // RepGlobales.
                if (_perfilXpo.Menus.VerCortes || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-02"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-02-01") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                // In the REPORTES-04-03 subtree, -01 and -02 need Cancelar, -03 needs SDevolucion,
                // -04 and -05 need STpvCbb and -07 needs RepGlobales. Any other key in the subtree
                // needs only SRepRemisiones.
                if (_perfilXpo.Menus.SRepRemisiones || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-03"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-03-01") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-03-02") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-03-03") && !_perfilXpo.Menus.SDevolucion && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-03-04") && !_perfilXpo.Menus.STpvCbb && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-03-05") && !_perfilXpo.Menus.STpvCbb && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-03-07") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                if (_perfilXpo.Menus.SRepPedidos || esAdmin)
                {
                    // REPORTES-04-04-01 through -03 each also need Cancelar.
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-04"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-04-01") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-04-02") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-04-03") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-03-04") && !_perfilXpo.Menus.STpvCbb && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-03-05") && !_perfilXpo.Menus.RepGlobales)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                // Only keys that contain "REPORTES-04-05" reach this loop.
                if (_perfilXpo.Menus.SRepfacturasCbb || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-05"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-05-01") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                if (_perfilXpo.Menus.SMenuCfdiRecibidos || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("REPORTES-04-06"));
                    if (tmp != null) _perfilXpo.Permisos.Add(tmp);
                }
                // SAbonos gates the REPORTES-04-07 subtree, where -01 also needs Cancelar and -02
                // also needs RepGlobales.
                if (_perfilXpo.Menus.SAbonos || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-07"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-07-01") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-07-02") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                // The cash-in and cash-out report subtrees (REPORTES-04-08 and -09) follow the
                // same pattern: -01 needs Cancelar and -02 needs RepGlobales.
                if (_perfilXpo.Menus.SRepIngresoEfectivo || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-08"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-08-01") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-08-02") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                if (_perfilXpo.Menus.SRepRetiroEfectivo || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-09"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-09-01") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-09-02") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                if (_perfilXpo.Menus.SRepClientes || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-10"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                    }
                }
                // SRepRotacion gates this whole subtree as well as the single key
                // CATALOGOS-02-06-04-01 in the articles block.
                if (_perfilXpo.Menus.SRepRotacion || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-11"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null) _perfilXpo.Permisos.Add(tmp);
                    }
                }
                if (_perfilXpo.Menus.SRepImprimirCod || esAdmin)
                {
                    var tmp = todosLosPermisos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Equals("REPORTES-04-12"));
                    if (tmp != null) _perfilXpo.Permisos.Add(tmp);
                }
                // In the REPORTES-04-13 subtree, -01 and -02 need Traslados, -03 needs Cancelar
                // and -04 needs RepGlobales.
                if (_perfilXpo.Menus.SRepTransferencias || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-13"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-13-01") && !_perfilXpo.Menus.Traslados && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-13-02") && !_perfilXpo.Menus.Traslados && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-13-03") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-13-04") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                // In the REPORTES-04-14 subtree, -04 also needs RepGlobales and -05 also needs
                // CambiarFechas.
                if (_perfilXpo.Menus.SRepCompras || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-14"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-14-04") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-14-05") && !_perfilXpo.Menus.CambiarFechas && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                // The REPORTES-04-15 subtree is tied to no menu flag and goes only to
                // administrator profiles, added in one AddRange call.
                if (esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-15"));
                    _perfilXpo.Permisos.AddRange(tmpAll);
                }
                // REPORTES-04-16-01 through -03 need SDevolucion, -04 needs RepGlobales and -06
                // needs Cancelar. Any other key in the subtree needs only SRepDevoluciones.
                if (_perfilXpo.Menus.SRepDevoluciones || esAdmin)
                {
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("REPORTES-04-16"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("REPORTES-04-16-01") && !_perfilXpo.Menus.SDevolucion && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-16-02") && !_perfilXpo.Menus.SDevolucion && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-16-03") && !_perfilXpo.Menus.SDevolucion && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-16-04") && !_perfilXpo.Menus.RepGlobales && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("REPORTES-04-16-06") && !_perfilXpo.Menus.Cancelar && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                if (_perfilXpo.Menus.MNomina || esAdmin)
                {
                    // NOMINA-05 matches the whole payroll tree, and each exclusion tests one exact
                    // key, so parent and child keys are gated separately. For example, a non-admin
                    // profile with MNomina and STpvCbb but not SEmpleados gets NOMINA-05-01-01
                    // without NOMINA-05-01.
                    var tmpAll = todosLosPermisos.Where(x => !string.IsNullOrEmpty(x.Clave) && x.Clave.Contains("NOMINA-05"));
                    foreach (var tmp in tmpAll)
                    {
                        if (tmp != null && _perfilXpo.Permisos.FirstOrDefault(x => x.IdPermiso == tmp.IdPermiso) == null)
                        {
                            if (tmp.Clave.Equals("NOMINA-05-01") && !_perfilXpo.Menus.SEmpleados && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("NOMINA-05-01-01") && !_perfilXpo.Menus.STpvCbb && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("NOMINA-05-01-02") && !_perfilXpo.Menus.STpvCbb && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("NOMINA-05-01-03") && !_perfilXpo.Menus.STpvCbb && !esAdmin)
                            {
                                continue;
                            }
                            if (tmp.Clave.Equals("NOMINA-05-01-04") && !_perfilXpo.Menus.STpvCbb && !esAdmin)
                            {
                                continue;
                            }
                            // Skipped only when SEmpleados and STpvCbb are both off, so either
                            // flag alone grants NOMINA-05-02 to a non-admin profile.
                            if (tmp.Clave.Equals("NOMINA-05-02") && !_perfilXpo.Menus.SEmpleados && !_perfilXpo.Menus.STpvCbb && !esAdmin)
                            {
                                continue;
                            }
                            // NOMINA-05-04 also needs SRepNomina. Keys such as NOMINA-05-03 that
                            // have no rule here need only MNomina.
                            if (tmp.Clave.Equals("NOMINA-05-04") && !_perfilXpo.Menus.SRepNomina && !esAdmin)
                            {
                                continue;
                            }
                            _perfilXpo.Permisos.Add(tmp);
                        }
                    }
                }
                // The commit runs inside the loop, once per profile, so each profile's additions
                // are saved before the next profile is processed. It also saves anything else
                // pending in the shared unit of work.
                this._session.CommitChanges();
            }
        }

        /// <summary>
        /// Finds the profile by IdPerfil, whatever its Eliminado flag, refreshes it, and returns
        /// its linked permissions as a new list. Linked permissions marked IsEliminado are
        /// included. An unknown id yields an empty list rather than null.
        /// </summary>
        public List<PermisoXpo> GetPermisosByIdPerfil(long idPerfil)
        {
            var col = new XPCollection<PerfilXpo>(this._session, new XPQuery<PerfilXpo>(this._session).Where(x => x.IdPerfil == idPerfil));
            col.Reload();
            var p = col.FirstOrDefault();
            // Reloading the profile refreshes its state from the data store before its Permisos
            // association is read.
            if (p != null) p.Reload();
            if (p == null) return new List<PermisoXpo>();
            // ToList copies the association into a new list, so adding or removing items in the
            // returned list does not change the profile's Permisos.
            return p.Permisos.ToList();
        }

        /// <summary>
        /// Returns every permission not marked IsEliminado as a new list, which is empty when none
        /// exist. Unlike ToSelectByClave, it also includes records whose Clave is null or empty.
        /// </summary>
        public List<PermisoXpo> ToSelectAll() {
            var col = new XPCollection<PermisoXpo>(this._session, new XPQuery<PermisoXpo>(this._session).Where(x => !x.IsEliminado));
            // Reload makes the query run against the data store when ToList enumerates the
            // collection, instead of reusing contents loaded earlier.
            col.Reload();
            return col.ToList();
        }
    }
}
