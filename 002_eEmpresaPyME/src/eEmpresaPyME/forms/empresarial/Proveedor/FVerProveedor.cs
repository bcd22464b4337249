/*
 * Read-only summary of a supplier. Its fiscal, contact, address and debt data are joined one per
 * line into a memo that fills the form.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.empresarial.proveedor
{
    /// <summary>
    /// Muestra los datos del proveedor (solo lectura): fiscales, de contacto, dirección y deuda actual.
    /// </summary>
    public class FVerProveedor : XtraForm
    {
        private MemoEdit meDatos;

        public FVerProveedor(UnitOfWork session, ProveedorXpo proveedor)
        {
            InitializeComponent();
            Text = "Proveedor " + proveedor.NombreCompleto;
            var dir = proveedor.Direccion;
            // Each line is a fixed label plus the raw value, so empty fields still show their
            // label. Only phones not marked IsEliminado are listed, joined by commas. A missing
            // address shows as empty text.
            meDatos.Text = string.Join("\r\n", new[]
            {
                "Código: " + proveedor.Codigo,
                "RFC: " + proveedor.Rfc,
                "Nombre: " + proveedor.NombreCompleto,
                "Correo electrónico: " + proveedor.CorreoElectronico,
                "Teléfonos: " + string.Join(", ", proveedor.Telefonos.Where(t => !t.IsEliminado).Select(t => t.Numero)),
                "Dirección: " + (dir != null ? dir.DireccionString : string.Empty),
                "Cuenta de depósito: " + proveedor.CuentaDeposito,
                "Deuda actual: " + proveedor.DeudaAct.ToString("c2"),
                "Fecha de registro: " + proveedor.FechaReg.ToShortDateString(),
                "Información adicional: " + proveedor.InfoAdicional
            });
        }

        private void InitializeComponent()
        {
            meDatos = new MemoEdit();
            SuspendLayout();
            meDatos.Dock = DockStyle.Fill;
            meDatos.Properties.ReadOnly = true;
            ClientSize = new System.Drawing.Size(520, 300);
            Controls.Add(meDatos);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
