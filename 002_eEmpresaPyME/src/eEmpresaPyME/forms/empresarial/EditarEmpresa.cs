/*
 * Edits a company's record in a maximized DevExpress form with general data, a fiscal address,
 * authorization number, date and legend fields, and two pictures, all backed by an XPO UnitOfWork.
 * Loading and saving run on two BackgroundWorkers. Before a load, Deshablitar locks the layout
 * groups and buttons and shows a marquee bar, and Habilitar later restores them. The address is
 * picked through a cascade of four combos (country, state, city and locality): choosing a parent
 * with Enter or by index change empties every lower combo and refills the next one from the
 * session. Saving must first pass ValidaFormulario and, when an email is typed, ValidaEmail. On
 * closing, the session is disconnected only when the form was built without one passed in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.XpoDB;
using System.Text.RegularExpressions;
using NominaKernel.entities.orm;
using entities.dao.empresarial;
using eEmpresaPyME.entities.orm.empresarial;
using entities.dao.essentials;
namespace eEmpresaPyME.forms.empresarial
{
    public partial class EditarEmpresa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared XPO unit of work used by every catalog query in this form. The one-argument
        /// constructor supplies it, and the parameterless one leaves it null.
        /// </summary>
        UnitOfWork _session;
        EmpresaXpo _empresa;
        /// <summary>
        /// Image the company picture control holds when the form loads. LimpiarCampos puts it back
        /// into both picture controls, so it must be captured before the first clear or load.
        /// </summary>
        Image _defaultImg;
        /// <summary>
        /// Reset to false just before the load worker starts.
        /// </summary>
        bool _errorworker;
        /// <summary>
        /// Flags for the cédula picture and the company picture. LimpiarCampos resets both to false
        /// whenever the fields are cleared.
        /// </summary>
        bool _cambioCedula;
        bool _cambioImagenEmpresa;
        /// <summary>
        /// True only when the session came from the caller. The closing handler then leaves that
        /// session connected.
        /// </summary>
        bool _esHijo;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtCorreo;
        private DevExpress.XtraEditors.TextEdit txtRFC;
        private DevExpress.XtraEditors.TextEdit txtRazonSocial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PictureEdit peEmpresa;
        private DevExpress.XtraEditors.MemoEdit memoTelefonos;
        private DevExpress.XtraEditors.MemoEdit meCorreosCcp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.MemoEdit memoDireccionFiscal;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDatosGenerales;
        private DevExpress.XtraEditors.TextEdit txtCodigoPostal;
        private DevExpress.XtraEditors.TextEdit txtNumExt;
        private DevExpress.XtraEditors.TextEdit txtNumInt;
        private DevExpress.XtraEditors.TextEdit txtColonia;
        private DevExpress.XtraEditors.TextEdit txtCalle;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraLayout.LayoutControlItem lciGuardar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.Utils.ToolTipController ttGeneral;
        private DevExpress.XtraEditors.ComboBoxEdit comboPais;
        private DevExpress.XtraEditors.ComboBoxEdit comboLocalidad;
        private DevExpress.XtraEditors.ComboBoxEdit comboCiudad;
        private DevExpress.XtraEditors.ComboBoxEdit comboEstado;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton btnRecargar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.SimpleButton sbActPais;
        private DevExpress.XtraEditors.SimpleButton sbActLocalidad;
        private DevExpress.XtraEditors.SimpleButton sbActCiudad;
        private DevExpress.XtraEditors.SimpleButton sbActEstado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private System.ComponentModel.BackgroundWorker workerEmpresa;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraEditors.SimpleButton sbAgregarCorreo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private System.ComponentModel.BackgroundWorker workerGuardar;
        private DevExpress.XtraLayout.TabbedControlGroup tcgGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup lcgUbicacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDatosDonataria;
        private DevExpress.XtraEditors.TextEdit teNoAutorizacion;
        private DevExpress.XtraEditors.PictureEdit peImgCedula;
        private DevExpress.XtraEditors.DateEdit dteFechaAutorizacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.MemoEdit meLeyendaDonataria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SimpleButton sbCargaImgCedula;
        private DevExpress.XtraEditors.SimpleButton sbQuitaImgCedula;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.TextEdit teRegistroPatronal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton sbCargaImagenEmpresa;
        private DevExpress.XtraEditors.SimpleButton sbQuitaImagenEmpresa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup tpRegimenes12;
        private NominaKernel.formas.Cfd32.RegimenesFiscales regimenesFiscales1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.TextEdit txtCurp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves _session null and _esHijo false, so the closing handler may disconnect whatever
        /// session the form holds.
        /// </summary>
        public EditarEmpresa()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Reuses the caller's unit of work. Setting _esHijo keeps FormClosing from disconnecting
        /// it, because the caller still uses it.
        /// </summary>
        public EditarEmpresa(UnitOfWork sesion)
        {
            InitializeComponent();
            _session = sesion;
            _esHijo = true;

        }

        /// <summary>
        /// Save entry point, also reached through F1 with null arguments. The form must first pass
        /// ValidaFormulario. The save worker then starts directly when the email box is blank after
        /// trimming, or only after ValidaEmail accepts the untrimmed text. A rejected email starts
        /// no worker. Exceptions are reported without rethrowing, and FinalizarWorkers is called.
        /// </summary>
        private void BtnGuardarClick(object sender, EventArgs e)
        {
            try
            {
                if (!ValidaFormulario()) return;
                if (!txtCorreo.Text.Trim().Equals(string.Empty))
                {
                    if (ValidaEmail(txtCorreo.Text)) 
                        IniciarWorkerGuardar();
                }
                else
                    IniciarWorkerGuardar();
            }
            catch (Exception ex)
            {
                eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            // Any answer other than Yes keeps the form open with its data untouched. Close
            // afterwards raises FormClosing, which stops the workers and may disconnect the
            // session.
            if (XtraMessageBox.Show("¿ Está seguro de salir?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
            LimpiarCampos();
            Close();
        }

        private bool ValidaEmail(string email)
        {
            if (Regex.IsMatch(email, @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"))
                return (Regex.Replace(email, @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*", String.Empty).Length == 0);
            else
                return false;
        }

        /// <summary>
        /// Runs every rule before returning, so all invalid controls show their error icon at once
        /// instead of stopping at the first failure. Errors from the previous attempt are cleared
        /// first. If a check throws, the exception is reported and the current value of valido is
        /// returned.
        /// </summary>
        private bool ValidaFormulario()
        {
            dxErrorProvider.ClearErrors();
            bool valido = true;
            try
            {
                if (txtRFC.Text.Trim().Equals(string.Empty))
                {
                    valido = false;
                    dxErrorProvider.SetError(txtRFC, "* Campo requerido.");
                }
                else
                {
                    // The length bounds read the untrimmed text, while the blank test above trims
                    // it. Only 12 or 13 characters pass.
                    if (txtRFC.Text.Length < 12)
                    {
                        valido = false;
                        dxErrorProvider.SetError(txtRFC, "* RFC debe ser mínimo de 12 caracteres");
                    }
                    else if (txtRFC.Text.Length > 13)
                    {
                        valido = false;
                        dxErrorProvider.SetError(txtRFC, "* RFC debe ser máximo de 13 caracteres");
                    }
                    // A 13-character RFC also needs a CURP that is non-empty and passes the
                    // editor's own validation, and the error is shown on txtCurp. This test is
                    // separate from the bounds above, so an 11- or 14-character RFC gets only the
                    // length error and never this one.
                    if ( txtRFC.Text.Length == 13 && (string.IsNullOrEmpty(txtCurp.Text) || !txtCurp.DoValidate()))
                    {
                        valido = false;
                        dxErrorProvider.SetError(txtCurp, "* Cuando se es persona fisica se debe indicar el CURP para la emision de nomina electrónica");
                    }
                }
                if (txtCalle.Text.Trim().Equals(string.Empty))
                {
                    valido = false;
                    dxErrorProvider.SetError(txtCalle, "* Campo requerido.");
                }
                if (txtRazonSocial.Text.Trim().Equals(string.Empty))
                {
                    valido = false;
                    dxErrorProvider.SetError(txtRazonSocial, "* Campo requerido.");
                }
                if (txtCodigoPostal.Text.Trim().Equals(string.Empty))
                {
                    valido = false;
                    dxErrorProvider.SetError(txtCodigoPostal, "* Campo requerido.");
                }
                else
                {
                    if (txtCodigoPostal.Text.Length > 5)
                    {
                        valido = false;
                        dxErrorProvider.SetError(txtCodigoPostal, "* La longitud debe ser igual a 5");
                    }
                }
                // Country needs only non-blank text. State and city below also need a selected
                // catalog item, so free text typed into those two combos fails validation.
                if (comboPais.Text.Trim().Equals(string.Empty))
                {
                    valido = false;
                    dxErrorProvider.SetError(comboPais, "* Campo requerido.");
                }
                if (comboEstado.SelectedItem == null || comboEstado.Text.Trim().Equals(string.Empty))
                {
                    valido = false;
                    dxErrorProvider.SetError(comboEstado, "* Campo requerido.");
                }
                if (comboCiudad.SelectedItem == null || comboCiudad.Text.Trim().Equals(string.Empty))
                {
                    valido = false;
                    dxErrorProvider.SetError(comboCiudad, "* Campo requerido.");
                }

               

            }
            catch (Exception ex)
            {
                eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
            return valido;
        }

        /// <summary>
        /// Resets every input to an empty state but leaves the combo item lists as they are. Each
        /// combo has both SelectedItem and EditValue cleared so no leftover text remains. The date
        /// becomes default(DateTime), both pictures return to _defaultImg, the two image flags drop
        /// to false, and the first tab is shown. It runs before each load and on cancel.
        /// </summary>
        private void LimpiarCampos() {
            txtCalle.Text = string.Empty;
            comboCiudad.SelectedItem=null;
            comboCiudad.EditValue=null;
            txtCodigoPostal.Text = string.Empty;
            txtColonia.Text = string.Empty;
            txtCorreo.Text = string.Empty;
            comboEstado.SelectedItem = null;
            comboEstado.EditValue = null;
            comboLocalidad.SelectedItem = null;
            comboLocalidad.EditValue = null;
            txtNumExt.Text = string.Empty;
            txtNumInt.Text = string.Empty;
            comboPais.SelectedItem = null;
            comboPais.EditValue = null;
            txtRazonSocial.Text = string.Empty;
            txtRFC.Text = string.Empty;
            memoDireccionFiscal.Text = string.Empty;
            meCorreosCcp.Text = string.Empty;
            memoTelefonos.Text = string.Empty;
            txtRazonSocial.Focus();
            peEmpresa.Image = _defaultImg;
            _cambioImagenEmpresa = false;
            _cambioCedula = false;
            peImgCedula.Image = _defaultImg;
            teNoAutorizacion.Text = string.Empty;
            dteFechaAutorizacion.DateTime = new DateTime();
            meLeyendaDonataria.Text = string.Empty;
            tcgGeneral.SelectedTabPageIndex=0;
            teRegistroPatronal.Text = string.Empty;
            txtCurp.Text = string.Empty;
        }

        /// <summary>
        /// Refills the state combo with what ToSelectAllXpo returns for the given country on the
        /// form's session. Items are cleared first so only the new country's states remain. Errors
        /// are reported and FinalizarWorkers is called instead of propagating.
        /// </summary>
        private void InicializaEstado(Pais pais)
        {
            try
            {
                EstadoManagementXpo edao = new EstadoManagementXpo(_session);
                comboEstado.Properties.Items.Clear();
                comboEstado.Properties.Items.AddRange(edao.ToSelectAllXpo(pais, _session));
            }
            catch (Exception ex)
            {
                eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Same pattern one level down: loads the cities of the given state into the city combo.
        /// </summary>
        private void InicializaCiudad(Estado estado)
        {
            try
            {
                CiudadManagementXpo cdao = new CiudadManagementXpo(_session);
                comboCiudad.Properties.Items.Clear();
                comboCiudad.Properties.Items.AddRange(cdao.ToSelectAllXpo(estado, _session));
            }
            catch (Exception ex)
            {
                eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Same pattern for the localities of the given city.
        /// </summary>
        private void InicializaLocalidad(Ciudad ciudad)
        {
            try
            {
                LocalidadManagementXpo ldao = new LocalidadManagementXpo(_session);
                comboLocalidad.Properties.Items.Clear();
                comboLocalidad.Properties.Items.AddRange(ldao.ToSelectAllXpo(ciudad, _session));
            }
            catch (Exception ex)
            {
                eEmpresaPyME.utils.ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }
        /// <summary>
        /// Enter in the country combo rebuilds the cascade. A blank edit value exits before
        /// anything is cleared. Otherwise the state, city and locality lists and selections are
        /// emptied first, so no child of the previous country survives. States are loaded, and
        /// focus moves to the state combo, only when a real Pais is selected.
        /// </summary>
        private void ComboPaisKeyDown(object sender, KeyEventArgs e)
        {
           
            if (e.KeyCode != Keys.Return) return;
            if (comboPais.EditValue == null || comboPais.EditValue.Equals(string.Empty))
                return;
            var pais = comboPais.SelectedItem as Pais;
            comboEstado.Properties.Items.Clear();
            comboEstado.SelectedItem = null;
            comboCiudad.Properties.Items.Clear();
            comboCiudad.SelectedItem = null;
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.SelectedItem = null;
            if (pais == null) return;
            InicializaEstado(pais);
            comboEstado.Focus();
        }

        /// <summary>
        /// One level down: clears city and locality, then loads the cities of the chosen Estado and
        /// moves focus to the city combo.
        /// </summary>
        private void ComboEstadoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            if (comboEstado.EditValue == null || comboEstado.EditValue.Equals(string.Empty))
                return;
            var estado = comboEstado.SelectedItem as Estado;
            comboCiudad.Properties.Items.Clear();
            comboCiudad.SelectedItem = null;
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.SelectedItem = null;
            if (estado != null)
            {
                InicializaCiudad(estado);
                comboCiudad.Focus();
            }                
        }

        /// <summary>
        /// Clears locality, then loads the localities of the chosen Ciudad and moves focus to that
        /// combo.
        /// </summary>
        private void ComboCiudadKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (comboCiudad.EditValue == null || comboCiudad.EditValue.Equals(string.Empty))
                return;
            var ciudad = comboCiudad.SelectedItem as Ciudad;
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.SelectedItem = null;
            if (ciudad == null) return;
            InicializaLocalidad(ciudad);
            comboLocalidad.Focus();            
        }

        /// <summary>
        /// Enter on a selected locality ends the cascade by moving focus to the save button.
        /// </summary>
        private void ComboLocalidadKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            var localid = comboLocalidad.SelectedItem as Localidad;
            if (localid != null) btnGuardar.Focus();
        }

        /// <summary>
        /// Mouse and index-change twin of ComboPaisKeyDown, rebuilding the cascade the same way. If
        /// clearing a child's selection in code raises that child's handler, the handler exits on
        /// the null edit value.
        /// </summary>
        private void ComboPaisSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboPais.EditValue == null || comboPais.EditValue.Equals(string.Empty))
                return;
            var pais = comboPais.SelectedItem as Pais;
            comboEstado.Properties.Items.Clear();
            comboEstado.SelectedItem = null;
            comboCiudad.Properties.Items.Clear();
            comboCiudad.SelectedItem = null;
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.SelectedItem = null;
            if (pais == null) return;
            InicializaEstado(pais);
            comboEstado.Focus();
        }

        /// <summary>
        /// Index-change twin of ComboEstadoKeyDown.
        /// </summary>
        private void ComboEstadoSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboEstado.EditValue == null || comboEstado.EditValue.Equals(string.Empty))
                return;
            var estado = comboEstado.SelectedItem as Estado;
            comboCiudad.Properties.Items.Clear();
            comboCiudad.SelectedItem = null;
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.SelectedItem = null;
            if (estado != null)
            {
                InicializaCiudad(estado);
                comboCiudad.Focus();
            }     
        }

        /// <summary>
        /// Index-change twin of ComboCiudadKeyDown.
        /// </summary>
        private void ComboCiudadSelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboCiudad.EditValue == null || comboCiudad.EditValue.Equals(string.Empty))
                return;
            var ciudad = comboCiudad.SelectedItem as Ciudad;
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.SelectedItem = null;
            if (ciudad == null) return;
            InicializaLocalidad(ciudad);
            comboLocalidad.Focus();            
        }

        /// <summary>
        /// Reload, also bound to F5. IniciarWorkerEmpresa ignores the request while a load is
        /// running.
        /// </summary>
        private void BtnRecargarClick(object sender, EventArgs e)
        {
            IniciarWorkerEmpresa();
        }

        /// <summary>
        /// Captures the designer image as the default before the first LimpiarCampos runs, so
        /// clearing can restore it. When the configured company RFC equals the marker
        /// RFC_INVALIDO_, the save button's content is hidden. The load worker then starts.
        /// </summary>
        private void EditarEmpresaLoad(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            _defaultImg = peEmpresa.Image;                      
            tcgGeneral.SelectedTabPageIndex = 0;
            if (eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_"))
                lciGuardar.ContentVisible = false;
            IniciarWorkerEmpresa();
        }

        /// <summary>
        /// Reloads the whole country list from the session and keeps the current choice when a
        /// country with the same IdPais is still present. If that country is gone, the country and
        /// every lower combo are cleared together with their lists.
        /// </summary>
        private void SbActPaisClick(object sender, EventArgs e)
        {
            Pais ptemp = comboPais.SelectedItem as Pais;
            List<Pais> lista = new PaisManagementXpo(_session).ToSelectAllXpo(_session);
            comboPais.Properties.Items.Clear();
            comboPais.Properties.Items.AddRange(lista);
            if (ptemp != null)
                if (lista.Find(x => x.IdPais == ptemp.IdPais) == null)
                {
                    comboPais.SelectedItem = null;
                    comboEstado.SelectedItem = null;
                    comboEstado.Properties.Items.Clear();
                    comboCiudad.SelectedItem = null;
                    comboCiudad.Properties.Items.Clear();
                    comboLocalidad.SelectedItem = null;
                    comboLocalidad.Properties.Items.Clear();
                }
        }

        /// <summary>
        /// Reloads states through the overload that takes no country. The selection is kept when
        /// its IdEstado still exists; otherwise it is cleared along with the city and locality
        /// combos.
        /// </summary>
        private void SbActEstadoClick(object sender, EventArgs e)
        {
            Estado etemp = comboEstado.SelectedItem as Estado;
            List<Estado> lista = new EstadoManagementXpo(_session).ToSelectAllXpo(_session);
            comboEstado.Properties.Items.Clear();
            comboEstado.Properties.Items.AddRange(lista);
            if (etemp != null)
                if (lista.Find(x => x.IdEstado == etemp.IdEstado) == null)
                {
                    comboEstado.SelectedItem = null;
                    comboCiudad.SelectedItem = null;
                    comboCiudad.Properties.Items.Clear();
                    comboLocalidad.SelectedItem = null;
                    comboLocalidad.Properties.Items.Clear();
                }
        }

        /// <summary>
        /// Reloads cities through the overload that takes no state. The choice is kept when its
        /// IdCiudad survives; otherwise it is cleared along with locality.
        /// </summary>
        private void SbActCiudadClick(object sender, EventArgs e)
        {
            Ciudad ctemp = comboCiudad.SelectedItem as Ciudad;
            List<Ciudad> lista = new CiudadManagementXpo(_session).ToSelectAllXpo(_session);
            comboCiudad.Properties.Items.Clear();
            comboCiudad.Properties.Items.AddRange(lista);
            if (ctemp != null)
                if (lista.Find(x => x.IdCiudad == ctemp.IdCiudad) == null)
                {
                    comboCiudad.SelectedItem = null;
                    comboLocalidad.SelectedItem = null;
                    comboLocalidad.Properties.Items.Clear();
                }
        }

        /// <summary>
        /// Reloads localities the same way and clears the selection only when its IdLocalidad is no
        /// longer in the list.
        /// </summary>
        private void SbActLocalidadClick(object sender, EventArgs e)
        {
            Localidad ltemp = comboLocalidad.SelectedItem as Localidad;
            List<Localidad> lista = new LocalidadManagementXpo(_session).ToSelectAllXpo(_session);
            comboLocalidad.Properties.Items.Clear();
            comboLocalidad.Properties.Items.AddRange(lista);
            if (ltemp != null)
                if (lista.Find(x => x.IdLocalidad == ltemp.IdLocalidad) == null)
                    comboLocalidad.SelectedItem = null;
        }

        /// <summary>
        /// F1 saves and F5 reloads, and both handlers ignore their null arguments. These keys reach
        /// the form only while KeyPreview is on. Habilitar sets it and Deshablitar clears it, so
        /// the shortcuts do nothing while the form is locked.
        /// </summary>
        private void EditarEmpresaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)            
                BtnGuardarClick(null, null);
            if (e.KeyCode == Keys.F5)
                BtnRecargarClick(null, null);
        }
        /// <summary>
        /// Stops the workers before the form goes away. It then disconnects the session only if it
        /// is connected and the form was built without a caller's session.
        /// </summary>
        private void EditarEmpresaFormClosing(object sender, FormClosingEventArgs e)
        {            
            FinalizarWorkers();
            if (!_esHijo && _session != null && _session.IsConnected)
                _session.Disconnect();
        }

        /// <summary>
        /// Undoes Deshablitar by enabling the groups and buttons, hiding the progress item and
        /// turning KeyPreview back on last, so shortcuts resume only once the form is usable. Under
        /// the RFC_INVALIDO_ marker, the company name, email and add-email controls stay disabled.
        /// </summary>
        private void Habilitar()
        {
            lcgDatosGenerales.Enabled = true;
            lcgUbicacion.Enabled = true;
            btnGuardar.Enabled = true;
            btnCancelar.Enabled = true;
            btnRecargar.Enabled = true;
            lcgDatosDonataria.Enabled = true;
            UseWaitCursor = false;
            if (eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion.RfcEmpresa.Equals("RFC_INVALIDO_"))
            {
                txtRazonSocial.Enabled = false;
                txtCorreo.Enabled = false;
                sbAgregarCorreo.Enabled = false;
            }
            btnSalir.Enabled = true;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            KeyPreview = true;
        }

        /// <summary>
        /// Locks the form for a worker run. KeyPreview is switched off first, so F1 or F5 cannot
        /// start another operation while the controls are being disabled.
        /// </summary>
        private void Deshablitar()
        {
            KeyPreview = false;
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            UseWaitCursor = true;
            lcgDatosGenerales.Enabled = false;
            lcgDatosDonataria.Enabled = false;
            lcgUbicacion.Enabled = false;
            btnGuardar.Enabled = false;
            btnCancelar.Enabled = false;
            btnRecargar.Enabled = false;
            btnSalir.Enabled = false;
        }

        /// <summary>
        /// Creates the worker lazily if the designer left it null. It returns while the worker is
        /// busy, because calling RunWorkerAsync on a busy BackgroundWorker throws
        /// InvalidOperationException. The fields are cleared, the form is locked and the error flag
        /// is reset before the run starts.
        /// </summary>
        private void IniciarWorkerEmpresa()
        {
            if (workerEmpresa == null)
                workerEmpresa = new System.ComponentModel.BackgroundWorker();
            if (workerEmpresa.IsBusy)
                return;
            LimpiarCampos();
            Deshablitar();
            _errorworker = false;
            workerEmpresa.RunWorkerAsync();
        }
    }
}
