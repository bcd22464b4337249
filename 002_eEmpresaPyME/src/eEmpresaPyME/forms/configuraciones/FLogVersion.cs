using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;
using pymeClient.entities.dao.essentials;
using pymeClientPerformance.utilsStandalone;
using Version = pymeClient.entities.orm.essentials.Version;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Bitácora de versiones: la versión del programa y las versiones que la actualización de la base de datos de
    /// la empresa registró en su tabla de versiones, la última primero.
    /// </summary>
    public partial class FLogVersion : XtraForm
    {
        private List<Version> _listaVersiones = new List<Version>();

        public FLogVersion()
        {
            InitializeComponent();
        }

        private void FLogVersionLoad(object sender, EventArgs e)
        {
            lbVersion.Text = "Versión del programa: " + EmpresaSingleton.GetVersionString();
            IniciarWorkerCarga();
        }

        private void IniciarWorkerCarga()
        {
            if (workerCarga.IsBusy) return;
            layoutControl1.Enabled = false;
            UseWaitCursor = true;
            workerCarga.RunWorkerAsync();
        }

        private void WorkerCargaDoWork(object sender, DoWorkEventArgs e)
        {
            _listaVersiones = new VersionManagment().ToSelectAllSQL(EmpresaSingleton.GetConnectionStringMYSQL());
        }

        private void WorkerCargaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            layoutControl1.Enabled = true;
            UseWaitCursor = false;
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            gcVersiones.DataSource = _listaVersiones;
            gcVersiones.RefreshDataSource();
        }

        private void SbRecargarClick(object sender, EventArgs e)
        {
            IniciarWorkerCarga();
        }

        private void SbSalirClick(object sender, EventArgs e)
        {
            Close();
        }

        private void FLogVersionKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) IniciarWorkerCarga();
        }
    }
}
