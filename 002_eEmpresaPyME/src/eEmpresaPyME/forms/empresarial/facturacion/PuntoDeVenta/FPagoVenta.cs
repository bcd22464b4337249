/*
 * Collects one or more payments for a sale, order, invoice or credit sale in a DevExpress dialog
 * and hands the outcome back through public properties. The caller sets Total and the Is* flags,
 * and may preset ListaFormaPagoSat or ListaPagosTemp, before showing the form; Load fills the
 * payment-form lookup and replays any payments already in the list. Each Enter in the amount box
 * appends a PagoAuxPagVen to ListaPagosTemp, then Cuentas recomputes the accumulated amount and
 * the change, and decides which controls stay enabled. Accept or F12 copies the result into Pago,
 * Cambio, Vender and the print flags and closes the form, while the cancel paths clear the entry
 * fields through Limpia.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.dao;
using eEmpresaPyME.entities.dao.empresarial;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClient.Bc;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient.utils;
using Ticket = UtilCODE.Ticket;
using Torrivia.eEmpresaPyMEKernel.Properties;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    public class FPagoVenta : XtraForm
    {
        #region Campos
        /// <summary>
        /// Set while code assigns searchFormaDePago.EditValue, so
        /// searchFormaDePago_EditValueChanged returns at once and does not move focus or select
        /// text mid-setup.
        /// </summary>
        private bool _asignando;
        /// <summary>
        /// Optional caption from the two-argument constructor; Load copies it into Text only when
        /// it is non-empty, so the designer caption "Realizar pago" stays otherwise.
        /// </summary>
        private readonly string _titulo;
        #endregion

        #region Propiedades
        /// <summary>
        /// Lista de formas de pagos sat
        /// </summary>
        public List<FormaPagoSat> ListaFormaPagoSat { get; set; }
        /// <summary>
        /// Pago total
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// A cuanto se pagó
        /// </summary>
        public decimal Pago { get; set; }
        /// <summary>
        /// Monto de cambio
        /// </summary>
        public decimal Cambio { get; set; }
        /// <summary>
        /// ¿Imprimir ticket?
        /// </summary>
        public Boolean ImpTicket { get; set; }
        /// <summary>
        /// ¿Imprimir reporte?
        /// </summary>
        public bool Reporte { get; set; }
        /// <summary>
        /// ¿Ver cambio?
        /// </summary>
        public Boolean VerCambio { get; set; }
        /// <summary>
        /// ¿Ya se pago?
        /// </summary>
        public Boolean Vender { get; set; }
        /// <summary>
        /// ¿Es un pago a crédito?
        /// </summary>
        public Boolean IsCredito { get; set; }
        /// <summary>
        /// ¿Es un pago a pedido?
        /// </summary>
        public Boolean IsPedido { get; set; }
        /// <summary>
        /// ¿Es un pago de una factura?
        /// </summary>
        public Boolean IsFactura { get; set; }
        /// <summary>
        /// Forma de pago seleccionada
        /// </summary>
        public int FPago { get; set; }
        /// <summary>
        /// Descripción del pago
        /// </summary>
        public string DescPago { get; set; }
        /// <summary>
        /// ¿Cómo se pagará?
        /// </summary>
        public int PagoA { get; set; }
        public string NumCtaPago { get; set; }

        public TypeStatusComprobante StatusComprobante { get; set; }
        /// <summary>
        /// Payments captured in this dialog, bound to gcPagos; the caller may prefill it before
        /// showing the form, and Load then continues numbering and recomputes totals from it.
        /// </summary>
        public List<PagoAuxPagVen> ListaPagosTemp = new List<PagoAuxPagVen>();
        
        /// <summary>
        /// Next NumeroPago to hand out; starts at 1, is post-incremented on each added payment, and
        /// is kept at count + 1 by Load and by deletion.
        /// </summary>
        private int _numeropago = 1;

        /// <summary>
        /// Reports the SAT payment form of the payment with the largest Monto, looked up in
        /// ListaFormaPagoSat by IdFormaPagoSat. Example: payments of 30 in cash and 70 by card
        /// yield the card entry. With no payments, or no match in the list, it falls back to
        /// whatever the lookup currently shows.
        /// </summary>
        public FormaPagoSat FormPagoSat
        {
            get
            {
                FormaPagoSat formaPagoReturn = null;
                if (ListaPagosTemp != null && ListaPagosTemp.Any() && ListaPagosTemp != null && ListaPagosTemp.Any())
                    formaPagoReturn =
                        ListaFormaPagoSat.FirstOrDefault(
                            x =>
                                x.IdFormaPagoSat ==
                                ListaPagosTemp.OrderByDescending(xx => xx.Monto).FirstOrDefault().IdFormaPagoSat);

                // The null-coalescing fallback also covers a FirstOrDefault miss in
                // ListaFormaPagoSat, not only an empty payment list.
                return formaPagoReturn ?? (searchFormaDePago.EditValue as FormaPagoSat);
            }
        }
        #endregion
        #region Constructores
        /// <summary>
        /// Both constructors build the controls first; PagoA is copied onto every payment the user
        /// adds.
        /// </summary>
        public FPagoVenta(int pagoA)
        {
            InitializeComponent();
            PagoA = pagoA;
        }

        public FPagoVenta(string titulo, int pagoA)
        {
            InitializeComponent();
            _titulo = titulo;
            PagoA = pagoA;
        }
        #endregion

        #region Eventos
        private void FPagoVentaLoad(object sender, EventArgs e)
        {
            // Raises the guard before any EditValue changes, but Limpia lowers it again when it
            // returns, so the assignment a few lines below does reach the change handler; the
            // guard is raised for good only at the end of this method.
            _asignando = true;
            lclbEquivalenteDolar.Visibility = LayoutVisibility.Never;
            sbAceptar.Enabled = false;
            Limpia();
            seTotalAPagar.Value = Total;

            gcPagos.DataSource = null;
            // Invoices and orders can be accepted before the amount is covered (orders may leave
            // only a deposit), so Accept starts enabled and the report checkbox is shown.
            if (IsFactura || IsPedido)
            {
                lciImprimirRep.Visibility = LayoutVisibility.Always;
                sbAceptar.Enabled = true;
                seMontoPago.Focus();
                seMontoPago.SelectAll();
            }
            else
            {
                lciImprimirRep.Visibility = LayoutVisibility.Never;
            }

            // Loads every SAT payment form, ordered by IdFormaPagoSat, only when the caller
            // supplied none; an empty result is then replaced by an empty list so the binding and
            // the FirstOrDefault calls below still work.
            if (ListaFormaPagoSat == null || !ListaFormaPagoSat.Any())
            {
                ListaFormaPagoSat = new FormaPagoSatBc().ToSelectAllList(x => x.IdFormaPagoSat);
            }
            if (ListaFormaPagoSat == null)
                ListaFormaPagoSat = new List<FormaPagoSat>();
            searchFormaDePago.Properties.DataSource = ListaFormaPagoSat;
            searchFormaDePago.EditValue = ListaFormaPagoSat.FirstOrDefault();
            searchFormaPagoView.RefreshData();
            // A credit sale takes no payments: entry, lookup and grid are disabled, the change
            // option is hidden and Accept gets focus directly.
            if (IsCredito)
            {
                searchFormaDePago.Enabled = false;
                seMontoPago.Enabled = false;
                gcPagos.Enabled = false;
                
                lciVerCambio.Visibility = LayoutVisibility.Never;
                VerCambio = false;
                sbAceptar.Enabled = true;

                sbAceptar.Focus();
            }
            else
            {
                searchFormaDePago.Enabled = true;
                seMontoPago.Enabled = true;
                gcPagos.Enabled = true;
            }
            gcPagos.DataSource = ListaPagosTemp;
            gvPagos.RefreshData();
            // Replaying prefilled payments. Example: three existing payments make the next number
            // 4, and Cuentas recalculates change and control states from them.
            if (ListaPagosTemp.Count > 0)
            {
                _numeropago = ListaPagosTemp.Count + 1;
                seAcumulado.Value = ListaPagosTemp.Sum(x => x.Monto);
                Cuentas();
            }
            if (!string.IsNullOrEmpty(_titulo)) Text = _titulo;
            seMontoPago.Focus();
            seMontoPago.SelectAll();
            _asignando = false;
            if (ListaPagosTemp != null && ListaPagosTemp.Count > 0)
                MetodoPagoCombo();


        }
        #endregion

        #region Metodos
        /// <summary>
        /// Resets the entry state: empty amount, empty account number, status Vigente, and the
        /// lookup back to the first payment form (or null when the list is null). EditValue is
        /// nulled first so the later assignment is a real change even if the first item was already
        /// selected.
        /// </summary>
        private void Limpia()
        {
            _asignando = true;
            searchFormaDePago.EditValue = null;
            NumCtaPago = string.Empty;
            seMontoPago.Value = 0;
            
            StatusComprobante = TypeStatusComprobante.Vigente;
            seMontoPago.Focus();
            seMontoPago.SelectAll();
            searchFormaDePago.EditValue = ListaFormaPagoSat?.FirstOrDefault();
            _asignando = false;
        }

        /// <summary>
        /// Recomputes the accumulated amount and change from ListaPagosTemp and switches the dialog
        /// between "still collecting" and "covered". Any surplus over seTotalAPagar is shown in
        /// seCambio and recorded as Cambio on the payment with the highest NumeroPago, so that
        /// payment's net amount (Monto - Cambio) is what the sale actually keeps.
        /// </summary>
        private void Cuentas()
        {
            seAcumulado.Value = 0;
            seCambio.Value = 0;
            foreach (PagoAuxPagVen pago in ListaPagosTemp) pago.Cambio = 0;
            var acumulado = ListaPagosTemp.Sum(x => x.Monto);
            var totalCambio = ListaPagosTemp.Sum(x => x.Cambio);
            // Change already assigned to payments is subtracted before comparing with the total.
            // Without this, each repeated call would add the same surplus to the last payment's
            // Cambio again. Example: a total of 100 paid with 60 and 50 gives acumulado 110 and
            // diferencia 10. Every call clears all Cambio first, so it stores 10 again, never more.
            var realAcumulado = acumulado - totalCambio;
            var diferencia = realAcumulado - seTotalAPagar.Value;
            seAcumulado.Value = acumulado;
            seCambio.Value = 0;
            if (diferencia > 0)
            {
                seCambio.Value = diferencia;
                PagoAuxPagVen ultimoRegistro = ListaPagosTemp.OrderBy(x => x.NumeroPago).LastOrDefault();
                if (ultimoRegistro != null) ultimoRegistro.Cambio += diferencia;
            }
            // Covered: amount entry and the payment-form group lock and Accept unlocks. The lookup
            // then shows the SAT key of the payment with the largest net amount, matched by Clave
            // against ClaveSatMetodoPago, falling back to the first form if none matches.
            if (seAcumulado.Value >= seTotalAPagar.Value)
            {
                lcgTipoPago.Enabled = false;
                seMontoPago.Enabled = false;
                sbAceptar.Enabled = true;
                // Two payments with equal net amounts leave no single largest one, so the lookup
                // stays editable for the user to choose. Example: 50 and 50 for a total of 100
                // give one group for two payments; 60 and 50 leave nets 60 and 40, so the lookup
                // locks on the 60 payment's form.
                if (ListaPagosTemp.GroupBy(x => x.Monto - x.Cambio).Count() != ListaPagosTemp.Count)
                {
                    searchFormaDePago.Enabled = true;
                }
                else
                {
                    searchFormaDePago.Enabled = false;
                    searchFormaDePago.EditValue = ListaFormaPagoSat.FirstOrDefault(x => x.Clave.Equals(ListaPagosTemp.OrderByDescending(x1 => x1.Monto - x1.Cambio).FirstOrDefault()?.ClaveSatMetodoPago));
                    if (searchFormaDePago.EditValue == null)
                        searchFormaDePago.EditValue = ListaFormaPagoSat.FirstOrDefault();
                    
                }
                sbAceptar.Focus();
            }
            else
            {
                lcgTipoPago.Enabled = true;
                seMontoPago.Enabled = true;
                sbAceptar.Enabled = false;

                // Orders may close with a partial deposit, so Accept stays enabled for them even
                // while the total is not covered.
                if (IsPedido) sbAceptar.Enabled = true;
                searchFormaDePago.Enabled = true;
                searchFormaDePago.EditValue = ListaFormaPagoSat?.FirstOrDefault();
                
            }
        }

        /// <summary>
        /// Adds a payment when Enter is pressed in the amount box. A payment form must be chosen. A
        /// zero-total sale accepts a zero amount, but any other sale needs an amount above zero;
        /// the message text reads the same in both cases.
        /// </summary>
        private void SeMontoPagoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            if (searchFormaDePago.EditValue == null)
            {
                XtraMessageBox.Show("Debe seleccionar una Forma de Pago.", "Notificación",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }
            // Commits the typed text into seMontoPago.Value before the checks read it.
            seMontoPago.DoValidate();

            if (Total == 0 )
            {
                if (seMontoPago.Value < 0)
                {
                    XtraMessageBox.Show("Ingrese una cantidad mayor o igual $0.00", "Notiticación",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    seMontoPago.Focus();
                    seMontoPago.SelectAll();
                    return;
                }
            }
            
            
            var usuario = EmpresaSingleton.UsuarioXpoLogueado;
            var sucursal = EmpresaSingleton.UsuarioXpoLogueado.Sucursal;
            var metodoPagoSat = (searchFormaDePago.EditValue as FormaPagoSat);
            var diferencia = Total - seAcumulado.Value;
            // NumeroPago takes the current counter and then advances it. Clave and IdFormaPagoSat
            // are copied from the chosen form, and Cuentas later reads them to pick the dominant
            // form. The user and branch fields use an empty name or 0 when those values are null.
            var nuevoPago = new PagoAuxPagVen(true)
                                {
                                    TTipoPago = (int)metodoPagoSat.IdFormaPagoSat,
                                    TipoPago = metodoPagoSat.Descripcion,
                                    Monto = seMontoPago.Value,
                                    NumeroPago = _numeropago++,
                                    Fecha = DateTime.Now,
                                    Sucursal = sucursal != null ? sucursal.Nombre : "",
                                    IdSucursal = sucursal != null ? sucursal.IdSucursal : 0,
                                    Usuario = usuario != null ? usuario.NombreCompleto : "",
                                    IdUsuario = usuario != null ? usuario.IdPersona : 0,
                                    PagoA = PagoA,
                                    NumCtaPago = "",
                                    ClaveSatMetodoPago  = metodoPagoSat.Clave,
                                    IdFormaPagoSat = metodoPagoSat.IdFormaPagoSat,
                                    Referencia = (metodoPagoSat).ToString()
                                };
            
            ListaPagosTemp.Add(nuevoPago);
            gcPagos.DataSource = ListaPagosTemp;
            gvPagos.RefreshData();
            if (seMontoPago.Value > seMontoPago.Properties.MaxValue) seMontoPago.Value = seMontoPago.Properties.MaxValue;

            // Totals are recomputed after the grid refresh; the amount box then clears for the
            // next payment.
            Cuentas();
            seMontoPago.Value = 0;
            seMontoPago.Focus();
            seMontoPago.SelectAll();
            
            
        }

        /// <summary>
        /// Removes the focused payment from the grid after confirmation. Rows whose IsNvo is false
        /// are ignored.
        /// </summary>
        private void RibeEliminarClick(object sender, EventArgs e)
        {
            PagoAuxPagVen row = gvPagos.GetFocusedRow() as PagoAuxPagVen;
            if (row == null) return;
            // Rows that are not new, for example ones prefilled by the caller, cannot be removed
            // here.
            if (!row.IsNvo)
                return;
            if (XtraMessageBox.Show("¿Desea eliminar este metodo de pago?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // After removal the remaining payments are renumbered 1..n in list order and the
            // counter steps back. Example: deleting payment 2 of 1, 2, 3 renumbers the rest to 1,
            // 2 and moves the counter from 4 to 3.
            ListaPagosTemp.RemoveAll(x => x.NumeroPago.Equals(row.NumeroPago));
            Cuentas();
            _numeropago--;
            int numeroPagoTemp = 0;
            foreach (PagoAuxPagVen pago in ListaPagosTemp)
            {
                pago.NumeroPago = 0;
                numeroPagoTemp++;
                pago.NumeroPago = numeroPagoTemp;
                gcPagos.DataSource = ListaPagosTemp;
            }
            gvPagos.RefreshData();
            MetodoPagoCombo();
            seMontoPago.Focus();
            seMontoPago.SelectAll();
        }

        /// <summary>
        /// Finishes the dialog. The branch order matters: credit and order sales close without the
        /// coverage check, other sales must reach seTotalAPagar and have at least one payment, and
        /// only then are the results written and the form closed.
        /// </summary>
        private void SbAceptarClick(object sender, EventArgs e)
        {
            MetodoPagoCombo();
            // Credit: nothing is paid here, so Pago and Cambio are zero and the change screen is
            // turned off.
            if (IsCredito == true)
            {
                ImpTicket = cheImpTicket.Checked;
                VerCambio = false;
                Cambio = 0;
                Pago = 0;
                Vender = true;

                Close();
            }
            else if (IsPedido == true)
            {
                Cambio = 0;
                ImpTicket = cheImpTicket.Checked;
                Reporte = cheImpReport.Checked;
                Pago = seAcumulado.Value;
                Vender = true;

                if (seAcumulado.Value > Total)
                    Cambio = Pago - Total;

                Close();
            }
            else if (seAcumulado.Value < seTotalAPagar.Value && !IsPedido)
            {
                XtraMessageBox.Show("El pago no cubre el total de esta venta", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                seMontoPago.Focus();
                return;
            }
            else if (ListaPagosTemp.Count == 0)
            {
                XtraMessageBox.Show("Debe agregar al menos un pago en la lista de pagos", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                seMontoPago.Focus();
                seMontoPago.SelectAll();
                return;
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
        /// Returns the instance to a fresh-sale state so it can be reused: amounts zero, flags
        /// cleared, ticket and change screen on, payment list and grid emptied, numbering back at
        /// 1. Total and the Is* flags must be set again before the next show.
        /// </summary>
        public void Reiniciar()
        {
            Total = 0;
            Pago = 0;
            Cambio = 0;
            ImpTicket = true;
            Reporte = false;
            VerCambio = true;
            Vender = false;
            IsCredito = false;
            IsPedido = false;
            IsFactura = false;
            FPago = 1;
            DescPago = string.Empty;
            seAcumulado.Value = 0;
            seCambio.Value = 0;
            ListaPagosTemp?.Clear();
            gcPagos.DataSource = null;
            gvPagos.RefreshData();
            NumCtaPago = string.Empty;
            searchFormaDePago.EditValue = ListaFormaPagoSat?.FirstOrDefault();
            searchFormaDePago.EditValue = null;
            _numeropago = 1;
            seMontoPago.Focus();
            seMontoPago.SelectAll();
        }

        /// <summary>
        /// Re-enables every control that Load or Cuentas may have disabled, so a reused instance
        /// does not open with entry locked from the previous sale.
        /// </summary>
        private void FPagoVentaFormClosing(object sender, FormClosingEventArgs e)
        {
            seMontoPago.Enabled = true;
            lcgMontoPago.Enabled = true;
            lcgTotal.Enabled = true;
            gcPagos.Enabled = true;
            sbAceptar.Enabled = true;
            lcgTipoPago.Enabled = true;
            searchFormaDePago.EditValue =ListaFormaPagoSat.FirstOrDefault();
        }

        /// <summary>
        /// Cancel button: clears Vender without asking, unlike the Escape path, which asks for
        /// confirmation first.
        /// </summary>
        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Vender = false;
            Limpia();
            Close();
        }

        /// <summary>
        /// The checkboxes have TabStop off; after a toggle, focus goes back to the amount box, or
        /// to Accept when amount entry is locked.
        /// </summary>
        private void CheCambioCheckedChanged(object sender, EventArgs e)
        {
            if (seMontoPago.Enabled)
                seMontoPago.Focus();
            else
                sbAceptar.Focus();
        }

        private void CheImpReportCheckedChanged(object sender, EventArgs e)
        {
            if (seMontoPago.Enabled)
                seMontoPago.Focus();
            else
                sbAceptar.Focus();
        }

        private void MetodoPagoCombo()
        {
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while a child control has
        /// focus. F12 runs the same checks as the Accept button.
        /// </summary>
        private void FPagoVentaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                SbAceptarClick(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                SbCancelarClick(null, null);
            }
            
        }

        /// <summary>
        /// Escape handler: confirms, then clears the entry fields and closes. It does not touch
        /// Vender.
        /// </summary>
        private void SbCancelarClick(object o, object o1)
        {
            if (XtraMessageBox.Show("<size=12>¿Desea cancelar el pago?</size>", "Confirmación",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True) == DialogResult.No) return;
            Limpia();
            Close();
        }

        /// <summary>
        /// Runs after Load, so the ticket checkbox takes its value from the company configuration
        /// rather than from its designer default.
        /// </summary>
        private void FPagoVentaShown(object sender, EventArgs e)
        {
            cheImpTicket.Checked = EmpresaSingleton.Configuracion.ImprimirTicket;
            if (IsCredito)
                sbAceptar.Focus();
            else
            {
                
                seMontoPago.Focus();
                seMontoPago.SelectAll();
            }
        }

        private void CheImpTicketCheckedChanged(object sender, EventArgs e)
        {
            if (seMontoPago.Enabled)
                seMontoPago.Focus();
            else
                sbAceptar.Focus();
        }

        /// <summary>
        /// Moves focus to the amount box after a user changes the payment form, unless code set the
        /// value while the guard was raised.
        /// </summary>
        private void searchFormaDePago_EditValueChanged(object sender, EventArgs e)
        {
            if (_asignando) return;
            seMontoPago.Focus();
            seMontoPago.SelectAll();
        }
        #endregion

        #region Diseñador
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgGeneral;
        private DevExpress.XtraEditors.SpinEdit seMontoPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl gcPagos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPagos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gcMonto;
        private DevExpress.XtraGrid.Columns.GridColumn gcReferencia;
        private DevExpress.XtraEditors.SpinEdit seCambio;
        private DevExpress.XtraEditors.SpinEdit seAcumulado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seTotalAPagar;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraGrid.Columns.GridColumn gcEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lcpbCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciEquivalencia;
        private DevExpress.XtraLayout.LayoutControlItem lciCambioPesos;
        private DevExpress.XtraEditors.LabelControl lbEquivalenteDolar;
        private DevExpress.XtraLayout.LayoutControlItem lclbEquivalenteDolar;
        private System.ComponentModel.BackgroundWorker WorkerInicial;
        private DevExpress.XtraEditors.LabelControl lbTipoMoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit cheImpTicket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit cheImpReport;
        private DevExpress.XtraLayout.LayoutControlItem lciImprimirRep;
        private DevExpress.XtraEditors.CheckEdit cheCambio;
        private DevExpress.XtraLayout.LayoutControlItem lciVerCambio;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup lcgTipoPago;
        private DevExpress.XtraLayout.LayoutControlGroup lcgMontoPago;
        private DevExpress.XtraEditors.SearchLookUpEdit searchFormaDePago;
        private DevExpress.XtraGrid.Views.Grid.GridView searchFormaPagoView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSearchFormaPagoClave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSearchFormaPagoDescripcion;

        /// <summary>
        /// Disposes designer-created components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the lookup, amount, totals and payment grid, binds the grid
        /// columns to PagoAuxPagVen members, and wires the Load, Shown, FormClosing, KeyDown,
        /// Enter, delete and checkbox handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchFormaDePago = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchFormaPagoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSearchFormaPagoClave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSearchFormaPagoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cheCambio = new DevExpress.XtraEditors.CheckEdit();
            this.cheImpReport = new DevExpress.XtraEditors.CheckEdit();
            this.cheImpTicket = new DevExpress.XtraEditors.CheckEdit();
            this.lbTipoMoneda = new DevExpress.XtraEditors.LabelControl();
            this.lbEquivalenteDolar = new DevExpress.XtraEditors.LabelControl();
            this.pbCarga = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seTotalAPagar = new DevExpress.XtraEditors.SpinEdit();
            this.seCambio = new DevExpress.XtraEditors.SpinEdit();
            this.seAcumulado = new DevExpress.XtraEditors.SpinEdit();
            this.gcPagos = new DevExpress.XtraGrid.GridControl();
            this.gvPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seMontoPago = new DevExpress.XtraEditors.SpinEdit();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lcgGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTotal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVerCambio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciImprimirRep = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcpbCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTipoPago = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgMontoPago = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lclbEquivalenteDolar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEquivalencia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCambioPesos = new DevExpress.XtraLayout.LayoutControlItem();
            this.WorkerInicial = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchFormaDePago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchFormaPagoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalAPagar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcumulado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMontoPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVerCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImprimirRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcpbCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTipoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMontoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclbEquivalenteDolar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEquivalencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCambioPesos)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.searchFormaDePago);
            this.layoutControl1.Controls.Add(this.cheCambio);
            this.layoutControl1.Controls.Add(this.cheImpReport);
            this.layoutControl1.Controls.Add(this.cheImpTicket);
            this.layoutControl1.Controls.Add(this.lbTipoMoneda);
            this.layoutControl1.Controls.Add(this.lbEquivalenteDolar);
            this.layoutControl1.Controls.Add(this.pbCarga);
            this.layoutControl1.Controls.Add(this.sbAceptar);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.seTotalAPagar);
            this.layoutControl1.Controls.Add(this.seCambio);
            this.layoutControl1.Controls.Add(this.seAcumulado);
            this.layoutControl1.Controls.Add(this.gcPagos);
            this.layoutControl1.Controls.Add(this.seMontoPago);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(837, 388, 250, 350);
            this.layoutControl1.Root = this.lcgGeneral;
            this.layoutControl1.Size = new System.Drawing.Size(834, 562);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchFormaDePago
            // 
            this.searchFormaDePago.Location = new System.Drawing.Point(5, 22);
            this.searchFormaDePago.Name = "searchFormaDePago";
            this.searchFormaDePago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchFormaDePago.Properties.Appearance.Options.UseFont = true;
            this.searchFormaDePago.Properties.Appearance.Options.UseTextOptions = true;
            this.searchFormaDePago.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchFormaDePago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchFormaDePago.Properties.NullText = "[Seleccione forma de pago]";
            this.searchFormaDePago.Properties.NullValuePromptShowForEmptyValue = true;
            this.searchFormaDePago.Properties.View = this.searchFormaPagoView;
            this.searchFormaDePago.Size = new System.Drawing.Size(824, 26);
            this.searchFormaDePago.StyleController = this.layoutControl1;
            this.searchFormaDePago.TabIndex = 42;
            this.searchFormaDePago.EditValueChanged += new System.EventHandler(this.searchFormaDePago_EditValueChanged);
            // 
            // searchFormaPagoView
            // 
            this.searchFormaPagoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSearchFormaPagoClave,
            this.gridColumnSearchFormaPagoDescripcion});
            this.searchFormaPagoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchFormaPagoView.Name = "searchFormaPagoView";
            this.searchFormaPagoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchFormaPagoView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnSearchFormaPagoClave
            // 
            this.gridColumnSearchFormaPagoClave.Caption = "Clave";
            this.gridColumnSearchFormaPagoClave.FieldName = "Clave";
            this.gridColumnSearchFormaPagoClave.Name = "gridColumnSearchFormaPagoClave";
            this.gridColumnSearchFormaPagoClave.OptionsColumn.AllowEdit = false;
            this.gridColumnSearchFormaPagoClave.Visible = true;
            this.gridColumnSearchFormaPagoClave.VisibleIndex = 0;
            this.gridColumnSearchFormaPagoClave.Width = 169;
            // 
            // gridColumnSearchFormaPagoDescripcion
            // 
            this.gridColumnSearchFormaPagoDescripcion.Caption = "Descripción";
            this.gridColumnSearchFormaPagoDescripcion.FieldName = "Descripcion";
            this.gridColumnSearchFormaPagoDescripcion.Name = "gridColumnSearchFormaPagoDescripcion";
            this.gridColumnSearchFormaPagoDescripcion.OptionsColumn.AllowEdit = false;
            this.gridColumnSearchFormaPagoDescripcion.Visible = true;
            this.gridColumnSearchFormaPagoDescripcion.VisibleIndex = 1;
            this.gridColumnSearchFormaPagoDescripcion.Width = 826;
            // 
            // cheCambio
            // 
            this.cheCambio.EditValue = true;
            this.cheCambio.Location = new System.Drawing.Point(5, 406);
            this.cheCambio.Name = "cheCambio";
            this.cheCambio.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cheCambio.Properties.Appearance.Options.UseFont = true;
            this.cheCambio.Properties.Caption = "¿Ver cambio?";
            this.cheCambio.Size = new System.Drawing.Size(207, 22);
            this.cheCambio.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "¿Ver cambio?";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Muestra la ventana de cambio al terminar la venta.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cheCambio.SuperTip = superToolTip1;
            this.cheCambio.TabIndex = 36;
            this.cheCambio.TabStop = false;
            this.cheCambio.CheckedChanged += new System.EventHandler(this.CheCambioCheckedChanged);
            // 
            // cheImpReport
            // 
            this.cheImpReport.EditValue = true;
            this.cheImpReport.Location = new System.Drawing.Point(5, 438);
            this.cheImpReport.Name = "cheImpReport";
            this.cheImpReport.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cheImpReport.Properties.Appearance.Options.UseFont = true;
            this.cheImpReport.Properties.Caption = "¿Imprimir reporte?";
            this.cheImpReport.Size = new System.Drawing.Size(207, 22);
            this.cheImpReport.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "¿Imprimir Reporte?";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Muestra la \"Factura\"/\"Pedido\" en su versión para imprimir tamaño carta al terminar la venta.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.cheImpReport.SuperTip = superToolTip2;
            this.cheImpReport.TabIndex = 35;
            this.cheImpReport.TabStop = false;
            this.cheImpReport.CheckedChanged += new System.EventHandler(this.CheImpReportCheckedChanged);
            // 
            // cheImpTicket
            // 
            this.cheImpTicket.EditValue = true;
            this.cheImpTicket.Location = new System.Drawing.Point(5, 374);
            this.cheImpTicket.Name = "cheImpTicket";
            this.cheImpTicket.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.cheImpTicket.Properties.Appearance.Options.UseFont = true;
            this.cheImpTicket.Properties.Caption = "¿Imprimir Ticket?";
            this.cheImpTicket.Size = new System.Drawing.Size(207, 22);
            this.cheImpTicket.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "¿Imprimir Ticket?";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Imprime el ticket correspondiente al movimeinto actual (Venta/Pedido/Factura)";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cheImpTicket.SuperTip = superToolTip3;
            this.cheImpTicket.TabIndex = 34;
            this.cheImpTicket.TabStop = false;
            this.cheImpTicket.CheckedChanged += new System.EventHandler(this.CheImpTicketCheckedChanged);
            // 
            // lbTipoMoneda
            // 
            this.lbTipoMoneda.Appearance.Font = new System.Drawing.Font("Tahoma", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTipoMoneda.Location = new System.Drawing.Point(5, 80);
            this.lbTipoMoneda.Name = "lbTipoMoneda";
            this.lbTipoMoneda.Size = new System.Drawing.Size(52, 116);
            this.lbTipoMoneda.StyleController = this.layoutControl1;
            this.lbTipoMoneda.TabIndex = 33;
            this.lbTipoMoneda.Text = "$";
            // 
            // lbEquivalenteDolar
            // 
            this.lbEquivalenteDolar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14F);
            this.lbEquivalenteDolar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbEquivalenteDolar.Location = new System.Drawing.Point(657, 52);
            this.lbEquivalenteDolar.Name = "lbEquivalenteDolar";
            this.lbEquivalenteDolar.Size = new System.Drawing.Size(172, 24);
            this.lbEquivalenteDolar.StyleController = this.layoutControl1;
            this.lbEquivalenteDolar.TabIndex = 30;
            this.lbEquivalenteDolar.Text = "Un dolar equivale a:";
            // 
            // pbCarga
            // 
            this.pbCarga.EditValue = "Cargando...";
            this.pbCarga.Location = new System.Drawing.Point(5, 468);
            this.pbCarga.Name = "pbCarga";
            this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.pbCarga.Properties.ShowTitle = true;
            this.pbCarga.Size = new System.Drawing.Size(824, 18);
            this.pbCarga.StyleController = this.layoutControl1;
            this.pbCarga.TabIndex = 29;
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new System.Drawing.Point(216, 368);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(200, 39);
            this.sbAceptar.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "TERMINAR VENTA";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Termina la venta agregando los pagos correspondientes a esta venta.\r\n- Para \"Ventas\" o \"Facturas\" debe completar el monto a pagar.\r\n- Para \"Pedidos\" puede dejar un adelando o no.";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "Tecla de acceso rápido F12";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem1);
            superToolTip4.Items.Add(toolTipTitleItem5);
            this.sbAceptar.SuperTip = superToolTip4;
            this.sbAceptar.TabIndex = 28;
            this.sbAceptar.Text = "F12 TERMINAR VENTA";
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.labelControl4.Location = new System.Drawing.Point(681, 336);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(148, 28);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "Total a Cobrar";
            // 
            // seTotalAPagar
            // 
            this.seTotalAPagar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTotalAPagar.Location = new System.Drawing.Point(420, 368);
            this.seTotalAPagar.Name = "seTotalAPagar";
            this.seTotalAPagar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 55F);
            this.seTotalAPagar.Properties.Appearance.Options.UseFont = true;
            this.seTotalAPagar.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seTotalAPagar.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seTotalAPagar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTotalAPagar.Properties.DisplayFormat.FormatString = "c2";
            this.seTotalAPagar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTotalAPagar.Properties.EditFormat.FormatString = "c2";
            this.seTotalAPagar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seTotalAPagar.Properties.Mask.EditMask = "c2";
            this.seTotalAPagar.Properties.ReadOnly = true;
            this.seTotalAPagar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.seTotalAPagar.Size = new System.Drawing.Size(409, 96);
            this.seTotalAPagar.StyleController = this.layoutControl1;
            this.seTotalAPagar.TabIndex = 26;
            this.seTotalAPagar.TabStop = false;
            // 
            // seCambio
            // 
            this.seCambio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCambio.Location = new System.Drawing.Point(153, 256);
            this.seCambio.Name = "seCambio";
            this.seCambio.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 23F);
            this.seCambio.Properties.Appearance.Options.UseFont = true;
            this.seCambio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seCambio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seCambio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCambio.Properties.DisplayFormat.FormatString = "c2";
            this.seCambio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCambio.Properties.EditFormat.FormatString = "c2";
            this.seCambio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seCambio.Properties.Mask.EditMask = "c2";
            this.seCambio.Properties.ReadOnly = true;
            this.seCambio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.seCambio.Size = new System.Drawing.Size(261, 46);
            this.seCambio.StyleController = this.layoutControl1;
            this.seCambio.TabIndex = 25;
            this.seCambio.TabStop = false;
            // 
            // seAcumulado
            // 
            this.seAcumulado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAcumulado.Location = new System.Drawing.Point(153, 206);
            this.seAcumulado.Name = "seAcumulado";
            this.seAcumulado.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 23F);
            this.seAcumulado.Properties.Appearance.Options.UseFont = true;
            this.seAcumulado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.seAcumulado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.seAcumulado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAcumulado.Properties.DisplayFormat.FormatString = "c2";
            this.seAcumulado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seAcumulado.Properties.EditFormat.FormatString = "c2";
            this.seAcumulado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seAcumulado.Properties.Mask.EditMask = "c2";
            this.seAcumulado.Properties.ReadOnly = true;
            this.seAcumulado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.seAcumulado.Size = new System.Drawing.Size(261, 46);
            this.seAcumulado.StyleController = this.layoutControl1;
            this.seAcumulado.TabIndex = 24;
            this.seAcumulado.TabStop = false;
            // 
            // gcPagos
            // 
            this.gcPagos.Location = new System.Drawing.Point(418, 206);
            this.gcPagos.MainView = this.gvPagos;
            this.gcPagos.Name = "gcPagos";
            this.gcPagos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeEliminar});
            this.gcPagos.Size = new System.Drawing.Size(411, 126);
            this.gcPagos.TabIndex = 16;
            this.gcPagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPagos});
            // 
            // gvPagos
            // 
            this.gvPagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEliminar,
            this.gcNumero,
            this.gcTipo,
            this.gcMonto,
            this.gcReferencia});
            this.gvPagos.GridControl = this.gcPagos;
            this.gvPagos.Name = "gvPagos";
            this.gvPagos.OptionsView.ShowGroupPanel = false;
            // 
            // gcEliminar
            // 
            this.gcEliminar.ColumnEdit = this.ribeEliminar;
            this.gcEliminar.Name = "gcEliminar";
            this.gcEliminar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcEliminar.Visible = true;
            this.gcEliminar.VisibleIndex = 0;
            this.gcEliminar.Width = 54;
            // 
            // ribeEliminar
            // 
            this.ribeEliminar.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.ribeEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ribeEliminar.Name = "ribeEliminar";
            this.ribeEliminar.Click += new System.EventHandler(this.RibeEliminarClick);
            // 
            // gcNumero
            // 
            this.gcNumero.Caption = "#";
            this.gcNumero.FieldName = "NumeroPago";
            this.gcNumero.Name = "gcNumero";
            this.gcNumero.OptionsColumn.AllowEdit = false;
            this.gcNumero.Visible = true;
            this.gcNumero.VisibleIndex = 1;
            this.gcNumero.Width = 23;
            // 
            // gcTipo
            // 
            this.gcTipo.Caption = "Tipo";
            this.gcTipo.FieldName = "TipoPago";
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.OptionsColumn.AllowEdit = false;
            this.gcTipo.Visible = true;
            this.gcTipo.VisibleIndex = 2;
            this.gcTipo.Width = 92;
            // 
            // gcMonto
            // 
            this.gcMonto.Caption = "Monto";
            this.gcMonto.DisplayFormat.FormatString = "c2";
            this.gcMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMonto.FieldName = "Monto";
            this.gcMonto.GroupFormat.FormatString = "c2";
            this.gcMonto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMonto.Name = "gcMonto";
            this.gcMonto.OptionsColumn.AllowEdit = false;
            this.gcMonto.Visible = true;
            this.gcMonto.VisibleIndex = 3;
            this.gcMonto.Width = 55;
            // 
            // gcReferencia
            // 
            this.gcReferencia.Caption = "Descripción";
            this.gcReferencia.FieldName = "Referencia";
            this.gcReferencia.Name = "gcReferencia";
            this.gcReferencia.OptionsColumn.AllowEdit = false;
            this.gcReferencia.Visible = true;
            this.gcReferencia.VisibleIndex = 4;
            this.gcReferencia.Width = 157;
            // 
            // seMontoPago
            // 
            this.seMontoPago.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMontoPago.Location = new System.Drawing.Point(61, 80);
            this.seMontoPago.Name = "seMontoPago";
            this.seMontoPago.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 70F);
            this.seMontoPago.Properties.Appearance.Options.UseFont = true;
            this.seMontoPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMontoPago.Properties.DisplayFormat.FormatString = "n2";
            this.seMontoPago.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seMontoPago.Properties.EditFormat.FormatString = "n2";
            this.seMontoPago.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seMontoPago.Properties.Mask.EditMask = "n2";
            this.seMontoPago.Size = new System.Drawing.Size(768, 122);
            this.seMontoPago.StyleController = this.layoutControl1;
            this.seMontoPago.TabIndex = 9;
            this.seMontoPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeMontoPagoKeyDown);
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelarRojo;
            this.sbCancelar.Location = new System.Drawing.Point(216, 411);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(200, 39);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 37;
            this.sbCancelar.Text = "CANCELAR";
            this.sbCancelar.Click += new System.EventHandler(this.sbCancelar_Click);
            // 
            // lcgGeneral
            // 
            this.lcgGeneral.CustomizationFormText = "layoutControlGroup1";
            this.lcgGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgGeneral.GroupBordersVisible = false;
            this.lcgGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.lcgTotal,
            this.lcpbCarga,
            this.lcgTipoPago,
            this.lcgMontoPago,
            this.layoutControlItem16,
            this.layoutControlItem17});
            this.lcgGeneral.Location = new System.Drawing.Point(0, 0);
            this.lcgGeneral.Name = "lcgGeneral";
            this.lcgGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgGeneral.Size = new System.Drawing.Size(834, 562);
            this.lcgGeneral.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gcPagos;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(413, 201);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(400, 130);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(415, 130);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lcgTotal
            // 
            this.lcgTotal.CustomizationFormText = "layoutControlGroup3";
            this.lcgTotal.GroupBordersVisible = false;
            this.lcgTotal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem8,
            this.lciVerCambio,
            this.lciImprimirRep,
            this.layoutControlItem14,
            this.layoutControlItem20});
            this.lcgTotal.Location = new System.Drawing.Point(0, 331);
            this.lcgTotal.Name = "lcgTotal";
            this.lcgTotal.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcgTotal.Size = new System.Drawing.Size(828, 132);
            this.lcgTotal.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.seTotalAPagar;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(415, 32);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(413, 100);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl4;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(828, 32);
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cheImpTicket;
            this.layoutControlItem8.CustomizationFormText = "Imprimir Ticket";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(211, 32);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem8.Text = "Imprimir Ticket";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // lciVerCambio
            // 
            this.lciVerCambio.Control = this.cheCambio;
            this.lciVerCambio.CustomizationFormText = "layoutControlItem13";
            this.lciVerCambio.Location = new System.Drawing.Point(0, 64);
            this.lciVerCambio.Name = "lciVerCambio";
            this.lciVerCambio.Size = new System.Drawing.Size(211, 32);
            this.lciVerCambio.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.lciVerCambio.TextSize = new System.Drawing.Size(0, 0);
            this.lciVerCambio.TextVisible = false;
            // 
            // lciImprimirRep
            // 
            this.lciImprimirRep.Control = this.cheImpReport;
            this.lciImprimirRep.CustomizationFormText = "layoutControlItem9";
            this.lciImprimirRep.Location = new System.Drawing.Point(0, 96);
            this.lciImprimirRep.Name = "lciImprimirRep";
            this.lciImprimirRep.Size = new System.Drawing.Size(211, 36);
            this.lciImprimirRep.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.lciImprimirRep.TextSize = new System.Drawing.Size(0, 0);
            this.lciImprimirRep.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.sbCancelar;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(211, 75);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(204, 43);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(128, 43);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(204, 57);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.sbAceptar;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(211, 32);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(204, 43);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(204, 43);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(204, 43);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // lcpbCarga
            // 
            this.lcpbCarga.Control = this.pbCarga;
            this.lcpbCarga.CustomizationFormText = "lcpbCarga";
            this.lcpbCarga.Location = new System.Drawing.Point(0, 463);
            this.lcpbCarga.MaxSize = new System.Drawing.Size(0, 22);
            this.lcpbCarga.MinSize = new System.Drawing.Size(54, 22);
            this.lcpbCarga.Name = "lcpbCarga";
            this.lcpbCarga.Size = new System.Drawing.Size(828, 93);
            this.lcpbCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcpbCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lcpbCarga.TextVisible = false;
            this.lcpbCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcgTipoPago
            // 
            this.lcgTipoPago.CustomizationFormText = "lcgTipoPago";
            this.lcgTipoPago.GroupBordersVisible = false;
            this.lcgTipoPago.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22});
            this.lcgTipoPago.Location = new System.Drawing.Point(0, 0);
            this.lcgTipoPago.Name = "lcgTipoPago";
            this.lcgTipoPago.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgTipoPago.Size = new System.Drawing.Size(828, 47);
            this.lcgTipoPago.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgTipoPago.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem22.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem22.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem22.Control = this.searchFormaDePago;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(828, 47);
            this.layoutControlItem22.Text = "FORMA DE PAGO";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(102, 14);
            // 
            // lcgMontoPago
            // 
            this.lcgMontoPago.CustomizationFormText = "lcgMontoPago";
            this.lcgMontoPago.GroupBordersVisible = false;
            this.lcgMontoPago.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lclbEquivalenteDolar,
            this.layoutControlItem7,
            this.layoutControlItem6});
            this.lcgMontoPago.Location = new System.Drawing.Point(0, 47);
            this.lcgMontoPago.Name = "lcgMontoPago";
            this.lcgMontoPago.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgMontoPago.Size = new System.Drawing.Size(828, 154);
            this.lcgMontoPago.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgMontoPago.TextVisible = false;
            // 
            // lclbEquivalenteDolar
            // 
            this.lclbEquivalenteDolar.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 14F);
            this.lclbEquivalenteDolar.AppearanceItemCaption.Options.UseFont = true;
            this.lclbEquivalenteDolar.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lclbEquivalenteDolar.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lclbEquivalenteDolar.Control = this.lbEquivalenteDolar;
            this.lclbEquivalenteDolar.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lclbEquivalenteDolar.CustomizationFormText = "Equivalente a:";
            this.lclbEquivalenteDolar.Location = new System.Drawing.Point(0, 0);
            this.lclbEquivalenteDolar.Name = "lclbEquivalenteDolar";
            this.lclbEquivalenteDolar.Size = new System.Drawing.Size(828, 28);
            this.lclbEquivalenteDolar.Text = "Un dolar equivale a:";
            this.lclbEquivalenteDolar.TextSize = new System.Drawing.Size(0, 0);
            this.lclbEquivalenteDolar.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lbTipoMoneda;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(56, 126);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.seMontoPago;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(56, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(772, 126);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem16.Control = this.seAcumulado;
            this.layoutControlItem16.CustomizationFormText = "Acumulado:";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(201, 50);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(413, 50);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Acumulado:";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(145, 28);
            this.layoutControlItem16.TextToControlDistance = 3;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 20F);
            this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem17.Control = this.seCambio;
            this.layoutControlItem17.CustomizationFormText = "Cambio:";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 251);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(413, 80);
            this.layoutControlItem17.Text = "Cambio:";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(145, 28);
            this.layoutControlItem17.TextToControlDistance = 3;
            // 
            // lciEquivalencia
            // 
            this.lciEquivalencia.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciEquivalencia.AppearanceItemCaption.Options.UseFont = true;
            this.lciEquivalencia.CustomizationFormText = "EQUIVALENTE A:";
            this.lciEquivalencia.Location = new System.Drawing.Point(0, 266);
            this.lciEquivalencia.MaxSize = new System.Drawing.Size(0, 29);
            this.lciEquivalencia.MinSize = new System.Drawing.Size(153, 29);
            this.lciEquivalencia.Name = "lciEquivalencia";
            this.lciEquivalencia.Size = new System.Drawing.Size(728, 29);
            this.lciEquivalencia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEquivalencia.Text = "EQUIVALENTE A:";
            this.lciEquivalencia.TextSize = new System.Drawing.Size(134, 22);
            this.lciEquivalencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCambioPesos
            // 
            this.lciCambioPesos.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCambioPesos.AppearanceItemCaption.Options.UseFont = true;
            this.lciCambioPesos.CustomizationFormText = "CAMBIO EN PESOS:";
            this.lciCambioPesos.Location = new System.Drawing.Point(0, 295);
            this.lciCambioPesos.MaxSize = new System.Drawing.Size(0, 29);
            this.lciCambioPesos.MinSize = new System.Drawing.Size(172, 29);
            this.lciCambioPesos.Name = "lciCambioPesos";
            this.lciCambioPesos.Size = new System.Drawing.Size(728, 29);
            this.lciCambioPesos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCambioPesos.Text = "CAMBIO EN PESOS:";
            this.lciCambioPesos.TextSize = new System.Drawing.Size(134, 22);
            this.lciCambioPesos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // WorkerInicial
            // 
            this.WorkerInicial.WorkerSupportsCancellation = true;
            // 
            // FPagoVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 562);
            this.Controls.Add(this.layoutControl1);
            this.Icon = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(850, 601);
            this.Name = "FPagoVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Realizar pago";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FPagoVentaFormClosing);
            this.Load += new System.EventHandler(this.FPagoVentaLoad);
            this.Shown += new System.EventHandler(this.FPagoVentaShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FPagoVentaKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchFormaDePago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchFormaPagoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheImpTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotalAPagar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcumulado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMontoPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVerCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciImprimirRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcpbCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgTipoPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMontoPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclbEquivalenteDolar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEquivalencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCambioPesos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
