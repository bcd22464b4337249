using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using entities.dao.empresarial;
namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Busca un cliente por nombre y devuelve el elegido en ClienteXpoSel (null si se cierra sin elegir).
    /// </summary>
    public class FBuscarCliente : XtraForm
    {
        private readonly UnitOfWork _session;

        private LayoutControl layoutControl1;
        private ListBoxControl lbcResultados;
        private SimpleButton sbBuscar;
        private SimpleButton sbAceptar;
        private TextEdit teNombre;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private DXErrorProvider epValidacion;
        private IContainer components = null;

        public ClienteXpo ClienteXpoSel { get; set; }

        public FBuscarCliente(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void Buscar()
        {
            lbcResultados.Items.Clear();
            epValidacion.ClearErrors();
            try
            {
                foreach (var item in new ClienteManagementXpo(_session).ToSelectAllByNameAndRfcXpo(teNombre.Text.Trim(), _session))
                    lbcResultados.Items.Add(item);
                if (lbcResultados.Items.Count > 0) lbcResultados.Focus();
                else { teNombre.Focus(); teNombre.SelectAll(); }
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
            }
        }

        private void Seleccionar()
        {
            var sel = lbcResultados.SelectedItem as ClienteXpo;
            if (sel == null)
            {
                XtraMessageBox.Show("No ha seleccionado ningún registro.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teNombre.Focus();
                return;
            }
            ClienteXpoSel = sel;
            Close();
        }

        private void SbBuscarClick(object sender, EventArgs e) { Buscar(); }
        private void SbAceptarClick(object sender, EventArgs e) { Seleccionar(); }
        private void LbcResultadosDoubleClick(object sender, EventArgs e) { Seleccionar(); }

        private void TeNombreKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Buscar();
        }

        private void LbcResultadosKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Seleccionar();
        }

        private void FBuscarClienteKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            ClienteXpoSel = null;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            lbcResultados = new ListBoxControl();
            sbBuscar = new SimpleButton();
            sbAceptar = new SimpleButton();
            teNombre = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            epValidacion = new DXErrorProvider(components);
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            SuspendLayout();
            layoutControl1.Controls.Add(teNombre);
            layoutControl1.Controls.Add(sbBuscar);
            layoutControl1.Controls.Add(lbcResultados);
            layoutControl1.Controls.Add(sbAceptar);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            teNombre.Location = new Point(81, 5);
            teNombre.Name = "teNombre";
            teNombre.Properties.Appearance.Font = new Font("Trebuchet MS", 14.25F);
            teNombre.Properties.AutoHeight = false;
            teNombre.Size = new Size(348, 39);
            teNombre.KeyDown += TeNombreKeyDown;
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(433, 5);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(146, 39);
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            lbcResultados.Location = new Point(5, 48);
            lbcResultados.Name = "lbcResultados";
            lbcResultados.Size = new Size(574, 215);
            lbcResultados.DoubleClick += LbcResultadosDoubleClick;
            lbcResultados.KeyDown += LbcResultadosKeyDown;
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(433, 267);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(146, 39);
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.TextVisible = false;
            layoutControlItem1.Control = teNombre;
            layoutControlItem1.Text = "Nombre o RFC:";
            layoutControlItem1.TextSize = new Size(73, 24);
            layoutControlItem2.Control = sbBuscar;
            layoutControlItem2.TextVisible = false;
            layoutControlItem3.Control = lbcResultados;
            layoutControlItem3.TextVisible = false;
            layoutControlItem4.Control = sbAceptar;
            layoutControlItem4.TextVisible = false;
            epValidacion.ContainerControl = this;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 311);
            Controls.Add(layoutControl1);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FBuscarCliente";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar cliente";
            KeyDown += FBuscarClienteKeyDown;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
