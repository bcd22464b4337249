using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Busca productos y servicios (no eliminados) por código, nombre o descripción. ItemSel es el elegido; queda null
    /// si se cierra sin elegir.
    /// </summary>
    public class FBuscarItem : XtraForm
    {
        private UnitOfWork _session;
        private TextEdit teNombre;
        private SimpleButton sbBuscar;
        private ListBoxControl lbcItems;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public ItemXpo ItemSel { get; set; }

        public FBuscarItem(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            lbcItems.Items.Clear();
            try
            {
                Config.ComprobarSesion(ref _session);
                foreach (var encontrado in new ItemManagementXpo(_session).ToSelectAllByNameAndCodigoXpo(teNombre.Text.Trim(), _session).Where(i => !i.IsEliminado))
                    lbcItems.Items.Add(encontrado);
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
            if (lbcItems.Items.Count > 0) lbcItems.Focus();
            else teNombre.SelectAll();
        }

        private void Seleccionar()
        {
            var seleccionado = lbcItems.SelectedItem as ItemXpo;
            if (seleccionado == null)
            {
                XtraMessageBox.Show("No ha selecionado ningun producto o servicio.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teNombre.Focus();
                return;
            }
            ItemSel = seleccionado;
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

        private void FBuscarItemKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            ItemSel = null;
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
            lbcItems = new ListBoxControl();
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
            // lbcItems
            // 
            lbcItems.Location = new Point(8, 46);
            lbcItems.Name = "lbcItems";
            lbcItems.Size = new Size(568, 214);
            lbcItems.TabIndex = 2;
            lbcItems.DoubleClick += ListaDoubleClick;
            lbcItems.KeyDown += ListaKeyDown;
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
            // FBuscarItem
            // 
            ClientSize = new Size(584, 311);
            Controls.AddRange(new Control[] { teNombre, sbBuscar, lbcItems, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FBuscarItem";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar producto o servicio";
            KeyDown += FBuscarItemKeyDown;
            ResumeLayout(false);
        }
    }
}
