/*
 * Records a payment to a supplier against its credit purchases that still have a balance. The
 * constructor loads those purchases, caps the amount at the supplier's DeudaAct and proposes the
 * full amount. Every change of the amount reruns Repartir, which spreads it over the purchases in
 * list order and shows each resulting balance in SaldoTemp. Pagar checks the amount and the user's
 * branch, then recomputes the split. It hands the amount, the chosen payment form, its medio de
 * pago and the purchase list to ProvedoresManagementXpo.RealizarPago. The caller reads Pago to
 * learn whether the payment was saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial.proveedor
{
    /// <summary>
    /// Pago a un proveedor: muestra sus compras a crédito con saldo, reparte el pago entre ellas de la más antigua a la
    /// más reciente y lo registra con ProvedoresManagementXpo.RealizarPago (en "00 Efectivo en caja" sale de la caja).
    /// </summary>
    public class FPagoProveedor : XtraForm
    {
        // Formas de pago y el medio de pago (PagoXpo.TipoMedioPago) con que el corte de caja las cuenta.
        private static readonly string[] FormasPago = { "00 Efectivo en caja", "01 Efectivo", "02 Cheque nominativo", "03 Transferencia electrónica de fondos", "04 Tarjeta de crédito", "28 Tarjeta de débito", "99 Otro" };
        /// <summary>
        /// Parallel to FormasPago, because the combo's SelectedIndex picks the entry here. Both
        /// arrays must keep the same length and order. Both cash forms map to EFECTIVO.
        /// </summary>
        private static readonly PagoXpo.TipoMedioPago[] MediosPago = { PagoXpo.TipoMedioPago.EFECTIVO, PagoXpo.TipoMedioPago.EFECTIVO, PagoXpo.TipoMedioPago.CHEQUE, PagoXpo.TipoMedioPago.TRANSFERENCIA, PagoXpo.TipoMedioPago.TARJETA, PagoXpo.TipoMedioPago.TARJETA, PagoXpo.TipoMedioPago.OTRO };

        private readonly UnitOfWork _session;
        private readonly ProveedorXpo _proveedor;
        /// <summary>
        /// Holds the purchases with a balance, in the order ToSelectAllByProvWithSaldo returns
        /// them. Repartir writes SaldoTemp on these same objects, and the list is passed unchanged
        /// to RealizarPago.
        /// </summary>
        private readonly List<CompraXpoV2> _listaCompras;

        private LabelControl lbProveedor;
        private GridControl gcCompras;
        private GridView gvCompras;
        private ComboBoxEdit comboFormaPago;
        private SpinEdit sePago;
        private CheckEdit cheImprimir;
        private SimpleButton sbPagar;

        /// <summary>
        /// True si el pago quedó registrado.
        /// </summary>
        public bool Pago { get; private set; }

        public FPagoProveedor(UnitOfWork session, ProveedorXpo proveedor)
        {
            InitializeComponent();
            _session = session;
            _proveedor = proveedor;
            _listaCompras = new CompraManagementXpoV2(session).ToSelectAllByProvWithSaldo(proveedor.IdPersona);
            lbProveedor.Text = proveedor.NombreCompleto + "   Deuda actual: " + proveedor.DeudaAct.ToString("c2");
            // The amount cannot exceed what the supplier is owed.
            sePago.Properties.MaxValue = proveedor.DeudaAct;
            // Assigning the value fires EditValueChanged, so the grid may already be split once
            // before the explicit Repartir call.
            sePago.Value = proveedor.DeudaAct;
            Repartir();
        }

        /// <summary>
        /// Aplica el pago a las compras en orden de fecha: cada una baja su saldo (SaldoTemp) hasta cubrirse lo pagado.
        /// </summary>
        private void Repartir()
        {
            var pendiente = sePago.Value;
            foreach (var compra in _listaCompras)
            {
                // For example, with balances 500 and 300 and a payment of 600, the first purchase
                // gets 500 and ends at 0. The second gets 100 and ends at 200. Any later purchase
                // keeps its full balance.
                var aplica = Math.Min(compra.Saldo, pendiente);
                compra.SaldoTemp = compra.Saldo - aplica;
                pendiente -= aplica;
            }
            // Resetting the source to null first makes the grid pick up the changed SaldoTemp
            // values in the same list.
            gcCompras.DataSource = null;
            gcCompras.DataSource = _listaCompras;
        }

        private void SePagoEditValueChanged(object sender, EventArgs e)
        {
            Repartir();
        }

        private void SbPagarClick(object sender, EventArgs e)
        {
            if (sePago.Value <= 0)
            {
                XtraMessageBox.Show("Escriba el monto del pago.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The logged-in user is reloaded in this form's session so it can be linked to the
            // payment saved there.
            var usuario = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            if (usuario.Sucursal == null)
            {
                XtraMessageBox.Show("Su perfil no esta asignado a ninguna sucursal.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Recomputed so SaldoTemp matches the amount actually being paid.
            Repartir();
            var provedoresManagement = new ProvedoresManagementXpo(_session);
            // The combo text is passed as the payment form and its medio de pago is passed as an
            // int. Typing is disabled and index 0 is preselected, so the index always points into
            // MediosPago.
            Pago = provedoresManagement.RealizarPago(_proveedor, sePago.Value, 0, comboFormaPago.Text, (int)MediosPago[comboFormaPago.SelectedIndex],
                usuario.Sucursal, usuario, _session, _listaCompras);
            if (!Pago)
            {
                XtraMessageBox.Show("No fue posible registrar el pago.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Printing happens only after a saved payment, and only when
            // ReportesProc.ValidaImpresora returns true.
            if (cheImprimir.Checked && ReportesProc.ValidaImpresora())
                provedoresManagement.ImprimirPago(EmpresaSingleton.Configuracion.NombreImpresoraTicket, _proveedor, sePago.Value, usuario.Sucursal, usuario, _session);
            Close();
        }

        private void InitializeComponent()
        {
            lbProveedor = new LabelControl();
            gcCompras = new GridControl();
            gvCompras = new GridView();
            comboFormaPago = new ComboBoxEdit();
            sePago = new SpinEdit();
            cheImprimir = new CheckEdit();
            sbPagar = new SimpleButton();
            SuspendLayout();
            lbProveedor.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            lbProveedor.Location = new Point(12, 12);
            lbProveedor.Name = "lbProveedor";
            gcCompras.Location = new Point(12, 40);
            gcCompras.MainView = gvCompras;
            gcCompras.Name = "gcCompras";
            gcCompras.Size = new Size(600, 220);
            gcCompras.ViewCollection.Add(gvCompras);
            gvCompras.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "FolioString", Caption = "Folio", VisibleIndex = 0 },
                new GridColumn { FieldName = "Fecha", Caption = "Fecha", VisibleIndex = 1 },
                new GridColumn { FieldName = "Total", Caption = "Total", VisibleIndex = 2 },
                new GridColumn { FieldName = "Saldo", Caption = "Saldo", VisibleIndex = 3 },
                new GridColumn { FieldName = "SaldoTemp", Caption = "Saldo después del pago", VisibleIndex = 4 }
            });
            foreach (var col in gvCompras.Columns.Where(c => c.FieldName != "Fecha" && c.FieldName != "FolioString")) col.DisplayFormat.FormatString = "c2";
            gvCompras.OptionsBehavior.ReadOnly = true;
            gvCompras.OptionsView.ShowGroupPanel = false;
            comboFormaPago.Location = new Point(12, 272);
            comboFormaPago.Name = "comboFormaPago";
            comboFormaPago.Properties.Items.AddRange(FormasPago);
            comboFormaPago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboFormaPago.SelectedIndex = 0;
            comboFormaPago.Size = new Size(300, 22);
            sePago.Location = new Point(322, 272);
            sePago.Name = "sePago";
            sePago.Properties.DisplayFormat.FormatString = "c2";
            sePago.Size = new Size(140, 22);
            sePago.EditValueChanged += SePagoEditValueChanged;
            cheImprimir.Location = new Point(12, 306);
            cheImprimir.Name = "cheImprimir";
            cheImprimir.Properties.Caption = "Imprimir comprobante";
            cheImprimir.Size = new Size(200, 22);
            sbPagar.Location = new Point(472, 266);
            sbPagar.Name = "sbPagar";
            sbPagar.Size = new Size(140, 34);
            sbPagar.Text = "Pagar";
            sbPagar.Click += SbPagarClick;
            ClientSize = new Size(624, 340);
            Controls.AddRange(new Control[] { lbProveedor, gcCompras, comboFormaPago, sePago, cheImprimir, sbPagar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FPagoProveedor";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pago a proveedor";
            ResumeLayout(false);
        }
    }
}
