using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using entities.dao.essentials;

namespace eEmpresaPyME.forms.essentials.Perfiles
{
    /// <summary>
    /// Busca perfiles (no eliminados) por nombre (vacío: todos). PerfilSel es el elegido; queda null si se cierra sin
    /// elegir.
    /// </summary>
    public class FBuscarPerfil : XtraForm
    {
        private UnitOfWork _session;
        private TextEdit teNombre;
        private SimpleButton sbBuscar;
        private ListBoxControl lbcPerfiles;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public PerfilXpo PerfilSel { get; set; }

        public FBuscarPerfil(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            lbcPerfiles.Items.Clear();
            try
            {
                Config.ComprobarSesion(ref _session);
                foreach (var encontrado in new PerfilManagementXpo(_session).ToSelectAllXpoByNombre(teNombre.Text.Trim(), _session))
                    lbcPerfiles.Items.Add(encontrado);
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
            if (lbcPerfiles.Items.Count > 0) lbcPerfiles.Focus();
            else teNombre.SelectAll();
        }

        private void Seleccionar()
        {
            var seleccionado = lbcPerfiles.SelectedItem as PerfilXpo;
            if (seleccionado == null)
            {
                XtraMessageBox.Show("No ha selecionado ningun perfil.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teNombre.Focus();
                return;
            }
            PerfilSel = seleccionado;
            Close();
        }

        private void SbAceptarClick(object sender, EventArgs e) { Seleccionar(); }

        private void ListaDoubleClick(object sender, EventArgs e) { Seleccionar(); }

        private void TeNombreKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SbBuscarClick(null, null);
        }

        private void ListaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Seleccionar();
        }

        private void FBuscarPerfilKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            PerfilSel = null;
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
            lbcPerfiles = new ListBoxControl();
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
            // lbcPerfiles
            // 
            lbcPerfiles.Location = new Point(8, 46);
            lbcPerfiles.Name = "lbcPerfiles";
            lbcPerfiles.Size = new Size(568, 214);
            lbcPerfiles.TabIndex = 2;
            lbcPerfiles.DoubleClick += ListaDoubleClick;
            lbcPerfiles.KeyDown += ListaKeyDown;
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
            // FBuscarPerfil
            // 
            ClientSize = new Size(584, 311);
            Controls.AddRange(new Control[] { teNombre, sbBuscar, lbcPerfiles, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FBuscarPerfil";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar perfil";
            KeyDown += FBuscarPerfilKeyDown;
            ResumeLayout(false);
        }
    }
}
