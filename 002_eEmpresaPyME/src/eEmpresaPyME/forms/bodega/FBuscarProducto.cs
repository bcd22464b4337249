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
    /// Busca productos (no eliminados) por código, nombre o descripción. ItemSel es el producto elegido; queda null si
    /// se cierra sin elegir.
    /// </summary>
    public class FBuscarProducto : XtraForm
    {
        private UnitOfWork _session;
        private TextEdit teNombre;
        private SimpleButton sbBuscar;
        private ListBoxControl lbcProductos;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public ItemXpo ItemSel { get; set; }

        public FBuscarProducto(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            lbcProductos.Items.Clear();
            try
            {
                Config.ComprobarSesion(ref _session);
                foreach (var encontrado in new ItemManagementXpo(_session).ToSelectAllProductosByCodigoOrName(teNombre.Text.Trim(), _session))
                    lbcProductos.Items.Add(encontrado);
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
            if (lbcProductos.Items.Count > 0) lbcProductos.Focus();
            else teNombre.SelectAll();
        }

        private void Seleccionar()
        {
            var seleccionado = lbcProductos.SelectedItem as ItemXpo;
            if (seleccionado == null)
            {
                XtraMessageBox.Show("No ha selecionado ningun producto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

        private void FBuscarProductoKeyDown(object sender, KeyEventArgs e)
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
            lbcProductos = new ListBoxControl();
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
            // lbcProductos
            // 
            lbcProductos.Location = new Point(8, 46);
            lbcProductos.Name = "lbcProductos";
            lbcProductos.Size = new Size(568, 214);
            lbcProductos.TabIndex = 2;
            lbcProductos.DoubleClick += ListaDoubleClick;
            lbcProductos.KeyDown += ListaKeyDown;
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
            // FBuscarProducto
            // 
            ClientSize = new Size(584, 311);
            Controls.AddRange(new Control[] { teNombre, sbBuscar, lbcProductos, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FBuscarProducto";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar producto";
            KeyDown += FBuscarProductoKeyDown;
            ResumeLayout(false);
        }
    }
}
