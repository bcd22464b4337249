/*
 * Runs the main MDI window's navigation bar: each link handler opens one child form and keeps it
 * in a field, so a later click reuses that window instead of creating a second one. Before the
 * cash-in and cash-out forms open, VerificaDatosEmpresaAndSucursal connects to the data source and
 * checks that the company address and the session's branch exist. CerrarVentanas closes every
 * tracked child window. It is called when the window closes after a cash cut and before the setup
 * wizard starts. The closing handler uses EmpresaSingleton.TerminoCorte, ConfigLite.IS_RESTART,
 * the off-line worker and the _terminar flag to decide whether to prompt, cancel the close, or
 * hand control back to the Padre form.
 */
using eEmpresaPyME.forms.bodega.CodigoBarras;
using eEmpresaPyME.forms.bodega.ProductosCompuestos;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using eEmpresaPyME.forms;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.forms.empresarial.compras;
using eEmpresaPyME.forms.empresarial.cortecaja;
using eEmpresaPyME.forms.empresarial.facturacion;
using eEmpresaPyME.forms.empresarial.facturacion.Folios;
using eEmpresaPyME.forms.empresarial.facturacion.PedidoForms;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.forms.essentials.Perfiles;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.configuraciones;
using eEmpresaPyME.forms.login;



using entities.dao.empresarial;

namespace eEmpresaPyME
{
    public partial class MdpPrincipal : XtraForm
    {
        
        
       


        /// <summary>
        /// Opens the version log as an MDI child. Most handlers below follow the same
        /// single-instance pattern: a null field or a disposed form (closing a modeless child
        /// disposes it) means a new instance is built. Otherwise the existing one is reused.
        /// </summary>
        private void NviLogLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (_fLogVersion == null || _fLogVersion.IsDisposed)
            {
                _fLogVersion = new FLogVersion { MdiParent = this };
                _fLogVersion.Show();
            }
            else
            {
                // When the log already exists, it is maximized and shown again rather than
                // rebuilt, so its current state is kept.
                _fLogVersion.WindowState = FormWindowState.Maximized;
                _fLogVersion.Show();
            }
        }

        private void NviPruebasLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the profile editor. The early return keeps a newly created form from also
            // going through the refocus steps below.
            if (_fEdicionPerfiles == null || _fEdicionPerfiles.IsDisposed)
            {

                _fEdicionPerfiles = new FEdicionPerfiles { MdiParent = this };
                _fEdicionPerfiles.Show();
                return;
            }
            _fEdicionPerfiles.Focus();
            _fEdicionPerfiles.WindowState = FormWindowState.Maximized;
            _fEdicionPerfiles.Show();
        }

        private void NbiChatLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            
            // Hands the portal address to the shell, which opens it in the system's default
            // handler instead of inside this application.
            System.Diagnostics.Process.Start("http://portal.example");
        }

        private void NbiRepAbonoLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Abono report. An existing instance is only focused and maximized; Show is not called
            // again.
            if (_fRepAbonos == null || _fRepAbonos.IsDisposed)
            {
                _fRepAbonos = new FRepAbonos {MdiParent = this};
                _fRepAbonos.Show();
                return;
            }
            _fRepAbonos.Focus();
            _fRepAbonos.WindowState = FormWindowState.Maximized;
        }

        private void NbiPreciosLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The price checker is built without an MdiParent, so it opens as a separate top-level
            // window rather than inside this frame.
            if (_fVerificaPrescios == null || _fVerificaPrescios.IsDisposed)
            {
                _fVerificaPrescios = new FVerificaPrecios();
                _fVerificaPrescios.Show();
                return;
            }
            // An existing price checker is restored to Normal size, not maximized, and shown
            // again.
            _fVerificaPrescios.WindowState = FormWindowState.Normal;
            _fVerificaPrescios.Show();
        }

        private void NbiRepPedidoLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            

            // Pedido report, using the same reuse-or-create pattern as the other reports.
            if (_fRepPedido == null || _fRepPedido.IsDisposed)
            {
                _fRepPedido = new FRepPedido {MdiParent = this};
                _fRepPedido.Show();
                return;
            }
            _fRepPedido.Focus();
            _fRepPedido.WindowState = FormWindowState.Maximized;
        }

        private void NviRepIngresoEfectivoLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Cash-in report. Its field is separate from the cash-in entry form opened by the next
            // handler.
            if (_fRePIngresoEfectivo == null || _fRePIngresoEfectivo.IsDisposed)
            {
                _fRePIngresoEfectivo = new FRepIngresoEfectivo {MdiParent = this};
                _fRePIngresoEfectivo.Show();
                return;
            }
            _fRePIngresoEfectivo.Focus();
            _fRePIngresoEfectivo.WindowState = FormWindowState.Maximized;
        }

        private void NviIngresoEfectivoLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Cash-in entry needs a complete company address and an assigned branch. If
            // VerificaDatosEmpresaAndSucursal reports any problem, no form opens.
            if (!VerificaDatosEmpresaAndSucursal(nbiIngresoEfectivo)) return;
            {
                if (_fIngresoEfectivo == null || _fIngresoEfectivo.IsDisposed)
                {
                    _fIngresoEfectivo = new FIngresoEfectivo {MdiParent = this};
                    // The cash-in form opens at Normal size. Most other child windows here are
                    // maximized when they are reused.
                    _fIngresoEfectivo.WindowState = FormWindowState.Normal;
                    _fIngresoEfectivo.Show();
                    return;
                }
                _fIngresoEfectivo.Focus();
                _fIngresoEfectivo.WindowState = FormWindowState.Normal;
            }
        }

        private void NbiRepClientesLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Client report; it is focused and maximized when it already exists.
            if (_fRepClientes == null || _fRepClientes.IsDisposed)
            {
                _fRepClientes = new FRepClientes {MdiParent = this};
                _fRepClientes.Show();
                return;
            }
            _fRepClientes.Focus();
            _fRepClientes.WindowState = FormWindowState.Maximized;
        }

        private void NbiReprotacionesLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Rotation report; a reused instance is set back to Normal size rather than maximized.
            if (_fRepRotacion == null || _fRepRotacion.IsDisposed)
            {
                _fRepRotacion = new FRepRotacion {MdiParent = this};
                _fRepRotacion.Show();
                return;
            }
            _fRepRotacion.Focus();
            _fRepRotacion.WindowState = FormWindowState.Normal;
        }

        private void NviRetiroEfectivoLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Cash-out entry goes through the same company and branch check as cash-in before any
            // window is created.
            if (!VerificaDatosEmpresaAndSucursal(nbiRetiroEfectivo)) return;
            if (_fRetiroEfectivo == null || _fRetiroEfectivo.IsDisposed)
            {
                // The new cash-out form is set to Normal size before Show, so it opens at its
                // designed size inside the MDI frame.
                _fRetiroEfectivo = new FRetirodeEfectivo {MdiParent = this};
                _fRetiroEfectivo.WindowState = FormWindowState.Normal;
                _fRetiroEfectivo.Show();
                return;
            }
            _fRetiroEfectivo.Focus();
            _fRetiroEfectivo.WindowState = FormWindowState.Normal;
        }

        private void MdpPrincipalFormClosing(object sender, FormClosingEventArgs e)
        {
            // After a cash cut, closing skips every prompt. It stops the off-line worker, closes
            // all child windows and brings back the Padre form cleared for a new login. Because
            // e.Cancel is left false, this window closes.
            if(EmpresaSingleton.TerminoCorte)
            {
                // _terminar is cleared here, so a later pass through this handler does not reach
                // the exit prompts that depend on it.
                _terminar = false;
                FinalizaWorkerOffLine();
                CerrarVentanas();

                
                Padre.Show();
                Padre.Limpiar();
                return;
            }

            // During a restart, the window closes with no confirmation and no session dialog.
            if (ConfigLite.IS_RESTART) return;

            // The off-line database update is still running. The user must agree to stop it,
            // otherwise the close is cancelled and the update continues.
            if (WorkerOffLine.IsBusy && _terminar)
            {
                if (XtraMessageBox.Show("<size=12>Se esta actualizando la base de datos Off-Line,¿Desea detener la actualizacion y salir del Sistema?</size>", "Advertencia", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                // The worker is stopped before the session-closing dialog, so the update does not
                // keep running while the session ends.
                FinalizaWorkerOffLine();
                var f = new FCerrarSession(this);
                f.ShowDialog();
                return;
            }

            if (_terminar)
            {
                // Normal exit: answering No cancels the close. Answering Yes runs the
                // FCerrarSession dialog modally before the window goes away.
                if (XtraMessageBox.Show("<size=14>¿Desea salir de Sofi Empresarial?</size>", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    var f = new FCerrarSession(this);
                    f.ShowDialog();
                }

                return;
            }

            // Reached only when _terminar is false and no cut or restart applies. The session is
            // closed without asking, and the Padre form is shown and reset.
            var ccc = new FCerrarSession(this);
            ccc.ShowDialog();


            Padre.Show();
            Padre.Limpiar();
        }

        private void NviCorteDiaLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Users who are not admins go straight to the cash cut form. Admins first pick among
            // the cash cut, the day cut and the cash cut report.
            if (!EmpresaSingleton.IsAdmin)
            {

                if (_fCorteCaja == null || _fCorteCaja.IsDisposed)
                {
                    _fCorteCaja = new FCorteCaja(0,null,this) { MdiParent = this };
                    _fCorteCaja.Show();
                    return;
                }
                _fCorteCaja.Focus();
                _fCorteCaja.WindowState = FormWindowState.Maximized;
            }
            else
            {
                // FSelCorte is modal, so f.Opc is read only after the user has closed it. An Opc
                // value other than 1, 2 or 3 matches no case and nothing opens.
                var f = new FSelCorte();
                f.ShowDialog();
                switch (f.Opc)
                {
                    case 1:

                        // Option 1 shares the _fCorteCaja field with the non-admin path. A cut
                        // window opened either way is reused here.
                        if (_fCorteCaja == null || _fCorteCaja.IsDisposed)
                        {
                            _fCorteCaja = new FCorteCaja(0, null, this) { MdiParent = this };
                            _fCorteCaja.Show();
                            return;
                        }
                        _fCorteCaja.Focus();
                        _fCorteCaja.WindowState = FormWindowState.Maximized;
                        break;
                    case 2:
                        // Option 2 opens the day cut.
                        if (_fCorteDia == null || _fCorteDia.IsDisposed)
                        {
                            _fCorteDia = new FCorteDia{ MdiParent = this };
                            _fCorteDia.Show();
                            return;
                        }
                        _fCorteDia.Focus();
                        _fCorteDia.WindowState = FormWindowState.Maximized;
                        break;
                    case 3:
                        // Option 3 opens the cash cut report.
                        if (_fRepCorteCaja == null || _fRepCorteCaja.IsDisposed)
                        {
                            _fRepCorteCaja = new FRepCorteCaja { MdiParent = this };
                            _fRepCorteCaja.Show();
                            return;
                        }
                        _fRepCorteCaja.Focus();
                        _fRepCorteCaja.WindowState = FormWindowState.Maximized;
                        
                        break;
                }
            }
        }

        private void NviImprimirCodLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Barcode printing report, using the same single-instance handling.
            if (_fRepCodigoBarras == null || _fRepCodigoBarras.IsDisposed)
            {
                _fRepCodigoBarras = new FRepCodigoBarras { MdiParent = this };
                _fRepCodigoBarras.Show();
                return;
            }
            _fRepCodigoBarras.Focus();
            _fRepCodigoBarras.WindowState = FormWindowState.Maximized;
        }


        private void MdpPrincipalSizeChanged(object sender, EventArgs e)
        {
            // Repaints the frame and its children on every resize, so the layout is redrawn at the
            // new size.
            Refresh();
        }

        private void NviProCompLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (_fProComp == null || _fProComp.IsDisposed)
            {
                // The composite product form is built with a null argument and then attached to
                // this frame before Show.
                _fProComp = new FProComp(null);
                _fProComp.MdiParent = this;
                _fProComp.Show();
                return;
            }
            _fProComp.Focus();
            _fProComp.WindowState = FormWindowState.Maximized;
        }


        


        /// <summary>
        /// Returns true only when a connection opens, a company row exists, its address has a
        /// non-empty Calle plus Pais, Estado and Ciudad, and the session's branch is found. Each
        /// failed check shows its own message and returns false. The item passed in is re-enabled
        /// when the address check fails.
        /// </summary>
        bool VerificaDatosEmpresaAndSucursal(DevExpress.XtraNavBar.NavBarItem nvi)
        {

            // Opens a new unit of work from the session configuration. A null result and a
            // connection that is not open are treated the same way.
            var ufw = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if(ufw == null || !ufw.IsConnected)
            {
                XtraMessageBox.Show("Ocurrio un problema al conectar con su origen de datos. Intente nuevamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Only the first company record is checked.
            var empresa = new EmpresaManagementXpo(ufw).ToSelectPrimera(ufw);
            if (empresa == null)
            {
                XtraMessageBox.Show("Ocurrio un problema al obtener los datos de la empresa, intente nuevamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Missing address: answering Yes returns false right away. Answering No goes on to the
            // checks below, which still fail because Direccion is null.
            if (empresa.Direccion == null)
            {
                if (XtraMessageBox.Show("Debe completar el registro de los datos de su empresa ¿Desea realizarlo ahora?", "Notificación",MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                   return false;
            }
            // Example: Calle "" gives valido false. Calle "Av 1" with Pais null passes this line,
            // and then the next line sets valido to false.
            var valido = empresa.Direccion != null && empresa.Direccion.Calle != null && empresa.Direccion.Calle.Equals(string.Empty)==false;
            if(valido && empresa.Direccion.Pais==null) valido = false;
            if(valido && empresa.Direccion.Estado==null) valido = false;
            if(valido && empresa.Direccion.Ciudad==null) valido = false;
            
            if(valido==false)
            {
                // Clears the status label, re-enables the clicked item and drops the wait cursor,
                // so the UI is usable again after the warning.
                lbEstado.Text = string.Empty;
                nvi.Enabled = true;
                UseWaitCursor = false;
                MessageBox.Show("Los datos de localización de su empresa no han sido cargados aun al sistema, dirijase al menu empresa e ingreselos para poder usar el Punto de Venta", "Advertencia",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return false;
            }

            var cSucursal = new SucursalManagementXpo(ufw);
            // Looks up the branch from the session's active branch id (0 when the user has none, as
            // the admin right after the install). A null result means the profile is not assigned
            // to any existing branch.
            var sucursal = cSucursal.ToSelecOptimizadoXpo(EmpresaSingleton.SucursalActiva == null ? 0 : EmpresaSingleton.SucursalActiva.IdSucursal, ufw);
            // A branch lookup that returns null blocks both sales and invoices until the profile
            // is assigned to a branch.
            if(sucursal==null)
            {
                XtraMessageBox.Show("Su perfil no esta asignado actualmente a ninguna sucursal, debe asignarlo a una sucursal para poder realizar ventas o facturas.", "Advertencia",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stricter than the previous check: Pais, Estado and Ciudad must also give a non-empty
        /// ToString(). It only reports the connection failure; every other failure returns false
        /// without a message.
        /// </summary>
        bool VerificaDatosEmpresa()
        {
            var ufw = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (ufw == null || !ufw.IsConnected)
            {
                XtraMessageBox.Show("Ocurrio un probelma al conectarse con su origen de datos. Intentelo nuevamente", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            var empresa = new EmpresaManagementXpo(ufw).ToSelectPrimera(ufw);
            // A missing company or address counts as incomplete data.
            if (empresa == null || empresa.Direccion == null) return false;
            if (empresa.Direccion.Calle == null || empresa.Direccion.Calle.Equals(string.Empty)) return false;
            if (empresa.Direccion.Pais == null || empresa.Direccion.Pais.ToString().Equals(string.Empty)) return false;
            if (empresa.Direccion.Estado == null || empresa.Direccion.Estado.ToString().Equals(string.Empty)) return false;
            if (empresa.Direccion.Ciudad == null || empresa.Direccion.Ciudad.ToString().Equals(string.Empty)) return false;
            return true;
        }
        /// <summary>
        /// Closes each tracked window field that has been assigned. The fields keep their
        /// references after Close, so the IsDisposed checks in the handlers make the next click
        /// build a fresh form.
        /// </summary>
        public void CerrarVentanas()
        {
            if (_fMiPerfil != null) _fMiPerfil.Close();
            if (_fExportar != null) _fExportar.Close();
            if (_fLogVersion != null) _fLogVersion.Close();
            if (_cat != null) _cat.Close();
            if (_fUnidadMedida != null) _fUnidadMedida.Close();
            if (_fCatalogoIva != null) _fCatalogoIva.Close();
            if (_fEdicionPerfiles != null) _fEdicionPerfiles.Close();
            if (_fUsuario != null) _fUsuario.Close();
            if (_fCliente != null) _fCliente.Close();
            if (_fProveedores != null) _fProveedores.Close();
            if (_fRegistroProductos != null) _fRegistroProductos.Close();
            if (_fProComp != null) _fProComp.Close();
            if (_fServicio != null) _fServicio.Close();
            if (_fRepPedido != null) _fRepPedido.Close();
            if (_fRePIngresoEfectivo != null) _fRePIngresoEfectivo.Close();
            if (_fRePRetirosEfectivo != null) _fRePRetirosEfectivo.Close();
            if (_fRepAbonos != null) _fRepAbonos.Close();
            if (_fRepFacturasCbb != null) _fRepFacturasCbb.Close();
            if (_fRepClientes != null) _fRepClientes.Close();
            if (_fRepRotacion != null) _fRepRotacion.Close();
            if (_fRepCodigoBarras != null) _fRepCodigoBarras.Close();
            if (_fCorteDia != null) _fCorteDia.Close();
            if (_fCorteCaja != null) _fCorteCaja.Close();
            if (_fRepCorteCaja != null) _fRepCorteCaja.Close();
            if (_fCorteDia != null) _fCorteDia.Close();
            if (_FRepComprasV2 != null) _FRepComprasV2.Close();
            if (_fRepTraspasos != null) _fRepTraspasos.Close();
            if (_fRepFacturasCfdiNoXpo != null) _fRepFacturasCfdiNoXpo.Close();
            if (_facturasCfdi != null) _facturasCfdi.Close();
            if (_facturasCfdiRecibidas != null) _facturasCfdiRecibidas.Close();
            if (_fEmpresa != null) _fEmpresa.Close();
            if (_fSucursal != null) _fSucursal.Close();
            if (_fRegFolioCbb != null) _fRegFolioCbb.Close();
            if (_fIngresoEfectivo != null) _fIngresoEfectivo.Close();
            if (_fRetiroEfectivo != null) _fRetiroEfectivo.Close();
            if (_fVerificaPrescios != null) _fVerificaPrescios.Close();
            if (_fPuntoEquilibrio != null) _fPuntoEquilibrio.Close();
            if (_dDescargaMasiva != null) _dDescargaMasiva.Close();
            if (_fPuntoEquilibrio != null) _fPuntoEquilibrio.Close();
            if (_fChat != null) _fChat.Close();
            if (_fRegFolioCbb != null) _fRegFolioCbb.Close();
            if (_fRepFacturasCfd != null) _fRepFacturasCfd.Close();
            if (_fTpvCfdi != null) _fTpvCfdi.Close();
            if (_fRegFolioCfdi != null) _fRegFolioCfdi.Close();
            if (_fRepFacturasCfdiNoXpo != null) _fRepFacturasCfdiNoXpo.Close();

            if (_fTarifasIsr != null) _fTarifasIsr.Close();
            if (_fTarifasSubEmpleo != null) _fTarifasSubEmpleo.Close();
            if (_fRegistraEmpleado != null) _fRegistraEmpleado.Close();

            if (_facturasCfdiNomina != null) _facturasCfdiNomina.Close();
            if (_empleadosN12 != null) _empleadosN12.Close();
            
            // The hotel module is closed together with the other child windows.
            if (modHotel != null) modHotel.Close();
        }


        private void NbiSoporteRemotoLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // In test RFC mode, remote support is refused with a message and nothing is started.
            if (Config.IsRfcPruebas())
            {
                XtraMessageBox.Show("Lo sentimos pero el \"Soporte Remoto\" no esta disponible para la versión de prueba.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The shell is given a web address for the remote support executable, which the
            // system's default handler opens.
            System.Diagnostics.Process.Start("http://portal.example/Descargas/eempresaSoporte.exe");
        }

        private void NviRenovarLinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        /// <summary>
        /// Updates the status label through nvcGeneral.Invoke, which runs the change on the UI
        /// thread that owns the control and waits until it finishes. That makes it callable from
        /// background work.
        /// </summary>
        public void Estado(string estado)
        {
            nvcGeneral.Invoke(new Action(() =>
                {
                    lbEstado.Text = estado;
                }));
        }

        private void NavBarItem1LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Break-even form, using the same reuse-or-create pattern.
            if (_fPuntoEquilibrio == null || _fPuntoEquilibrio.IsDisposed)
            {
                _fPuntoEquilibrio = new FPuntoEquilibrio { MdiParent = this };
                _fPuntoEquilibrio.Show();
                return;
            }
            _fPuntoEquilibrio.Focus();
            _fPuntoEquilibrio.WindowState = FormWindowState.Maximized;
        }

        private void NviAsistenteConfLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Answering No leaves everything open. Continuing closes all child windows before the
            // setup wizard runs modally with argument 1.
            if (XtraMessageBox.Show("Iniciar el Asistente de Configuración cerrará todas la ventanas abiertas. ¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            CerrarVentanas();
            var fps = new FPrimerosPasos(1);
            fps.ShowDialog();
        }

        private void MdpPrincipalKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+Y opens a developer functions dialog modally. This only fires when the
            // frame receives the key event.
            if (e.Control && e.Alt && e.KeyCode == Keys.Y)
            {
                new Torrivia.eEmpresaPyMEKernel.forms.Custom.FFuncionesDesarrollador().ShowDialog();
            }
        }

        private void NviRepTransferenciasLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Transfer report, using the same reuse-or-create pattern.
            if (_fRepTraspasos == null || _fRepTraspasos.IsDisposed)
            {
                _fRepTraspasos = new FRepTraspasos { MdiParent = this };
                _fRepTraspasos.Show();
                return;
            }
            _fRepTraspasos.Focus();
            _fRepTraspasos.WindowState = FormWindowState.Maximized;
        }

        private void NviRepComprasLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Purchases report, using the same reuse-or-create pattern.
            if (_FRepComprasV2 == null || _FRepComprasV2.IsDisposed)
            {
                _FRepComprasV2 = new FRepComprasV2 { MdiParent = this };
                _FRepComprasV2.Show();
                return;
            }
            _FRepComprasV2.Focus();
            _FRepComprasV2.WindowState = FormWindowState.Maximized;
        }

        private void NbiRepVentasRpcLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            
        }

        private void NbiFoliosCfdLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // TipoSoft chooses which folio form opens: 1 opens the CBB form, 2 the CFD form and 3
            // the CFDI form. Any other value opens nothing.
            switch (EmpresaSingleton.Configuracion.TipoSoft)
            {
                case 1:
                    if (_fRegFolioCbb == null || _fRegFolioCbb.IsDisposed)
                    {
                        _fRegFolioCbb = new FRegFolioCBB { MdiParent = this };
                        _fRegFolioCbb.Show();
                        return;
                    }
                    // An existing CBB folio form is maximized but not shown again. The CFD and
                    // CFDI cases also call Show.
                    _fRegFolioCbb.WindowState = FormWindowState.Maximized;
                    break;
                case 2:
                    if (_fRegFolioCfd == null || _fRegFolioCfd.IsDisposed)
                    {
                        _fRegFolioCfd = new FRegFolioCfd { MdiParent = this };
                        _fRegFolioCfd.Show();
                        return;
                    }
                    _fRegFolioCfd.WindowState = FormWindowState.Maximized;
                    _fRegFolioCfd.Show();
                    break;
                case 3:
                    if (_fRegFolioCfdi == null || _fRegFolioCfdi.IsDisposed)
                    {
                        _fRegFolioCfdi = new FRegFolioCfdi { MdiParent = this };
                        _fRegFolioCfdi.Show();
                        return;
                    }
                    _fRegFolioCfdi.WindowState = FormWindowState.Maximized;
                    _fRegFolioCfdi.Show();
                    break;
            }

        }



    }
}
