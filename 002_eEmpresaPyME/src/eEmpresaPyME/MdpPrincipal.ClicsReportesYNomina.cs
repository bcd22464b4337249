/*
 * Handles the main form's menu clicks that open report, payroll, invoice, catalog and CFDI
 * download windows, plus a public method that sets the branch caption. Most handlers keep one
 * child form per field: they create the form when the field is null or disposed, and otherwise
 * reuse the existing instance. The employees handler runs a chain of checks before opening its
 * window: company and branch data, database connection, active branch, employer registration
 * number, CURP for a natural person, payroll fiscal regime and pending migration. Any failed check
 * shows a warning and stops. The payroll and issued-invoice handlers first copy the active branch
 * into the EmpresaSingleton of the global entities namespace.
 */
using eEmpresaPyME.forms.bodega.CodigoBarras;
using NominaKernel.formas.cfdiScan;
using NominaKernel.formas.Nomina12;
using pymeClient.forms.empresarial.facturacion;
using pymeClientPerformance.forms.empresarial.facturacion;
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using pymeClient.entities.Context;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.empresarial.compras;
using eEmpresaPyME.forms.empresarial.devoluciones;
using eEmpresaPyME.forms.empresarial.facturacion;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using log4net;
using MySql.Data.MySqlClient;
using pymeClient.Bc.Cfd32;
using pymeClient.Bc.Nomina12;
using pymeClient.entities.dao.ef.Cfd32;
using pymeClient.entities.orm.ef.Cfd32;
using System.Speech.Synthesis;
using DRATELIN.Process;

namespace eEmpresaPyME
{
    public partial class MdpPrincipal : XtraForm
    {
        #region METODOS_PRIVADOS


        /// <summary>
        /// Opens the barcode report as an MDI child of this form. The field keeps the one instance,
        /// so clicking again reuses it and its state is kept.
        /// </summary>
        private void tileNavSubItemMenuImprimirCodigos_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The IsDisposed test is needed because closing a non-modal child form disposes it
            // while the field still points to it. Reusing that object would throw, so a new one is
            // built instead.
            if (_fRepCodigoBarras == null || _fRepCodigoBarras.IsDisposed)
            {
                _fRepCodigoBarras = new FRepCodigoBarras();
                _fRepCodigoBarras.MdiParent = this;
                _fRepCodigoBarras.Show();
            }
            else
            {
                // The existing window is focused and maximized, not recreated.
                _fRepCodigoBarras.Focus();
                _fRepCodigoBarras.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Uses the same single-instance pattern as the barcode report, here for the transfers
        /// report.
        /// </summary>
        private void tileNavSubItemMenuTransferencias_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (_fRepTraspasos == null || _fRepTraspasos.IsDisposed)
            {
                _fRepTraspasos = new FRepTraspasos();
                _fRepTraspasos.MdiParent = this;
                _fRepTraspasos.Show();
            }
            else
            {
                _fRepTraspasos.Focus();
                _fRepTraspasos.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Uses the same single-instance pattern for the purchases report.
        /// </summary>
        private void tileNavSubItemMenuCompras_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (_FRepComprasV2 == null || _FRepComprasV2.IsDisposed)
            {
                _FRepComprasV2 = new FRepComprasV2();
                _FRepComprasV2.MdiParent = this;
                _FRepComprasV2.Show();
            }
            else
            {
                _FRepComprasV2.Focus();
                _FRepComprasV2.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Opens the payroll employees window only after every precondition passes. Each check,
        /// when it fails, shows a warning naming the menu where the missing data is set and opens
        /// nothing.
        /// </summary>
        private void tileNavSubItemMenuEmpleados_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // When the company and branch check against the payroll nav item fails, the handler
            // returns before any database work.
            if (!VerificaDatosEmpresaAndSucursal(nbiNomina))
                return;

            var conf = EmpresaSingleton.Configuracion;
            // A new unit of work is opened from the company configuration. When it is null or not
            // connected, control goes to the data-source warning at the end.
            UnitOfWork uow = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (uow != null && uow.IsConnected)
            {
                if (EmpresaSingleton.SucursalActiva == null)
                {
                    XtraMessageBox.Show("No se ha establecido la 'SUCURSAL' para este usuario, asignelo en MENU->Usuarios",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (EmpresaSingleton.SucursalActiva != null)
                    {
                        // The branch is loaded again from the database by the active branch's id,
                        // so the copy below uses stored values rather than the cached object.
                        var sucursalXpo = uow.GetObjectByKey<SucursalXpo>(EmpresaSingleton.SucursalActiva.IdSucursal);
                        // Writes to the EmpresaSingleton of the global entities namespace, a
                        // different type from the EmpresaSingleton used elsewhere in this method.
                        // The copy has its own Sucursal and Stream objects built from the loaded
                        // record.
                        global::entities.orm.empresarial.EmpresaSingleton.SucursalActiva = new global::entities.orm.empresarial.Sucursal()
                        {
                            Nombre = sucursalXpo.Nombre,
                            IdSucursal = sucursalXpo.IdSucursal,
                            PasswordFactura = sucursalXpo.PasswordFactura,
                            LeyendaPiePag = sucursalXpo.LeyendaPiePag,
                            CertificadoDigital = sucursalXpo.CertificadoDigital == null ? null : new global::entities.orm.essentials.Stream()
                            {
                                Length = sucursalXpo.CertificadoDigital.Length,
                                Nombre = "",
                                ContentBytes = sucursalXpo.CertificadoDigital.ContentBytes,
                                ContentType = "",
                                IdStream = 0,
                                IsEliminado = false,
                                LocateFileSystem = false,
                            },
                            NumeroCetificado = sucursalXpo.NumeroCetificado,
                            IsEliminado = false,
                            LlavePrivada = sucursalXpo.LlavePrivada == null ? null : new global::entities.orm.essentials.Stream()
                            {
                                Length = sucursalXpo.LlavePrivada.Length,
                                Nombre = "",
                                ContentBytes = sucursalXpo.LlavePrivada.ContentBytes,
                                ContentType = "",
                                IdStream = 0,
                                IsEliminado = false,
                                LocateFileSystem = false,
                            }
                        };
                    }



                    // The company record is read through the same unit of work to check its
                    // payroll fields.
                    EmpresaXpo empresaXpo = EmpresaSingleton.GetInstance(uow);
                    if (string.IsNullOrEmpty(empresaXpo.NumeroDeRegistroPatronal))
                    {
                        XtraMessageBox.Show(
                            "No se ha establecido el 'NUMERO DE REGISTRO PATRONAL', asignelo en MENU->Empresa->MiEmpresa->Nomina",
                            "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The registration number is stored in the singleton only after it is
                        // known to be non-empty.
                        EmpresaSingleton.RegistroPatronal = empresaXpo.NumeroDeRegistroPatronal;



                        // CURP is required only when the company is a natural person. For other
                        // companies an empty CURP is stored as-is.
                        if (EmpresaSingleton.IsPersonaFisica && string.IsNullOrEmpty(empresaXpo.Curp))
                        {
                            XtraMessageBox.Show("No se ha establecido la 'CURP', asignela en MENU->Empresa->MiEmpresa",
                                "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            EmpresaSingleton.CurpEmisor = empresaXpo.Curp;

                            // The fiscal-regime and migration checks use a separate context built
                            // from the MySQL connection string, not the XPO unit of work.
                            EntityContext context = new EntityContext(EmpresaSingleton.GetConnectionStringMYSQL());
                            // A null result means no fiscal regime is active for payroll stamping,
                            // so the window is not opened.
                            if (new RegimenFiscalBc(context).ToSelect(x => x.IsActivoNomina == true) == null)
                            {
                                XtraMessageBox.Show(
                                    "No se ha establecido el 'REGIMEN FISCAL PARA TIMBRADO DE NÓMINA', asignelo en MENU->Empresa->MiEmpresa->RegimenFiscal",
                                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                //Verifique si necesita migración
                                if (new NominaReceptorBc(context).NecesitaMigrar())
                                {
                                    // The schema update runs before the dialog is shown.
                                    // ShowDialog then blocks until the user closes the migration
                                    // window.
                                    HomologacionPercepcionesOtrosPagosN12 homologacionPercepcionesOtrosPagosN12 = new HomologacionPercepcionesOtrosPagosN12();
                                    homologacionPercepcionesOtrosPagosN12.ActualizaSchemaNomina11();
                                    homologacionPercepcionesOtrosPagosN12.ShowDialog();

                                    // The migration state is checked again after the dialog
                                    // closes. If it is still pending, the handler stops, so the
                                    // employees window never opens over unmigrated data.
                                    if (new NominaReceptorBc().NecesitaMigrar())
                                    {
                                        // DefaultBoolean.True lets the message box render the size
                                        // tag as formatting instead of showing it as text.
                                        XtraMessageBox.Show("<size=12>Debe terminar la migración para poder continuar.</size>", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning, DefaultBoolean.True);
                                        return;
                                    }
                                }

                                // A new instance is maximized before Show. A reused one is
                                // maximized and shown again.
                                if (_empleadosN12 == null || _empleadosN12.IsDisposed)
                                {
                                    _empleadosN12 = new EmpleadosN12();
                                    _empleadosN12.MdiParent = this;
                                    _empleadosN12.WindowState = FormWindowState.Maximized;
                                    _empleadosN12.Show();
                                }
                                else
                                {
                                    _empleadosN12.WindowState = FormWindowState.Maximized;
                                    _empleadosN12.Show();
                                }
                            }
                        }




                    }
                }
            }
            else
            {
                // Reached when the unit of work is null or not connected.
                XtraMessageBox.Show("Ocurrio un problema al conectar con su origen de datos.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Opens the CFDI list with the payroll export prefix. It has its own field, apart from the
        /// issued-invoice list, so both can be open at once with separate state.
        /// </summary>
        private void tileNavSubItemMenuRepNomina_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (_facturasCfdiNomina == null || _facturasCfdiNomina.IsDisposed)
            {
                _facturasCfdiNomina = new FacturasCFDI(true, TypeBatchExportPrefix.ComprobantesNomina);
                _facturasCfdiNomina.MdiParent = this;
                _facturasCfdiNomina.Show();
            }
            else
            {
                _facturasCfdiNomina.WindowState = FormWindowState.Maximized;
                _facturasCfdiNomina.Show();
            }
        }

        /// <summary>
        /// Opens the localization catalogs. MdiParent and the window title are set in the
        /// initializer before Show.
        /// </summary>
        private void tileNavSubItemMenuLocalizaicion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (_cat == null || _cat.IsDisposed)
            {
                _cat = new FLocalizacion() { MdiParent = this, Text = "Catálogos localización" };
                _cat.Show();
            }
            else
            {
                _cat.WindowState = FormWindowState.Maximized;
                _cat.Show();
            }
        }
        /// <summary>
        /// Opens the issued-invoice list. The payroll handler loads the branch from the database;
        /// this one copies the in-memory active branch into the global entities singleton.
        /// </summary>
        private void tileNavSubItemMenuFacturasEmitidas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            // With no active branch, nothing is copied and the global singleton keeps whatever it
            // held before. The invoice window still opens.
            if (EmpresaSingleton.SucursalActiva != null)
            {
                global::entities.orm.empresarial.EmpresaSingleton.SucursalActiva = new global::entities.orm.empresarial.Sucursal()
                {
                    Nombre = EmpresaSingleton.SucursalActiva.Nombre,
                    IdSucursal = EmpresaSingleton.SucursalActiva.IdSucursal,
                    PasswordFactura = EmpresaSingleton.SucursalActiva.PasswordFactura,
                    LeyendaPiePag = EmpresaSingleton.SucursalActiva.LeyendaPiePag,
                    CertificadoDigital = EmpresaSingleton.SucursalActiva.CertificadoDigital == null ? null : new global::entities.orm.essentials.Stream()
                    {
                        Length = EmpresaSingleton.SucursalActiva.CertificadoDigital.Length,
                        Nombre = "",
                        ContentBytes = EmpresaSingleton.SucursalActiva.CertificadoDigital,
                        ContentType = "",
                        IdStream = 0,
                        IsEliminado = false,
                        LocateFileSystem = false,
                    },
                    NumeroCetificado = EmpresaSingleton.SucursalActiva.NumeroCetificado,
                    IsEliminado = false,
                    LlavePrivada = EmpresaSingleton.SucursalActiva.LlavePrivada == null ? null : new global::entities.orm.essentials.Stream()
                    {
                        Length = EmpresaSingleton.SucursalActiva.LlavePrivada.Length,
                        Nombre = "",
                        ContentBytes = EmpresaSingleton.SucursalActiva.LlavePrivada,
                        ContentType = "",
                        IdStream = 0,
                        IsEliminado = false,
                        LocateFileSystem = false,
                    }
                };

            }


            // Uses the single-instance pattern, with the emitted-comprobantes export prefix.
            if (_facturasCfdi == null || _facturasCfdi.IsDisposed)
            {
                _facturasCfdi = new FacturasCFDI(true, TypeBatchExportPrefix.ComprobantesEmitidos);
                _facturasCfdi.MdiParent = this;
                _facturasCfdi.Show();
            }
            else
            {
                _facturasCfdi.WindowState = FormWindowState.Maximized;
                _facturasCfdi.Show();
            }
        }

        #region helpdesk

        /// <summary>
        /// Uses the single-instance pattern for the returns report.
        /// </summary>
        private void tileNavSubItemMenuDevoluciones_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (_fRepDevolucion == null || _fRepDevolucion.IsDisposed)
            {
                _fRepDevolucion = new FRepDevolucion();
                _fRepDevolucion.MdiParent = this;
                _fRepDevolucion.Show();
            }
            else
            {
                _fRepDevolucion.WindowState = FormWindowState.Maximized;
                _fRepDevolucion.Show();
            }
        }

        /// <summary>
        /// Uses the single-instance pattern for the cash-income report. MdiParent is set in the
        /// initializer.
        /// </summary>
        private void tileNavSubItemMenuRepIngresos_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (_fRePIngresoEfectivo == null || _fRePIngresoEfectivo.IsDisposed)
            {
                _fRePIngresoEfectivo = new FRepIngresoEfectivo() { MdiParent = this };
                _fRePIngresoEfectivo.Show();
            }
            else
            {
                _fRePIngresoEfectivo.Focus();
                _fRePIngresoEfectivo.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Uses the single-instance pattern for the cash-withdrawal report. A reused instance is
        /// focused, maximized and shown.
        /// </summary>
        private void tileNavSubItemMenuRepRetirosEfectivo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (_fRePRetirosEfectivo == null || _fRePRetirosEfectivo.IsDisposed)
            {
                _fRePRetirosEfectivo = new FRepRetiroEfectivo() { MdiParent = this };
                _fRePRetirosEfectivo.Show();
            }
            else
            {
                _fRePRetirosEfectivo.Focus();
                _fRePRetirosEfectivo.WindowState = FormWindowState.Maximized;
                _fRePRetirosEfectivo.Show();
            }
        }
        #endregion

        /// <summary>
        /// The CFDI scan window is not given an MDI parent, so it opens as a separate top-level
        /// window. It receives its integration adapter through the constructor.
        /// </summary>
        private void tileNavSubItemMenuCfdiScan_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (_fCfdiScan == null || _fCfdiScan.IsDisposed)
            {
                _fCfdiScan = new fCfdiScan(new EempresaIntegrationNominaAdapter(false, true));
                _fCfdiScan.Show();
            }
            else
            {
                _fCfdiScan.Focus();
                _fCfdiScan.WindowState = FormWindowState.Maximized;
                _fCfdiScan.Show();
            }
        }

        /// <summary>
        /// The download window is an MDI child whose adapter is assigned after construction and
        /// before Show. The adapter differs from the scan window's only in its second flag.
        /// </summary>
        private void tileNavSubItemMenuDescargaMasiva_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (_dDescargaMasiva == null || _dDescargaMasiva.IsDisposed)
            {
                _dDescargaMasiva = new FDownloadCFDI() { MdiParent = this };
                _dDescargaMasiva.Adapter = new EempresaIntegrationNominaAdapter(false, false);
                _dDescargaMasiva.Show();
            }
            else
            {
                _dDescargaMasiva.Focus();
                _dDescargaMasiva.WindowState = FormWindowState.Maximized;
                _dDescargaMasiva.Show();
            }
        }

        #endregion
        #region METODOS_PUBLICOS

        /// <summary>
        /// Sets the branch button caption and tooltip. The work runs inside Invoke, so a call from
        /// another thread is marshalled to the UI thread, and the caller blocks until it finishes.
        /// </summary>
        public void AsignaSucursalTitulo(long idSucursal, string titulo)
        {
            Invoke(new Action(() =>
            {
                if (string.IsNullOrEmpty(titulo))
                {
                    // For example, id 3 with an empty title gives "Suc. 3 Sin nombre". No tooltip
                    // is set on this path, so any earlier tooltip stays.
                    navButtonSucursal.Caption = "Suc. " + idSucursal + " Sin nombre";
                }
                else
                {
                    // The login and the title are each cut to 14 characters only when longer than
                    // 15, so a 15-character value stays whole. A 16-character login
                    // "administradorgen" becomes "administradorg". With no logged user both
                    // null-conditional branches give null, and the caption is "/" plus the title.
                    navButtonSucursal.Caption = (EmpresaSingleton.UsuarioXpoLogueado?.Login.Length > 15
                        ? EmpresaSingleton.UsuarioXpoLogueado?.Login.Substring(0, 14)
                        : EmpresaSingleton.UsuarioXpoLogueado?.Login) + "/" +
                                                (titulo.Length > 15
                                                    ? titulo.Substring(0, 14)
                                                    : titulo);

                    //Agregando el tool tip.
                    var info = new DevExpress.Utils.SuperToolTip();
                    // The tooltip shows the logged user object's string form rather than its
                    // Login, and shows the full, uncut title.
                    var contents = new DevExpress.Utils.SuperToolTipSetupArgs
                    {
                        Title =
                        {
                            Text = "INFO"
                        },
                        Contents =
                        {
                            Text = "USUARIO: " + EmpresaSingleton.UsuarioXpoLogueado +
                                   Environment.NewLine + "SUCURSAL: " + titulo
                        },
                    };

                    // The tooltip is built from the setup arguments and then attached to the
                    // button.
                    info.Setup(contents);
                    navButtonSucursal.SuperTip = info;
                }
            }));
        }
        #endregion
    }
}
