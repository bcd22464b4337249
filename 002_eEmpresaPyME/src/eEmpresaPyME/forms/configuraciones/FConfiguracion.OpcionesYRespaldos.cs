/*
 * Handles the options and backup part of the configuration form: exporting the configuration file,
 * editing settings such as font size, ticket printer, place of issue and several yes/no options,
 * and running a database backup or restore on background workers. Most setting handlers follow one
 * pattern. They set a property on EmpresaSingleton.Configuracion, sometimes on the copy under the
 * emp alias as well, then serialize the whole object to its PathFile, and on a failed write they
 * put back the opposite value and warn. Backup and restore share the _pathRes and _errorworker
 * fields. The click handler stores the chosen file, the start method locks the form and clears the
 * flag, DoWork replaces _pathRes with an empty string on success, and the completed handler
 * unlocks the form and reports. Handlers that check _llenadoDatos save nothing while it is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using brateVex.utils;
using pymeClient.entities.orm.essentials;
using pymeClientPerformance.utilsStandalone;
using emp = entities.orm.empresarial;

namespace eEmpresaPyME.forms.configuraciones
{
    public partial class FConfiguracion : XtraForm
    {
        #region Metodos
        /// <summary>
        /// Exports the in-memory configuration to a file in a folder the user picks. The file name
        /// is folder + "\" + RfcEmpresa + "_" + a suffix chosen by TipoSoft + ".eEmpresa". For
        /// example, folder C:\Temp, RfcEmpresa "ABC" and TipoSoft 2 give C:\Temp\ABC_cfd.eEmpresa.
        /// </summary>
        private void BtnSUbicacionClick(object sender, EventArgs e)
        {
            var folderBrowser = new FolderBrowserDialog();

            try
            {
                folderBrowser.Description = @"Selecciona una ubicación";
                if (folderBrowser.ShowDialog() != DialogResult.OK) return;
                txtPath.Text = folderBrowser.SelectedPath;
                // Without a loaded configuration there is nothing to export, so the text box keeps
                // only the chosen folder and nothing is written.
                if (EmpresaSingleton.Configuracion == null) return;

                // TipoSoft indexes this array, so it must be 0 to 3; any other value throws
                // IndexOutOfRangeException, which lands in the catch below.
                var tipos = new[] { "rpc","cbb", "cfd", "cfdi" };
                txtPath.Text = txtPath.Text.Trim() + @"\" + EmpresaSingleton.Configuracion.RfcEmpresa + "_" + tipos[EmpresaSingleton.Configuracion.TipoSoft] + ".eEmpresa";

                if (LeerEscribirArchivoConfiguracion.WriteFileSerialize(txtPath.Text, EmpresaSingleton.Configuracion))
                    XtraMessageBox.Show("Archivo de configuración exportado exitosamente", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    XtraMessageBox.Show("Ocurrió un problema, Favor de intentarlo de nuevo", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Any failure, including a bad TipoSoft, goes to the kernel handler, and then any
                // running worker is asked to cancel.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Only an admin may open the configuration editor. The editor receives this form as its
        /// first argument and is shown modally.
        /// </summary>
        private void BtnModificarConfiguracionClick(object sender, EventArgs e) 
        {
            if (!EmpresaSingleton.IsAdmin)
            {
                XtraMessageBox.Show(@"Solo el usuario con el perfil de ""Administrador de sistema"". puede cambiar esta configuración.", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var modConf = new ModificarConfiguracion(this, true, false, false);
            modConf.ShowDialog();
            // This form is disposed as soon as the modal editor returns, so nothing after
            // ShowDialog may touch its controls.
            Dispose();
        }
        
        /// <summary>
        /// Copies the selected radio text into both configuration copies and persists the file.
        /// This handler has no _llenadoDatos check, so every selection change is saved.
        /// </summary>
        private void RadioFontSizeSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                EmpresaSingleton.Configuracion.FontsSize = radioFontSize.Text;
                emp.EmpresaSingleton.Configuracion.FontsSize=radioFontSize.Text;
                if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
                     XtraMessageBox.Show("Ocurrió un problema, Favor de intentarlo de nuevo", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Asks where to save the SQL backup. The suggested name is "Respaldo_" + RfcEmpresa + "_"
        /// + day_month_four-digit-year + ".sql". Cancelling leaves _pathRes untouched and starts
        /// nothing.
        /// </summary>
        private void SbResInfoClick(object sender, EventArgs e) {
            var svDialog = new SaveFileDialog() {
                Title = @"Selección de ubicación para el respaldo",
                FileName = "Respaldo_" + EmpresaSingleton.Configuracion.RfcEmpresa + DateTime.Now.ToString(@"_dd_MM_yyyy") + @".sql",
                Filter = @"Sql script | *.sql"
            };

            if (svDialog.ShowDialog() != DialogResult.OK) return;
            // _pathRes is how the destination path reaches the worker thread; the worker later
            // overwrites it with its result.
            _pathRes = svDialog.FileName;
            IniciaworkerRespaldo();
        } 

        /// <summary>
        /// Undoes Deshabilitar: re-enables the six tabs and the place-of-issue editor, clears the
        /// wait cursor and hides the loading item. Any tab added to one method must also be added
        /// to the other.
        /// </summary>
        private void Habilitar()
        {
            tabAjustes.Enabled = true;
            tabCorreos.Enabled = true;
            tabOrigenDatos.Enabled = true;
            tabFacturacion.Enabled = true;
            tabInventario.Enabled = true;
            tabNomina.Enabled = true;
            teLugarExp.Enabled = true;
            UseWaitCursor = false;
            lciCarga.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Locks the form while a worker runs. It sets the wait cursor, shows the loading layout
        /// item and disables every tab plus teLugarExp, so the user cannot change settings
        /// mid-operation.
        /// </summary>
        private void Deshabilitar()
        {
            UseWaitCursor = true;
            lciCarga.Visibility = LayoutVisibility.Always;
            teLugarExp.Enabled = false;
            tabAjustes.Enabled = false;
            tabCorreos.Enabled = false;
            tabOrigenDatos.Enabled = false;
            tabFacturacion.Enabled = false;
            tabInventario.Enabled = false;
            tabNomina.Enabled = false;
        }

        /// <summary>
        /// A click while a backup is already running is ignored. The form is locked before the
        /// worker starts, so it stays locked for the whole run. _errorworker is reset here because
        /// the import worker shares the same flag.
        /// </summary>
        private void IniciaworkerRespaldo() {
            if (workerRespaldo.IsBusy) return;
            Deshabilitar();  
            _errorworker = false;
            workerRespaldo.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, so the progress text is set through Invoke to reach the UI
        /// thread. It passes the database connection values from the configuration, the application
        /// folder with a trailing backslash, and the destination file to MakeBackupMysqldump.
        /// </summary>
        private void WorkerRespaldoDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCarga.Invoke(new Action(() => pbCarga.Text = @"Realizando respaldo ..."));

                DatosConfiguracion conf = EmpresaSingleton.Configuracion;

                // The ternary folds the bool result into _pathRes. True leaves it empty, which
                // means success. False keeps the destination path, which the completed handler
                // then reports as the error text.
                _pathRes = ConnectionUtil.MakeBackupMysqldump(conf.IpServidorBD,
                    conf.PuertoBD, conf.NombreBD,
                    conf.UsuarioBD, conf.PasswordBD,
                    Application.StartupPath + @"\", _pathRes) ? string.Empty : _pathRes;
            }
            catch (Exception ex)
            {
                // The flag tells the completed handler that the error has already been reported
                // here. _pathRes holds the message instead of a path.
                _errorworker = true;
                _pathRes = ex.Message;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. Both branches unlock the form. When
        /// _errorworker is set nothing more is shown, because DoWork already sent the exception to
        /// the kernel handler.
        /// </summary>
        private void WorkerRespaldoRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
            }
            else
            {
                Habilitar();
                // An empty _pathRes is the success marker set by DoWork. Any other text is the
                // destination path of a backup that returned false.
                if (_pathRes.Equals(string.Empty))
                    XtraMessageBox.Show(@"Respaldo realizado correctamente.", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    XtraMessageBox.Show(@"No se pudo realizar el respaldo de información, intentelo más tarde", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The leftover path is wrapped in a new Exception so that this failure is
                    // logged through the same kernel handler as thrown errors.
                    ExceptionUtilKernel.HandleKernelException(new Exception(_pathRes), true, true, false);
                }
            }
        }

        /// <summary>
        /// Requests cancellation of whichever worker is busy; the null checks allow the call even
        /// when a worker is absent. CancelAsync only sets CancellationPending, and neither DoWork
        /// handler here checks it, so a running dump or restore still finishes.
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerRespaldo != null && workerRespaldo.IsBusy)
                workerRespaldo.CancelAsync();
            if (workerImportar != null && workerImportar.IsBusy)
                workerImportar.CancelAsync();
        }

        /// <summary>
        /// When the form closes, nomConfiguracion1 gets its OnClosing call first, and then the
        /// running workers are asked to cancel.
        /// </summary>
        private void ExportarConfiguracionFormClosing(object sender, FormClosingEventArgs e)
        {
            if (nomConfiguracion1 != null)
                nomConfiguracion1.OnClosing();

            FinalizarWorkers();
        }
        /// <summary>
        /// A restore replaces all existing data, so the user must confirm first; answering No stops
        /// before any file is chosen.
        /// </summary>
        private void SbImpInfoClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("<size=12>IMPORTAR INFORMACIÓN ELIMINARÁ TODA LA INFORMACIÓN ANTERIOR DEL SISTEMA Y LA SUSTITUIRA POR LA NUEVA" + Environment.NewLine +
                                    "¿DESEA CONTINUAR?</size>",
                                "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            var ofDialog = new OpenFileDialog() {
                Title = @"Selección de archivo de respaldo",
                Filter = @"Sql script | *.sql"
            };

            if (ofDialog.ShowDialog() != DialogResult.OK) return;
            // The chosen script path goes into the shared _pathRes, which the import worker reads.
            _pathRes = ofDialog.FileName;
            IniciaWorkerImportar();
        }

        /// <summary>
        /// Mirrors IniciaworkerRespaldo: a click while a restore is busy is ignored, and the form
        /// is locked and the shared error flag cleared before the worker starts.
        /// </summary>
        private void IniciaWorkerImportar() {
            if (workerImportar.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerImportar.RunWorkerAsync();
        }

        /// <summary>
        /// Worker thread. It copies the five connection values out of the configuration and passes
        /// them to RestoreBackupMysql with the application folder and the chosen script, using the
        /// same empty-string-means-success rule as the backup.
        /// </summary>
        private void WorkerImportarDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pbCarga.Invoke(new Action(() => pbCarga.Text = @"Importando respaldo ..."));

                string userBd = EmpresaSingleton.Configuracion.UsuarioBD;
                string passBd = EmpresaSingleton.Configuracion.PasswordBD;
                int puertoBd = EmpresaSingleton.Configuracion.PuertoBD;
                string nombreBd = EmpresaSingleton.Configuracion.NombreBD;
                string hostBd = EmpresaSingleton.Configuracion.IpServidorBD;

                _pathRes = ConnectionUtil.RestoreBackupMysql(hostBd, puertoBd, nombreBd, userBd, passBd,
                    Application.StartupPath + @"\", _pathRes) ? string.Empty : _pathRes;
            }
            catch (Exception ex)
            {
                _errorworker = true;
                _pathRes = ex.Message;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// The same reporting logic as the backup completion, except that a successful restore ends
        /// the application.
        /// </summary>
        private void WorkerImportarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
            }
            else
            {
                Habilitar();
                if (_pathRes.Equals(string.Empty))
                {
                    XtraMessageBox.Show(@"Restauración realizada correctamente. EL SISTEMA SE CERRARÁ.", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After the success message is closed, ExitThread ends the message loop of the
                    // UI thread, which closes the open forms of that thread.
                    Application.ExitThread();
                }
                else
                {
                    XtraMessageBox.Show(@"No se pudo realizar la restauración de la información, intentelo más tarde", @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ExceptionUtilKernel.HandleKernelException(new Exception(_pathRes), true, true, false);
                }
            }
        }
        
        private void SbPacClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the migration form modally, then hides the lciMigrar item so this form instance no
        /// longer offers the option.
        /// </summary>
        private void SbMigrarClick(object sender, EventArgs e)
        {
            var fMigrar = new FMigrarCFDI();
            fMigrar.ShowDialog();
            lciMigrar.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Both printer labels open the same selector.
        /// </summary>
        private void LblNombreImpresoraTickets1Click(object sender, EventArgs e)
        {
            AsignarImpresora();
        }

        private void LblNombreImpresoraTickets2Click(object sender, EventArgs e)
        {
            AsignarImpresora();
        }

        /// <summary>
        /// Opens the printer selector and does nothing unless the user accepted. The printer name
        /// is set on both configuration copies and the file is written; the label is updated only
        /// when the write succeeds.
        /// </summary>
        private void AsignarImpresora()
        {
            var sel = new FSelImpresora();
            sel.ShowDialog();
            if (!sel.Acepto) return;
            var dts = EmpresaSingleton.Configuracion;
            dts.NombreImpresoraTicket = sel.Impresora;
            emp.EmpresaSingleton.Configuracion.NombreImpresoraTicket = sel.Impresora;
            if (LeerEscribirArchivoConfiguracion.WriteFileSerialize(dts.PathFile, dts))
            {
                lblNombreImpresoraTickets.Text = sel.Impresora;
                XtraMessageBox.Show("Impresora asignada correctamente.", 
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }else
                XtraMessageBox.Show(@"No se pudo aisgnar la impresora o el archivo de confiración no pudo ser guardado.",
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Opens the catalogue import dialog with the NO_DEFINIDO import type, so no specific
        /// catalogue is chosen in advance.
        /// </summary>
        private void SbImportarClick(object sender, EventArgs e)
        {
            var impo = new FImportaCat(Enums.TypeImport.NO_DEFINIDO);
            impo.ShowDialog();
        }

        /// <summary>
        /// Saves the invoice and payroll places of issue, both trimmed. The old values are kept so
        /// that a failed write can restore the in-memory configuration.
        /// </summary>
        private void SbGuardarLugarExpClick(object sender, EventArgs e)
        {
            var lugarExpedicion = teLugarExp.Text.Trim();
            var lugarExpedicionNomina = txtLugarExpedicionNomina.Text.Trim();

            var locatAux = EmpresaSingleton.Configuracion.LugarExpedicion;
            var lugarNominaAux = EmpresaSingleton.Configuracion.LugarExpedicionNomina;

            EmpresaSingleton.Configuracion.LugarExpedicion = lugarExpedicion;
            EmpresaSingleton.Configuracion.LugarExpedicionNomina = lugarExpedicionNomina;

            // This writes to PathFile, the same configuration file the other settings use.
            if (LeerEscribirArchivoConfiguracion.WriteFileSerialize(
                    EmpresaSingleton.Configuracion.PathFile,
                    EmpresaSingleton.Configuracion))
            {
                // The emp copy is touched only after a successful write, and only if it exists.
                // Its invoice property is named LugarDeExpedicion, not LugarExpedicion.
                if (
                    emp.EmpresaSingleton.Configuracion != null)
                {
                    emp.EmpresaSingleton.Configuracion.LugarExpedicionNomina = lugarExpedicionNomina;
                    emp.EmpresaSingleton.Configuracion.LugarDeExpedicion = lugarExpedicion;
                }
                XtraMessageBox.Show(@"SE ACTUALIZO EL LUGAR DE EXPEDICIÓN CORRECTAMENTE", @"Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The write failed, so both copies get their previous values back and memory
                // matches the file again.
                EmpresaSingleton.Configuracion.LugarExpedicion = locatAux;
                EmpresaSingleton.Configuracion.LugarExpedicionNomina = lugarNominaAux;

                if (emp.EmpresaSingleton.Configuracion != null)
                {
                    emp.EmpresaSingleton.Configuracion.LugarDeExpedicion = locatAux;
                    emp.EmpresaSingleton.Configuracion.LugarExpedicionNomina = lugarNominaAux;
                }
                XtraMessageBox.Show(@"NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN", @"Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void SbCambiarRemitenteClick(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Index 0 means yes. For example, choosing index 1 stores false; if the write then fails,
        /// the != 0 test stores true, the previous value of a two-option group. The value is set on
        /// both copies before writing.
        /// </summary>
        private void RgbImprimirTicketsSelectedIndexChanged(object sender, EventArgs e) {
            if (_llenadoDatos) return;
            try
            {
                EmpresaSingleton.Configuracion.ImprimirTicket = rgbImprimirTickets.SelectedIndex == 0;
                emp.EmpresaSingleton.Configuracion.ImprimirTicket = rgbImprimirTickets.SelectedIndex == 0;
                if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) {
                    // Only the unqualified copy gets the opposite value back here.
                    EmpresaSingleton.Configuracion.ImprimirTicket = rgbImprimirTickets.SelectedIndex != 0;
                    XtraMessageBox.Show(@"NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             }
             catch (Exception ex)
             {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
             }
         }

         /// <summary>
         /// The same save-and-revert pattern for CorteCaja, where index 0 means true. Only the
         /// unqualified copy is updated.
         /// </summary>
         private void RgbSolicitarCorteSelectedIndexChanged(object sender, EventArgs e)
         {
             if (_llenadoDatos) return;
             try
             {
                 EmpresaSingleton.Configuracion.CorteCaja = rgbSolicitarCorte.SelectedIndex == 0;
                 if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) {
                    EmpresaSingleton.Configuracion.CorteCaja = rgbSolicitarCorte.SelectedIndex != 0;
                     XtraMessageBox.Show(@"NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             }
             catch (Exception ex)
             {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
             }
         }

         /// <summary>
         /// The same pattern for EnviarCorreoClientes, where index 0 means true.
         /// </summary>
         private void RgbEnviarFacClienteSelectedIndexChanged(object sender, EventArgs e)
         {
             if (_llenadoDatos) return;
            try {
                EmpresaSingleton.Configuracion.EnviarCorreoClientes = rgbEnviarFacCliente.SelectedIndex == 0;
                if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) {
                    EmpresaSingleton.Configuracion.EnviarCorreoClientes = rgbEnviarFacCliente.SelectedIndex != 0;
                    XtraMessageBox.Show(@"NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
            }
         }

         /// <summary>
         /// The same pattern for UsaIventarios, where index 0 means true.
         /// </summary>
         private void RgbUtlizarInventariosSelectedIndexChanged(object sender, EventArgs e)
         {
             if (_llenadoDatos) return;
             try
             {
                 EmpresaSingleton.Configuracion.UsaIventarios = rgbUtlizarInventarios.SelectedIndex == 0;
                 if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) {
                    EmpresaSingleton.Configuracion.UsaIventarios = rgbUtlizarInventarios.SelectedIndex != 0;
                    XtraMessageBox.Show(@"NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             }
             catch (Exception ex)
             {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
             }
        }

         /// <summary>
         /// The same pattern for ActualizarOffline, driven by rgbGenerarRespaldo, where index 0
         /// means true.
         /// </summary>
         private void RgbGenerarRespaldoSelectedIndexChanged(object sender, EventArgs e)
         {
             if (_llenadoDatos) return;
             try
             {
                 EmpresaSingleton.Configuracion.ActualizarOffline = rgbGenerarRespaldo.SelectedIndex == 0;
                 if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) {
                    EmpresaSingleton.Configuracion.ActualizarOffline = rgbGenerarRespaldo.SelectedIndex != 0;
                    XtraMessageBox.Show(@"NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             }
             catch (Exception ex)
             {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
             }
         }

         /// <summary>
         /// The same pattern for SolicitarIngreso, where index 0 means true.
         /// </summary>
         private void RgbSolicitarIngresoSelectedIndexChanged(object sender, EventArgs e)
         {
             if (_llenadoDatos) return;
             try
             {
                 EmpresaSingleton.Configuracion.SolicitarIngreso = rgbSolicitarIngreso.SelectedIndex == 0;
                 if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) {
                    EmpresaSingleton.Configuracion.SolicitarIngreso = rgbSolicitarIngreso.SelectedIndex != 0;
                    XtraMessageBox.Show(@"NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
             catch (Exception ex)
             {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
             }
        }

        /// <summary>
        /// A check box version of the pattern: NominaImpresionCorta follows Checked, and a failed
        /// write stores the negation.
        /// </summary>
        private void CheNominaImpresionCheckedChanged(object sender, EventArgs e)
        {
            if (_llenadoDatos) return;
            try
            {
                EmpresaSingleton.Configuracion.NominaImpresionCorta = cheNominaImpresion.Checked;
                if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion)) {
                    EmpresaSingleton.Configuracion.NominaImpresionCorta = !cheNominaImpresion.Checked;
                    XtraMessageBox.Show(@"NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Index 0 stores "MXN" and any other index stores "USD". If the write fails, the != 0 test
        /// swaps them, so choosing index 1 ("USD") goes back to "MXN".
        /// </summary>
        private void cbeTipoMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_llenadoDatos) return;
            try
            {
                EmpresaSingleton.Configuracion.Moneda = cbeTipoMoneda.SelectedIndex == 0 ? "MXN" : "USD";
                if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(EmpresaSingleton.Configuracion.PathFile, EmpresaSingleton.Configuracion))
                {
                    EmpresaSingleton.Configuracion.Moneda = cbeTipoMoneda.SelectedIndex != 0 ? "MXN" : "USD";
                    XtraMessageBox.Show(@"NO SE PUDO ESCRIBIR EL ARCHIVO DE CONFIGURACIÓN, PROBABLEMENTE NO TIENE LOS PERMISOS NECESARIOS.", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                XtraMessageBox.Show("ACTUALIZADO CORRECTAMENTE", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizarWorkers();
            }
        }
    }
}
