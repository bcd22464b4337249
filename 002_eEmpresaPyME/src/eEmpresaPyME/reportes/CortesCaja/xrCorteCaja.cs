/*
 * Prints a cash-closing summary as a narrow single-band ticket report. The caller builds it with a
 * TipoCorte, assigns Corte, and when the report raises DataSourceDemanded the handler fills each
 * multiline label from Corte's counts and totals. Each section pairs a left label of captions with
 * a right label of values, matched line by line. Before filling, the configured font size may
 * enlarge the font, widen the page and widen a fixed set of labels. InitializeComponent sets the
 * designer layout and hooks the handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.reportes.CortesCaja
{
    /// <summary>
    /// Clase que imprime corte de caja
    /// </summary>
    public class xrCorteCaja : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Summary whose figures are printed; it must be assigned before the report generates, or
        /// the handler returns early and the designer placeholder texts stay on the ticket.
        /// </summary>
        public utils.Auxiliares.CorteCajaAux Corte { get; set; }

        /// <summary>
        /// Fixed at construction; it chooses the title and whether the closing number is printed.
        /// </summary>
        private readonly TipoCorte _tipoCorte;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel lbTitulo;
        private XRLabel lbDatosExpedicion;
        private XRLabel lbIngresos;
        private XRLabel lbVentas;
        private XRLabel lbRetiros;
        private XRLabel lbTitRetiros;
        private XRLabel lbTitIngresos;
        private XRLabel lbTotalIngresos;
        private XRLabel lbTotIngresos;
        private XRLabel lbTotVentas;
        private XRLabel lbTotalRetMonto;
        private XtraReport xtraReport1;
        private XtraReport xtraReport2;
        private XRLabel lbTitMetodos;
        private XRLabel lbTotMetodos;
        private XRLabel lbTitMetodoPago;
        private XRLabel lbTitVentas;
        private XRLabel lbTotalMetodosPago;
        private XRLabel lbTitTotalMetodosPago;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        private XRLabel lbTotalRetiros;
        private XRLabel xrLabel1;
        private XRLabel xrLabelTotalMta;
        private XRLabel xrLabelTitMta;
        private XRLabel xrLabel6;
        private XRLabel xrLabelTotalMetodosPagoAbonos;

        private IContainer components = null;

        /// <summary>
        /// Only the title line and the closing-number line depend on which value is passed.
        /// </summary>
        public enum TipoCorte
        {
            CORTE_CAJA = 0,
            ARQUEO_CAJA = 1,
            CORTE_DEL_DIA = 2
        }

        public xrCorteCaja(TipoCorte tipoCorte)
        {
            InitializeComponent();
            _tipoCorte = tipoCorte;
        }

        /// <summary>
        /// Text is built here rather than in the constructor, so Corte can be assigned after the
        /// report is created. All other content comes from Corte and
        /// EmpresaSingleton.Configuration.
        /// </summary>
        private void XrCorteCajaDataSourceDemanded(object sender, EventArgs e)
        {
            if (Corte == null) return;

            // Configuracion del tamaño del reporte
            if (!String.IsNullOrEmpty(EmpresaSingleton.Configuracion.FontsSize))
            {
                // Only the values "7" through "10" have an effect; any other value keeps the
                // designer font and width. The sizes "9" and "10" also widen the page and labels.
                // For example, if Config.Ancho70mm minus Config.Ancho58mm were 40, increase would
                // be 40 and each label in AumentaAncho would grow by 25.
                var increase = 0;
                if (EmpresaSingleton.Configuracion.FontsSize.Equals("7"))
                {
                    Font = new Font(Font.FontFamily, 7);
                }
                if (EmpresaSingleton.Configuracion.FontsSize.Equals("8"))
                {
                    Font = new Font(Font.FontFamily, 8);
                }
                if (EmpresaSingleton.Configuracion.FontsSize.Equals("9"))
                {
                    PageWidth = Config.Ancho70mm;
                    increase = Config.Ancho70mm - Config.Ancho58mm;
                    AumentaAncho(increase - 15);
                    Font = new Font(Font.FontFamily, 9);
                }
                if (EmpresaSingleton.Configuracion.FontsSize.Equals("10"))
                {
                    PageWidth = Config.Ancho78mm;
                    increase = Config.Ancho78mm - Config.Ancho58mm;
                    AumentaAncho(increase - 15);
                    Font = new Font(Font.FontFamily, 10F);
                }
            }

            // CORTE_CAJA keeps the default title; the other two values replace it.
            var titulo = "CORTE DE CAJA";
            if (_tipoCorte == TipoCorte.ARQUEO_CAJA) titulo = "ARQUEO DE CAJA";
            if (_tipoCorte == TipoCorte.CORTE_DEL_DIA) titulo = "CORTE DEL DIA";

            lbTitulo.Text = "» » » " + titulo + " « « «" + Environment.NewLine;

            // Only a regular closing prints its number, followed by a blank line.
            if (_tipoCorte == TipoCorte.CORTE_CAJA)
                lbTitulo.Text += "Corte de Caja No. " + Corte.IdCorteCaja + Environment.NewLine + Environment.NewLine;

            // Both ends of the period use 24-hour "yyyy/MM/dd HH:mm", e.g. "Del: 2024/01/05
            // 08:30".
            lbDatosExpedicion.Text = "Del: " + Corte.FechaDe.ToString("yyyy/MM/dd HH:mm") + Environment.NewLine + "Al: " + Corte.FechaHasta.ToString("yyyy/MM/dd HH:mm") + Environment.NewLine;
            
            if (Corte.UsuarioXpo != null)
                lbDatosExpedicion.Text += "Usuario: " + Corte.UsuarioXpo.NombreCompleto + Environment.NewLine;
            else
                lbDatosExpedicion.Text += "Usuario: =TODOS=" + Environment.NewLine;
            // The day closing has no branch when none is active.
            lbDatosExpedicion.Text += "Sucursal: " + (Corte.Sucursal != null ? Corte.Sucursal.Nombre : "") + Environment.NewLine + Environment.NewLine;

            // Each caption line here must stay in the same order as the value line written to
            // lbTotVentas, because the two labels sit side by side.
            lbTitVentas.Text = "# V. Contado: " + Environment.NewLine;
            lbTitVentas.Text += "# V. Credito: " + Environment.NewLine;
            lbTitVentas.Text += "# Abonos: " + Environment.NewLine;
            lbTitVentas.Text += "# Pedidos: " + Environment.NewLine;
            lbTitVentas.Text += "# Facturas: " + Environment.NewLine + Environment.NewLine;

            lbTotVentas.Text = Corte.NoVentas.ToString("n0") + Environment.NewLine;
            lbTotVentas.Text += Corte.NoVentasCre.ToString("n0") + Environment.NewLine;
            lbTotVentas.Text += Corte.NoAbonos.ToString("n0") + Environment.NewLine;
            lbTotVentas.Text += Corte.NoPedidos.ToString("n0") + Environment.NewLine;
            lbTotVentas.Text += Corte.NoFacturas.ToString("n0") + Environment.NewLine;


            lbTitMetodos.Text = "Efectivo: " + Environment.NewLine;
            lbTitMetodos.Text += "Crédito: " + Environment.NewLine;
            lbTitMetodos.Text += "Tarjeta: " + Environment.NewLine;
            lbTitMetodos.Text += "Transferencia: " + Environment.NewLine;
            lbTitMetodos.Text += "Cheque: " + Environment.NewLine;
            lbTitMetodos.Text += "Vale: " + Environment.NewLine;
            lbTitMetodos.Text += "Otro: ";

            // The second line shows credit sales (TotalVenCre). The last line adds TotalMtOtro and
            // TotalMtNoDefinido into the single "Otro" row.
            lbTotMetodos.Text = Corte.TotalMtEfectivo.ToString("c2") + Environment.NewLine;
            lbTotMetodos.Text += Corte.TotalVenCre.ToString("c2") + Environment.NewLine;
            lbTotMetodos.Text += Corte.TotalMtTarjeta.ToString("c2") + Environment.NewLine;
            lbTotMetodos.Text += Corte.TotalMtTransferencia.ToString("c2") + Environment.NewLine;
            lbTotMetodos.Text += Corte.TotalMtCheque.ToString("c2") + Environment.NewLine;
            lbTotMetodos.Text += Corte.TotalMtVale.ToString("c2") + Environment.NewLine;
            lbTotMetodos.Text += (Corte.TotalMtOtro + Corte.TotalMtNoDefinido).ToString("c2");

            lbTotalMetodosPago.Text = Corte.GetTotalVentas.ToString("c2");


            // The payment breakdown has no credit row, so captions and values each have six lines.
            xrLabelTitMta.Text = "Efectivo: " + Environment.NewLine;
            xrLabelTitMta.Text += "Tarjeta: " + Environment.NewLine;
            xrLabelTitMta.Text += "Transferencia: " + Environment.NewLine;
            xrLabelTitMta.Text += "Cheque: " + Environment.NewLine;
            xrLabelTitMta.Text += "Vale: " + Environment.NewLine;
            xrLabelTitMta.Text += "Otro: ";

            xrLabelTotalMta.Text = Corte.TotalMtEfectivoAbono.ToString("c2") + Environment.NewLine;
            xrLabelTotalMta.Text += Corte.TotalMtTarjetaAbono.ToString("c2") + Environment.NewLine;
            xrLabelTotalMta.Text += Corte.TotalMtTransferenciaAbono.ToString("c2") + Environment.NewLine;
            xrLabelTotalMta.Text += Corte.TotalMtChequeAbono.ToString("c2") + Environment.NewLine;
            xrLabelTotalMta.Text += Corte.TotalMtValeAbono.ToString("c2") + Environment.NewLine;
            xrLabelTotalMta.Text += (Corte.TotalMtOtroAbono + Corte.TotalMtNoDefinidoAbono).ToString("c2");

            xrLabelTotalMetodosPagoAbonos.Text = Corte.GetTotalMetodoPagoAbono.ToString("c2");

            // The first value line is a count ("n0"); the remaining four are currency amounts.
            lbRetiros.Text = "# Retiros: " + Environment.NewLine;
            lbRetiros.Text += "Ret/Caja: " + Environment.NewLine;
            lbRetiros.Text += "Pago prov: " + Environment.NewLine;
            lbRetiros.Text += "Pago gasto: " + Environment.NewLine;
            lbRetiros.Text += "Dev. Efec: ";

            lbTotalRetMonto.Text = Corte.NoRetirosEfe.ToString("n0") + Environment.NewLine;
            lbTotalRetMonto.Text += Corte.TotalRetirosCaja.ToString("c2") + Environment.NewLine;
            lbTotalRetMonto.Text += Corte.TotalRetirosPorProv.ToString("c2") + Environment.NewLine;
            lbTotalRetMonto.Text += Corte.TotalRetirosEfeGasto.ToString("c2") + Environment.NewLine;
            lbTotalRetMonto.Text += Corte.TotalRetirosDevolucionMerma.ToString("c2") + Environment.NewLine;

            lbTotalRetiros.Text = Corte.GetTotalRetirosEfectivo.ToString("c2");

            // The credit and withdrawal lines are printed with a leading "- " to mark them as
            // subtracted. The total below comes from Corte.GetTotalEnCaja and is not computed
            // here.
            lbTitIngresos.Text = "P/Ventas: " + Environment.NewLine;
            lbTitIngresos.Text += "P/Abonos: " + Environment.NewLine;
            lbTitIngresos.Text += "P/Entradas: " + Environment.NewLine;
            lbTitIngresos.Text += "P/Credito: " + Environment.NewLine;
            lbTitIngresos.Text += "P/Salidas: " + Environment.NewLine;

            lbTotIngresos.Text = Corte.GetTotalVentas.ToString("c2") + Environment.NewLine;
            lbTotIngresos.Text += Corte.TotalAbonos.ToString("c2") + Environment.NewLine;
            lbTotIngresos.Text += Corte.TotalIngresosEfectivo.ToString("c2") + Environment.NewLine;
            lbTotIngresos.Text += "- " + Corte.TotalVenCre.ToString("c2") + Environment.NewLine;
            lbTotIngresos.Text += "- " + Corte.GetTotalRetirosEfectivo.ToString("c2") + Environment.NewLine;

            lbTotalIngresos.Text = Corte.GetTotalEnCaja.ToString("c2");
        }

        /// <summary>
        /// Adds the same amount to the width of each listed label; a negative amount narrows them.
        /// Labels keep their X location, so value labels grow at their right edge. Caption labels
        /// such as lbTitVentas, lbTitMetodos, lbRetiros and lbTitIngresos are not listed, nor is
        /// any label of the payments section or the TOTAL captions.
        /// </summary>
        private void AumentaAncho(int ancho)
        {
            lbTitulo.Width += ancho;
            lbDatosExpedicion.Width += ancho;
            lbVentas.Width += ancho;
            lbTotVentas.Width += ancho;

            lbIngresos.Width += ancho;
            lbTotIngresos.Width += ancho;
            lbTotalIngresos.Width += ancho;

            lbTitMetodoPago.Width += ancho;
            lbTotMetodos.Width += ancho;
            lbTotalMetodosPago.Width += ancho;

            lbTitRetiros.Width += ancho;
            lbTotalRetMonto.Width += ancho;
            lbTotalRetiros.Width += ancho;
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base report
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The page is 219 units wide with a right margin of 15, leaving 204,
        /// which is the width of each full-width label. Sections are stacked in a 368-unit Detail
        /// band: title, period data, transaction counts, sales by payment type, payments by payment
        /// type, cash withdrawals and cash flow. The DataSourceDemanded handler is attached at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTotalMta = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTitMta = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTotalMetodosPagoAbonos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalRetiros = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalMetodosPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitTotalMetodosPago = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitMetodos = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotMetodos = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalRetMonto = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotVentas = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitIngresos = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalIngresos = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotIngresos = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRetiros = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitRetiros = new DevExpress.XtraReports.UI.XRLabel();
            this.lbIngresos = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitVentas = new DevExpress.XtraReports.UI.XRLabel();
            this.lbVentas = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDatosExpedicion = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTitMetodoPago = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xtraReport1 = new DevExpress.XtraReports.UI.XtraReport();
            this.xtraReport2 = new DevExpress.XtraReports.UI.XtraReport();
            ((System.ComponentModel.ISupportInitialize)(this.xtraReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraReport2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabelTotalMta,
            this.xrLabelTitMta,
            this.xrLabel6,
            this.xrLabelTotalMetodosPagoAbonos,
            this.xrLabel4,
            this.lbTotalRetiros,
            this.xrLabel2,
            this.lbTotalMetodosPago,
            this.lbTitTotalMetodosPago,
            this.lbTitMetodos,
            this.lbTotMetodos,
            this.lbTotalRetMonto,
            this.lbTotVentas,
            this.lbTitIngresos,
            this.lbTotalIngresos,
            this.lbTotIngresos,
            this.lbRetiros,
            this.lbTitRetiros,
            this.lbIngresos,
            this.lbTitVentas,
            this.lbVentas,
            this.lbDatosExpedicion,
            this.lbTitulo,
            this.lbTitMetodoPago});
            this.Detail.HeightF = 368.0001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 161F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(204F, 23F);
            this.xrLabel1.StylePriority.UseBorderDashStyle = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Abonos por tipo de pago";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelTotalMta
            // 
            this.xrLabelTotalMta.LocationFloat = new DevExpress.Utils.PointFloat(90.00001F, 184F);
            this.xrLabelTotalMta.Multiline = true;
            this.xrLabelTotalMta.Name = "xrLabelTotalMta";
            this.xrLabelTotalMta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelTotalMta.SizeF = new System.Drawing.SizeF(114F, 23F);
            this.xrLabelTotalMta.StylePriority.UseFont = false;
            this.xrLabelTotalMta.StylePriority.UseTextAlignment = false;
            this.xrLabelTotalMta.Text = "CANT. MTA";
            this.xrLabelTotalMta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelTitMta
            // 
            this.xrLabelTitMta.LocationFloat = new DevExpress.Utils.PointFloat(0F, 184F);
            this.xrLabelTitMta.Multiline = true;
            this.xrLabelTitMta.Name = "xrLabelTitMta";
            this.xrLabelTitMta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelTitMta.SizeF = new System.Drawing.SizeF(90F, 23F);
            this.xrLabelTitMta.StylePriority.UseFont = false;
            this.xrLabelTitMta.StylePriority.UseTextAlignment = false;
            this.xrLabelTitMta.Text = "TITULOS MTA";
            this.xrLabelTitMta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 207.0001F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(53F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "TOTAL:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelTotalMetodosPagoAbonos
            // 
            this.xrLabelTotalMetodosPagoAbonos.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabelTotalMetodosPagoAbonos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelTotalMetodosPagoAbonos.LocationFloat = new DevExpress.Utils.PointFloat(53.9583F, 206.9998F);
            this.xrLabelTotalMetodosPagoAbonos.Multiline = true;
            this.xrLabelTotalMetodosPagoAbonos.Name = "xrLabelTotalMetodosPagoAbonos";
            this.xrLabelTotalMetodosPagoAbonos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelTotalMetodosPagoAbonos.SizeF = new System.Drawing.SizeF(150.0417F, 23.00003F);
            this.xrLabelTotalMetodosPagoAbonos.StylePriority.UseBorders = false;
            this.xrLabelTotalMetodosPagoAbonos.StylePriority.UseFont = false;
            this.xrLabelTotalMetodosPagoAbonos.StylePriority.UseTextAlignment = false;
            this.xrLabelTotalMetodosPagoAbonos.Text = "CANT. MTA";
            this.xrLabelTotalMetodosPagoAbonos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 275.9999F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(53.95835F, 23.00002F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "TOTAL:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTotalRetiros
            // 
            this.lbTotalRetiros.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lbTotalRetiros.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalRetiros.LocationFloat = new DevExpress.Utils.PointFloat(53.95835F, 275.9999F);
            this.lbTotalRetiros.Multiline = true;
            this.lbTotalRetiros.Name = "lbTotalRetiros";
            this.lbTotalRetiros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalRetiros.SizeF = new System.Drawing.SizeF(150.0416F, 23F);
            this.lbTotalRetiros.StylePriority.UseBorders = false;
            this.lbTotalRetiros.StylePriority.UseFont = false;
            this.lbTotalRetiros.StylePriority.UseTextAlignment = false;
            this.lbTotalRetiros.Text = "TOTAL";
            this.lbTotalRetiros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 345.0001F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(53.95835F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "TOTAL:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTotalMetodosPago
            // 
            this.lbTotalMetodosPago.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lbTotalMetodosPago.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalMetodosPago.LocationFloat = new DevExpress.Utils.PointFloat(53.9583F, 137.9998F);
            this.lbTotalMetodosPago.Multiline = true;
            this.lbTotalMetodosPago.Name = "lbTotalMetodosPago";
            this.lbTotalMetodosPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalMetodosPago.SizeF = new System.Drawing.SizeF(150.0417F, 23.00003F);
            this.lbTotalMetodosPago.StylePriority.UseBorders = false;
            this.lbTotalMetodosPago.StylePriority.UseFont = false;
            this.lbTotalMetodosPago.StylePriority.UseTextAlignment = false;
            this.lbTotalMetodosPago.Text = "CANT. MT";
            this.lbTotalMetodosPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTitTotalMetodosPago
            // 
            this.lbTitTotalMetodosPago.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitTotalMetodosPago.LocationFloat = new DevExpress.Utils.PointFloat(0F, 138F);
            this.lbTitTotalMetodosPago.Multiline = true;
            this.lbTitTotalMetodosPago.Name = "lbTitTotalMetodosPago";
            this.lbTitTotalMetodosPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitTotalMetodosPago.SizeF = new System.Drawing.SizeF(53F, 23F);
            this.lbTitTotalMetodosPago.StylePriority.UseFont = false;
            this.lbTitTotalMetodosPago.StylePriority.UseTextAlignment = false;
            this.lbTitTotalMetodosPago.Text = "TOTAL:";
            this.lbTitTotalMetodosPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTitMetodos
            // 
            this.lbTitMetodos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 114.9999F);
            this.lbTitMetodos.Multiline = true;
            this.lbTitMetodos.Name = "lbTitMetodos";
            this.lbTitMetodos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitMetodos.SizeF = new System.Drawing.SizeF(90F, 23F);
            this.lbTitMetodos.StylePriority.UseFont = false;
            this.lbTitMetodos.StylePriority.UseTextAlignment = false;
            this.lbTitMetodos.Text = "TITULOS MT";
            this.lbTitMetodos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTotMetodos
            // 
            this.lbTotMetodos.LocationFloat = new DevExpress.Utils.PointFloat(90.00001F, 114.9999F);
            this.lbTotMetodos.Multiline = true;
            this.lbTotMetodos.Name = "lbTotMetodos";
            this.lbTotMetodos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotMetodos.SizeF = new System.Drawing.SizeF(114F, 23F);
            this.lbTotMetodos.StylePriority.UseFont = false;
            this.lbTotMetodos.StylePriority.UseTextAlignment = false;
            this.lbTotMetodos.Text = "CANT. MT";
            this.lbTotMetodos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalRetMonto
            // 
            this.lbTotalRetMonto.LocationFloat = new DevExpress.Utils.PointFloat(90.00001F, 252.9999F);
            this.lbTotalRetMonto.Multiline = true;
            this.lbTotalRetMonto.Name = "lbTotalRetMonto";
            this.lbTotalRetMonto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalRetMonto.SizeF = new System.Drawing.SizeF(114F, 23F);
            this.lbTotalRetMonto.StylePriority.UseFont = false;
            this.lbTotalRetMonto.StylePriority.UseTextAlignment = false;
            this.lbTotalRetMonto.Text = "RET. EFEC.";
            this.lbTotalRetMonto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotVentas
            // 
            this.lbTotVentas.LocationFloat = new DevExpress.Utils.PointFloat(93F, 68.99994F);
            this.lbTotVentas.Multiline = true;
            this.lbTotVentas.Name = "lbTotVentas";
            this.lbTotVentas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotVentas.SizeF = new System.Drawing.SizeF(111F, 23.00001F);
            this.lbTotVentas.StylePriority.UseFont = false;
            this.lbTotVentas.StylePriority.UseTextAlignment = false;
            this.lbTotVentas.Text = "VENTAS";
            this.lbTotVentas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTitIngresos
            // 
            this.lbTitIngresos.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTitIngresos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 322.0001F);
            this.lbTitIngresos.Multiline = true;
            this.lbTitIngresos.Name = "lbTitIngresos";
            this.lbTitIngresos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitIngresos.SizeF = new System.Drawing.SizeF(93F, 23F);
            this.lbTitIngresos.StylePriority.UseBorders = false;
            this.lbTitIngresos.StylePriority.UseFont = false;
            this.lbTitIngresos.StylePriority.UseTextAlignment = false;
            this.lbTitIngresos.Text = "INGRESOS";
            this.lbTitIngresos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTotalIngresos
            // 
            this.lbTotalIngresos.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lbTotalIngresos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalIngresos.LocationFloat = new DevExpress.Utils.PointFloat(53.9583F, 345.0001F);
            this.lbTotalIngresos.Multiline = true;
            this.lbTotalIngresos.Name = "lbTotalIngresos";
            this.lbTotalIngresos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalIngresos.SizeF = new System.Drawing.SizeF(150.0417F, 23F);
            this.lbTotalIngresos.StylePriority.UseBorders = false;
            this.lbTotalIngresos.StylePriority.UseFont = false;
            this.lbTotalIngresos.StylePriority.UseTextAlignment = false;
            this.lbTotalIngresos.Text = "TOTAL";
            this.lbTotalIngresos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotIngresos
            // 
            this.lbTotIngresos.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTotIngresos.LocationFloat = new DevExpress.Utils.PointFloat(93F, 322.0001F);
            this.lbTotIngresos.Multiline = true;
            this.lbTotIngresos.Name = "lbTotIngresos";
            this.lbTotIngresos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotIngresos.SizeF = new System.Drawing.SizeF(111F, 23.00002F);
            this.lbTotIngresos.StylePriority.UseBorders = false;
            this.lbTotIngresos.StylePriority.UseFont = false;
            this.lbTotIngresos.StylePriority.UseTextAlignment = false;
            this.lbTotIngresos.Text = "INGRESOS";
            this.lbTotIngresos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbRetiros
            // 
            this.lbRetiros.LocationFloat = new DevExpress.Utils.PointFloat(0F, 252.9999F);
            this.lbRetiros.Multiline = true;
            this.lbRetiros.Name = "lbRetiros";
            this.lbRetiros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRetiros.SizeF = new System.Drawing.SizeF(90F, 23F);
            this.lbRetiros.StylePriority.UseFont = false;
            this.lbRetiros.StylePriority.UseTextAlignment = false;
            this.lbRetiros.Text = "RETIROS EFECTIVO";
            this.lbRetiros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTitRetiros
            // 
            this.lbTitRetiros.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.lbTitRetiros.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lbTitRetiros.LocationFloat = new DevExpress.Utils.PointFloat(0F, 229.9999F);
            this.lbTitRetiros.Multiline = true;
            this.lbTitRetiros.Name = "lbTitRetiros";
            this.lbTitRetiros.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitRetiros.SizeF = new System.Drawing.SizeF(204F, 23F);
            this.lbTitRetiros.StylePriority.UseBorderDashStyle = false;
            this.lbTitRetiros.StylePriority.UseBorders = false;
            this.lbTitRetiros.StylePriority.UseFont = false;
            this.lbTitRetiros.StylePriority.UseTextAlignment = false;
            this.lbTitRetiros.Text = "Egresos de efectivo";
            this.lbTitRetiros.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbIngresos
            // 
            this.lbIngresos.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.lbIngresos.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lbIngresos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIngresos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 299.0001F);
            this.lbIngresos.Multiline = true;
            this.lbIngresos.Name = "lbIngresos";
            this.lbIngresos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbIngresos.SizeF = new System.Drawing.SizeF(204F, 23F);
            this.lbIngresos.StylePriority.UseBorderDashStyle = false;
            this.lbIngresos.StylePriority.UseBorders = false;
            this.lbIngresos.StylePriority.UseFont = false;
            this.lbIngresos.StylePriority.UseTextAlignment = false;
            this.lbIngresos.Text = "FLUJO DE CAJA CHICA";
            this.lbIngresos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTitVentas
            // 
            this.lbTitVentas.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68.99994F);
            this.lbTitVentas.Multiline = true;
            this.lbTitVentas.Name = "lbTitVentas";
            this.lbTitVentas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitVentas.SizeF = new System.Drawing.SizeF(93F, 23F);
            this.lbTitVentas.StylePriority.UseFont = false;
            this.lbTitVentas.StylePriority.UseTextAlignment = false;
            this.lbTitVentas.Text = "VENTAS";
            this.lbTitVentas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbVentas
            // 
            this.lbVentas.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.99994F);
            this.lbVentas.Multiline = true;
            this.lbVentas.Name = "lbVentas";
            this.lbVentas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbVentas.SizeF = new System.Drawing.SizeF(204F, 23F);
            this.lbVentas.StylePriority.UseFont = false;
            this.lbVentas.StylePriority.UseTextAlignment = false;
            this.lbVentas.Text = "No. de transacciones:";
            this.lbVentas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbDatosExpedicion
            // 
            this.lbDatosExpedicion.AutoWidth = true;
            this.lbDatosExpedicion.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            this.lbDatosExpedicion.Multiline = true;
            this.lbDatosExpedicion.Name = "lbDatosExpedicion";
            this.lbDatosExpedicion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDatosExpedicion.SizeF = new System.Drawing.SizeF(204F, 23F);
            this.lbDatosExpedicion.StylePriority.UseFont = false;
            this.lbDatosExpedicion.StylePriority.UsePadding = false;
            this.lbDatosExpedicion.StylePriority.UseTextAlignment = false;
            this.lbDatosExpedicion.Text = "DatosExpedicion";
            this.lbDatosExpedicion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbTitulo
            // 
            this.lbTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbTitulo.Multiline = true;
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitulo.SizeF = new System.Drawing.SizeF(204F, 23F);
            this.lbTitulo.StylePriority.UseFont = false;
            this.lbTitulo.StylePriority.UseTextAlignment = false;
            this.lbTitulo.Text = "lbTitulo";
            this.lbTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbTitMetodoPago
            // 
            this.lbTitMetodoPago.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.lbTitMetodoPago.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lbTitMetodoPago.LocationFloat = new DevExpress.Utils.PointFloat(0F, 91.99995F);
            this.lbTitMetodoPago.Multiline = true;
            this.lbTitMetodoPago.Name = "lbTitMetodoPago";
            this.lbTitMetodoPago.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitMetodoPago.SizeF = new System.Drawing.SizeF(204F, 23F);
            this.lbTitMetodoPago.StylePriority.UseBorderDashStyle = false;
            this.lbTitMetodoPago.StylePriority.UseBorders = false;
            this.lbTitMetodoPago.StylePriority.UseFont = false;
            this.lbTitMetodoPago.StylePriority.UseTextAlignment = false;
            this.lbTitMetodoPago.Text = "Ventas por tipo de pago";
            this.lbTitMetodoPago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xtraReport1
            // 
            this.xtraReport1.Name = "xtraReport1";
            this.xtraReport1.PageHeight = 1100;
            this.xtraReport1.PageWidth = 850;
            this.xtraReport1.StyleSheetPath = null;
            this.xtraReport1.Version = "15.2";
            // 
            // xtraReport2
            // 
            this.xtraReport2.Name = "xtraReport2";
            this.xtraReport2.PageHeight = 1100;
            this.xtraReport2.PageWidth = 850;
            this.xtraReport2.StyleSheetPath = null;
            this.xtraReport2.Version = "15.2";
            // 
            // xrCorteCaja
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 15, 0, 0);
            this.PageWidth = 219;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "15.2";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XrCorteCajaDataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this.xtraReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraReport2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
