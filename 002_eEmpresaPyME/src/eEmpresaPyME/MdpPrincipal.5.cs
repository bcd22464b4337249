/*
 * Sets which tiles and submenus of the main form's navigation are visible for the signed-in user's
 * profile. AsignarMenusPorPerfil first forces some tiles off and reloads the profile, then works
 * through each menu group (Inicio, Catálogos, Empresa, Hotel, Reportes, Nómina), assigning each
 * tile's Visible flag. A submenu shows when the profile holds a permission whose key matches, or
 * when EmpresaSingleton.IsAdmin is true; top-level tiles read boolean flags on the profile's Menus
 * instead. Many tiles are also gated by Auxiliares.TieneFuncionalidadVigente, called with the full
 * type name of a form. Assignments run in order, so a tile set more than once keeps its last
 * value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using DevExpress.Xpo;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta;
using eEmpresaPyME.utils;

namespace eEmpresaPyME
{
    public partial class MdpPrincipal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Expects usu and usu.Perfil to be non-null and EmpresaSingleton to be configured; the
        /// method only sets visibility and returns nothing, so calling it again after a profile
        /// change recomputes every tile listed here.
        /// </summary>
        private void AsignarMenusPorPerfil(UsuarioXpo usu)
        {
            //Estos menús por default están apagados
            tileNavSubItemMenuProductosCompuestos.Tile.Visible = false;
            //Ocultar  menú de Hotel
            tileNavSubItemMenuHotel.Tile.Visible = false;
            //Ocultar los menús que no están terminados
            tileNavSubItemMenuRegimenesTributarios.Tile.Visible = false;
            // These stay off unless a later line in this method sets them again, since the last
            // assignment to a tile wins.
            tileNavSubItemMenuPuntoDeEquilibrio.Tile.Visible = false;
            tileNavSubItemMenuFolios.Tile.Visible = false;
            tileNavSubItemMenuImpuestos.Tile.Visible = false;
            tileNavSubItemMenuAsistente.Tile.Visible = false;

            // Refreshes the profile object from the database before its Menus flags and Permisos
            // are read, so changes saved since the profile was loaded are reflected here.
            usu.Perfil.Reload();
            //Menú Inicio
            tileNavItemMenuInicio.Tile.Visible = true;
            // Pattern used for most submenus: visible if any permission's Clave equals the key
            // exactly (String.Equals is case-sensitive), or if the user is admin. Example: a
            // non-admin whose profile holds only "INICIO-01-02" sees Configuración but not Mi
            // Perfil; a profile with no permissions sees none of these unless admin.
            tileNavSubItemMenuMiPerfil.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("INICIO-01-01")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuConfiguracion.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("INICIO-01-02")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuLog.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("INICIO-01-03")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuAsistente.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("INICIO-01-04")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemCerrarSesion.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("INICIO-01-05")) || EmpresaSingleton.IsAdmin;

            // Salir is shown for every user, whatever the profile holds.
            nbiSalir.Visible = true;

            //Menú Catálogos
            tileNavItemMenuCatalogos.Tile.Visible = (usu.Perfil.Menus.MCatalogos || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            // The Catálogos parent tile also needs the FTpvCfdi feature check, but these submenus
            // are set from permission or admin alone.
            tileNavSubItemMenuLocalizaicion.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-01")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuUnidadesDeMedida.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-02")) || EmpresaSingleton.IsAdmin;
            // Impuestos stays hidden for everyone, admins included, no matter which permissions
            // the profile holds.
            tileNavSubItemMenuImpuestos.Tile.Visible = false;
            tileNavSubItemMenuPerfiles.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-03")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuUsuarios.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-04")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuProveedores.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-05")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuProductos.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-06")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuServicios.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-07")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuClientes.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("CATALOGOS-02-08")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuRegimenesTributarios.Tile.Visible = false;

            //Menú Empresa
            tileNavItemMenuEmpresa.Tile.Visible = (usu.Perfil.Menus.MEmpresa || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            // Mi Empresa and Sucursales depend only on permission or admin; the point-of-sale
            // related items below also require the FTpvCfdi feature check.
            tileNavSubItemMenuMiEmpresa.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-01")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuSucursales.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-02")) || EmpresaSingleton.IsAdmin;
            // Both parts must hold: (permission or admin) and the feature check. An admin without
            // the FTpvCfdi feature still does not see Punto de Venta.
            tileNavSubItemMenuPuntoDeVenta.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuIngresoEfectivo.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-04")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuRetiroEfectivo.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-05")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuVerificadorPrecios.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-06")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuPuntoDeEquilibrio.Tile.Visible = false;
            // Uses the profile's SRepDevoluciones menu flag rather than a permission key; this
            // value is overwritten later in the Reportes block.
            tileNavSubItemMenuDevoluciones.Tile.Visible = (usu.Perfil.Menus.SRepDevoluciones || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            // CFDI scanning and bulk download are gated by the feature tied to the fCfdiScan form
            // type, not the FTpvCfdi one.
            tileNavSubItemMenuCfdiScan.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-07")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(NominaKernel.formas.cfdiScan.fCfdiScan).FullName);
            tileNavSubItemMenuDescargaMasiva.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-08")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(NominaKernel.formas.cfdiScan.fCfdiScan).FullName);

            //Menú Hotel
            if (EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper().Equals("AAA010101AAA") || Config.IsRfcPruebas())
            {
                // Runs only when the company RFC, upper-cased, equals the literal above or
                // Config.IsRfcPruebas() is true; otherwise the Hotel tile keeps the false set at
                // the start of the method.
                tileNavSubItemMenuHotel.Tile.Visible = usu.Perfil.Menus.MHospedaje || EmpresaSingleton.IsAdmin;
            }

            //Meú Reportes
            tileNavItemMenuReportes.Tile.Visible = usu.Perfil.Menus.MReportes || EmpresaSingleton.IsAdmin;
            // Report submenus combine permission-or-admin with the FTpvCfdi feature check; the
            // REPORTES keys are checked in a different order from their numbering.
            tileNavSubItemMenuRemisiones.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-03")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuPedidos.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-04")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuRepIngresos.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-08")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuRepRetirosEfectivo.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-09")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuAbonos.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-07")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuFacturasEmitidas.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-05")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            // Clientes report has no feature check, so permission or admin alone shows it.
            tileNavSubItemMenuRepClientes.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-10")) || EmpresaSingleton.IsAdmin);
            tileNavSubItemMenuRotacionProductos.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-11")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuCorteDeCaja.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-01")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuImprimirCodigos.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-12")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuCompras.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-14")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            tileNavSubItemMenuTransferencias.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-13")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(FTpvCfdi).FullName);
            // CFDIs recibidos depends on the fCfdiScan feature instead of FTpvCfdi.
            tileNavSubItemMenuCfdisRecibidos.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-06")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(NominaKernel.formas.cfdiScan.fCfdiScan).FullName);
            // This second assignment to Devoluciones replaces the one in the Empresa block, so the
            // final visibility comes from key "REPORTES-04-16" and the fCfdiScan feature check.
            tileNavSubItemMenuDevoluciones.Tile.Visible = (usu.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-16")) || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(NominaKernel.formas.cfdiScan.fCfdiScan).FullName);

            //Meú Nómina
            tileNavItemMenuNomina.Tile.Visible = (usu.Perfil.Menus.SRepNomina || EmpresaSingleton.IsAdmin) && Auxiliares.TieneFuncionalidadVigente(typeof(NominaKernel.formas.Nomina12.EmpleadosN12).FullName);
            // The Nómina parent uses the SRepNomina flag and the EmpleadosN12 feature check, while
            // these submenus use permission or admin only.
            tileNavSubItemMenuEmpleados.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("NOMINA-05-01")) || EmpresaSingleton.IsAdmin;
            tileNavSubItemMenuRepNomina.Tile.Visible = usu.Perfil.Permisos.Any(x => x.Clave.Equals("NOMINA-05-04")) || EmpresaSingleton.IsAdmin;
        }
    }
}
