/*
 * Collects how an offline sale is paid. The caller sets Total and the IsCredito, IsPedido and
 * IsFactura flags, and can pass a title. After the dialog closes it reads Pago, Cambio, FPago,
 * DescPago, ImpTicket, Reporte, VerCambio and Vender. Load resets those outputs and adapts the
 * layout for credit or supplier payment. Changing the payment type swaps the reference field and
 * the dollar-conversion labels. Accept, by button or F12, checks the payment against Total and
 * closes; only a successful accept sets Vender to true.
 */
using DevExpress.XtraEditors;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.utils;
using System;
using System.Windows.Forms;

namespace eEmpresaPyME.forms.offline
{
    public class FOpcVentaOffLine : XtraForm
    {
        /// <summary>
        /// Set only by the string constructor. In Load, a non-empty value replaces the window
        /// caption, and the exact text "Pago a provedor" switches to the supplier-payment layout.
        /// </summary>
        private readonly string _titulo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit sePago;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit chbeCambio;
        private DevExpress.XtraEditors.CheckEdit chbeReporte;
        private DevExpress.XtraEditors.CheckEdit chbeImprimir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciCrearRep;
        private DevExpress.XtraLayout.LayoutControlItem lciVerCambio;
        private DevExpress.XtraEditors.LabelControl lbTotal;
        private DevExpress.XtraLayout.LayoutControlItem lciCobrar;
        private DevExpress.XtraEditors.SimpleButton sbAceptar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lbTitulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeTipoPago;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.Utils.ImageCollection icLarge;
        private DevExpress.Utils.ImageCollection icSmall;
        private DevExpress.XtraEditors.TextEdit teReferencia;
        private DevExpress.XtraLayout.LayoutControlItem lciReferencia;
        private DevExpress.XtraEditors.LabelControl lbTipoMoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl lbCambioPesos;
        private DevExpress.XtraEditors.LabelControl lbEquivalencia;
        private DevExpress.XtraLayout.LayoutControlItem lciEquivalencia;
        private DevExpress.XtraLayout.LayoutControlItem lciCambioPesos;

        /// <summary>
        /// Amount to collect, set by the caller before showing. Load displays it, and accept and
        /// the conversion labels compare against it.
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// The raw amount typed in sePago. For the dollar type it stays in dollars and is not
        /// converted. Credit sales always return zero.
        /// </summary>
        public decimal Pago { get; set; }
        /// <summary>
        /// Change in the same units as Total: for the dollar type it is the converted amount minus
        /// Total. Zero for credit sales and for orders that are not fully covered.
        /// </summary>
        public decimal Cambio { get; set; }
        public bool ImpTicket { get; set; }
        public bool Reporte { get; set; }
        public bool VerCambio { get; set; }
        /// <summary>
        /// False after Load, and set to true only on the accept paths that close the form. The
        /// caller can use it to tell a completed payment from Escape or the window close box.
        /// </summary>
        public bool Vender { get; set; }
        public bool IsCredito { get; set; }
        public bool IsPedido { get; set; }
        public bool IsFactura { get; set; }
        /// <summary>
        /// Numeric payment code derived from the selected combo index; SbAceptarClick holds the
        /// mapping.
        /// </summary>
        public int FPago { get; set; }
        /// <summary>
        /// Either a fixed label from the type selection ("Efectivo", "Dolares Americanos") or, for
        /// indices 2 to 5, the trimmed reference text.
        /// </summary>
        public string DescPago { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FOpcVentaOffLine()
        {
            InitializeComponent();
        }

        public FOpcVentaOffLine(string titulo)
        {
            InitializeComponent();
            _titulo = titulo;
        }

        private void FOpcVentaLoad(object sender, EventArgs e)
        {

            icbeTipoPago.Enabled = true;

            // Assigning index 0 raises the selection handler only when the index actually changes.
            // The cash defaults that follow repeat its work for the case where it was already 0.
            icbeTipoPago.SelectedIndex = 0;
            lciReferencia.ContentVisible = false;
            lciCobrar.Text = "$";
            FPago = 1;
            DescPago = "Efectivo";
            lbTotal.Text = "TOTAL A COBRAR: " + Total.ToString("c2");
            sePago.Value = 0.00M;
            Pago = 0.00M;
            Cambio = 0.00M;
            ImpTicket = true;
            VerCambio = true;
            Reporte = false;
            Vender = false;
            // The report option is pre-checked and shown only for orders or invoices; for a plain
            // sale its layout item is hidden.
            chbeReporte.Checked = IsPedido || IsFactura;
            lciCrearRep.Visibility = !chbeReporte.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            sePago.Focus();
            sePago.SelectAll();

            // Credit sales take no amount: the amount and type inputs are locked, the change
            // option is hidden, and focus goes to accept.
            if (IsCredito)
            {
                sePago.Enabled = false;
                lciVerCambio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                icbeTipoPago.Enabled = false;
                sbAceptar.Focus();
            }
            else
            {
                sePago.Enabled = true;
                sePago.Focus();
                sePago.SelectAll();
            }

            // A null or empty title keeps the designer caption. Only the exact, case-sensitive
            // "Pago a provedor" relabels the total and hides the report and change options.
            if (_titulo == null || _titulo.Equals(string.Empty)) return;
            this.Text = _titulo;
            if (!_titulo.Equals("Pago a provedor")) return;
            lciCobrar.Text = "DEUDA TOTAL:";
            lciCrearRep.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciVerCambio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            chbeImprimir.Text = "¿Imprimir comprobante?";
        }

        /// <summary>
        /// Enter in the amount field moves focus to the accept button instead of accepting
        /// directly.
        /// </summary>
        private void SePagoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            sbAceptar.Focus();
        }

        /// <summary>
        /// All three checkbox handlers return focus to the amount field, or to accept when the
        /// amount is disabled (credit), so keyboard entry can continue.
        /// </summary>
        private void ChbeImprimirCheckedChanged(object sender, EventArgs e)
        {
            sePago.Focus();
            sePago.SelectAll();
            if (sePago.Enabled) return;
            sbAceptar.Focus();
        }

        private void ChbeReporteCheckedChanged(object sender, EventArgs e)
        {
            sePago.Focus();
            sePago.SelectAll();
            if (sePago.Enabled) return;
            sbAceptar.Focus();
        }

        private void ChbeCambioCheckedChanged(object sender, EventArgs e)
        {
            sePago.Focus();
            sePago.SelectAll();
            if (sePago.Enabled) return;
            sbAceptar.Focus();
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // Index 0 maps to 1 and every other index maps to index + 2. So dollar gives 3, card
            // 4, cheque 5, vale 6 and "Otro" 7, and code 2 is never produced. This mapping depends
            // on the item order set in InitializeComponent.
            FPago = icbeTipoPago.SelectedIndex == 0 ? 1 : icbeTipoPago.SelectedIndex + 2;

            // The condition reduces to an index from 2 to 5. These types need non-empty reference
            // text, which then becomes DescPago. Text of only spaces passes the check but trims to
            // an empty DescPago.
            if (!(icbeTipoPago.SelectedIndex != 2 && icbeTipoPago.SelectedIndex != 3 && icbeTipoPago.SelectedIndex != 4) || icbeTipoPago.SelectedIndex == 5)
            {
                if (string.IsNullOrEmpty(teReferencia.Text))
                {
                    XtraMessageBox.Show("Debe agregar una referencia para los págos con (Targeta de Crédito | Cheque | Vale | Otro)", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    teReferencia.Focus();
                    return;
                }
                DescPago = teReferencia.Text.Trim();
            }

            // The checkbox choices are copied before branching, so every accepted path returns
            // them.
            ImpTicket = chbeImprimir.Checked;
            Reporte = chbeReporte.Checked;
            VerCambio = chbeCambio.Checked;

            // Credit closes without looking at the amount; Pago and Cambio are forced to zero.
            if (IsCredito)
            {
                Cambio = 0.00M;
                Pago = 0.00M;
                Vender = true;
                base.Close();
            }
            else if (IsPedido)
            {
                // Orders accept a partial payment. For example, with Total 500, a payment of 20
                // dollars at a rate of 18.50 covers 370, so the form closes with Pago 20 and
                // Cambio 0. Change is computed only when the covered amount reaches Total.
                Cambio = 0.00M;
                Pago = sePago.Value;
                Vender = true;
                var cubierto = icbeTipoPago.SelectedIndex == 1 ? sePago.Value * Config.TipoCambioDolar : sePago.Value;
                if (cubierto >= Total)
                {
                    Cambio = cubierto - Total;
                }
                base.Close();
            }
            else
            {

                // For sales, dollars are converted before the check. For example, with Total 500,
                // 30 dollars at 18.50 gives 555, so Cambio is 55 and Pago is 30. A short payment
                // shows a warning and leaves the dialog open.
                if (icbeTipoPago.SelectedIndex == 1)
                {
                    var valor = sePago.Value * Config.TipoCambioDolar;
                    if (Total > valor)
                    {
                        XtraMessageBox.Show("El pago no cubre el total de esta venta.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        sePago.Focus();
                        sePago.SelectAll();
                        return;
                    }
                    Cambio = valor - Total;
                }
                else
                {
                    // Every other type compares the raw amount. A card, cheque or vale sale
                    // entered as 0 is therefore rejected unless Total is 0.
                    if (Total > sePago.Value)
                    {
                        XtraMessageBox.Show("El pago no cubre el total de esta venta.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        sePago.Focus();
                        sePago.SelectAll();
                        return;
                    }
                    Cambio = sePago.Value - Total;
                }

                Vender = true;
                Pago = sePago.Value;
                sePago.Focus();
                sePago.SelectAll();
                base.Close();
            }
        }

        /// <summary>
        /// Resets every public property for reuse but leaves the controls as they are, apart from
        /// focus. Load later sets DescPago to "Efectivo" again, whereas this method leaves it
        /// empty.
        /// </summary>
        public void Reiniciar()
        {
            sePago.Focus();
            sePago.SelectAll();
            Total = 0.00M;
            Pago = 0.00M;
            Cambio = 0.00M;
            ImpTicket = true;
            Reporte = false;
            VerCambio = true;
            Vender = false;
            IsCredito = false;
            IsPedido = false;
            IsFactura = false;
            FPago = 1;
            DescPago = string.Empty;
        }

        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form see these keys before the focused
        /// editor. Escape closes without accepting. F12 calls the accept handler with null
        /// arguments, which it does not read.
        /// </summary>
        private void FOpcVentaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) base.Close();
            if (e.KeyCode == Keys.F12) SbAceptarClick(null, null);
        }

        private void FOpcVentaFormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsCredito)
            {
                sePago.Focus();
                sePago.SelectAll();
                return;
            }
            sbAceptar.Focus();
        }

        /// <summary>
        /// Every change first restores the peso symbol, clears the reference text and hides the
        /// dollar labels, then shows the fields that the chosen index needs.
        /// </summary>
        private void IcbeTipoPagoSelectedIndexChanged(object sender, EventArgs e)
        {
            lbTipoMoneda.Text = "$";
            teReferencia.Text = string.Empty;
            lciEquivalencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCambioPesos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            switch (icbeTipoPago.SelectedIndex)
            {
                case 0:
                    lciReferencia.ContentVisible = false;
                    DescPago = "Efectivo";
                    sePago.Focus();
                    sePago.SelectAll();
                    break;
                case 1:
                    lciReferencia.ContentVisible = true;
                    lciReferencia.Text = "TIPO DE CAMBIO:";
                    lbTipoMoneda.Text = "Dlls";
                    teReferencia.Properties.ReadOnly = true;
                    // With no exchange rate set, FTipoCambio is shown modally, and the rate is
                    // read again after it closes to fill the read-only reference box.
                    if (Config.TipoCambioDolar <= 0)
                    {
                        FTipoCambio t = new FTipoCambio();
                        t.ShowDialog();
                    }
                    teReferencia.Text = Config.TipoCambioDolar.ToString("c2");
                    DescPago = "Dolares Americanos";
                    lciEquivalencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciCambioPesos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    sePago.Focus();
                    sePago.SelectAll();
                    break;
                case 2:
                case 3:
                case 4:
                    lciReferencia.Text = "REFERENCIA:";
                    lciReferencia.ContentVisible = true;
                    teReferencia.Properties.ReadOnly = false;
                    teReferencia.Focus();
                    teReferencia.SelectAll();
                    break;
                case 5:
                    lciReferencia.Text = "DESCRIPCIÓN:";
                    lciReferencia.ContentVisible = true;
                    teReferencia.Properties.ReadOnly = false;
                    teReferencia.Focus();
                    teReferencia.SelectAll();
                    break;
            }
        }

        private void TeReferenciaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            sePago.Focus();
            sePago.SelectAll();
        }

        private void SePagoEditValueChanged(object sender, EventArgs e)
        {
            // Runs on every amount edit, even while the dollar labels are hidden. With 30 at 18.50
            // it shows "$555.00". Against Total 500 it shows "$55.00" as change, and any amount
            // below Total shows the not-covered message instead.
            string tc = "(Tipo de cambio: " + Config.TipoCambioDolar.ToString("c2") + ")";
            // Zero or negative amounts skip the conversion and show "$0.00" along with the current
            // rate.
            if (sePago.Value <= 0)
            {
                lbEquivalencia.Text = "$0.00 " + tc;
                lbCambioPesos.Text = "$0.00";
                return;
            }

            decimal dolares = sePago.Value * Config.TipoCambioDolar;
            lbEquivalencia.Text = dolares.ToString("c2");
            lbCambioPesos.Text = dolares < Total ? "No cubre el monto de la venta." : (dolares - Total).ToString("c2");
        }

        private void FOpcVenta_Shown(object sender, EventArgs e)
        {
            // Focus is set again here because the form is now visible; Load also sets it, before
            // the form is displayed.
            sePago.Focus();
            sePago.SelectAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the image-combo items fixes the indices that the selection, FPago and
        /// reference-validation logic rely on. Reordering or inserting items changes the payment
        /// codes.
        /// </summary>
        private void InitializeComponent()
        {
            this.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOpcVentaOffLine));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbCambioPesos = new DevExpress.XtraEditors.LabelControl();
            this.lbEquivalencia = new DevExpress.XtraEditors.LabelControl();
            this.lbTipoMoneda = new DevExpress.XtraEditors.LabelControl();
            this.teReferencia = new DevExpress.XtraEditors.TextEdit();
            this.icbeTipoPago = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.icSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.lbTitulo = new DevExpress.XtraEditors.LabelControl();
            this.sbAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.lbTotal = new DevExpress.XtraEditors.LabelControl();
            this.chbeCambio = new DevExpress.XtraEditors.CheckEdit();
            this.chbeReporte = new DevExpress.XtraEditors.CheckEdit();
            this.chbeImprimir = new DevExpress.XtraEditors.CheckEdit();
            this.sePago = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrearRep = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVerCambio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCobrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReferencia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEquivalencia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCambioPesos = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeTipoPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeReporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeImprimir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrearRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVerCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCobrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEquivalencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCambioPesos)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbCambioPesos);
            this.layoutControl1.Controls.Add(this.lbEquivalencia);
            this.layoutControl1.Controls.Add(this.lbTipoMoneda);
            this.layoutControl1.Controls.Add(this.teReferencia);
            this.layoutControl1.Controls.Add(this.icbeTipoPago);
            this.layoutControl1.Controls.Add(this.lbTitulo);
            this.layoutControl1.Controls.Add(this.sbAceptar);
            this.layoutControl1.Controls.Add(this.lbTotal);
            this.layoutControl1.Controls.Add(this.chbeCambio);
            this.layoutControl1.Controls.Add(this.chbeReporte);
            this.layoutControl1.Controls.Add(this.chbeImprimir);
            this.layoutControl1.Controls.Add(this.sePago);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(734, 385);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbCambioPesos
            // 
            this.lbCambioPesos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCambioPesos.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lbCambioPesos.Location = new System.Drawing.Point(142, 286);
            this.lbCambioPesos.Name = "lbCambioPesos";
            this.lbCambioPesos.Size = new System.Drawing.Size(587, 25);
            this.lbCambioPesos.StyleController = this.layoutControl1;
            this.lbCambioPesos.TabIndex = 14;
            this.lbCambioPesos.Text = "$0.00";
            // 
            // lbEquivalencia
            // 
            this.lbEquivalencia.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEquivalencia.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lbEquivalencia.Location = new System.Drawing.Point(142, 257);
            this.lbEquivalencia.Name = "lbEquivalencia";
            this.lbEquivalencia.Size = new System.Drawing.Size(587, 25);
            this.lbEquivalencia.StyleController = this.layoutControl1;
            this.lbEquivalencia.TabIndex = 13;
            this.lbEquivalencia.Text = "$0.00";
            // 
            // lbTipoMoneda
            // 
            this.lbTipoMoneda.Appearance.Font = new System.Drawing.Font("Tahoma", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTipoMoneda.Location = new System.Drawing.Point(5, 127);
            this.lbTipoMoneda.Name = "lbTipoMoneda";
            this.lbTipoMoneda.Size = new System.Drawing.Size(52, 116);
            this.lbTipoMoneda.StyleController = this.layoutControl1;
            this.lbTipoMoneda.TabIndex = 12;
            this.lbTipoMoneda.Text = "$";
            // 
            // teReferencia
            // 
            this.teReferencia.Location = new System.Drawing.Point(355, 103);
            this.teReferencia.Name = "teReferencia";
            this.teReferencia.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teReferencia.Properties.Appearance.Options.UseFont = true;
            this.teReferencia.Properties.AutoHeight = false;
            this.teReferencia.Properties.MaxLength = 255;
            this.teReferencia.Size = new System.Drawing.Size(374, 20);
            this.teReferencia.StyleController = this.layoutControl1;
            this.teReferencia.TabIndex = 11;
            this.teReferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TeReferenciaKeyDown);
            // 
            // icbeTipoPago
            // 
            this.icbeTipoPago.EditValue = 0;
            this.icbeTipoPago.Location = new System.Drawing.Point(91, 103);
            this.icbeTipoPago.Name = "icbeTipoPago";
            this.icbeTipoPago.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.icbeTipoPago.Properties.Appearance.Options.UseFont = true;
            this.icbeTipoPago.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.icbeTipoPago.Properties.AppearanceDropDown.Options.UseFont = true;
            this.icbeTipoPago.Properties.AutoHeight = false;
            this.icbeTipoPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeTipoPago.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Efectivo", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dolar Americano", "1", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tarjeta de Crédito", "2", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cheque", "3", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Vale", "4", 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Otro", null, -1)});
            this.icbeTipoPago.Properties.LargeImages = this.icLarge;
            this.icbeTipoPago.Properties.SmallImages = this.icSmall;
            this.icbeTipoPago.Size = new System.Drawing.Size(191, 20);
            this.icbeTipoPago.StyleController = this.layoutControl1;
            this.icbeTipoPago.TabIndex = 10;
            this.icbeTipoPago.TabStop = false;
            this.icbeTipoPago.SelectedIndexChanged += new System.EventHandler(this.IcbeTipoPagoSelectedIndexChanged);
            // 
            // icLarge
            // 
            this.icLarge.ImageSize = new System.Drawing.Size(48, 48);
            this.icLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icLarge.ImageStream")));
            this.icLarge.Images.SetKeyName(0, "efectivo.png");
            this.icLarge.Images.SetKeyName(1, "dollar.png");
            this.icLarge.Images.SetKeyName(2, "cheque.png");
            this.icLarge.Images.SetKeyName(3, "tarjetaCreditop.png");
            this.icLarge.Images.SetKeyName(4, "valedespensa.png");
            // 
            // icSmall
            // 
            this.icSmall.ImageSize = new System.Drawing.Size(24, 24);
            this.icSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icSmall.ImageStream")));
            this.icSmall.Images.SetKeyName(0, "efectivo.png");
            this.icSmall.Images.SetKeyName(1, "dollar.png");
            this.icSmall.Images.SetKeyName(2, "cheque.png");
            this.icSmall.Images.SetKeyName(3, "tarjetaCreditop.png");
            this.icSmall.Images.SetKeyName(4, "valedespensa.png");
            // 
            // lbTitulo
            // 
            this.lbTitulo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitulo.Location = new System.Drawing.Point(5, 45);
            this.lbTitulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(724, 54);
            this.lbTitulo.StyleController = this.layoutControl1;
            this.lbTitulo.TabIndex = 9;
            this.lbTitulo.Text = "SU PAGO:";
            // 
            // sbAceptar
            // 
            this.sbAceptar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAceptar.Appearance.Options.UseFont = true;
            this.sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            this.sbAceptar.Location = new System.Drawing.Point(600, 342);
            this.sbAceptar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbAceptar.Name = "sbAceptar";
            this.sbAceptar.Size = new System.Drawing.Size(129, 38);
            this.sbAceptar.StyleController = this.layoutControl1;
            this.sbAceptar.TabIndex = 9;
            this.sbAceptar.Text = "F12 Aceptar";
            this.sbAceptar.Click += new System.EventHandler(this.SbAceptarClick);
            // 
            // lbTotal
            // 
            this.lbTotal.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbTotal.Location = new System.Drawing.Point(5, 5);
            this.lbTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(724, 36);
            this.lbTotal.StyleController = this.layoutControl1;
            this.lbTotal.TabIndex = 8;
            this.lbTotal.Text = "$0.00";
            // 
            // chbeCambio
            // 
            this.chbeCambio.EditValue = true;
            this.chbeCambio.Location = new System.Drawing.Point(255, 315);
            this.chbeCambio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbeCambio.Name = "chbeCambio";
            this.chbeCambio.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbeCambio.Properties.Appearance.Options.UseFont = true;
            this.chbeCambio.Properties.Caption = "¿Ver cambio?";
            this.chbeCambio.Size = new System.Drawing.Size(474, 23);
            this.chbeCambio.StyleController = this.layoutControl1;
            this.chbeCambio.TabIndex = 7;
            this.chbeCambio.TabStop = false;
            this.chbeCambio.CheckedChanged += new System.EventHandler(this.ChbeCambioCheckedChanged);
            // 
            // chbeReporte
            // 
            this.chbeReporte.Location = new System.Drawing.Point(132, 315);
            this.chbeReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbeReporte.Name = "chbeReporte";
            this.chbeReporte.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbeReporte.Properties.Appearance.Options.UseFont = true;
            this.chbeReporte.Properties.Caption = "¿Crear reporte?";
            this.chbeReporte.Size = new System.Drawing.Size(119, 23);
            this.chbeReporte.StyleController = this.layoutControl1;
            this.chbeReporte.TabIndex = 6;
            this.chbeReporte.TabStop = false;
            this.chbeReporte.CheckedChanged += new System.EventHandler(this.ChbeReporteCheckedChanged);
            // 
            // chbeImprimir
            // 
            this.chbeImprimir.EditValue = true;
            this.chbeImprimir.Location = new System.Drawing.Point(5, 315);
            this.chbeImprimir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbeImprimir.Name = "chbeImprimir";
            this.chbeImprimir.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbeImprimir.Properties.Appearance.Options.UseFont = true;
            this.chbeImprimir.Properties.Caption = "¿Imprimir ticket?";
            this.chbeImprimir.Size = new System.Drawing.Size(123, 23);
            this.chbeImprimir.StyleController = this.layoutControl1;
            this.chbeImprimir.TabIndex = 5;
            this.chbeImprimir.TabStop = false;
            this.chbeImprimir.CheckedChanged += new System.EventHandler(this.ChbeImprimirCheckedChanged);
            // 
            // sePago
            // 
            this.sePago.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePago.Location = new System.Drawing.Point(61, 127);
            this.sePago.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sePago.Name = "sePago";
            this.sePago.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePago.Properties.Appearance.Options.UseFont = true;
            this.sePago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePago.Properties.DisplayFormat.FormatString = "n2";
            this.sePago.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePago.Properties.EditFormat.FormatString = "n2";
            this.sePago.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sePago.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.sePago.Properties.Mask.EditMask = "n2";
            this.sePago.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sePago.Properties.MaxLength = 19;
            this.sePago.Properties.MaxValue = new decimal(new int[] {
            -1981284353,
            -1966660860,
            0,
            0});
            this.sePago.Size = new System.Drawing.Size(668, 126);
            this.sePago.StyleController = this.layoutControl1;
            this.sePago.TabIndex = 4;
            this.sePago.EditValueChanged += new System.EventHandler(this.SePagoEditValueChanged);
            this.sePago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SePagoKeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lciCrearRep,
            this.lciVerCambio,
            this.lciCobrar,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.lciReferencia,
            this.layoutControlItem5,
            this.lciEquivalencia,
            this.lciCambioPesos});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(734, 385);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sePago;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(56, 122);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(672, 130);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chbeImprimir;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(127, 27);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciCrearRep
            // 
            this.lciCrearRep.Control = this.chbeReporte;
            this.lciCrearRep.CustomizationFormText = "layoutControlItem3";
            this.lciCrearRep.Location = new System.Drawing.Point(127, 310);
            this.lciCrearRep.Name = "lciCrearRep";
            this.lciCrearRep.Size = new System.Drawing.Size(123, 27);
            this.lciCrearRep.Text = "layoutControlItem3";
            this.lciCrearRep.TextSize = new System.Drawing.Size(0, 0);
            this.lciCrearRep.TextToControlDistance = 0;
            this.lciCrearRep.TextVisible = false;
            // 
            // lciVerCambio
            // 
            this.lciVerCambio.Control = this.chbeCambio;
            this.lciVerCambio.CustomizationFormText = "layoutControlItem4";
            this.lciVerCambio.Location = new System.Drawing.Point(250, 310);
            this.lciVerCambio.Name = "lciVerCambio";
            this.lciVerCambio.Size = new System.Drawing.Size(478, 27);
            this.lciVerCambio.Text = "lciVerCambio";
            this.lciVerCambio.TextSize = new System.Drawing.Size(0, 0);
            this.lciVerCambio.TextToControlDistance = 0;
            this.lciVerCambio.TextVisible = false;
            // 
            // lciCobrar
            // 
            this.lciCobrar.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciCobrar.AppearanceItemCaption.Options.UseFont = true;
            this.lciCobrar.Control = this.lbTotal;
            this.lciCobrar.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lciCobrar.CustomizationFormText = "Total a cobrar:";
            this.lciCobrar.Location = new System.Drawing.Point(0, 0);
            this.lciCobrar.MaxSize = new System.Drawing.Size(0, 40);
            this.lciCobrar.MinSize = new System.Drawing.Size(296, 40);
            this.lciCobrar.Name = "lciCobrar";
            this.lciCobrar.Size = new System.Drawing.Size(728, 40);
            this.lciCobrar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCobrar.Text = "TOTAL A COBRAR:";
            this.lciCobrar.TextSize = new System.Drawing.Size(0, 0);
            this.lciCobrar.TextToControlDistance = 0;
            this.lciCobrar.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbAceptar;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(595, 337);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(133, 42);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(133, 42);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(133, 42);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 337);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(595, 42);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lbTitulo;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(56, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(728, 58);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.icbeTipoPago;
            this.layoutControlItem4.CustomizationFormText = "TIPO DE PAGO:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(132, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "MODO DE PAGO:";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(81, 16);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // lciReferencia
            // 
            this.lciReferencia.Control = this.teReferencia;
            this.lciReferencia.CustomizationFormText = "REFERENCIA:";
            this.lciReferencia.Location = new System.Drawing.Point(281, 98);
            this.lciReferencia.MaxSize = new System.Drawing.Size(0, 40);
            this.lciReferencia.MinSize = new System.Drawing.Size(155, 24);
            this.lciReferencia.Name = "lciReferencia";
            this.lciReferencia.Size = new System.Drawing.Size(447, 24);
            this.lciReferencia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciReferencia.Text = "REFERENCIA:";
            this.lciReferencia.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciReferencia.TextSize = new System.Drawing.Size(64, 16);
            this.lciReferencia.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lbTipoMoneda;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(56, 130);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // lciEquivalencia
            // 
            this.lciEquivalencia.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciEquivalencia.AppearanceItemCaption.Options.UseFont = true;
            this.lciEquivalencia.Control = this.lbEquivalencia;
            this.lciEquivalencia.CustomizationFormText = "EQUIVALENTE A:";
            this.lciEquivalencia.Location = new System.Drawing.Point(0, 252);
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
            this.lciCambioPesos.Control = this.lbCambioPesos;
            this.lciCambioPesos.CustomizationFormText = "CAMBIO EN PESOS:";
            this.lciCambioPesos.Location = new System.Drawing.Point(0, 281);
            this.lciCambioPesos.MaxSize = new System.Drawing.Size(0, 29);
            this.lciCambioPesos.MinSize = new System.Drawing.Size(172, 29);
            this.lciCambioPesos.Name = "lciCambioPesos";
            this.lciCambioPesos.Size = new System.Drawing.Size(728, 29);
            this.lciCambioPesos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCambioPesos.Text = "CAMBIO EN PESOS:";
            this.lciCambioPesos.TextSize = new System.Drawing.Size(134, 22);
            this.lciCambioPesos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // FOpcVentaOffLine
            // 
            this.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 385);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FOpcVentaOffLine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Venta Off-Line";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FOpcVentaFormClosing);
            this.Load += new System.EventHandler(this.FOpcVentaLoad);
            this.Shown += new System.EventHandler(this.FOpcVenta_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FOpcVentaKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeTipoPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeReporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbeImprimir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrearRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVerCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCobrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEquivalencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCambioPesos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
