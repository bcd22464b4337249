/*
 * Fills a settings form from the shared configuration held in EmpresaSingleton.Configuracion and
 * from the logged-in user's profile. The load handler ExportarConfiguracionLoad first closes the
 * form if there is no configuration, then fills the license text, default values, admin-only
 * items, editor values, the tax mode label, the font size and ticket margins. After that it opens
 * its own UnitOfWork through Config.ConectarNuevo and reloads the user from it. The permission
 * keys read through that session decide which tabs stay visible. The _llenadoDatos flag is true
 * only while the saved values are being copied into the controls.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.XtraLayout.Utils;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.orm.empresarial;
using pymeClient.entities.orm.essentials;

namespace eEmpresaPyME.forms.configuraciones
{
    public partial class FConfiguracion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true just before the load handler assigns saved values to editors and radio
        /// groups, and set back to false as its last step, so it marks the span in which control
        /// values change from code rather than from the user.
        /// </summary>
        private bool _llenadoDatos;
        private string _pathRes;
        private bool _errorworker;
        /// <summary>
        /// Copy of the logged-in user fetched through _session by IdPersona, so its profile and
        /// permissions are read through this form's unit of work.
        /// </summary>
        private eEmpresaPyME.entities.XpoDB.UsuarioXpo _usuarioLogeado;
        /// <summary>
        /// Unit of work created by Config.ConectarNuevo during load and kept for the life of the
        /// form; _usuarioLogeado belongs to it.
        /// </summary>
        private UnitOfWork _session;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtPath;
        private DevExpress.XtraEditors.SimpleButton btnSUbicacion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblNombreImpresoraTickets1;
        private DevExpress.XtraEditors.LabelControl lblNombreImpresoraReportes;
        private DevExpress.XtraEditors.LabelControl lblNombreImpresoraTickets;
        private DevExpress.XtraEditors.SimpleButton btnModificarConfiguracion;
        private DevExpress.XtraEditors.RadioGroup radioFontSize;
        private DevExpress.XtraEditors.SimpleButton sbResInfo;
        private System.ComponentModel.BackgroundWorker workerRespaldo;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciCarga;
        private DevExpress.XtraEditors.SimpleButton sbImpInfo;
        private System.ComponentModel.BackgroundWorker workerImportar;
        private DevExpress.XtraEditors.SimpleButton sbMigrar;
        private DevExpress.XtraEditors.SimpleButton sbImportar;
        private DevExpress.XtraEditors.TextEdit teLugarExp;
        private DevExpress.XtraEditors.SimpleButton sbGuardarLugarExp;
        private DevExpress.XtraLayout.TabbedControlGroup tcgConfiguracion;
        private DevExpress.XtraLayout.LayoutControlGroup tabFacturacion;
        private DevExpress.XtraLayout.LayoutControlGroup tabAjustes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciMigrar;
        private DevExpress.XtraLayout.LayoutControlItem lciImp;
        private DevExpress.XtraLayout.LayoutControlItem lciExp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciCambiarOrigen;
        private DevExpress.XtraLayout.LayoutControlGroup tabCorreos;
        private DevExpress.XtraLayout.LayoutControlGroup tabInventario;
        private DevExpress.XtraLayout.LayoutControlGroup tabOrigenDatos;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.TextEdit teCorreo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton sbCambiarRemitente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.TextEdit teRazonSocial;
        private DevExpress.XtraEditors.TextEdit teRfc;
        private DevExpress.XtraEditors.TextEdit teBdName;
        private DevExpress.XtraEditors.TextEdit teIp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit tePuerto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem lciReinicar;
        private DevExpress.XtraEditors.SimpleButton sbActualizarOffline;
        private DevExpress.XtraEditors.SimpleButton sbCrearOffline;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraEditors.LabelControl lbModalidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.RadioGroup rgbImprimirTickets;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.RadioGroup rgbSolicitarCorte;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.RadioGroup rgbEnviarFacCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.RadioGroup rgbUtlizarInventarios;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.RadioGroup rgbGenerarRespaldo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.RadioGroup rgbSolicitarIngreso;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup tabNomina;

        private DevExpress.XtraEditors.ComboBoxEdit comboTipoVentaDefecto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;

        private NominaKernel.formas.Configuracion.NomConfiguracion nomConfiguracion1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.CheckEdit cheNominaImpresion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTipoMoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.RadioGroup rbVersionCortaTickets;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraEditors.SimpleButton sbBitacora;
        private DevExpress.XtraLayout.LayoutControlItem lciBitacora;
        private DevExpress.XtraEditors.RadioGroup rgbModoAgregarProductos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraEditors.LabelControl lbLicencia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SpinEdit spinMargenIzq;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SpinEdit spinMargenSup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.TextEdit txtLugarExpedicionNomina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.RadioGroup rbgImprimirDirEmpresa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;

        private Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.ConfiguracionModCompra _configuracionCompras = null;
        private DevExpress.XtraEditors.LabelControl lbBascula;

        private DevExpress.XtraEditors.SimpleButton btnConfiguraBascula;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCompras;
        private DevExpress.XtraEditors.SearchLookUpEdit searchSucursales;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSucursales;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SearchLookUpEdit searchProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProveedores;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit checkEditActualizarExistencias;
        private DevExpress.XtraLayout.LayoutControlItem layoutActualizarExistencias;
        private DevExpress.XtraEditors.SimpleButton btnGuardarConfiguracionCompras;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraEditors.CheckEdit checkEditAplicarMermaInventario;
        private DevExpress.XtraLayout.LayoutControlItem layoutAplicaMermaInventario;
        private DevExpress.XtraEditors.TextEdit txtSerie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;

        private System.ComponentModel.IContainer components = null;

        public FConfiguracion()
        {
            // Creates the designer controls; the load handler assumes every control, tab group and
            // layout item already exists.
            InitializeComponent();
        }

        /// <summary>
        /// Reads the configuration object once into config. Every later step reads that same
        /// instance, except the currency default, which is also written back to the configuration
        /// file.
        /// </summary>
        private void ExportarConfiguracionLoad(object sender, EventArgs e)
        {
            var config = EmpresaSingleton.Configuracion;
            // With no configuration nothing can be shown, and every step below dereferences
            // config, so the form closes and the handler stops here.
            if (config == null)
            {
                Close();
                return;
            }

            WindowState = FormWindowState.Maximized;
            tcgConfiguracion.SelectedTabPageIndex = 0;
            // The payroll tab is hidden here for everyone, and the permission check further down
            // can only hide it again, so in the shown code it never becomes visible.
            tabNomina.Visibility = LayoutVisibility.Never;
            // The label text uses bold markers around its captions. CodeAuth?.CodeId gives null
            // when CodeAuth is missing, and string concatenation turns that null into empty text
            // rather than throwing.
            lbLicencia.Text = "<B>SE AUTORIZA EL USO DE ESTE SOFTWARE A: </B>" + config.NombreRazonSocial + " (" + config.RfcEmpresa + ")" + Environment.NewLine
                + "<B>CODE-ID:</B> " + config.CodeAuth?.CodeId + Environment.NewLine
                + "<B>VERSIÓN:</B> " + EmpresaSingleton.GetVersionString();

            // A missing currency is defaulted to MXN and saved to config.PathFile straight away,
            // so the file and memory agree and the later ToUpper call on Moneda never runs on null
            // or empty text.
            if (string.IsNullOrEmpty(config.Moneda))
            {
                config.Moneda = "MXN";
                LeerEscribirArchivoConfiguracion.WriteFileSerialize<DatosConfiguracion>(config.PathFile, config);
            }

            tcgConfiguracion.SelectedTabPageIndex = 0;
            // The inventories option can be changed only when the user's profile menu grants
            // SArticulos; its saved value is still shown when disabled.
            rgbUtlizarInventarios.Enabled = EmpresaSingleton.UsuarioXpoLogueado.Perfil.Menus.SArticulos;
            // The log button is hidden by default and shown only for administrators. The admin
            // block only makes items visible and never hides them.
            lciBitacora.Visibility = LayoutVisibility.Never;
            if (EmpresaSingleton.IsAdmin)
            {
                lciBitacora.Visibility = LayoutVisibility.Always;
                // Migration is offered to admins only when the tax mode is not 3 (CFDI, per the
                // modality label below).
                if (config.TipoSoft != 3)
                    lciMigrar.Visibility = LayoutVisibility.Always;
                lciImp.Visibility = LayoutVisibility.Always;
                lciExp.Visibility = LayoutVisibility.Always;
                lciReinicar.Visibility = LayoutVisibility.Always;
                lciCambiarOrigen.Visibility = LayoutVisibility.Always;
            }

            // An empty expedition place shows 00000 in the text box only; the configuration itself
            // is not changed here.
            teLugarExp.Text = string.IsNullOrEmpty(config.LugarExpedicion) ? "00000" : config.LugarExpedicion;
            txtLugarExpedicionNomina.Text = config.LugarExpedicionNomina;
            // Equals is called on RfcEmpresa, so the RFC must not be null at this point. When it
            // holds the RFC_INVALIDO_ placeholder, the import, backup and location buttons are
            // disabled.
            if (config.RfcEmpresa.Equals("RFC_INVALIDO_"))
            {
                sbImpInfo.Enabled = false;
                sbResInfo.Enabled = false;
                btnSUbicacion.Enabled = false;
            }
            txtPath.Text = string.Empty;

            // From here on, setting SelectedIndex or Checked can raise the controls' change
            // events; the flag is true for that whole stretch.
            _llenadoDatos = true;
            // The comparison ignores case through ToUpper, so "mxn" selects index 0. Any other
            // code, for example "USD", selects index 1.
            cbeTipoMoneda.SelectedIndex = config.Moneda.ToUpper().Equals("MXN") ? 0 : 1;
            // Booleans map to radio indexes as true → 0 and false → 1; the radio groups below use
            // the same convention.
            rgbImprimirTickets.SelectedIndex = config.ImprimirTicket ? 0 : 1;
            rbVersionCortaTickets.SelectedIndex = config.VersionCortaTickets ? 0 : 1;
            rbgImprimirDirEmpresa.SelectedIndex = config.ImprimirDireccionEmpresa ? 0 : 1;
            // The stored mode is used directly as the index, so it must fall within the radio
            // group's item range.
            rgbModoAgregarProductos.SelectedIndex = config.ModoAgregarProductos;
            rgbSolicitarCorte.SelectedIndex = config.CorteCaja ? 0 : 1;
            rgbUtlizarInventarios.SelectedIndex = config.UsaIventarios ? 0 : 1;
            sbCambiarRemitente.Enabled = false;
            // The backup radio group shows the ActualizarOffline setting.
            rgbGenerarRespaldo.SelectedIndex = config.ActualizarOffline ? 0 : 1;
            rgbSolicitarIngreso.SelectedIndex = config.SolicitarIngreso ? 0 : 1;
            rgbEnviarFacCliente.SelectedIndex = config.EnviarCorreoClientes ? 0 : 1;
            cheNominaImpresion.Checked = config.NominaImpresionCorta;
            // An empty printer name is shown as Ninguna.
            lblNombreImpresoraTickets.Text = string.IsNullOrEmpty(config.NombreImpresoraTicket) ? "Ninguna" : config.NombreImpresoraTicket;
            teRfc.Text = config.RfcEmpresa;
            teRazonSocial.Text = config.NombreRazonSocial;
            teIp.Text = config.IpServidorBD;
            teBdName.Text = config.NombreBD;
            // The port is stored as a number and shown as its decimal text, for example 5432 →
            // "5432".
            tePuerto.Text = config.PuertoBD.ToString();

            // The header is always written first. TipoSoft values 0 to 3 each append one mode
            // name; any other value leaves only the header.
            lbModalidad.Text = "MODALIDAD DE ACTIVA:" + Environment.NewLine;
            if (config.TipoSoft == 0) lbModalidad.Text += "REPECO";
            if (config.TipoSoft == 1) lbModalidad.Text += "CBB";
            if (config.TipoSoft == 2) lbModalidad.Text += "CFD";
            if (config.TipoSoft == 3) lbModalidad.Text += "CFDI";

            // An empty font size selects index 0, the same as "6". A value outside "6" to "10",
            // such as "12", matches none of the checks and leaves the radio group's current
            // selection unchanged.
            if (string.IsNullOrEmpty(config.FontsSize))
            {
                radioFontSize.SelectedIndex = 0;
            }
            else
            {
                if (config.FontsSize.Equals("6")) radioFontSize.SelectedIndex = 0;
                if (config.FontsSize.Equals("7")) radioFontSize.SelectedIndex = 1;
                if (config.FontsSize.Equals("8")) radioFontSize.SelectedIndex = 2;
                if (config.FontsSize.Equals("9")) radioFontSize.SelectedIndex = 3;
                if (config.FontsSize.Equals("10")) radioFontSize.SelectedIndex = 4;
            }

            // The scale label is overwritten only when a scale is configured; otherwise it keeps
            // its designer text.
            if (config.Bascula != null)
                lbBascula.Text = config.Bascula.ToString();

            // Only for the test RFC is the stock-update check item relabelled as closing a
            // purchase and made visible.
            if (Config.IsRfcPruebas())
            {
                layoutActualizarExistencias.Text = "Cerrar compra:";
                layoutActualizarExistencias.Visibility = LayoutVisibility.Always;
            }

            // The ticket margins are converted to decimal because SpinEdit.Value is decimal.
            spinMargenIzq.Value = (decimal)config.MargenIzquierdoTicket;
            spinMargenSup.Value = (decimal)config.MargenSuperiorTicket;
            // Each value of TypeVentaDefecto is added in declaration order. Selecting by the
            // enum's integer value therefore assumes the values are 0, 1, 2… in that order: a
            // stored value of 2 selects the third item.
            foreach (object tipo in Enum.GetValues(typeof(TypeVentaDefecto)))
            {
                comboTipoVentaDefecto.Properties.Items.Add(tipo);
            }
            comboTipoVentaDefecto.SelectedIndex = (int)config.TipoVentaDefecto;

            // A fresh session is opened from the same configuration, and the user is reloaded by
            // IdPersona. GetObjectByKey returns null when that key is not in the database, and the
            // next line dereferences Perfil, so the logged-in user must exist there.
            _session = Config.ConectarNuevo(config);
            _usuarioLogeado = _session.GetObjectByKey<eEmpresaPyME.entities.XpoDB.UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            // Each permission key that is missing hides one tab or group. Keys are compared with
            // exact, case-sensitive Equals, and each permission's Clave must be non-null.
            var permisos = _usuarioLogeado.Perfil.Permisos;
            if (!permisos.Any(x => x.Clave.Equals("INICIO-01-02-01")))
                tabAjustes.Visibility = LayoutVisibility.Never;
            if (!permisos.Any(x => x.Clave.Equals("INICIO-01-02-02")))
                tabCorreos.Visibility = LayoutVisibility.Never;
            if (!permisos.Any(x => x.Clave.Equals("INICIO-01-02-03")))
                tabInventario.Visibility = LayoutVisibility.Never;
            if (!permisos.Any(x => x.Clave.Equals("INICIO-01-02-04")))
                tabOrigenDatos.Visibility = LayoutVisibility.Never;
            if (!permisos.Any(x => x.Clave.Equals("INICIO-01-02-05")))
                tabFacturacion.Visibility = LayoutVisibility.Never;
            // The payroll tab is already hidden above, so this check cannot show it; a missing key
            // only keeps it hidden.
            if (!permisos.Any(x => x.Clave.Equals("INICIO-01-02-06")))
                tabNomina.Visibility = LayoutVisibility.Never;
            // The purchases group is the last area gated by permission; without INICIO-01-02-07 it
            // is hidden.
            if (!permisos.Any(x => x.Clave.Equals("INICIO-01-02-07")))
                layoutControlGroupCompras.Visibility = LayoutVisibility.Never;
            // Filling ends here. The flag is lowered only on this path: the early return on a
            // missing configuration never raises it, and an exception in any step above leaves it
            // set.
            _llenadoDatos = false;
        }
    }
}
