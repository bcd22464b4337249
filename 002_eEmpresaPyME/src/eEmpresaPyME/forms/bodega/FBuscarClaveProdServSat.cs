using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.utils;
using pymeClient.Bc.Cfd33;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Busca en el catálogo del SAT de productos y servicios por clave o descripción (trae la clase entera de cada
    /// coincidencia). ClaveProdServSatSeleccionado es la clave elegida; queda null si se cierra sin elegir.
    /// </summary>
    public class FBuscarClaveProdServSat : XtraForm
    {
        private TextEdit teNombre;
        private SimpleButton sbBuscar;
        private ListBoxControl lbcClaves;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public ClaveProdServSatBc.ClaveProdServSatAdapter ClaveProdServSatSeleccionado { get; set; }

        public FBuscarClaveProdServSat()
        {
            InitializeComponent();
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            lbcClaves.Items.Clear();
            try
            {
                if (teNombre.Text.Trim().Equals(string.Empty)) return;
                foreach (var encontrado in new ClaveProdServSatBc().SearchByName(teNombre.Text.Trim()).ToList())
                    lbcClaves.Items.Add(encontrado);
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
            if (lbcClaves.Items.Count > 0) lbcClaves.Focus();
            else teNombre.SelectAll();
        }

        private void Seleccionar()
        {
            var seleccionado = lbcClaves.SelectedItem as ClaveProdServSatBc.ClaveProdServSatAdapter;
            if (seleccionado == null)
            {
                XtraMessageBox.Show("No ha selecionado ninguna clave.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teNombre.Focus();
                return;
            }
            ClaveProdServSatSeleccionado = seleccionado;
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

        private void FBuscarClaveProdServSatKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            ClaveProdServSatSeleccionado = null;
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
            lbcClaves = new ListBoxControl();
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
            // lbcClaves
            // 
            lbcClaves.Location = new Point(8, 46);
            lbcClaves.Name = "lbcClaves";
            lbcClaves.Size = new Size(568, 214);
            lbcClaves.TabIndex = 2;
            lbcClaves.DoubleClick += ListaDoubleClick;
            lbcClaves.KeyDown += ListaKeyDown;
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
            // FBuscarClaveProdServSat
            // 
            ClientSize = new Size(584, 311);
            Controls.AddRange(new Control[] { teNombre, sbBuscar, lbcClaves, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FBuscarClaveProdServSat";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar clave de producto o servicio del SAT";
            KeyDown += FBuscarClaveProdServSatKeyDown;
            ResumeLayout(false);
        }
    }
}
