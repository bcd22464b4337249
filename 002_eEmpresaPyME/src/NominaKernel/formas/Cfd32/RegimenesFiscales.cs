using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using pymeClient.Bc.Cfd32;
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClientPerformance.utilsStandalone;
using EmpresaSingleton = global::entities.orm.empresarial.EmpresaSingleton;

namespace NominaKernel.formas.Cfd32
{
    /// <summary>
    /// Regímenes fiscales de la empresa en la ventana de la empresa: los regímenes de la empresa (los activos van en
    /// sus facturas CFDI 3.2), que se agregan del catálogo del SAT (los que aplican a una persona física o moral, según
    /// el RFC), y del mismo catálogo el régimen con el que se timbran sus CFDI y el régimen con el que se timbra su
    /// nómina. La ventana de la empresa los guarda al guardar la empresa (GuardarRegimenFiscal).
    /// </summary>
    public partial class RegimenesFiscales : XtraUserControl
    {
        private UnitOfWork _session;
        private List<RegimenXpo> _listaRegimenesEmpresa = new List<RegimenXpo>();
        private List<RegimenFiscal> _listaCatalogo = new List<RegimenFiscal>();
        private bool _cargado;
        // The choices are kept apart from the combos: the company's window saves them from its save worker's thread.
        private RegimenFiscal _regimenCfdi;
        private RegimenFiscal _regimenNomina;

        public RegimenesFiscales()
        {
            InitializeComponent();
        }

        private void RegimenesFiscalesLoad(object sender, EventArgs e)
        {
            if (DesignMode || workerCarga.IsBusy) return;
            layoutControl1.Enabled = false;
            workerCarga.RunWorkerAsync();
        }

        private void WorkerCargaDoWork(object sender, DoWorkEventArgs e)
        {
            if (_session == null || !_session.IsConnected)
                _session = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            _listaRegimenesEmpresa = new RegimenManagementXpo(_session).ToSelectAllXpo(_session);
            var personaFisica = EmpresaSingleton.IsPersonaFisica;
            using (var context = new EntityContext(EmpresaSingleton.GetConnectionStringMYSQL()))
                _listaCatalogo = new RegimenFiscalBc(context).ToSelectAllList(x => x.IdRegimenFiscal,
                    x => !x.IsEliminado && (personaFisica ? x.AplicaPersonaFisica : x.AplicaPersonaMoral));
        }

        private void WorkerCargaRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            layoutControl1.Enabled = true;
            if (e.Error != null)
            {
                ExceptionUtilKernel.HandleKernelException(e.Error, true, true, false);
                return;
            }
            clbRegimenes.Items.Clear();
            foreach (var regimen in _listaRegimenesEmpresa)
                clbRegimenes.Items.Add(regimen, regimen.IsActivo);
            foreach (var combo in new[] { cbeCatalogo, cbeRegimenCfdi, cbeRegimenNomina })
            {
                combo.Properties.Items.Clear();
                combo.Properties.Items.AddRange(_listaCatalogo);
            }
            cbeRegimenCfdi.SelectedItem = _listaCatalogo.FirstOrDefault(x => x.IsActivoTimbradoCfdi);
            cbeRegimenNomina.SelectedItem = _listaCatalogo.FirstOrDefault(x => x.IsActivoNomina);
            _cargado = true;
        }

        private void ClbRegimenesItemCheck(object sender, ItemCheckEventArgs e)
        {
            ((RegimenXpo)clbRegimenes.Items[e.Index]).IsActivo = e.NewValue == CheckState.Checked;
        }

        /// <summary>
        /// Agrega a los de la empresa el régimen elegido del catálogo; si la empresa ya lo tiene, sólo lo marca.
        /// </summary>
        private void SbAgregarRegimenClick(object sender, EventArgs e)
        {
            var regimenSat = cbeCatalogo.SelectedItem as RegimenFiscal;
            if (regimenSat == null) return;
            var indice = _listaRegimenesEmpresa.FindIndex(x => string.Equals(x.Descripcion, regimenSat.Descripcion, StringComparison.OrdinalIgnoreCase));
            if (indice < 0)
            {
                _listaRegimenesEmpresa.Add(new RegimenXpo(_session) { Descripcion = regimenSat.Descripcion, IsActivo = true, IsEliminado = false });
                indice = clbRegimenes.Items.Add(_listaRegimenesEmpresa.Last(), true);
            }
            clbRegimenes.SetItemChecked(indice, true);
            cbeCatalogo.SelectedItem = null;
        }

        private void CbeRegimenCfdiSelectedIndexChanged(object sender, EventArgs e)
        {
            _regimenCfdi = cbeRegimenCfdi.SelectedItem as RegimenFiscal;
        }

        private void CbeRegimenNominaSelectedIndexChanged(object sender, EventArgs e)
        {
            _regimenNomina = cbeRegimenNomina.SelectedItem as RegimenFiscal;
        }

        /// <summary>
        /// Guarda los regímenes de la empresa (activos los marcados) y deja activo para el timbrado de CFDI sólo el
        /// régimen elegido y para la nómina sólo el suyo (sin elección se quedan como estaban). Antes de que el control
        /// cargue no cambia nada.
        /// </summary>
        public void GuardarRegimenFiscal()
        {
            if (!_cargado) return;
            var management = new RegimenManagementXpo(_session);
            foreach (var regimen in _listaRegimenesEmpresa)
                management.ToSaveXpo(regimen, _session);
            using (var context = new EntityContext(EmpresaSingleton.GetConnectionStringMYSQL()))
            {
                if (_regimenCfdi != null)
                    new RegimenFiscalBc(context).UpdateRegimenFiscal(_regimenCfdi.IdRegimenFiscal);
                if (_regimenNomina == null) return;
                foreach (var regimen in context.Set<RegimenFiscal>().Where(x => !x.IsEliminado).ToList())
                    regimen.IsActivoNomina = regimen.IdRegimenFiscal == _regimenNomina.IdRegimenFiscal;
                context.SaveChanges();
            }
        }
    }
}
