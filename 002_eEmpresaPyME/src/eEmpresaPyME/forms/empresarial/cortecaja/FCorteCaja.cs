/*
 * Shows a form of cash-cut amounts, one spin editor per sales, payment, income and expense figure,
 * filled in by background workers rather than on the UI thread. On load it maximizes, closes at
 * once when no branch is active, hides the cuts layout item for non-admin users whose profile
 * lacks that permission, and then starts the initial worker. A refresh first zeroes the amount
 * editors, then locks the buttons and shows the marquee bar, then starts workerActualiza.
 * Deshabilitar and Habilitar form a pair around each worker run: the UI stays locked, exit button
 * included, until Habilitar is called.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Xpo;

using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using static eEmpresaPyME.utils.Auxiliares;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial.cortecaja {
    public partial class FCorteCaja : DevExpress.XtraEditors.XtraForm {

        #region Variables

        /// <summary>
        /// Unit of work handed in by the caller through the constructor; it defaults to null when
        /// the caller passes none.
        /// </summary>
        ExplicitUnitOfWork _session;
        DateTime _fechaDesde;
        DateTime _fechaActual;
        bool _realizocorte;
        CorteCajaXpo _corte;
        CorteCajaAux _corteCajaAux;
        /// <summary>
        /// Caller-supplied mode value; on load, 0 selects the maximized window state.
        /// </summary>
        int _from;
        /// <summary>
        /// Optional owner window from the constructor, null when not supplied.
        /// </summary>
        MdpPrincipal _padre;
        CorteCajaXpo _ultimoCorte;

        #endregion

        #region Controles

        private DevExpress.XtraLayout.LayoutControl lcGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton sbImprimir;
        private DevExpress.XtraEditors.SimpleButton sbGenerar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SpinEdit spinVTPVale;
        private DevExpress.XtraEditors.SpinEdit spinVTPCheque;
        private DevExpress.XtraEditors.SpinEdit spinVTPTarjeta;
        private DevExpress.XtraEditors.SpinEdit spinVTPEfectivo;
        private DevExpress.XtraEditors.SpinEdit spinEECaja;
        private DevExpress.XtraEditors.SpinEdit spinEENo;
        private DevExpress.XtraEditors.SpinEdit spinFCCTotal;
        private DevExpress.XtraEditors.SpinEdit spinFCCIngresoEfectivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Worker run by IniciarWorkerActualiza; its IsBusy flag is what prevents overlapping
        /// refreshes.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerActualiza;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraEditors.SpinEdit spinFCCEgresosEfectivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private System.ComponentModel.BackgroundWorker workerInicial;
        private DevExpress.XtraEditors.SpinEdit spinFCCAbonos;
        private DevExpress.XtraEditors.SpinEdit spinFCCTotalVentas;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem lcIngresos;
        private DevExpress.XtraLayout.LayoutControlItem lcNumeroFact;
        private DevExpress.XtraLayout.LayoutControlItem lcTotalFact;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SimpleButton sbRealizarCorte;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.ComponentModel.BackgroundWorker workerCorte;
        private DevExpress.XtraEditors.SimpleButton sbVercortes;
        private DevExpress.XtraLayout.LayoutControlItem lciCortes;
        private DevExpress.XtraEditors.LabelControl lbTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SpinEdit spinVTPCredito;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SpinEdit spinEEPagoProveedor;
        private DevExpress.XtraEditors.SpinEdit spinEEDevolucion;
        private DevExpress.XtraEditors.SpinEdit spinEETotal;
        private DevExpress.XtraEditors.SpinEdit spinVTPTransferencia;
        private DevExpress.XtraEditors.SpinEdit spinVTPTotal;
        private DevExpress.XtraEditors.SpinEdit spinVTPOtro;
        private DevExpress.XtraEditors.SpinEdit spinEEPagoGasto;
        private DevExpress.XtraEditors.SimpleButton brnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit checkEditRealizarRetiro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SpinEdit spinFCCTotalVentasCredito;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraTab.XtraTabControl xtcGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVentasPorTipoDePago;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAbonosPorTipoDePago;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SpinEdit spinEditATPEfectivo;
        private DevExpress.XtraEditors.SpinEdit spinEditATPTarjeta;
        private DevExpress.XtraEditors.SpinEdit spinEditATPTransferencia;
        private DevExpress.XtraEditors.SpinEdit spinEditATPCheque;
        private DevExpress.XtraEditors.SpinEdit spinEditATPTotal;
        private DevExpress.XtraEditors.SpinEdit spinEditATPVale;
        private DevExpress.XtraEditors.SpinEdit spinEditATPOtro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Only stores the arguments after building the controls; no data is read here, so the form
        /// shows nothing until Load starts a worker.
        /// </summary>
        public FCorteCaja(int from, ExplicitUnitOfWork sesion = null, MdpPrincipal padre = null) {            
            InitializeComponent();
            _session = sesion;
            _from = from;
            _padre = padre;
        }

        #region Eventos

        private void FCorteDiaLoad(object sender, EventArgs e) {
            WindowState = FormWindowState.Maximized;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (_from == 0) WindowState = FormWindowState.Maximized;

            // Returning right after Close keeps the initial worker from starting when there is no
            // active branch to read figures for.
            if (EmpresaSingleton.SucursalActiva == null) {
                Close();
                return;
            }
            else {
                // Admins always keep lciCortes visible; other users keep it only when their
                // profile's VerCortes flag is set.
                if (!EmpresaSingleton.IsAdmin && !EmpresaSingleton.UsuarioXpoLogueado.Perfil.Menus.VerCortes) lciCortes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                IniciaWorkerInicial();
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Undoes Deshabilitar item for item: it re-enables every button and the withdrawal check
        /// box, hides the progress item, clears the wait cursor and restores KeyPreview.
        /// </summary>
        private void Habilitar() {
            sbRealizarCorte.Enabled = true;
            sbGenerar.Enabled = true;
            sbImprimir.Enabled = true;
            sbVercortes.Enabled = true;
            checkEditRealizarRetiro.Enabled = true;
            brnSalir.Enabled = true;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            UseWaitCursor = false;
            // KeyPreview is turned back on last, so form-level key handling resumes only once the
            // buttons are usable again.
            KeyPreview = true;            
        }

        /// <summary>
        /// Locks the form while a worker runs. Turning KeyPreview off first stops form-level key
        /// handling from firing actions while the buttons are being disabled.
        /// </summary>
        private void Deshabilitar() {
            KeyPreview = false;
            // The marquee progress item becomes visible here and stays visible until Habilitar
            // hides it again.
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            UseWaitCursor = true;
            sbRealizarCorte.Enabled = false;
            sbGenerar.Enabled = false;
            sbImprimir.Enabled = false;
            sbVercortes.Enabled = false;
            checkEditRealizarRetiro.Enabled = false;
            // The exit button is disabled too, so the form cannot be closed through it while a
            // worker may still write to its controls.
            brnSalir.Enabled = false;
        }

        /// <summary>
        /// Zeroes the amount editors so figures from an earlier load are not shown beside new ones
        /// while the worker recalculates.
        /// </summary>
        private void Limpiar() {
            // Only the editors named in this method are reset; spinVTPCredito,
            // spinVTPTransferencia, spinVTPTotal, spinVTPOtro and spinFCCTotalVentasCredito keep
            // their last values.
            spinFCCIngresoEfectivo.Value = 0;        
            spinEENo.Value=0 ;
            spinVTPEfectivo.Value = 0;

            spinFCCEgresosEfectivo.Value = 0;

            spinFCCTotalVentas.Value = 0;
            spinFCCTotal.Value = 0;
            spinFCCTotal.Value = 0;
            spinEECaja.Value = 0;
            spinVTPVale.Value = 0;
            spinFCCAbonos.Value = 0;
            spinVTPTarjeta.Value = 0;
            spinVTPCheque.Value = 0;
            spinEEDevolucion.Value = 0;
            spinEEPagoProveedor.Value = 0;
            spinEEPagoGasto.Value = 0;
            spinEETotal.Value = 0;
            // The ATP group is the set of seven editors on the payments-by-type tab: six methods
            // plus their total.
            spinEditATPEfectivo.Value = 0;
            spinEditATPTarjeta.Value = 0;
            spinEditATPTransferencia.Value = 0;
            spinEditATPCheque.Value = 0;
            spinEditATPVale.Value = 0;
            spinEditATPOtro.Value = 0;
            spinEditATPTotal.Value = 0;
            spinEditATPEfectivo.Value = 0;
        }

        #endregion

        #region Worker

        /// <summary>
        /// Worker que actualiza el contenido de los controles.
        /// </summary>
        private void IniciarWorkerActualiza() {
            // The designer normally creates this worker, so this branch runs only when the field
            // is still null.
            if (workerActualiza== null)
                workerActualiza = new BackgroundWorker();
            // RunWorkerAsync throws InvalidOperationException on a worker that is already running,
            // so a second request made during a refresh is ignored instead.
            if (workerActualiza.IsBusy) return;
            // Order matters: the editors are cleared and the form is locked before the worker
            // starts, so no control can be edited or clicked while the worker fills it in. The
            // worker's completion path has to call Habilitar, or the form stays locked.
            Limpiar();
            Deshabilitar();
            workerActualiza.RunWorkerAsync();
        }

        #endregion        

        
    }
}
