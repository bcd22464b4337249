/*
 * Handles the clicks on the main window's navigation pane: window buttons, dragging the borderless
 * window, and the menu items that open each module. Most menu handlers keep one child form per
 * module in a field. They create it as an MDI child of this form when the field is null or the
 * form has been disposed, and otherwise bring the existing instance back. Dragging uses the
 * mouseDown flag and lastLocation point shared by the three mouse handlers, which must fire in the
 * order down, move, up. Some items first check permissions or company data, or set shared
 * singleton or connection state before their form opens.
 */
#region

using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using EempresaHospedaje.entities.orm;
using EEmpresaHospedajeApp.forms;
using eEmpresaPyME.forms.bodega.ProductosCompuestos;
using pymeClient.forms.empresarial.facturacion;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.configuraciones;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.empresarial.cortecaja;
using eEmpresaPyME.forms.empresarial.facturacion;
using eEmpresaPyME.forms.empresarial.facturacion.Folios;
using eEmpresaPyME.forms.empresarial.facturacion.PedidoForms;
using eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas;
using eEmpresaPyME.forms.empresarial.Proveedor;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.forms.essentials.Perfiles;
using entities.dao.empresarial.facturacion;
using Sucursal = entities.orm.empresarial.Sucursal;
using entities.orm.essentials;
using DRATELIN.Process;
using eEmpresaPyME.entities.dao.empresarial.Bodega;

#endregion

namespace eEmpresaPyME
{
    public partial class MdpPrincipal : XtraForm
    {
        private void navButtonLogo_ElementClick(object sender, NavElementEventArgs e)
        {
            // Hands the address to the operating system, which opens it in the default browser;
            // the application does not wait for it.
            Process.Start("http://www.sitio.example");
        }

        private void navButtonMinimizar_ElementClick(object sender, NavElementEventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void navButtonRestaurar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Toggles between Normal and Maximized. Any state other than Normal, including
            // Minimized, goes to Normal.
            WindowState = WindowState == FormWindowState.Normal
                ? FormWindowState.Maximized
                : FormWindowState.Normal;
        }

        private void navButtonCerrar_ElementClick(object sender, NavElementEventArgs e)
        {
            Close();
        }

        private void tileNavPaneGeneral_MouseDown(object sender, MouseEventArgs e)
        {
            // Records that a drag has started and where the pointer grabbed the pane. The move
            // handler reads both.
            mouseDown = true;
            // The point is relative to the pane, which moves with the form, so it stays the grab
            // offset for the whole drag.
            lastLocation = e.Location;
        }

        private void tileNavPaneGeneral_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Shifts the form by the pointer's distance from the grab point. Example: grabbed
                // at (10,5) with the form at (200,100); the pointer is reported at (14,8), so the
                // form moves to (204,103).
                Location = new Point((Location.X - lastLocation.X) + e.X, (Location.Y - lastLocation.Y) + e.Y);

                // Repaints at once so the window follows the pointer without waiting for queued
                // paint messages.
                Update();
            }
        }

        private void tileNavPaneGeneral_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag. Without this, later mouse moves over the pane would keep moving the
            // window.
            mouseDown = false;
        }

        private void tileNavSubItemMenuMiPerfil_ElementClick(object sender, NavElementEventArgs e)
        {
            // Disposed forms are recreated because a closed MDI child cannot be shown again; the
            // field would otherwise keep pointing at it.
            if (_fMiPerfil == null || _fMiPerfil.IsDisposed)
            {
                _fMiPerfil = new MiPerfil {MdiParent = this, Text = "Mi Perfil"};
                _fMiPerfil.Show();
            }
            else
            {
                // A reopen maximizes the existing instance instead of creating a second copy.
                _fMiPerfil.WindowState = FormWindowState.Maximized;
                _fMiPerfil.Show();
            }
        }

        private void tileNavSubItemMenuConfiguracion_ElementClick(object sender, NavElementEventArgs e)
        {
            // The configuration form is cached in the _fExportar field. That field must not be
            // reused for another module, or the two would share one window.
            if (_fExportar == null || _fExportar.IsDisposed)
            {
                _fExportar = new FConfiguracion {MdiParent = this, Text = "Configuración Básica"};
                _fExportar.Show();
            }
            else
            {
                _fExportar.WindowState = FormWindowState.Maximized;
                _fExportar.Show();
            }
        }

        private void tileNavSubItemMenuLog_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fLogVersion == null || _fLogVersion.IsDisposed)
            {
                // Unlike most entries, no Text is set here, so the caption comes from the form
                // itself.
                _fLogVersion = new FLogVersion {MdiParent = this};
                _fLogVersion.Show();
            }
            else
            {
                _fLogVersion.WindowState = FormWindowState.Maximized;
                _fLogVersion.Show();
            }
        }

        private void tileNavSubItemMenuAsistente_ElementClick(object sender, NavElementEventArgs e)
        {
            // Stops without side effects if the user declines, so no windows are closed.
            if (
                XtraMessageBox.Show("Iniciar el Asistente de Configuración cerrará todas la ventanas abiertas. ¿Desea continuar?",
                    "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // Open windows are closed before the wizard starts, as the confirmation message warns.
            CerrarVentanas();
            var fPrimerosPasos = new FPrimerosPasos(1);
            // Shown modally, so the main window stays blocked until the wizard closes.
            fPrimerosPasos.ShowDialog();
        }

        private void tileNavSubItemCerrarSesion_ElementClick(object sender, NavElementEventArgs e)
        {
            // While the off-line database worker is running, logging out needs an extra
            // confirmation and must stop the worker first.
            if (WorkerOffLine.IsBusy)
            {
            	if(XtraMessageBox.Show(
				       "<size=12>Se está actualizando la base de datos Off-Line.</size>" + Environment.NewLine +
				       "¿Desea detener la actualización y cerrar su sesión actual?", "Advertencia", MessageBoxButtons.YesNo,
				       MessageBoxIcon.Question) == DialogResult.Yes) {
	                // The worker is finalized before Close() so the window does not close while
	                // the background update is still running.
	                FinalizaWorkerOffLine();
	                // Set before Close() so the flag is already false when the closing sequence
	                // runs. The same order is kept on the branch without a running worker.
	                _terminar = false;
	                Close();
	            }
            	else {
            		// Answering No leaves the session and the worker running untouched.
            		return;
            	}
            }
            else
            {
                if (
                    XtraMessageBox.Show("<size=14>¿Desea cerrar su sesión actual?</size>", "Confirmación",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                _terminar = false;
                Close();
            }


        }

        private void tileNavSubItemMenuUnidadesDeMedida_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fUnidadMedida == null || _fUnidadMedida.IsDisposed)
            {
                _fUnidadMedida = new UnidadesMedida {MdiParent = this, Text = "Unidades de Medida"};
                _fUnidadMedida.Show();
                // On first creation the window is maximized after Show(), so it opens full size.
                _fUnidadMedida.WindowState = FormWindowState.Maximized;
            }
            else
            {
                _fUnidadMedida.WindowState = FormWindowState.Maximized;
                _fUnidadMedida.Show();
            }
        }

        private void tileNavSubItemMenuImpuestos_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fCatalogoIva == null || _fCatalogoIva.IsDisposed)
            {
                _fCatalogoIva = new CatalogoIVA {MdiParent = this, Text = "Impuestos"};
                _fCatalogoIva.Show();
            }
            else
            {
                // The tax catalog is restored to Normal rather than Maximized on reopen, unlike
                // most modules.
                _fCatalogoIva.WindowState = FormWindowState.Normal;
                _fCatalogoIva.Show();
            }
        }

        private void tileNavSubItemMenuPerfiles_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fEdicionPerfiles == null || _fEdicionPerfiles.IsDisposed)
            {
                _fEdicionPerfiles = new FEdicionPerfiles
                {
                    MdiParent = this
                };
                _fEdicionPerfiles.Show();
            }
            else
            {
                // Focus comes before the state change, so the existing profile editor is activated
                // and then maximized.
                _fEdicionPerfiles.Focus();
                _fEdicionPerfiles.WindowState = FormWindowState.Maximized;
                _fEdicionPerfiles.Show();
            }
        }

        private void tileNavSubItemMenuUsuarios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fUsuario == null || _fUsuario.IsDisposed)
            {
                _fUsuario = new RegistrarUsuarios {MdiParent = this, Text = "Usuarios"};
                _fUsuario.Show();
            }
            else
            {
                _fUsuario.WindowState = FormWindowState.Maximized;
                _fUsuario.Focus();
                _fUsuario.Show();
            }
        }

        private void tileNavSubItemMenuClientes_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fCliente == null || _fCliente.IsDisposed)
            {
                // The cast to UnitOfWork selects the constructor overload that takes a unit of
                // work, and passes null for it.
                _fCliente = new RegistrarClientes((UnitOfWork) null) {MdiParent = this, Text = "Administración de Clientes"};
                _fCliente.Show();
            }
            else
            {
                _fCliente.WindowState = FormWindowState.Maximized;
                _fCliente.Show();
            }
        }

        private void tileNavSubItemMenuProveedores_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fProveedores == null || _fProveedores.IsDisposed)
            {
                _fProveedores = new FProveedores {MdiParent = this};
                _fProveedores.Show();
            }
            else
            {
                _fProveedores.WindowState = FormWindowState.Maximized;
                _fProveedores.Show();
            }
        }


        private void tileNavSubItemMenuProductos_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fRegistroProductos == null || _fRegistroProductos.IsDisposed)
            {
                // Maximized is set in the initializer, so the product form opens full size the
                // first time as well.
                _fRegistroProductos = new FRegistroProductos((UnitOfWork) null) { MdiParent = this, Text = "Registro de Productos", WindowState = FormWindowState.Maximized}; 
                _fRegistroProductos.Show();
            }
            else
            {
                _fRegistroProductos.WindowState = FormWindowState.Maximized;
                _fRegistroProductos.Show();
            }
        }

        private void tileNavSubItemMenuProductosCompuestos_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fProComp == null || _fProComp.IsDisposed)
            {
                _fProComp = new FProComp(null) {MdiParent = this};
                _fProComp.Show();
            }
            else
            {
                // The existing instance is focused and maximized without calling Show(). This only
                // brings it forward if it is still visible.
                _fProComp.Focus();
                _fProComp.WindowState = FormWindowState.Maximized;
            }
        }

        private void tileNavSubItemMenuServicios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fServicio == null || _fServicio.IsDisposed)
            {
                _fServicio = new RegistrarServicio((UnitOfWork) null) {MdiParent = this, Text = "Servicios"};
                _fServicio.Show();
            }
            else
            {
                _fServicio.WindowState = FormWindowState.Maximized;
                _fServicio.Show();
            }
        }

        private void tileNavSubItemMenuHotel_ElementClick(object sender, NavElementEventArgs e)
        {
            // The hotel module is not an MDI child and gets its own window.
            if (modHotel == null || modHotel.IsDisposed)
            {
                // The five delegates are assigned on bd_conexion only when the module is created,
                // before the MenuHabitaciones constructor runs. This lets the hotel module call
                // back into this application's sales, services, cash-in, pricing and returns
                // logic.
                bd_conexion.delegadoRealizaVenta = RemisionManagementXpo.DelegadoRealizarVentaParcial;
                bd_conexion.delegadoGeneraServiciosFromHabitaciones = ItemManagementXpo.DelegadoGeneraServiciosFromHabitaciones;
                bd_conexion.delegadoAbreIngresoEfectivo = DelegadoAbrirIngresoEfectivo;
                bd_conexion.delegadoCalculaPrecio = DelegadoRecalculaPrecio;
                bd_conexion.delegadoAbrirDevolucion = DelegadoAbrirDevolucion;
                // The module receives the MySQL connection string plus the logged-in user's id,
                // login and admin flag, rather than reading them itself.
                modHotel = new MenuHabitaciones(EmpresaSingleton.GetConnectionStringMYSQL(),
                    EmpresaSingleton.UsuarioXpoLogueado.IdPersona, EmpresaSingleton.UsuarioXpoLogueado.Login, EmpresaSingleton.IsAdmin);
                modHotel.WindowState = FormWindowState.Maximized;
                modHotel.Show();
            }
            // These two lines run on both paths, so a new or an existing hotel window ends up
            // maximized and shown.
            modHotel.WindowState = FormWindowState.Maximized;
            modHotel.Show();
        }

        private void tileNavSubItemMenuMiEmpresa_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fEmpresa == null || _fEmpresa.IsDisposed)
            {
                _fEmpresa = new EditarEmpresa {MdiParent = this, Text = "Empresas"};
                _fEmpresa.Show();
            }
            else
            {
                _fEmpresa.WindowState = FormWindowState.Maximized;
                _fEmpresa.Show();
            }
        }

        private void tileNavSubItemMenuSucursales_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fSucursal == null || _fSucursal.IsDisposed)
            {
                _fSucursal = new RegistrarSucursal {MdiParent = this, Text = "Sucursales"};
                _fSucursal.Show();
            }
            else
            {
                _fSucursal.WindowState = FormWindowState.Maximized;
                _fSucursal.Show();
            }
        }

        private void tileNavSubItemMenuFolios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fRegFolioCfdi == null || _fRegFolioCfdi.IsDisposed)
            {
                _fRegFolioCfdi = new FRegFolioCfdi {MdiParent = this};
                _fRegFolioCfdi.Show();
            }
            else
            {
                _fRegFolioCfdi.WindowState = FormWindowState.Maximized;
                _fRegFolioCfdi.Show();
            }
        }

        private void tileNavSubItemMenuPuntoDeVenta_ElementClick(object sender, NavElementEventArgs e)
        {
            // The menu item is disabled and the wait cursor is turned on before loading starts.
            // This handler does not re-enable either; that is left to the code that runs once
            // loading is done.
            nbiTpvCfdi.Enabled = false;
            UseWaitCursor = true;
            lbEstado.Text = "Cargando Terminal Punto de Venta";
            // The configured software type is stored in _tpvSel before the worker starts, so the
            // loading code sees the current configuration.
            _tpvSel = EmpresaSingleton.Configuracion.TipoSoft;
            InicarWorkerTpv();
        }

        private void tileNavSubItemMenuIngresoEfectivo_ElementClick(object sender, NavElementEventArgs e)
        {
            // The nav item is passed to the check. If it returns false, nothing is created or
            // shown.
            if (!VerificaDatosEmpresaAndSucursal(nbiIngresoEfectivo)) return;
            if (_fIngresoEfectivo == null || _fIngresoEfectivo.IsDisposed)
            {
                _fIngresoEfectivo = new FIngresoEfectivo {MdiParent = this};
                // Cash-in and cash-out windows open in Normal size rather than maximized.
                _fIngresoEfectivo.WindowState = FormWindowState.Normal;
                _fIngresoEfectivo.Show();
            }
            else
            {
                _fIngresoEfectivo.Focus();
                _fIngresoEfectivo.WindowState = FormWindowState.Normal;
            }
        }

        private void tileNavSubItemMenuRetiroEfectivo_ElementClick(object sender, NavElementEventArgs e)
        {
            if (!VerificaDatosEmpresaAndSucursal(nbiRetiroEfectivo)) return;
            if (_fRetiroEfectivo == null || _fRetiroEfectivo.IsDisposed)
            {
                _fRetiroEfectivo = new FRetirodeEfectivo {MdiParent = this};
                _fRetiroEfectivo.WindowState = FormWindowState.Normal;
                _fRetiroEfectivo.Show();
            }
            else
            {
                _fRetiroEfectivo.Focus();
                _fRetiroEfectivo.WindowState = FormWindowState.Normal;
            }
        }

        private void tileNavSubItemMenuVerificadorPrecios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fVerificaPrescios == null || _fVerificaPrescios.IsDisposed)
            {
                // No MdiParent is set, so the price checker is a separate top-level window outside
                // the main frame.
                _fVerificaPrescios = new FVerificaPrecios();
                _fVerificaPrescios.Show();
            }
            else
            {
                _fVerificaPrescios.WindowState = FormWindowState.Normal;
                _fVerificaPrescios.Show();
            }
        }

        private void tileNavSubItemMenuPuntoDeEquilibrio_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fPuntoEquilibrio == null || _fPuntoEquilibrio.IsDisposed)
            {
                _fPuntoEquilibrio = new FPuntoEquilibrio();
                _fPuntoEquilibrio.MdiParent = this;
                _fPuntoEquilibrio.Show();
            }
            else
            {
                _fPuntoEquilibrio.Focus();
                _fPuntoEquilibrio.WindowState = FormWindowState.Maximized;
            }
        }

        private void tileNavSubItemMenuCorteDeCaja_ElementClick(object sender, NavElementEventArgs e)
        {
            // Users who are neither admin nor allowed to see cuts by their profile skip the
            // selector and go straight to the cash cut form.
            if (!EmpresaSingleton.IsAdmin && !EmpresaSingleton.UsuarioXpoLogueado.Perfil.Menus.VerCortes)
            {
                if (_fCorteCaja == null || _fCorteCaja.IsDisposed)
                {
                    // The same FCorteCaja(0, null, this) construction is used in both branches.
                    // The form receives this main window as an argument.
                    _fCorteCaja = new FCorteCaja(0, null, this) {MdiParent = this};
                    _fCorteCaja.Show();
                }
                else
                {
                    _fCorteCaja.Focus();
                    _fCorteCaja.WindowState = FormWindowState.Maximized;
                }
            }
            else
            {
                // The selector is modal, so Opc is read only after the user closes it.
                var selCorte = new FSelCorte();
                selCorte.ShowDialog();
                // Option 1 opens the cash cut, 2 the daily cut and 3 the cash cut report. Any
                // other Opc value opens nothing.
                switch (selCorte.Opc)
                {
                    case 1:
                        if (_fCorteCaja == null || _fCorteCaja.IsDisposed)
                        {
                            _fCorteCaja = new FCorteCaja(0, null, this) {MdiParent = this};
                            _fCorteCaja.Show();
                        }
                        else
                        {
                            _fCorteCaja.Focus();
                            _fCorteCaja.WindowState = FormWindowState.Maximized;
                        }
                        break;
                    case 2:
                        if (_fCorteDia == null || _fCorteDia.IsDisposed)
                        {
                            _fCorteDia = new FCorteDia{MdiParent = this};
                            _fCorteDia.Show();
                        }
                        else
                        {
                            _fCorteDia.Focus();
                            _fCorteDia.WindowState = FormWindowState.Maximized;
                        }
                        break;
                    case 3:
                        if (_fRepCorteCaja == null || _fRepCorteCaja.IsDisposed)
                        {
                            _fRepCorteCaja = new FRepCorteCaja { MdiParent = this };
                            _fRepCorteCaja.Show();
                        }
                        else
                        {
                            _fRepCorteCaja.Focus();
                            _fRepCorteCaja.WindowState = FormWindowState.Maximized;
                        }
                        break;
                }
            }
        }

        private void tileNavSubItemMenuPedidos_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fRepPedido == null || _fRepPedido.IsDisposed)
            {
                _fRepPedido = new FRepPedido { MdiParent = this };
                _fRepPedido.Show();
            }
            else
            {
                _fRepPedido.Focus();
                _fRepPedido.WindowState = FormWindowState.Maximized;
            }
        }

        private void tileNavSubItemMenuRemisiones_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fRepVentasCfdi == null || _fRepVentasCfdi.IsDisposed)
            {
                _fRepVentasCfdi = new FRepVentasCfdi {MdiParent = this};
                _fRepVentasCfdi.Show();
            }
            else
            {
                _fRepVentasCfdi.WindowState = FormWindowState.Maximized;
                _fRepVentasCfdi.Show();
            }
        }

        private void tileNavSubItemMenuAbonos_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fRepAbonos == null || _fRepAbonos.IsDisposed)
            {
                _fRepAbonos = new FRepAbonos {MdiParent = this};
                _fRepAbonos.Show();
            }
            else
            {
                _fRepAbonos.Focus();
                _fRepAbonos.WindowState = FormWindowState.Maximized;
            }
        }

        private void tileNavSubItemMenuCfdisRecibidos_ElementClick(object sender, NavElementEventArgs e)
        {
            // When there is an active branch, a new Sucursal is built from its fields before the
            // received-CFDI window opens. With no active branch this step is skipped and the
            // window opens anyway.
            if (EmpresaSingleton.SucursalActiva!=null) {
				// Sucursal is the alias for entities.orm.empresarial.Sucursal. Stream here is the
				// entity type with ContentBytes, not System.IO.Stream, since System.IO is not
				// imported.
				Sucursal suc=new Sucursal() {
					Nombre=EmpresaSingleton.SucursalActiva.Nombre,
					IdSucursal=EmpresaSingleton.SucursalActiva.IdSucursal,
					CertificadoDigital=EmpresaSingleton.SucursalActiva.CertificadoDigital==null ? null : new Stream() {
						Length=EmpresaSingleton.SucursalActiva.CertificadoDigital.Length,
						Nombre="",
						ContentBytes=EmpresaSingleton.SucursalActiva.CertificadoDigital,
						ContentType="",
						IdStream=0,
						IsEliminado=false,
						LocateFileSystem=false
					},
					NumeroCetificado=EmpresaSingleton.SucursalActiva.NumeroCetificado,
					IsEliminado=false,
					LlavePrivada=EmpresaSingleton.SucursalActiva.LlavePrivada==null ? null : new Stream() {
						Length=EmpresaSingleton.SucursalActiva.LlavePrivada.Length,
						Nombre="",
						ContentBytes=EmpresaSingleton.SucursalActiva.LlavePrivada,
						ContentType="",
						IdStream=0,
						IsEliminado=false,
						LocateFileSystem=false
					},
					PasswordFactura=EmpresaSingleton.SucursalActiva.PasswordFactura,
					LeyendaPiePag=EmpresaSingleton.SucursalActiva.LeyendaPiePag
				};
				// The global:: qualifier names the EmpresaSingleton in entities.orm.empresarial
				// explicitly, so the copy is written there. The unqualified EmpresaSingleton it
				// was read from is resolved through the using directives.
				global::entities.orm.empresarial.EmpresaSingleton.SucursalActiva=suc;
			}
			if (_facturasCfdiRecibidas == null || _facturasCfdiRecibidas.IsDisposed)
			{
				// The form is created with true and the received-vouchers export prefix. The
				// branch data is stored in the singleton just before, so it is already in place
				// when the form is built.
				_facturasCfdiRecibidas = new FacturasCFDI(true, TypeBatchExportPrefix.ComprobantesRecibidos) {MdiParent = this};
				_facturasCfdiRecibidas.Show();
			}
			else
			{
				// On reopen the existing window is maximized. The branch copy above is rebuilt and
				// reassigned on every click, whichever path is taken.
				_facturasCfdiRecibidas.WindowState = FormWindowState.Maximized;
				_facturasCfdiRecibidas.Show();
			}
		}

        private void tileNavSubItemMenuRepClientes_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fRepClientes == null || _fRepClientes.IsDisposed)
            {
                _fRepClientes = new FRepClientes { MdiParent = this };
                _fRepClientes.Show();
            }
            else
            {
                _fRepClientes.Focus();
                _fRepClientes.WindowState = FormWindowState.Maximized;
            }
        }

        private void tileNavSubItemMenuRotacionProductos_ElementClick(object sender, NavElementEventArgs e)
        {
            if (_fRepRotacion == null || _fRepRotacion.IsDisposed)
            {
                _fRepRotacion = new FRepRotacion { MdiParent = this };
                _fRepRotacion.Show();
            }
            else
            {
                _fRepRotacion.Focus();
                // The rotation report is restored to Normal on reopen and, as with the other
                // Focus-based entries, Show() is not called.
                _fRepRotacion.WindowState = FormWindowState.Normal;
            }
        }
    }
}
