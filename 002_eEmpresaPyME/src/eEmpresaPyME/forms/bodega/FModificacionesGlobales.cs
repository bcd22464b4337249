using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Modificación global de precios (menú "MOD. GLOBALES" del registro de productos): sube o baja en un porcentaje o
    /// en un monto los precios de los productos, servicios o paquetes, opcionalmente de una sucursal y un departamento
    /// (ItemManagementXpo.ModificaPrecio).
    /// </summary>
    public class FModificacionesGlobales : XtraForm
    {
        private UnitOfWork _session;
        private RadioGroup rgTipo;
        private RadioGroup rgCambio;
        private ComboBoxEdit cbeSucursal;
        private ComboBoxEdit cbeDepartamento;
        private SpinEdit sePorcentaje;
        private SpinEdit seMonto;
        private CheckEdit chbePrecioCompra;
        private SimpleButton sbAplicar;
        private IContainer components = null;

        public FModificacionesGlobales(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void FModificacionesGlobalesLoad(object sender, EventArgs e)
        {
            Config.ComprobarSesion(ref _session);
            cbeSucursal.Properties.Items.Add("Todas las sucursales.");
            cbeSucursal.Properties.Items.AddRange(new global::entities.dao.empresarial.SucursalManagementXpo(_session).ToSelectAllXpo(_session));
            cbeSucursal.SelectedIndex = 0;
            cbeDepartamento.Properties.Items.Add("Todos los departamentos.");
            cbeDepartamento.Properties.Items.AddRange(new CategoriaManagementXpo(_session).ToSelectAllXpo());
            cbeDepartamento.SelectedIndex = 0;
        }

        private void SbAplicarClick(object sender, EventArgs e)
        {
            if (sePorcentaje.Value <= 0 && seMonto.Value <= 0)
            {
                XtraMessageBox.Show("Debe indicar un porcentaje o un monto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                sePorcentaje.Focus();
                return;
            }
            if (XtraMessageBox.Show("Se modificarán los precios de todos los artículos que cumplan la selección, ¿Desea continuar?",
                    "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            var modifico = new ItemManagementXpo(_session).ModificaPrecio(_session, rgCambio.SelectedIndex == 1, sePorcentaje.Value, seMonto.Value,
                chbePrecioCompra.Checked, rgTipo.SelectedIndex, cbeSucursal.SelectedItem as SucursalXpo, cbeDepartamento.SelectedItem as CategoriaXpo);
            if (!modifico)
            {
                XtraMessageBox.Show("No se pudieron modificar los precios.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraMessageBox.Show("Los precios se modificaron correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        /// <summary>El porcentaje tiene preferencia sobre el monto: capturar uno limpia el otro.</summary>
        private void SePorcentajeEditValueChanged(object sender, EventArgs e)
        {
            if (sePorcentaje.Value > 0) seMonto.Value = 0;
        }

        private void SeMontoEditValueChanged(object sender, EventArgs e)
        {
            if (seMonto.Value > 0) sePorcentaje.Value = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            rgTipo = new RadioGroup();
            rgCambio = new RadioGroup();
            cbeSucursal = new ComboBoxEdit();
            cbeDepartamento = new ComboBoxEdit();
            sePorcentaje = new SpinEdit();
            seMonto = new SpinEdit();
            chbePrecioCompra = new CheckEdit();
            sbAplicar = new SimpleButton();
            var lbSucursal = new LabelControl { Location = new Point(12, 94), Text = "Sucursal:" };
            var lbDepartamento = new LabelControl { Location = new Point(12, 124), Text = "Departamento:" };
            var lbPorcentaje = new LabelControl { Location = new Point(12, 154), Text = "Porcentaje (%):" };
            var lbMonto = new LabelControl { Location = new Point(12, 184), Text = "Monto ($):" };
            SuspendLayout();
            rgTipo.Location = new Point(12, 12);
            rgTipo.Name = "rgTipo";
            rgTipo.Properties.Items.AddRange(new[] {
                new RadioGroupItem(0, "Todos"), new RadioGroupItem(1, "Productos"), new RadioGroupItem(2, "Servicios"), new RadioGroupItem(3, "Paquetes") });
            rgTipo.SelectedIndex = 1;
            rgTipo.Size = new Size(396, 36);
            rgCambio.Location = new Point(12, 52);
            rgCambio.Name = "rgCambio";
            rgCambio.Properties.Items.AddRange(new[] { new RadioGroupItem(0, "Aumento"), new RadioGroupItem(1, "Descuento") });
            rgCambio.SelectedIndex = 0;
            rgCambio.Size = new Size(396, 36);
            cbeSucursal.Location = new Point(120, 91);
            cbeSucursal.Name = "cbeSucursal";
            cbeSucursal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbeSucursal.Size = new Size(288, 20);
            cbeDepartamento.Location = new Point(120, 121);
            cbeDepartamento.Name = "cbeDepartamento";
            cbeDepartamento.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbeDepartamento.Size = new Size(288, 20);
            sePorcentaje.Location = new Point(120, 151);
            sePorcentaje.Name = "sePorcentaje";
            sePorcentaje.Properties.MaxValue = 100;
            sePorcentaje.Size = new Size(120, 20);
            sePorcentaje.EditValueChanged += SePorcentajeEditValueChanged;
            seMonto.Location = new Point(120, 181);
            seMonto.Name = "seMonto";
            seMonto.Properties.MaxValue = 1000000;
            seMonto.Size = new Size(120, 20);
            seMonto.EditValueChanged += SeMontoEditValueChanged;
            chbePrecioCompra.Location = new Point(12, 211);
            chbePrecioCompra.Name = "chbePrecioCompra";
            chbePrecioCompra.Properties.Caption = "Cambiar también el precio de compra";
            chbePrecioCompra.Size = new Size(396, 20);
            sbAplicar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAplicar.Location = new Point(288, 240);
            sbAplicar.Name = "sbAplicar";
            sbAplicar.Size = new Size(120, 36);
            sbAplicar.Text = "Aplicar";
            sbAplicar.Click += SbAplicarClick;
            ClientSize = new Size(420, 288);
            Controls.AddRange(new Control[] { rgTipo, rgCambio, lbSucursal, cbeSucursal, lbDepartamento, cbeDepartamento, lbPorcentaje, sePorcentaje,
                lbMonto, seMonto, chbePrecioCompra, sbAplicar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FModificacionesGlobales";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Modificaciones globales de precios";
            Load += FModificacionesGlobalesLoad;
            ResumeLayout(false);
        }
    }
}
