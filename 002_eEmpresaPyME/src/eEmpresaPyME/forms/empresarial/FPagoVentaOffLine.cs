/*
 * Collects one or more payments toward a sale total and hands the outcome back to the caller
 * through public properties once the form closes. On Load the form shows Total, enables or
 * disables payment entry depending on IsCredito, binds ListaPagosTemp to the grid and loads the
 * SAT payment forms into the lookup. Pressing Enter in the amount field appends a
 * PagoAuxPagVenOffLine, and Cuentas recomputes the accumulated amount and the change and decides
 * whether the accept button is enabled. The accept and cancel handlers set Vender, Pago, Cambio
 * and the print flags. Reiniciar clears that state so the same instance can be reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDbLite;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDbLite;
using static eEmpresaPyME.utils.Auxiliares;
using PagoAuxPagVenOffLine = eEmpresaPyME.utils.Auxiliares.PagoAuxPagVenOffLine;

namespace eEmpresaPyME.forms.empresarial
{
    public partial class FPagoVentaOffLine : XtraForm
    {

        private int _tipodeventa;
        private string _nombrePago;
        /// <summary>
        /// When true, searchFormaDePago_EditValueChanged returns without moving focus to the amount
        /// field.
        /// </summary>
        private bool _asignando;
        private readonly string _titulo;

        /// <summary>
        /// Set by the caller before the form is shown; Load copies it into seTotalAPagar once, so
        /// later changes are not displayed.
        /// </summary>
        public decimal Total { get; set; }

        public decimal Pago { get; set; }

        public decimal Cambio { get; set; }

        public bool ImpTicket { get; set; }

        public bool Reporte { get; set; }

        public bool VerCambio { get; set; }

        /// <summary>
        /// Set to true only by the accept paths that close the form and to false by cancel and
        /// Reiniciar; the caller reads it to decide whether to complete the sale.
        /// </summary>
        public bool Vender { get; set; }

        public bool IsCredito { get; set; }

        public bool IsPedido { get; set; }

        public bool IsFactura { get; set; }

        public int FPago { get; set; }
        public string DescPago { get; set; }

        /// <summary>
        /// Copied into every payment record created in SeMontoPagoKeyDown.
        /// </summary>
        public int PagoA { get; set; }

        /// <summary>
        /// Lista las Formas de pago Definidas en el Sat
        /// </summary>
        private List<FormaPagoSatLiteXpo> _listaFormaPagoSatLiteXpo = new List<FormaPagoSatLiteXpo>();


        /// <summary>
        /// Public so the caller can pre-fill it. On Load its count sets the next payment number and
        /// its sum seeds the accumulated total.
        /// </summary>
        public List<PagoAuxPagVenOffLine> ListaPagosTemp = new List<PagoAuxPagVenOffLine>();

        private readonly decimal _costoDolar = utils.Config.TipoCambioDolar;


        /// <summary>
        /// Next NumeroPago to assign. It starts at 1, is post-incremented when a payment is added
        /// and decremented when one is removed.
        /// </summary>
        private int _numeropago = 1;

        public FPagoVentaOffLine(int pagoA)
        {
            InitializeComponent();
            PagoA = pagoA;
        }

        /// <summary>
        /// A non-empty title replaces the form caption during Load.
        /// </summary>
        public FPagoVentaOffLine(string titulo, int pagoA)
        {
            InitializeComponent();
            _titulo = titulo;
            PagoA = pagoA;
        }

        /// <summary>
        /// Step order matters here. LimpiarPago makes the report check box visible, and the next
        /// line hides it again unless this is a factura or a pedido. Example: with two prefilled
        /// payments of 100 and 50, _numeropago becomes 3 and seAcumulado becomes 150.
        /// </summary>
        private void FPagoVentaLoad(object sender, EventArgs e)
        {
            LimpiarPago();
            seTotalAPagar.Value = Total;
            gridControlPagos.DataSource = null;
            lciImprimirRep.Visibility = IsFactura || IsPedido ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (IsCredito)
            {
                seMontoPago.Enabled = false;
                lcgDescripcionPago.Enabled = false;
                gridControlPagos.Enabled = false;
                lcgAcuCam.Enabled = false;
                lciVerCambio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                VerCambio = false;
                sbAceptar.Enabled = true;
                sbAceptar.Focus();
            }
            else
            {
                seMontoPago.Enabled = true;
                lcgDescripcionPago.Enabled = true;
                gridControlPagos.Enabled = true;
                lcgAcuCam.Enabled = true;
            }
            gridControlPagos.DataSource = ListaPagosTemp;
            gridViewPagos.RefreshData();

            if (ListaPagosTemp.Count > 0)
            {
                _numeropago = ListaPagosTemp.Count + 1;
                seAcumulado.Value = ListaPagosTemp.Sum(x => x.Monto);
            }

            // Opens a new unit of work and loads every FormaPagoSatLiteXpo. The resulting list
            // feeds the lookup and is also searched by FormPagoSat.
            var uow = utils.ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);

            _listaFormaPagoSatLiteXpo = new DevExpress.Xpo.XPCollection<FormaPagoSatLiteXpo>(uow).ToList();

            searchFormaDePago.Properties.DataSource = _listaFormaPagoSatLiteXpo;

            if (!string.IsNullOrEmpty(_titulo))
                Text = _titulo;
         
            seMontoPago.Focus();
            seMontoPago.SelectAll();
        }


        private bool ValidaDatosDePago()
        {
            return true;
        }

        public void LimpiarPago()
        {

            seMontoPago.Value = 0.0M;
            lciImprimirRep.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciVerCambio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Rebuilds the accumulated amount from scratch on every call. Example: with a total of 250
        /// and payments of 200 and 100, the accumulated amount is 300 and the change is 50. Because
        /// 300 &gt;= 250, entry is locked and accept is enabled.
        /// </summary>
        private void Cuentas()
        {
            seAcumulado.Value = 0.0M;
            seCambio.Value = 0.0M;
            decimal acumulado = 0;
            foreach (var item in ListaPagosTemp) acumulado += item.Monto;
            seAcumulado.Value += acumulado;

            if (acumulado > seTotalAPagar.Value)
            {
                var cambio = acumulado - seTotalAPagar.Value;
                seCambio.Value = cambio;

            }
            // The whole change is recorded on the last payment in the list, and earlier payments
            // keep whatever value they had.
            var pagoutilizado = ListaPagosTemp.LastOrDefault();
            if (pagoutilizado != null) pagoutilizado.Cambio = seCambio.Value;

            if (seAcumulado.Value >= seTotalAPagar.Value)
            {
                seMontoPago.Enabled = false;
                lcgDescripcionPago.Enabled = false;
                sbAceptar.Enabled = true;
                sbAceptar.Focus();
            }
            else
            {
                seMontoPago.Enabled = true;
                lcgDescripcionPago.Enabled = true;
                sbAceptar.Enabled = false;
                // While the payments are short of the total, accept stays enabled only for
                // pedidos, which allow partial payment.
                sbAceptar.Enabled = IsPedido;
            }
        }

        /// <summary>
        /// Runs only on Enter. A payment form must be selected first. DoValidate commits the typed
        /// text into Value before the amount is checked.
        /// </summary>
        private void SeMontoPagoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;

            if (searchFormaDePago.EditValue == null)
            {
                XtraMessageBox.Show("Debe seleccionar una Forma de Pago.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            seMontoPago.DoValidate();

            // When the total is zero, an amount of 0 is accepted; otherwise the amount must be
            // strictly positive.
            if (seTotalAPagar.Value == 0)
            {
                if (seMontoPago.Value < 0)
                {
                    XtraMessageBox.Show("Ingrese una cantidad mayor o igual $0.00", "Notiticación",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    seMontoPago.Focus();
                    seMontoPago.SelectAll();
                    return;
                }
            }
            else
            {
                if (seMontoPago.Value <= 0)
                {
                    XtraMessageBox.Show("Ingrese una cantidad mayor o igual $0.00", "Notiticación",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    seMontoPago.Focus();
                    seMontoPago.SelectAll();
                    return;
                }
            }

            var sucursal = EmpresaSingleton.SucursalLite;
            var usuario = EmpresaSingleton.UsuarioLogueadoLite;
            var frmPago = searchFormaDePago.EditValue as FormaPagoSatLiteXpo;
            // If the branch or user singleton is null, the record falls back to an empty name and
            // id 0. TTipoPago holds the same id as IdFormaPagoSat, cast to int.
            PagoAuxPagVenOffLine pago = new PagoAuxPagVenOffLine(true)
            {
                TTipoPago = (int)frmPago.IdFormaPagoSat, //Lo que se almacena en el pago
                TipoPago = frmPago.Descripcion,
                Monto = seMontoPago.Value,
                NumeroPago = _numeropago++,
                Fecha = DateTime.Now,
                Sucursal = sucursal != null ? sucursal.Nombre : "",
                IdSucursal = sucursal != null ? sucursal.IdSucursal : 0,
                Usuario = usuario != null ? usuario.NombreCompleto : "",
                IdUsuario = usuario != null ? usuario.IdUsuario : 0,
                PagoA = PagoA,
                NumCtaPago = "",        
                ClaveSatMetodoPago = frmPago.Clave, //Se asigna la clave de la forma de pago
                IdFormaPagoSat = frmPago.IdFormaPagoSat, //Id de la forma de pago
                Referencia = frmPago.ToString()
            };

            ListaPagosTemp.Add(pago);
            gridControlPagos.DataSource = ListaPagosTemp;
            gridViewPagos.RefreshData();

            if (seMontoPago.Value > seMontoPago.Properties.MaxValue)
                seMontoPago.Value = seMontoPago.Properties.MaxValue;

            Cuentas();
            seMontoPago.Value = 0.0M;
            seMontoPago.Focus();
            seMontoPago.SelectAll();
        }

        /// <summary>
        /// Only rows with IsNvo true can be deleted, and only after the user confirms.
        /// </summary>
        private void RibeEliminarClick(object sender, EventArgs e)
        {
            var row = gridViewPagos.GetFocusedRow() as PagoAuxPagVenOffLine;

            if (row == null) return;
            if (row.IsNvo == false) return;
            if (XtraMessageBox.Show("¿Desea eliminar este metodo de pago?", "Confirmación",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // Removal is by NumeroPago. The loop below renumbers the remaining rows 1..n so the
            // numbers stay contiguous, which keeps _numeropago equal to count + 1. Example:
            // deleting payment 2 of 1, 2, 3 leaves 1, 2, and the next payment gets 3.
            ListaPagosTemp.RemoveAll(x => x.NumeroPago.Equals(row.NumeroPago));

            Cuentas();
            _numeropago--;

            var cont = 0;
            foreach (var temp in ListaPagosTemp)
            {
                temp.NumeroPago = 0;
                cont++;
                temp.NumeroPago = cont;
                gridControlPagos.DataSource = ListaPagosTemp;
            }
            gridViewPagos.RefreshData();

            MetodoPagoCombo();

            seMontoPago.Focus();
            seMontoPago.SelectAll();
        }

        /// <summary>
        /// Returns the payment form of the largest payment, looked up in the loaded SAT list.
        /// Example: cash 100 and card 300 yields card. With equal amounts, the earlier payment in
        /// the list wins because OrderByDescending is stable. With no payments or no match, it
        /// falls back to the current lookup selection, which can be null.
        /// </summary>
        public FormaPagoSatLiteXpo FormPagoSat
        {
            get
            {
                FormaPagoSatLiteXpo formaPagoSat = null;
                if (ListaPagosTemp != null && ListaPagosTemp.Any() && ListaPagosTemp != null && ListaPagosTemp.Any())
                {
                    formaPagoSat = _listaFormaPagoSatLiteXpo.FirstOrDefault(x => x.IdFormaPagoSat == ListaPagosTemp.OrderByDescending(xx => xx.Monto).FirstOrDefault().IdFormaPagoSat);
                }
                return formaPagoSat != null ? formaPagoSat : searchFormaDePago.EditValue as FormaPagoSatLiteXpo;

            }
        }



        /// <summary>
        /// Handles three cases. Credit closes with Pago and Cambio at zero. A pedido accepts a
        /// partial payment: with a total of 500 and 300 accumulated, Pago is 300 and Cambio stays
        /// 0. A normal sale is refused until the payments cover the total, and otherwise copies the
        /// check boxes and the displayed change.
        /// </summary>
        private void SbAceptarClick(object sender, EventArgs e)
        {
            if (IsCredito) // Venta a Credito
            {
                Cambio = 0.0M;
                Pago = 0.0M;
                Vender = true;
                Close();
            }
            else if (IsPedido) // Pedido
            {
                Cambio = 0.0M;
                Pago = seAcumulado.Value;
                ImpTicket = cheImpTicket.Checked;
                Reporte = cheImpReport.Checked;
                Vender = true;
                // Change is computed only when the payments cover the total, so a partial pedido
                // never reports a negative Cambio.
                if (seAcumulado.Value >= Total)
                    Cambio = Pago - Total;
                Close();
            }
            else
                if (seAcumulado.Value < seTotalAPagar.Value && !IsPedido) //Se realiza el Pago Normal de la Venta 
                {
                    XtraMessageBox.Show("El pago no cubre el total de esta venta", "Advertencia",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    seMontoPago.Focus();
                }
                else
                {
                    ImpTicket = cheImpTicket.Checked;
                    Reporte = cheImpReport.Checked;
                    VerCambio = cheCambio.Checked;
                    Vender = true;
                    Pago = seAcumulado.Value;
                    Cambio = seCambio.Value;
                    seMontoPago.Focus();
                    seMontoPago.SelectAll();
                    Close();
                }
        }

        /// <summary>
        /// Resets the result properties to their defaults and empties the payment list so the same
        /// form can be reopened. PagoA and the check box states are not reset.
        /// </summary>
        public void Reiniciar()
        {
            seMontoPago.Focus();
            seMontoPago.SelectAll();
            Total = 0.0M;
            Pago = 0.0M;
            Cambio = 0.0M;
            ImpTicket = true;
            Reporte = false;
            VerCambio = true;
            Vender = false;
            IsCredito = false;
            IsPedido = false;
            IsFactura = false;
            FPago = 1;
            DescPago = string.Empty;
            seAcumulado.Value = 0.0M;
            seCambio.Value = 0.0M;
            ListaPagosTemp.Clear();
            gridControlPagos.DataSource = null;
            gridViewPagos.RefreshData();
            _numeropago = 1;
        }

        private void FPagoVentaFormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Unbinds the grid but leaves ListaPagosTemp intact, so reopening the same instance shows
        /// those payments again on Load.
        /// </summary>
        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Vender = false;
            LimpiarPago();
            gridControlPagos.DataSource = null;
            gridViewPagos.RefreshData();
            Close();
        }

        /// <summary>
        /// Returns focus to the accept button for credit sales and to the amount field otherwise,
        /// so keyboard entry continues.
        /// </summary>
        private void CheCambioCheckedChanged(object sender, EventArgs e)
        {
            if (IsCredito)
                sbAceptar.Focus();
            else
                seMontoPago.Focus();
        }

        private void CheImpReportCheckedChanged(object sender, EventArgs e)
        {
            if (IsCredito)
                sbAceptar.Focus();
            else
                seMontoPago.Focus();
        }


        private void MetodoPagoCombo()
        {
        }

        /// <summary>
        /// Picking a payment form sends focus straight to the amount field, ready for Enter.
        /// </summary>
        private void searchFormaDePago_EditValueChanged(object sender, EventArgs e)
        {
            if (_asignando) return;
            seMontoPago.Focus();
            seMontoPago.SelectAll();
        }
    }
}
