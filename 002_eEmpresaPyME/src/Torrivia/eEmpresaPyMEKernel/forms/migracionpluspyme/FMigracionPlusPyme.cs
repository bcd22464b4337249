/*
 * Copies data from a source database, picked from the names MigrationUtil lists, into the current
 * company's database without freezing the form. The button handler checks the selection, asks for
 * confirmation and starts a BackgroundWorker. On the worker thread the run goes through company
 * data, branches row by row, the service and product catalogs, clients, CFDI and payroll
 * documents, and finally a default branch for user 1. Progress text reaches the marquee bar
 * through Invoke, and errors are appended to a per-run log file. The completion handler checks
 * whether that file exists to choose between a success message and an offer to open the log.
 */
#region Using Directivess
using entities.dao.empresarial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using static eEmpresaPyME.utils.Auxiliares;
using static brateVex.utils.CustomizeTool;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using pymeClient.Utils;
#endregion

namespace Torrivia.eEmpresaPyMEKernel.forms.migracionpluspyme
{
    public partial class FMigracionPlusPyme : Form
    {
        /// <summary>
        /// Log path for the current run, reset at the start of each DoWork and read later by the
        /// completion handler on the UI thread. The file is created only by the first appended
        /// error, so if it exists, the run had at least one error.
        /// </summary>
        private string _pathLogMigracion;

        public FMigracionPlusPyme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo disables text editing, so a user can pick only one of the database names
        /// loaded here.
        /// </summary>
        private void FMigracionPlusPyme_Load(object sender, EventArgs e)
        {
            comboBasesDeDatos.Properties.Items.AddRange(MigrationUtil.GetNameDatabases().ToList());
        }

        /// <summary>
        /// Passing false shows the hidden progress row and a wait cursor and disables the combo and
        /// the button, so a second run cannot start from the form. Passing true undoes all of this.
        /// </summary>
        public void Habilitar(bool centinela)
        {
            UseWaitCursor = !centinela;
            KeyPreview = centinela;
            layoutCarga.Visibility = centinela ? LayoutVisibility.Never : LayoutVisibility.Always;
            comboBasesDeDatos.Enabled = centinela;
            btnIniciarMigracion.Enabled = centinela;
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException while the worker is busy, so a busy
        /// worker makes this return without doing anything.
        /// </summary>
        public void InicarWorkerMigrarPlusPyme()
        {
            if (workerMigrarPlusPyme.IsBusy) return;
            Habilitar(false);
            workerMigrarPlusPyme.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a thread-pool thread. Each step first checks CancellationPending and returns
        /// early if it is set, which ends the run as cancelled, not as failed. The steps run in a
        /// fixed order, and the branch step comes before the final step that looks up branch 1.
        /// </summary>
        private void workerMigrarPlusPyme_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Builds a new name for every run from the current tick count, as startup folder
                // plus log_plus_pyme plus ticks plus .txt. Nothing is written to disk here.
                _pathLogMigracion = Application.StartupPath + "\\log_plus_pyme" + DateTime.Now.Ticks + ".txt";
                if (workerMigrarPlusPyme.CancellationPending) return;
                // Invoke runs the label update on the UI thread and waits until it is done before
                // the worker goes on.
                pbCarga.Invoke(new Action(() => pbCarga.Text = "Conectando ..."));
                #region Ready ...
                // This unit of work is shared by the company, branch, client and default-branch
                // steps. The catalog and document steps get only the source and target database
                // names.
                var uow = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                // A failed connection raises an exception, so the completion handler sees the run
                // as faulted.
                if (uow == null || !uow.IsConnected) throw new InvalidOperationException("No fue posible conectar con la base de datos.");
                if (workerMigrarPlusPyme.CancellationPending) return;
                pbCarga.Invoke(new Action(() => pbCarga.Text = "Migrando información Empresa ..."));
                var dtEmpresa = MigrationUtil.GetDataEmpresaPlus(comboBasesDeDatos.EditValue.ToString());
                // If the company query returns null, the company update is skipped and nothing is
                // logged.
                if (dtEmpresa != null) EmpresaManagementXpo.ToUpdateFromPlus(dtEmpresa, uow, _pathLogMigracion);
                #endregion
                #region Migrar Sucursales
                if (workerMigrarPlusPyme.CancellationPending) return;
                var dtSucursales = MigrationUtil.GetDataSucursalesPlus(comboBasesDeDatos.EditValue.ToString(), EmpresaSingleton.Configuracion.NombreBD);
                if (dtSucursales != null && dtSucursales.Rows != null && dtSucursales.Rows.Count > 0)
                {
                    // index starts at 1 for the first row. Because Invoke waits for the label
                    // update, the closure shows the current count, for example "Migrando
                    // sucursales [3/10]".
                    int index = 0, totalRows = dtSucursales.Rows.Count;
                    foreach (DataRow dr in dtSucursales.Rows)
                    {
                        index++;
                        if (workerMigrarPlusPyme.CancellationPending) return;
                        pbCarga.Invoke(new Action(() => pbCarga.Text = "Migrando sucursales [" + index + "/" + totalRows + "]"));
                        // Any exception from a single row is handled and logged, and then the loop
                        // goes on to the next row. For example, an IdSucursal that is not numeric
                        // makes long.Parse throw for that row only.
                        try
                        {
                            // A flag is true only when the column's text is exactly "1". DBNull
                            // becomes an empty string and gives false. A byte column that is
                            // DBNull gives a null array through the as cast.
                            SucursalManagementXpo.ToSaveSucursalFromPlus(
                                long.Parse(dr["IdSucursal"]?.ToString()),
                                dr["Nombre"]?.ToString(),
                                dr["Descripcion"]?.ToString(),
                                dr["IsEliminado"] != null && dr["IsEliminado"].ToString().Equals("1"),
                                dr["IsDireccionActiva"] != null && dr["IsDireccionActiva"].ToString().Equals("1"),
                                dr["PasswordFactura"]?.ToString(),
                                dr["NumeroCetificado"]?.ToString(),
                                dr["LeyendaPiePag"]?.ToString(),
                                dr["Referencia"]?.ToString(),
                                dr["Colonia"]?.ToString(),
                                dr["CodigoPostal"]?.ToString(),
                                dr["Calle"]?.ToString(),
                                dr["NumeroExterior"]?.ToString(),
                                dr["NumeroInterior"]?.ToString(),
                                dr["Estado"]?.ToString(),
                                dr["Ciudad"]?.ToString(),
                                dr["Localidad"]?.ToString(),
                                dr["CertificadoBytes"] as Byte[],
                                dr["LlavePrivadaBytes"] as Byte[],
                                uow);
                        }
                        catch (Exception ex1)
                        {
                            pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex1, true, true, false);
                            // Appends one line in the form ERROR | local timestamp | message and
                            // stack trace. The first append creates the file and so marks the run
                            // as having errors.
                            if (!string.IsNullOrEmpty(_pathLogMigracion)) File.AppendAllText(_pathLogMigracion, "ERROR | " + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + " | " + ex1.Message + " " + ex1.StackTrace + Environment.NewLine);
                        }
                    }
                }
                #endregion
                #region Migrar Catalogo
                if (workerMigrarPlusPyme.CancellationPending) return;
                // The catalog migrations report progress and errors through BindMigracion, not
                // through the local counters.
                MigrationUtil.MigrarCatalogoPlusPyme(MigrationUtil.CatalagoMigracion.Servicios, comboBasesDeDatos.EditValue.ToString(), EmpresaSingleton.Configuracion.NombreBD, BindMigracion);
                if (workerMigrarPlusPyme.CancellationPending) return;
                MigrationUtil.MigrarCatalogoPlusPyme(MigrationUtil.CatalagoMigracion.Productos, comboBasesDeDatos.EditValue.ToString(), EmpresaSingleton.Configuracion.NombreBD, BindMigracion);
                if (workerMigrarPlusPyme.CancellationPending) return;
                #endregion
                #region Migrar Clientes
                if (workerMigrarPlusPyme.CancellationPending) return;
                var dtClientes = MigrationUtil.GetDataClientesPlus(comboBasesDeDatos.EditValue.ToString(), EmpresaSingleton.Configuracion.NombreBD);
                if (dtClientes != null && dtClientes.Rows != null && dtClientes.Rows.Count > 0)
                {
                    int index = 0, totalRows = dtClientes.Rows.Count;
                    foreach (DataRow dr in dtClientes.Rows)
                    {
                        index++;
                        if (workerMigrarPlusPyme.CancellationPending) return;
                        pbCarga.Invoke(new Action(() => pbCarga.Text = "Migrando clientes [" + index + "/" + totalRows + "]"));
                        try
                        {
                            // Same per-row handling as for branches. IdPersona must parse as a
                            // long, or that client is logged and skipped.
                            ClienteManagementXpo.ToSaveClienteFromAux(
                                    long.Parse(dr["IdPersona"]?.ToString()),
                                    dr["RFC"]?.ToString(),
                                    dr["CURP"]?.ToString(),
                                    dr["NombreCompleto"]?.ToString(),
                                    dr["CorreoElectronico"]?.ToString(),
                                    dr["Calle"]?.ToString(),
                                    dr["Colonia"]?.ToString(),
                                    dr["NumeroExterior"]?.ToString(),
                                    dr["NumeroInterior"]?.ToString(),
                                    dr["CodigoPostal"]?.ToString(),
                                    dr["nEstado"]?.ToString(),
                                    dr["nCiudad"]?.ToString(),
                                    dr["nLocalidad"]?.ToString(),
                                    dr["telefono"]?.ToString(),
                                    dr["CodigoCliente"]?.ToString(),
                                    uow);
                        }
                        catch (Exception ex1)
                        {
                            pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex1, true, true, false);
                            if (!string.IsNullOrEmpty(_pathLogMigracion)) File.AppendAllText(_pathLogMigracion, "ERROR | " + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + " | " + ex1.Message + " " + ex1.StackTrace + Environment.NewLine);
                        }
                    }
                }
                #endregion
                #region Migrar Documentos
                if (workerMigrarPlusPyme.CancellationPending) return;
                // Documents are migrated after clients, with the same BindMigracion callback.
                MigrationUtil.MigrarCfdiPlusPyme(comboBasesDeDatos.EditValue.ToString(), EmpresaSingleton.Configuracion.NombreBD, BindMigracion);
                if (workerMigrarPlusPyme.CancellationPending) return;
                MigrationUtil.MigrarNomina12PlusPyme(comboBasesDeDatos.EditValue.ToString(), EmpresaSingleton.Configuracion.NombreBD, BindMigracion);
                #endregion
                #region Update Sucursal Default
                // If user 1 has no branch, branch 1 is assigned to that user. CommitChanges also
                // runs when branch 1 is not found, which saves whatever changes the unit of work
                // is holding. A failure here is logged and does not end the run as faulted.
                try
                {
                    var usuario = new UsuarioManagementXpo(uow).ToSelectXpo(1, uow);
                    if (usuario != null && usuario.Sucursal == null)
                    {
                        var sucursal = new SucursalManagementXpo(uow).ToSelecOptimizadoXpo(1, uow);
                        if (sucursal != null) usuario.Sucursal = sucursal;
                        uow.CommitChanges();
                        // When the affected user is the one logged in and the active branch is
                        // different, the session's active branch is replaced with branch 1's name,
                        // id, certificate data and footer text.
                        if (sucursal != null && EmpresaSingleton.UsuarioXpoLogueado.IdPersona == usuario.IdPersona && EmpresaSingleton.SucursalActiva?.IdSucursal != sucursal.IdSucursal)
                            EmpresaSingleton.SucursalActiva = new SucursalAux()
                            {
                                Nombre = sucursal.Nombre,
                                IdSucursal = sucursal.IdSucursal,
                                NumeroCetificado = sucursal.NumeroCetificado,
                                PasswordFactura = sucursal.PasswordFactura,
                                LeyendaPiePag = sucursal.LeyendaPiePag,
                                LlavePrivada = sucursal.LlavePrivada?.ContentBytes,
                                CertificadoDigital = sucursal.CertificadoDigital?.ContentBytes
                            };
                    }
                }
                catch (Exception ex1)
                {
                    pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex1, true, true, false);
                    if (!string.IsNullOrEmpty(_pathLogMigracion)) File.AppendAllText(_pathLogMigracion, "ERROR | " + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + " | " + ex1.Message + " " + ex1.StackTrace + Environment.NewLine);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Reports the error, shows a warning with its message and rethrows it. The rethrow
                // sets e.Error in the completion handler, which then skips the success dialogs.
                pymeClientPerformance.utilsStandalone.ExceptionUtilClient.HandleException(ex);
                XtraMessageBox.Show("Ocurrio un problema a realizar la migración. Detalles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw;
            }
        }

        /// <summary>
        /// Called from the migration routines on the worker thread. Every description is shown on
        /// the bar. A description that contains "exception:" in any letter case, for example
        /// "Exception: timeout", is also written to the log.
        /// </summary>
        private void BindMigracion(string descripcion)
        {
            if (workerMigrarPlusPyme.CancellationPending) return;

            pbCarga.Invoke(new Action(() => pbCarga.Text = descripcion));
            // This check is done even while the bar is being updated, so progress messages that
            // contain the error marker are both displayed and logged.
            if (descripcion.ToLower().Contains("exception:")) if (!string.IsNullOrEmpty(_pathLogMigracion)) File.AppendAllText(_pathLogMigracion, "ERROR | " + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + " | " + descripcion + Environment.NewLine);
        }

        /// <summary>
        /// Runs on the UI thread. The form is always enabled again first. After that, only a run
        /// that was neither cancelled nor faulted goes on to the dialogs.
        /// </summary>
        private void workerMigrarPlusPyme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar(true);
            if (e.Cancelled || e.Error != null) return;

            // After a successful run, the warehouse dialog is shown modally before any result
            // message.
            new eEmpresaPyME.forms.bodega.Almacenes.FCrearAlamcenesEnCeros(null, 0L).ShowDialog();
            // No log file means no row or step appended an error during this run.
            if (!File.Exists(_pathLogMigracion)) XtraMessageBox.Show("Todos los catalogos fueron migrados correctamente. Verifiquelos en el menu correspondiente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                if (XtraMessageBox.Show("Se ha completado la migración con algunos errores ¿Desea abrir el log de errores?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, DefaultBoolean.True) == System.Windows.Forms.DialogResult.No) return;
                // Opens the log with the shell's default handler for .txt files, and only if the
                // user answered Yes.
                Process.Start(_pathLogMigracion);
            }
        }

        private void btnIniciarMigracion_Click(object sender, EventArgs e)
        {
            // A null or blank selection makes the click do nothing, without any message.
            if (comboBasesDeDatos.EditValue == null || comboBasesDeDatos.EditValue.ToString().Trim().Equals("")) return;
            // The run starts only if the user confirms with Yes.
            if (XtraMessageBox.Show("Desea iniciar el proceso de Migracion Plus->PyME", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

            InicarWorkerMigrarPlusPyme();
        }
    }
}
