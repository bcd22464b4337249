using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Busca usuarios por nombre o login (vacío: todos). UsuarioXpo es el usuario elegido; queda null si se cierra
    /// sin elegir.
    /// </summary>
    public class BuscarUsuario : XtraForm
    {
        private UnitOfWork _session;
        private TextEdit teNombre;
        private SimpleButton sbBuscar;
        private ListBoxControl lbcUsuarios;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public UsuarioXpo UsuarioXpo { get; set; }

        public BuscarUsuario(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            lbcUsuarios.Items.Clear();
            try
            {
                Config.ComprobarSesion(ref _session);
                foreach (var usuario in new UsuarioManagementXpo(_session).ToSelectAllByNameXpo(teNombre.Text.Trim(), _session))
                    lbcUsuarios.Items.Add(usuario);
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
            if (lbcUsuarios.Items.Count > 0) lbcUsuarios.Focus();
            else teNombre.SelectAll();
        }

        private void Seleccionar()
        {
            var usuario = lbcUsuarios.SelectedItem as UsuarioXpo;
            if (usuario == null)
            {
                XtraMessageBox.Show("No ha selecionado ningun usuario.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teNombre.Focus();
                return;
            }
            UsuarioXpo = usuario;
            Close();
        }

        private void SbAceptarClick(object sender, EventArgs e) { Seleccionar(); }

        private void LbcUsuariosDoubleClick(object sender, EventArgs e) { Seleccionar(); }

        private void TeNombreKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SbBuscarClick(null, null);
        }

        private void LbcUsuariosKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Seleccionar();
        }

        private void BuscarUsuarioKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            UsuarioXpo = null;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            teNombre = new TextEdit();
            sbBuscar = new SimpleButton();
            lbcUsuarios = new ListBoxControl();
            sbAceptar = new SimpleButton();
            SuspendLayout();
            // 
            // teNombre
            // 
            teNombre.Location = new Point(8, 8);
            teNombre.Name = "teNombre";
            teNombre.Properties.Appearance.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            teNombre.Size = new Size(418, 32);
            teNombre.TabIndex = 0;
            teNombre.KeyDown += TeNombreKeyDown;
            // 
            // sbBuscar
            // 
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(432, 8);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(144, 32);
            sbBuscar.TabIndex = 1;
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            // 
            // lbcUsuarios
            // 
            lbcUsuarios.Location = new Point(8, 46);
            lbcUsuarios.Name = "lbcUsuarios";
            lbcUsuarios.Size = new Size(568, 214);
            lbcUsuarios.TabIndex = 2;
            lbcUsuarios.DoubleClick += LbcUsuariosDoubleClick;
            lbcUsuarios.KeyDown += LbcUsuariosKeyDown;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(432, 266);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 3;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // BuscarUsuario
            // 
            ClientSize = new Size(584, 311);
            Controls.AddRange(new Control[] { teNombre, sbBuscar, lbcUsuarios, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BuscarUsuario";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar usuario";
            KeyDown += BuscarUsuarioKeyDown;
            ResumeLayout(false);
        }
    }
}
