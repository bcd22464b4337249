/*
 * Settles a client's whole current debt in one step. The constructor shows the client and its
 * DeudaAct. The Liquidar button asks for confirmation, then passes that full amount to
 * AbonoManagementXpo.ToSave in the caller's UnitOfWork. The form closes only if a payment comes
 * back. The caller reads Liquido afterwards to learn whether anything was saved, and the user can
 * ask for a printed ticket.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial
{
    /// <summary>
    /// Liquida toda la deuda de un cliente con un abono por su deuda actual (AbonoManagementXpo.ToSave reparte el monto
    /// entre sus notas y pedidos a crédito y su deuda inicial). Liquido queda en true si el abono se guardó.
    /// </summary>
    public class FLiquidarDeuda : XtraForm
    {
        /// <summary>
        /// Shared with the caller. The payment is created and saved through this session, so its
        /// objects belong to the caller's unit of work.
        /// </summary>
        private readonly UnitOfWork _session;
        private readonly UsuarioXpo _usuario;
        private readonly ClienteXpo _cliente;

        private LabelControl lbCliente;
        private LabelControl lbDeuda;
        private CheckEdit cheImprimir;
        private SimpleButton sbLiquidar;

        public bool Liquido { get; private set; }

        public FLiquidarDeuda(UnitOfWork session, UsuarioXpo usuario, ClienteXpo cliente)
        {
            InitializeComponent();
            _session = session;
            _usuario = usuario;
            _cliente = cliente;
            lbCliente.Text = cliente.NombreCompleto + "  " + cliente.RFC;
            lbDeuda.Text = "Deuda actual: " + cliente.DeudaAct.ToString("c2");
        }

        private void SbLiquidarClick(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the form open and saves nothing.
            if (XtraMessageBox.Show("¿Liquidar la deuda de " + _cliente.DeudaAct.ToString("c2") + "?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            var abonoManagement = new AbonoManagementXpo(_session);
            // The amount is always the client's full DeudaAct, so a partial payment cannot be made
            // from this form.
            var abono = abonoManagement.ToSave(_cliente.DeudaAct, _cliente, _session, _usuario, _usuario.Sucursal);
            // A null payment is the only failure signal here. The form stays open so the user can
            // retry or close it, and Liquido stays false.
            if (abono == null)
            {
                XtraMessageBox.Show("No fue posible liquidar la deuda.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Set before printing, so the reported result does not depend on the printer step.
            Liquido = true;
            if (cheImprimir.Checked && ReportesProc.ValidaImpresora())
                abonoManagement.ImprimirAbono(abono, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _cliente, _session);
            Close();
        }

        private void InitializeComponent()
        {
            lbCliente = new LabelControl();
            lbDeuda = new LabelControl();
            cheImprimir = new CheckEdit();
            sbLiquidar = new SimpleButton();
            SuspendLayout();
            lbCliente.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            lbCliente.Location = new Point(12, 12);
            lbCliente.Name = "lbCliente";
            lbDeuda.Appearance.Font = new Font("Trebuchet MS", 12F);
            lbDeuda.Location = new Point(12, 44);
            lbDeuda.Name = "lbDeuda";
            cheImprimir.Location = new Point(12, 84);
            cheImprimir.Name = "cheImprimir";
            cheImprimir.Properties.Caption = "Imprimir comprobante";
            cheImprimir.Size = new Size(200, 22);
            sbLiquidar.Location = new Point(262, 76);
            sbLiquidar.Name = "sbLiquidar";
            sbLiquidar.Size = new Size(146, 39);
            sbLiquidar.Text = "Liquidar";
            sbLiquidar.Click += SbLiquidarClick;
            ClientSize = new Size(420, 128);
            Controls.AddRange(new Control[] { lbCliente, lbDeuda, cheImprimir, sbLiquidar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FLiquidarDeuda";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Liquidar deuda";
            ResumeLayout(false);
        }
    }
}
