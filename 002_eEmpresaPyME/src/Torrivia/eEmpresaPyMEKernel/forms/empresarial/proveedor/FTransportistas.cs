/*
 * Manages the carriers of one supplier through TransportistaManagementXpo, built on the caller's
 * UnitOfWork. The list box is refilled from ToSelectAllByProveedor with the supplier's IdPersona
 * at opening and after every save or delete, and picking an entry copies its name and plate into
 * the text boxes. Guardar updates the picked carrier or, with nothing picked, creates one for the
 * supplier. Eliminar asks for confirmation and deletes by IdPersona. Both buttons clear the text
 * boxes afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using eEmpresaPyME.entities.XpoDB;
using Torrivia.eEmpresaPyMEKernel.entities.dao.essentials;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;

namespace Torrivia.eEmpresaPyMEKernel.forms.empresarial.proveedor
{
    /// <summary>
    /// Transportistas de un proveedor: los lista, agrega uno con su nombre y matrícula, corrige o elimina el elegido.
    /// </summary>
    public class FTransportistas : XtraForm
    {
        private readonly TransportistaManagementXpo _transportistaManagement;
        private readonly ProveedorXpo _proveedor;

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private TextEdit teNombre;
        private TextEdit teMatricula;
        private SimpleButton sbGuardar;
        private SimpleButton sbEliminar;
        private ListBoxControl lbcTransportistas;

        public FTransportistas(UnitOfWork session, ProveedorXpo proveedor)
        {
            InitializeComponent();
            _transportistaManagement = new TransportistaManagementXpo(session);
            _proveedor = proveedor;
            Text = "Transportistas de " + proveedor.NombreCompleto;
            Cargar();
        }

        private void Cargar()
        {
            // Clearing first keeps entries from being listed twice. The refill also drops the
            // selection, so the next Guardar creates a new carrier unless one is picked again.
            lbcTransportistas.Items.Clear();
            foreach (var transportista in _transportistaManagement.ToSelectAllByProveedor(_proveedor.IdPersona))
                lbcTransportistas.Items.Add(transportista);
        }

        private void LbcTransportistasSelectedIndexChanged(object sender, EventArgs e)
        {
            var sel = lbcTransportistas.SelectedItem as TransportistaXpo;
            // When the selection is cleared, the handler returns early and the text boxes keep
            // what was typed.
            if (sel == null) return;
            teNombre.Text = sel.NombreCompleto;
            teMatricula.Text = sel.Matricula;
        }

        /// <summary>
        /// Con un transportista elegido corrige sus datos; sin él agrega uno nuevo.
        /// </summary>
        private void SbGuardarClick(object sender, EventArgs e)
        {
            // Only a blank name is rejected, and the plate may be empty. Both values are trimmed
            // before they are stored.
            if (teNombre.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Escriba el nombre del transportista.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var sel = lbcTransportistas.SelectedItem as TransportistaXpo;
            // The choice rests only on the list selection. While a carrier is picked, Guardar
            // always overwrites that carrier, even if the user typed a different name to add
            // another.
            if (sel != null) _transportistaManagement.ToUpdate(teNombre.Text.Trim(), teMatricula.Text.Trim(), sel);
            else _transportistaManagement.ToSave(teNombre.Text.Trim(), teMatricula.Text.Trim(), _proveedor.IdPersona);
            teNombre.Text = teMatricula.Text = string.Empty;
            Cargar();
        }

        private void SbEliminarClick(object sender, EventArgs e)
        {
            var sel = lbcTransportistas.SelectedItem as TransportistaXpo;
            if (sel == null) return;
            // Any answer other than Yes leaves the carrier and the text boxes untouched.
            if (XtraMessageBox.Show("¿Eliminar al transportista " + sel.NombreCompleto + "?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletes by the carrier's IdPersona rather than by the object, then clears the boxes
            // and reloads so the removed entry disappears.
            _transportistaManagement.EliminarTransportista(sel.IdPersona);
            teNombre.Text = teMatricula.Text = string.Empty;
            Cargar();
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            teNombre = new TextEdit();
            teMatricula = new TextEdit();
            sbGuardar = new SimpleButton();
            sbEliminar = new SimpleButton();
            lbcTransportistas = new ListBoxControl();
            SuspendLayout();
            layoutControl1.Controls.Add(teNombre);
            layoutControl1.Controls.Add(teMatricula);
            layoutControl1.Controls.Add(sbGuardar);
            layoutControl1.Controls.Add(sbEliminar);
            layoutControl1.Controls.Add(lbcTransportistas);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Root = layoutControlGroup1;
            teNombre.Location = new System.Drawing.Point(90, 5);
            teNombre.Size = new System.Drawing.Size(300, 22);
            teMatricula.Location = new System.Drawing.Point(90, 33);
            teMatricula.Size = new System.Drawing.Size(150, 22);
            sbGuardar.Location = new System.Drawing.Point(400, 5);
            sbGuardar.Size = new System.Drawing.Size(110, 30);
            sbGuardar.Text = "Guardar";
            sbGuardar.Click += SbGuardarClick;
            sbEliminar.Location = new System.Drawing.Point(400, 40);
            sbEliminar.Size = new System.Drawing.Size(110, 30);
            sbEliminar.Text = "Eliminar";
            sbEliminar.Click += SbEliminarClick;
            lbcTransportistas.Location = new System.Drawing.Point(5, 78);
            lbcTransportistas.Size = new System.Drawing.Size(505, 200);
            lbcTransportistas.SelectedIndexChanged += LbcTransportistasSelectedIndexChanged;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.TextVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5 });
            layoutControlItem1.Control = teNombre;
            layoutControlItem1.Text = "Nombre:";
            layoutControlItem2.Control = teMatricula;
            layoutControlItem2.Text = "Matrícula:";
            layoutControlItem3.Control = sbGuardar;
            layoutControlItem3.TextVisible = false;
            layoutControlItem4.Control = sbEliminar;
            layoutControlItem4.TextVisible = false;
            layoutControlItem5.Control = lbcTransportistas;
            layoutControlItem5.TextVisible = false;
            ClientSize = new System.Drawing.Size(520, 290);
            Controls.Add(layoutControl1);
            Icon = Properties.Resources.E;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
