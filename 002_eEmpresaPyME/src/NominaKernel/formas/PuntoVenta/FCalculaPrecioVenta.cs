/*
 * Lets the user set a line item's price either from its net unit price or from its public price,
 * and recomputes the other together with the discount, IVA and IEPS amounts. PrecioCalculado holds
 * the result. The form edits it, using CalculaPrecioUnitario to invert the formula and
 * CalculaDesglose to build the breakdown. A _calculando flag stops the editors' change events from
 * recomputing while values are being written. After closing, the caller reads AceptaCambios and
 * PrecioCalculadoResult, whose IVA and IEPS may have been scaled by the quantity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NominaKernel.formas.PuntoVenta
{
    /// <summary>
    /// Desglose de un precio de venta: precio unitario sin impuestos, descuento, IVA e IEPS unitarios.
    /// </summary>
    public class PrecioCalculado
    {
        public decimal PrecioDeseadoSinImpuestos { get; set; }
        /// <summary>Tasa de descuento como fracción (0.10 = 10 %).</summary>
        public decimal TasaDescuento { get; set; }
        /// <summary>
        /// Discount amount per unit, already rounded to cents.
        /// </summary>
        public decimal Descuento { get; set; }
        /// <summary>
        /// Per-unit amounts unless accepting with AplicarTotales multiplied them by the quantity.
        /// </summary>
        public decimal Iva { get; set; }
        public decimal Ieps { get; set; }
        /// <summary>Iva e Ieps son los totales de la partida (unitarios por la cantidad) en lugar de los unitarios.</summary>
        public bool AplicarTotales { get; set; }

        /// <summary>Precio unitario - descuento + IVA + IEPS, a dos decimales.</summary>
        public decimal GetPrecioAlPublico
        {
            // Example: unit 100, 10 % discount, IVA 16 %: 100 - 10 + 14.40 + 0 = 104.40.
            get { return decimal.Round(PrecioDeseadoSinImpuestos - Descuento + Iva + Ieps, 2); }
        }
    }

    /// <summary>
    /// Calcula el precio unitario de una partida a partir del precio al público deseado (o al revés) con sus tasas de
    /// descuento, IVA e IEPS. El descuento se resta del precio unitario y el IVA y el IEPS se cobran sobre el precio ya
    /// descontado: público = PU - PU·d + (PU - PU·d)·(iva + ieps).
    /// </summary>
    public class FCalculaPrecioVenta : XtraForm
    {
        /// <summary>
        /// Percentages, such as 16 for 16 %, fixed for the life of the dialog.
        /// </summary>
        private readonly decimal _tasaIva;
        private readonly decimal _tasaIeps;
        /// <summary>
        /// Used only on accept, to scale IVA and IEPS to line totals.
        /// </summary>
        private readonly decimal _cantidad;
        /// <summary>
        /// Re-entry guard: it is on while the constructor or Calcula writes to the editors, so
        /// their change handlers return at once instead of recomputing in a loop.
        /// </summary>
        private bool _calculando;
        private LabelControl lbPrecioUnitario;
        private LabelControl lbDescuento;
        private LabelControl lbPrecioPublico;
        private LabelControl lbDesglose;
        private SpinEdit sePrecioUnitario;
        private SpinEdit seDescuento;
        private SpinEdit sePrecioPublico;
        private CheckEdit chbeAplicarTotales;
        private SimpleButton sbAceptar;
        private SimpleButton sbCancelar;
        private IContainer components = null;

        /// <summary>
        /// Set only by the two buttons; it stays false if the dialog is closed any other way.
        /// </summary>
        public bool AceptaCambios { get; private set; }
        public PrecioCalculado PrecioCalculadoResult { get; private set; }

        /// <summary>
        /// Los montos son unitarios; descuento es la tasa como fracción y las tasas de IVA e IEPS son porcentajes.
        /// </summary>
        public FCalculaPrecioVenta(decimal precioUnitario, decimal totalDescuentoUnitario, decimal descuento, decimal totalIvaUnitario,
            decimal tasaIva, decimal totalIepsUnitario, decimal tasaIeps, bool aplicarTotales, decimal cantidad = 1)
        {
            InitializeComponent();
            _tasaIva = tasaIva;
            _tasaIeps = tasaIeps;
            _cantidad = cantidad;
            // The guard is on while the editors are seeded, so no assignment triggers a
            // recalculation from half-filled values.
            _calculando = true;
            sePrecioUnitario.Value = precioUnitario;
            // The editor shows the discount as a percentage: the fraction 0.10 appears as 10.
            seDescuento.Value = descuento * 100;
            // This initial value is overwritten: the Calcula below rewrites the public price from
            // the unit price.
            sePrecioPublico.Value = decimal.Round(precioUnitario - totalDescuentoUnitario + totalIvaUnitario + totalIepsUnitario, 2);
            chbeAplicarTotales.Checked = aplicarTotales;
            _calculando = false;
            // Computes forward once, so PrecioCalculadoResult and the breakdown label exist before
            // the dialog is shown.
            Calcula(false);
        }

        /// <summary>
        /// Precio unitario sin impuestos que da el precio al público con las tasas dadas (porcentajes), con su desglose.
        /// </summary>
        public static PrecioCalculado CalculaPrecioUnitario(decimal precioAlPublico, decimal tasaIva, decimal tasaIeps, decimal descuento)
        {
            // Inverts público = PU·(1 - d)·(1 + iva + ieps) with percentage rates. Example: public
            // 104.40, discount 10, IVA 16: factor = 0.9 × 1.16 = 1.044, so PU = 100.
            var factor = (1 - descuento / 100) * (1 + tasaIva / 100 + tasaIeps / 100);
            // A 100 % discount (the editor's maximum) makes the factor 0, and the unit price
            // becomes 0 instead of a division by zero. The price is rounded to six places,
            // matching the editor's c6 format.
            var precioUnitario = factor <= 0 ? 0 : decimal.Round(precioAlPublico / factor, 6);
            return CalculaDesglose(precioUnitario, tasaIva, tasaIeps, descuento);
        }

        private static PrecioCalculado CalculaDesglose(decimal precioUnitario, decimal tasaIva, decimal tasaIeps, decimal descuento)
        {
            var resultado = new PrecioCalculado
            {
                PrecioDeseadoSinImpuestos = precioUnitario,
                TasaDescuento = descuento / 100,
                Descuento = decimal.Round(precioUnitario * descuento / 100, 2)
            };
            // Taxes are charged on the discounted price, and each amount is rounded to cents
            // separately. Example: PU 100, discount 10, IEPS 8, IVA 16 gives discount 10, IEPS
            // 7.20 and IVA 14.40.
            resultado.Ieps = decimal.Round((precioUnitario - resultado.Descuento) * tasaIeps / 100, 2);
            resultado.Iva = decimal.Round((precioUnitario - resultado.Descuento) * tasaIva / 100, 2);
            return resultado;
        }

        private void Calcula(bool desdePrecioPublico)
        {
            if (_calculando) return;
            _calculando = true;
            // Editing the public price inverts the formula; editing the unit price or the discount
            // computes forward.
            PrecioCalculadoResult = desdePrecioPublico
                ? CalculaPrecioUnitario(sePrecioPublico.Value, _tasaIva, _tasaIeps, seDescuento.Value)
                : CalculaDesglose(sePrecioUnitario.Value, _tasaIva, _tasaIeps, seDescuento.Value);
            // Both editors are written back with the guard still on. The public price is therefore
            // normalised to the rounded sum even when the user just typed it.
            sePrecioUnitario.Value = PrecioCalculadoResult.PrecioDeseadoSinImpuestos;
            sePrecioPublico.Value = PrecioCalculadoResult.GetPrecioAlPublico;
            lbDesglose.Text = "Descuento: " + PrecioCalculadoResult.Descuento.ToString("c2") + "   IVA: " + PrecioCalculadoResult.Iva.ToString("c2")
                + "   IEPS: " + PrecioCalculadoResult.Ieps.ToString("c2");
            _calculando = false;
        }

        private void SePrecioUnitarioEditValueChanged(object sender, EventArgs e) { Calcula(false); }

        private void SeDescuentoEditValueChanged(object sender, EventArgs e) { Calcula(false); }

        private void SePrecioPublicoEditValueChanged(object sender, EventArgs e) { Calcula(true); }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // The checkbox takes effect only here, after the last Calcula, so the breakdown label
            // always shows unit amounts.
            PrecioCalculadoResult.AplicarTotales = chbeAplicarTotales.Checked;
            if (PrecioCalculadoResult.AplicarTotales)
            {
                // Totals are rounded unit amounts times the quantity, rounded to cents. Example:
                // 14.40 × 3 = 43.20.
                PrecioCalculadoResult.Iva = decimal.Round(PrecioCalculadoResult.Iva * _cantidad, 2);
                PrecioCalculadoResult.Ieps = decimal.Round(PrecioCalculadoResult.Ieps * _cantidad, 2);
            }
            AceptaCambios = true;
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            AceptaCambios = false;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbPrecioUnitario = new LabelControl();
            lbDescuento = new LabelControl();
            lbPrecioPublico = new LabelControl();
            lbDesglose = new LabelControl();
            sePrecioUnitario = new SpinEdit();
            seDescuento = new SpinEdit();
            sePrecioPublico = new SpinEdit();
            chbeAplicarTotales = new CheckEdit();
            sbAceptar = new SimpleButton();
            sbCancelar = new SimpleButton();
            SuspendLayout();
            lbPrecioUnitario.Location = new Point(12, 15);
            lbPrecioUnitario.Text = "Precio unitario (sin impuestos):";
            lbDescuento.Location = new Point(12, 47);
            lbDescuento.Text = "Descuento (%):";
            lbPrecioPublico.Location = new Point(12, 79);
            lbPrecioPublico.Text = "Precio al público:";
            lbDesglose.Location = new Point(12, 111);
            lbDesglose.Size = new Size(376, 20);
            sePrecioUnitario.Location = new Point(220, 12);
            sePrecioUnitario.Name = "sePrecioUnitario";
            sePrecioUnitario.Properties.DisplayFormat.FormatString = "c6";
            sePrecioUnitario.Size = new Size(168, 20);
            sePrecioUnitario.EditValueChanged += SePrecioUnitarioEditValueChanged;
            seDescuento.Location = new Point(220, 44);
            seDescuento.Name = "seDescuento";
            seDescuento.Properties.MaxValue = 100;
            seDescuento.Size = new Size(168, 20);
            seDescuento.EditValueChanged += SeDescuentoEditValueChanged;
            sePrecioPublico.Location = new Point(220, 76);
            sePrecioPublico.Name = "sePrecioPublico";
            sePrecioPublico.Properties.DisplayFormat.FormatString = "c2";
            sePrecioPublico.Size = new Size(168, 20);
            sePrecioPublico.EditValueChanged += SePrecioPublicoEditValueChanged;
            chbeAplicarTotales.Location = new Point(12, 136);
            chbeAplicarTotales.Name = "chbeAplicarTotales";
            chbeAplicarTotales.Properties.Caption = "Aplicar IVA e IEPS al total de la partida";
            chbeAplicarTotales.Size = new Size(376, 20);
            sbAceptar.Location = new Point(188, 168);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(96, 30);
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            sbCancelar.Location = new Point(292, 168);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(96, 30);
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            ClientSize = new Size(400, 210);
            Controls.AddRange(new Control[] { lbPrecioUnitario, lbDescuento, lbPrecioPublico, lbDesglose, sePrecioUnitario, seDescuento,
                sePrecioPublico, chbeAplicarTotales, sbAceptar, sbCancelar });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FCalculaPrecioVenta";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Calcular precio de venta";
            ResumeLayout(false);
        }
    }
}
