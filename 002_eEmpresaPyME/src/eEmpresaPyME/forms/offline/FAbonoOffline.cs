/*
 * Records a customer's payment while offline. The user picks a customer through the offline search
 * dialog and enters an amount bounded by that customer's current debt. The payment is saved, and
 * optionally printed, through AbonoLiteManagement. The form opens its own local session and
 * reloads the given user and branch into it, so every object passed to ToSaveAbono belongs to that
 * one session.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.offline
{
    /// <summary>
    /// Abono de un cliente sin conexión: se elige el cliente, se captura el monto (hasta su deuda) y se guarda en la copia
    /// local con AbonoLiteManagement; puede imprimirse el comprobante.
    /// </summary>
    public class FAbonoOffline : XtraForm
    {
        private readonly UnitOfWork _session;
        private readonly UsuarioLiteXpo _usuario;
        private readonly SucursalLiteXpo _sucursal;
        private ClienteLiteXpo _cliente;

        private SimpleButton sbCliente;
        private LabelControl lbCliente;
        private SpinEdit seMonto;
        private CheckEdit cheImprimir;
        private SimpleButton sbGuardar;

        public FAbonoOffline(UsuarioLiteXpo usuario, SucursalLiteXpo sucursal)
        {
            InitializeComponent();
            // The user and branch are fetched again by key into this session, since the objects
            // passed in may come from another session.
            _session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
            _usuario = _session.GetObjectByKey<UsuarioLiteXpo>(usuario.IdUsuario);
            _sucursal = _session.GetObjectByKey<SucursalLiteXpo>(sucursal.IdSucursal);
        }

        private void SbClienteClick(object sender, EventArgs e)
        {
            var buscador = new FBuscarClienteOffLine(_session);
            buscador.ShowDialog();
            // Closing the search without choosing keeps the previous customer and its limit.
            if (buscador.ClienteSelLite == null) return;
            _cliente = buscador.ClienteSelLite;
            lbCliente.Text = _cliente.NombreCompleto + "   Deuda: " + _cliente.DeudaAct.ToString("c2");
            // Caps the spinner at the debt, so a debt of 250.00 limits the amount to 250.00; the
            // save handler checks this again.
            seMonto.Properties.MaxValue = _cliente.DeudaAct;
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            // Rejects a missing customer, zero debt, a non-positive amount, or an amount above the
            // debt; a debt of 100 with an amount of 120 is refused.
            if (_cliente == null || _cliente.DeudaAct <= 0 || seMonto.Value <= 0 || seMonto.Value > _cliente.DeudaAct)
            {
                XtraMessageBox.Show("Elija un cliente con deuda y escriba un monto no mayor a ella.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var abonoManagement = new AbonoLiteManagement();
            var abono = abonoManagement.ToSaveAbono(seMonto.Value, _cliente, _session, _usuario, _sucursal);
            // A null result means the save failed; the form stays open so the user can retry.
            if (abono == null)
            {
                XtraMessageBox.Show("No fue posible guardar el abono.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Printing happens only after a successful save, on the ticket printer named in the
            // configuration.
            if (cheImprimir.Checked)
                abonoManagement.ImprimirAbono(abono, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _cliente, _session);
            Close();
        }

        private void InitializeComponent()
        {
            sbCliente = new SimpleButton { Name = "sbCliente", Text = "Cliente...", Location = new Point(12, 12), Size = new Size(120, 28) };
            sbCliente.Click += SbClienteClick;
            lbCliente = new LabelControl { Name = "lbCliente", Location = new Point(140, 18), AutoSize = true };
            seMonto = new SpinEdit { Name = "seMonto", Location = new Point(110, 52), Size = new Size(200, 24) };
            seMonto.Properties.DisplayFormat.FormatString = "c2";
            cheImprimir = new CheckEdit { Name = "cheImprimir", Location = new Point(12, 90), Size = new Size(200, 22) };
            cheImprimir.Properties.Caption = "Imprimir comprobante";
            sbGuardar = new SimpleButton { Name = "sbGuardar", Text = "Abonar", Location = new Point(330, 84), Size = new Size(120, 32) };
            sbGuardar.Click += SbGuardarClick;
            Controls.Add(new LabelControl { Text = "Monto:", Location = new Point(12, 55), AutoSize = true });
            Controls.AddRange(new Control[] { sbCliente, lbCliente, seMonto, cheImprimir, sbGuardar });
            ClientSize = new Size(462, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Abono sin conexión";
        }
    }
}
