using LandaNia.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public class xrSubImpuestosv2 : XtraReport
    {
        private CfdiDescriptor _CFDIProcess;
        private string _ColorFondoTitulo;
        private string _ColorLetraTitulo;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell6;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DetailReportBand DetailTrasladados;
        private DetailBand Detail1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrCelTImpuesto;
        private XRTableCell xrCelTFactor;
        private XRTableCell xrCelTTasaCuota;
        private XRTableCell xrCelTImporte;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRControlStyle xrControlStyleTitulos;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private DetailReportBand DetailRetenidos;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell8;
        private DetailReportBand DetailReport;
        private DetailBand Detail3;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCellTotalFinal;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell9;
        private XRTable xrTable6;
        private XRTableRow xrTableRow9;
        private XRTableCell xrCelRImpuesto;
        private XRTableCell xrCelRFactor;
        private XRTableCell xrCelRTasaCuota;
        private XRTableCell xrCelRImporte;
        private DetailReportBand DetailTrasladadosLocales;
        private DetailBand Detail4;
        private XRTable xrTable8;
        private XRTableRow xrTableRow11;
        private XRTableCell xrCelTLImpuesto;
        private XRTableCell xrCelTLTasa;
        private XRTableCell xrCelTLImporte;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable7;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell10;
        private DetailReportBand DetailRetenidosLocales;
        private DetailBand Detail5;
        private XRTable xrTable10;
        private XRTableRow xrTableRow13;
        private XRTableCell xrCelRLImpuestos;
        private XRTableCell xrCelRLTasa;
        private XRTableCell xrCelRLImporte;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable9;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell11;
        private DetailReportBand DetailConstructora;
        private DetailBand DetailEstimacion;
        private DetailReportBand DetailAmortizacion;
        private DetailBand Detail7;
        private XRTable xrTable12;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell14;
        private XRTable xrTable13;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell15;
        private XRTable xrTable14;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable11;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell13;
        private DetailReportBand DetailConstructoraTotal;
        private DetailBand Detail6;
        private XRTable xrTable15;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private DetailReportBand DetailReport1;
        private DetailBand Detail9;
        private DetailReportBand DetailPropina;
        private DetailBand Detail8;
        private XRTable xrTable16;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell25;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell24;
        private DetailReportBand DetailReport2;
        private DetailBand Detail10;
        private XRTable xrTable18;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell27;
        private GroupHeaderBand GroupHeader6;
        private XRTable xrTable17;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell26;
        private System.ComponentModel.IContainer components = null;

        #region Constructores
        public xrSubImpuestosv2()
        {
            InitializeComponent();
        }
        public xrSubImpuestosv2(CfdiDescriptor cfdi, string colorFondoTitulo, string colorLetraTitulo)
        {
            InitializeComponent();
            _CFDIProcess = cfdi;
            _ColorFondoTitulo = colorFondoTitulo;
            _ColorLetraTitulo = colorLetraTitulo;
        }
        #endregion

        private void xrSubImpuestos_BeforePrint(object sender, PrintEventArgs e)
        {
            if (!string.IsNullOrEmpty(_ColorFondoTitulo)) { xrControlStyleTitulos.BackColor = System.Drawing.ColorTranslator.FromHtml(_ColorFondoTitulo); }
            if (!string.IsNullOrEmpty(_ColorLetraTitulo)) { xrControlStyleTitulos.ForeColor = System.Drawing.ColorTranslator.FromHtml(_ColorLetraTitulo); }

            if (_CFDIProcess.AddendaDrateLinConstructora != null)
            {
                Detail.Visible = false;
                DetailConstructora.Visible = true;
                DetailConstructoraTotal.Visible = true;
                xrTableCellTotalFinal.Text = "TOTAL PARA EFECTO DE PAGO";

                if (_CFDIProcess.AddendaDrateLinConstructora.Amortizacion > 0M)
                {
                    DetailAmortizacion.Visible = true;
                }
                else
                {
                    DetailAmortizacion.Visible = false;
                }

                if (_CFDIProcess.AddendaDrateLinConstructora.Estimacion > 0M)
                {
                    DetailEstimacion.Visible = true;
                }
                else
                {
                    DetailEstimacion.Visible = false;
                }
            }
            else
            {
                xrTableCellTotalFinal.Text = "TOTAL FACTURADO";
                Detail.Visible = true;
                DetailConstructora.Visible = false;
                DetailConstructoraTotal.Visible = false;
            }

            // Traslados
            if (_CFDIProcess.ImpuestosLocales != null)
            {
                if (_CFDIProcess.ImpuestosLocales.TrasladosLocales != null)
                {
                    DetailTrasladadosLocales.Visible = true;
                    DetailTrasladadosLocales.DataSource = _CFDIProcess.ImpuestosLocales.TrasladosLocales;
                    xrCelTLImpuesto.DataBindings.Add("Text", null, "ImpLocTrasladado");
                    xrCelTLTasa.DataBindings.Add("Text", null, "TasadeTraslado");
                    xrCelTLImporte.DataBindings.Add("Text", null, "ImporteString");
                }
                else
                {
                    DetailTrasladadosLocales.Visible = false;
                }

                // Retenciones
                if (_CFDIProcess.ImpuestosLocales.RetencionesLocales != null)
                {
                    DetailRetenidosLocales.Visible = true;
                    DetailRetenidosLocales.DataSource = _CFDIProcess.ImpuestosLocales.RetencionesLocales;
                    xrCelRLImpuestos.DataBindings.Add("Text", null, "ImpLocRetenido");
                    xrCelRLTasa.DataBindings.Add("Text", null, "TasadeRetencion");
                    xrCelRLImporte.DataBindings.Add("Text", null, "ImporteString");
                }
                else
                {
                    DetailRetenidosLocales.Visible = false;
                }
            }
            else
            {
                DetailTrasladadosLocales.Visible = false;
                DetailRetenidosLocales.Visible = false;
            }

            if (_CFDIProcess.AddendaDrateLinPropina != null)
            {
                DetailPropina.Visible = true;
            }
            else
            {
                DetailPropina.Visible = false;
            }

            if (_CFDIProcess.ComprobanteV33.Impuestos != null)
            {
                // Traslados
                if (_CFDIProcess.ComprobanteV33.Impuestos.Traslados != null)
                {
                    DetailTrasladados.DataSource = _CFDIProcess.ComprobanteV33.Impuestos.Traslados;
                    xrCelTImpuesto.DataBindings.Add("Text", null, "Impuesto");
                    xrCelTTasaCuota.DataBindings.Add("Text", null, "TasaOCuotaString");
                    xrCelTFactor.DataBindings.Add("Text", null, "TipoFactor");
                    xrCelTImporte.DataBindings.Add("Text", null, "ImporteString");
                }
                else
                {
                    DetailTrasladados.Visible = false;
                }

                // Retenciones
                if (_CFDIProcess.ComprobanteV33.Impuestos.Retenciones != null)
                {
                    DetailRetenidos.DataSource = _CFDIProcess.ComprobanteV33.Impuestos.Retenciones;
                    xrCelRImpuesto.DataBindings.Add("Text", null, "Impuesto");
                    xrCelRTasaCuota.DataBindings.Add("Text", null, "TasaOCuota");
                    xrCelRFactor.DataBindings.Add("Text", null, "TipoFactor");
                    xrCelRImporte.DataBindings.Add("Text", null, "ImporteString");
                }
                else
                {
                    DetailRetenidos.Visible = false;
                }
            }
            else
            {
                DetailTrasladados.Visible = false;
                DetailRetenidos.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.DetailTrasladados = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrCelTImpuesto = new XRTableCell();
            this.xrCelTFactor = new XRTableCell();
            this.xrCelTTasaCuota = new XRTableCell();
            this.xrCelTImporte = new XRTableCell();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrControlStyleTitulos = new XRControlStyle();
            this.DetailRetenidos = new DetailReportBand();
            this.Detail2 = new DetailBand();
            this.xrTable6 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrCelRImpuesto = new XRTableCell();
            this.xrCelRFactor = new XRTableCell();
            this.xrCelRTasaCuota = new XRTableCell();
            this.xrCelRImporte = new XRTableCell();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrTable5 = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.DetailReport = new DetailReportBand();
            this.Detail3 = new DetailBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCellTotalFinal = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell9 = new XRTableCell();
            this.DetailPropina = new DetailReportBand();
            this.Detail8 = new DetailBand();
            this.xrTable16 = new XRTable();
            this.xrTableRow20 = new XRTableRow();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableRow21 = new XRTableRow();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableRow23 = new XRTableRow();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableRow22 = new XRTableRow();
            this.xrTableCell24 = new XRTableCell();
            this.DetailReport2 = new DetailReportBand();
            this.Detail10 = new DetailBand();
            this.xrTable18 = new XRTable();
            this.xrTableRow25 = new XRTableRow();
            this.xrTableCell27 = new XRTableCell();
            this.GroupHeader6 = new GroupHeaderBand();
            this.xrTable17 = new XRTable();
            this.xrTableRow24 = new XRTableRow();
            this.xrTableCell26 = new XRTableCell();
            this.DetailTrasladadosLocales = new DetailReportBand();
            this.Detail4 = new DetailBand();
            this.xrTable8 = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.xrCelTLImpuesto = new XRTableCell();
            this.xrCelTLTasa = new XRTableCell();
            this.xrCelTLImporte = new XRTableCell();
            this.GroupHeader3 = new GroupHeaderBand();
            this.xrTable7 = new XRTable();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.DetailRetenidosLocales = new DetailReportBand();
            this.Detail5 = new DetailBand();
            this.xrTable10 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.xrCelRLImpuestos = new XRTableCell();
            this.xrCelRLTasa = new XRTableCell();
            this.xrCelRLImporte = new XRTableCell();
            this.GroupHeader4 = new GroupHeaderBand();
            this.xrTable9 = new XRTable();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.DetailConstructora = new DetailReportBand();
            this.DetailEstimacion = new DetailBand();
            this.xrTable12 = new XRTable();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.DetailAmortizacion = new DetailReportBand();
            this.Detail7 = new DetailBand();
            this.xrTable13 = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.GroupHeader5 = new GroupHeaderBand();
            this.xrTable11 = new XRTable();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.DetailReport1 = new DetailReportBand();
            this.Detail9 = new DetailBand();
            this.xrTable14 = new XRTable();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableRow18 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.DetailConstructoraTotal = new DetailReportBand();
            this.Detail6 = new DetailBand();
            this.xrTable15 = new XRTable();
            this.xrTableRow19 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.Detail.HeightF = 75F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.Font = new Font("Arial", 7F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow2, this.xrTableRow5 });
            this.xrTable1.SizeF = new SizeF(327F, 75F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "xrControlStyleTitulos";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "SUBTOTALES";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 3D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell4, this.xrTableCell6 });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Subtotal";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell4.Weight = 2.250000013424423D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteV33.SubtotalString") });
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell6.Weight = 0.7499999865755771D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell3, this.xrTableCell5 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Descuento";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 2.250000013424423D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteV33.DescuentoString") });
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.7499999865755771D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 11F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // DetailTrasladados
            // 
            this.DetailTrasladados.Bands.AddRange(new Band[] { this.Detail1, this.GroupHeader1 });
            this.DetailTrasladados.Level = 1;
            this.DetailTrasladados.Name = "DetailTrasladados";
            this.DetailTrasladados.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.Detail1.HeightF = 25F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = BorderSide.All;
            this.xrTable2.Font = new Font("Arial", 7F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow3 });
            this.xrTable2.SizeF = new SizeF(326.9999F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrCelTImpuesto, this.xrCelTFactor, this.xrCelTTasaCuota, this.xrCelTImporte });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrCelTImpuesto
            // 
            this.xrCelTImpuesto.Name = "xrCelTImpuesto";
            this.xrCelTImpuesto.StylePriority.UseTextAlignment = false;
            this.xrCelTImpuesto.Text = "xrCelTImpuesto";
            this.xrCelTImpuesto.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelTImpuesto.Weight = 1D;
            // 
            // xrCelTFactor
            // 
            this.xrCelTFactor.Name = "xrCelTFactor";
            this.xrCelTFactor.StylePriority.UseTextAlignment = false;
            this.xrCelTFactor.Text = "xrCelTFactor";
            this.xrCelTFactor.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelTFactor.Weight = 1D;
            // 
            // xrCelTTasaCuota
            // 
            this.xrCelTTasaCuota.Name = "xrCelTTasaCuota";
            this.xrCelTTasaCuota.StylePriority.UseTextAlignment = false;
            this.xrCelTTasaCuota.Text = "xrCelTTasaCuota";
            this.xrCelTTasaCuota.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelTTasaCuota.Weight = 1D;
            // 
            // xrCelTImporte
            // 
            this.xrCelTImporte.Name = "xrCelTImporte";
            this.xrCelTImporte.StylePriority.UseTextAlignment = false;
            this.xrCelTImporte.Text = "xrCelTImporte";
            this.xrCelTImporte.TextAlignment = TextAlignment.MiddleRight;
            this.xrCelTImporte.Weight = 1D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrTable3 });
            this.GroupHeader1.HeightF = 25F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = BorderSide.All;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow4 });
            this.xrTable3.SizeF = new SizeF(326.9999F, 25F);
            this.xrTable3.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell2 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell2.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "xrControlStyleTitulos";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "IMPUESTOS TRASLADADOS";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 1D;
            // 
            // xrControlStyleTitulos
            // 
            this.xrControlStyleTitulos.Name = "xrControlStyleTitulos";
            this.xrControlStyleTitulos.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DetailRetenidos
            // 
            this.DetailRetenidos.Bands.AddRange(new Band[] { this.Detail2, this.GroupHeader2 });
            this.DetailRetenidos.Expanded = false;
            this.DetailRetenidos.Level = 3;
            this.DetailRetenidos.Name = "DetailRetenidos";
            this.DetailRetenidos.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new XRControl[] { this.xrTable6 });
            this.Detail2.HeightF = 25F;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable6
            // 
            this.xrTable6.Borders = BorderSide.All;
            this.xrTable6.Font = new Font("Arial", 7F);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable6.Rows.AddRange(new XRTableRow[] { this.xrTableRow9 });
            this.xrTable6.SizeF = new SizeF(326.9999F, 25F);
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UsePadding = false;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] { this.xrCelRImpuesto, this.xrCelRFactor, this.xrCelRTasaCuota, this.xrCelRImporte });
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrCelRImpuesto
            // 
            this.xrCelRImpuesto.Name = "xrCelRImpuesto";
            this.xrCelRImpuesto.StylePriority.UseTextAlignment = false;
            this.xrCelRImpuesto.Text = "xrCelTImpuesto";
            this.xrCelRImpuesto.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelRImpuesto.Weight = 1D;
            // 
            // xrCelRFactor
            // 
            this.xrCelRFactor.Name = "xrCelRFactor";
            this.xrCelRFactor.StylePriority.UseTextAlignment = false;
            this.xrCelRFactor.Text = "xrCelTFactor";
            this.xrCelRFactor.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelRFactor.Weight = 1D;
            // 
            // xrCelRTasaCuota
            // 
            this.xrCelRTasaCuota.Name = "xrCelRTasaCuota";
            this.xrCelRTasaCuota.StylePriority.UseTextAlignment = false;
            this.xrCelRTasaCuota.Text = "xrCelTTasaCuota";
            this.xrCelRTasaCuota.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelRTasaCuota.Weight = 1D;
            // 
            // xrCelRImporte
            // 
            this.xrCelRImporte.Name = "xrCelRImporte";
            this.xrCelRImporte.StylePriority.UseTextAlignment = false;
            this.xrCelRImporte.Text = "xrCelTImporte";
            this.xrCelRImporte.TextAlignment = TextAlignment.MiddleRight;
            this.xrCelRImporte.Weight = 1D;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.xrTable5 });
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = BorderSide.All;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] { this.xrTableRow8 });
            this.xrTable5.SizeF = new SizeF(326.9999F, 25F);
            this.xrTable5.StylePriority.UseBorders = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] { this.xrTableCell8 });
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StyleName = "xrControlStyleTitulos";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "IMPUESTOS RETENIDOS";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 1D;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new Band[] { this.Detail3, this.DetailPropina, this.DetailReport2 });
            this.DetailReport.Level = 6;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new XRControl[] { this.xrTable4 });
            this.Detail3.HeightF = 50F;
            this.Detail3.Name = "Detail3";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = BorderSide.All;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow6, this.xrTableRow7 });
            this.xrTable4.SizeF = new SizeF(327F, 50F);
            this.xrTable4.StylePriority.UseBorders = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCellTotalFinal });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCellTotalFinal
            // 
            this.xrTableCellTotalFinal.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCellTotalFinal.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCellTotalFinal.Name = "xrTableCellTotalFinal";
            this.xrTableCellTotalFinal.StyleName = "xrControlStyleTitulos";
            this.xrTableCellTotalFinal.StylePriority.UseBorders = false;
            this.xrTableCellTotalFinal.StylePriority.UseFont = false;
            this.xrTableCellTotalFinal.StylePriority.UseTextAlignment = false;
            this.xrTableCellTotalFinal.Text = "TOTAL FACTURADO";
            this.xrTableCellTotalFinal.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCellTotalFinal.Weight = 3D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrTableCell9 });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteV33.TotalString") });
            this.xrTableCell9.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 3D;
            // 
            // DetailPropina
            // 
            this.DetailPropina.Bands.AddRange(new Band[] { this.Detail8 });
            this.DetailPropina.Level = 0;
            this.DetailPropina.Name = "DetailPropina";
            // 
            // Detail8
            // 
            this.Detail8.Controls.AddRange(new XRControl[] { this.xrTable16 });
            this.Detail8.HeightF = 100F;
            this.Detail8.Name = "Detail8";
            // 
            // xrTable16
            // 
            this.xrTable16.Borders = BorderSide.All;
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new XRTableRow[] { this.xrTableRow20, this.xrTableRow21, this.xrTableRow23, this.xrTableRow22 });
            this.xrTable16.SizeF = new SizeF(327F, 100F);
            this.xrTable16.StylePriority.UseBorders = false;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new XRTableCell[] { this.xrTableCell21 });
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell21.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StyleName = "xrControlStyleTitulos";
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "PROPINA";
            this.xrTableCell21.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 3D;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new XRTableCell[] { this.xrTableCell23 });
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "AddendaDrateLinPropina.Propina", "{0:c2}") });
            this.xrTableCell23.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell23.Weight = 3D;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new XRTableCell[] { this.xrTableCell25 });
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Font = new Font("Arial", 8.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StyleName = "xrControlStyleTitulos";
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "TOTAL PAGADO";
            this.xrTableCell25.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell25.Weight = 3D;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new XRTableCell[] { this.xrTableCell24 });
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "AddendaDrateLinPropina.TotalPagado", "{0:c2}") });
            this.xrTableCell24.Font = new Font("Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 3D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new Band[] { this.Detail10, this.GroupHeader6 });
            this.DetailReport2.DataMember = "AddendaDrateLinLeyenda";
            this.DetailReport2.Level = 1;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail10
            // 
            this.Detail10.Controls.AddRange(new XRControl[] { this.xrTable18 });
            this.Detail10.HeightF = 25F;
            this.Detail10.Name = "Detail10";
            // 
            // xrTable18
            // 
            this.xrTable18.Borders = BorderSide.All;
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(0.000222524F, 0F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable18.Rows.AddRange(new XRTableRow[] { this.xrTableRow25 });
            this.xrTable18.SizeF = new SizeF(327F, 25F);
            this.xrTable18.StylePriority.UseBorders = false;
            this.xrTable18.StylePriority.UsePadding = false;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new XRTableCell[] { this.xrTableCell27 });
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "AddendaDrateLinLeyenda.LeyendaPiePagina") });
            this.xrTableCell27.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell27.Weight = 1D;
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new XRControl[] { this.xrTable17 });
            this.GroupHeader6.HeightF = 25F;
            this.GroupHeader6.Name = "GroupHeader6";
            // 
            // xrTable17
            // 
            this.xrTable17.Borders = BorderSide.All;
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new XRTableRow[] { this.xrTableRow24 });
            this.xrTable17.SizeF = new SizeF(327F, 25F);
            this.xrTable17.StylePriority.UseBorders = false;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new XRTableCell[] { this.xrTableCell26 });
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell26.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StyleName = "xrControlStyleTitulos";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "OBSERVACIONES";
            this.xrTableCell26.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell26.Weight = 1D;
            // 
            // DetailTrasladadosLocales
            // 
            this.DetailTrasladadosLocales.Bands.AddRange(new Band[] { this.Detail4, this.GroupHeader3 });
            this.DetailTrasladadosLocales.Level = 2;
            this.DetailTrasladadosLocales.Name = "DetailTrasladadosLocales";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new XRControl[] { this.xrTable8 });
            this.Detail4.HeightF = 25F;
            this.Detail4.Name = "Detail4";
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = BorderSide.All;
            this.xrTable8.Font = new Font("Arial", 7F);
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable8.Rows.AddRange(new XRTableRow[] { this.xrTableRow11 });
            this.xrTable8.SizeF = new SizeF(327F, 25F);
            this.xrTable8.StylePriority.UseBorders = false;
            this.xrTable8.StylePriority.UseFont = false;
            this.xrTable8.StylePriority.UsePadding = false;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] { this.xrCelTLImpuesto, this.xrCelTLTasa, this.xrCelTLImporte });
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrCelTLImpuesto
            // 
            this.xrCelTLImpuesto.Name = "xrCelTLImpuesto";
            this.xrCelTLImpuesto.StylePriority.UseTextAlignment = false;
            this.xrCelTLImpuesto.Text = "xrCelTLImpuesto";
            this.xrCelTLImpuesto.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelTLImpuesto.Weight = 1.500000163487008D;
            // 
            // xrCelTLTasa
            // 
            this.xrCelTLTasa.Name = "xrCelTLTasa";
            this.xrCelTLTasa.StylePriority.UseTextAlignment = false;
            this.xrCelTLTasa.Text = "xrCelTLTasa";
            this.xrCelTLTasa.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelTLTasa.Weight = 0.7499995912824803D;
            // 
            // xrCelTLImporte
            // 
            this.xrCelTLImporte.Name = "xrCelTLImporte";
            this.xrCelTLImporte.StylePriority.UseTextAlignment = false;
            this.xrCelTLImporte.Text = "xrCelTLImporte";
            this.xrCelTLImporte.TextAlignment = TextAlignment.MiddleRight;
            this.xrCelTLImporte.Weight = 0.7500002452305118D;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new XRControl[] { this.xrTable7 });
            this.GroupHeader3.HeightF = 25F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = BorderSide.All;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new XRTableRow[] { this.xrTableRow10 });
            this.xrTable7.SizeF = new SizeF(326.9999F, 25F);
            this.xrTable7.StylePriority.UseBorders = false;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] { this.xrTableCell10 });
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell10.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StyleName = "xrControlStyleTitulos";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "IMPUESTOS TRASLADADOS LOCALES";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 1D;
            // 
            // DetailRetenidosLocales
            // 
            this.DetailRetenidosLocales.Bands.AddRange(new Band[] { this.Detail5, this.GroupHeader4 });
            this.DetailRetenidosLocales.Level = 5;
            this.DetailRetenidosLocales.Name = "DetailRetenidosLocales";
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new XRControl[] { this.xrTable10 });
            this.Detail5.HeightF = 25F;
            this.Detail5.Name = "Detail5";
            // 
            // xrTable10
            // 
            this.xrTable10.Borders = BorderSide.All;
            this.xrTable10.Font = new Font("Arial", 7F);
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable10.Rows.AddRange(new XRTableRow[] { this.xrTableRow13 });
            this.xrTable10.SizeF = new SizeF(326.9999F, 25F);
            this.xrTable10.StylePriority.UseBorders = false;
            this.xrTable10.StylePriority.UseFont = false;
            this.xrTable10.StylePriority.UsePadding = false;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] { this.xrCelRLImpuestos, this.xrCelRLTasa, this.xrCelRLImporte });
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrCelRLImpuestos
            // 
            this.xrCelRLImpuestos.Name = "xrCelRLImpuestos";
            this.xrCelRLImpuestos.StylePriority.UseTextAlignment = false;
            this.xrCelRLImpuestos.Text = "xrCelRLImpuestos";
            this.xrCelRLImpuestos.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelRLImpuestos.Weight = 1.499999836512992D;
            // 
            // xrCelRLTasa
            // 
            this.xrCelRLTasa.Name = "xrCelRLTasa";
            this.xrCelRLTasa.StylePriority.UseTextAlignment = false;
            this.xrCelRLTasa.Text = "xrCelRLTasa";
            this.xrCelRLTasa.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCelRLTasa.Weight = 0.7499997547694883D;
            // 
            // xrCelRLImporte
            // 
            this.xrCelRLImporte.Name = "xrCelRLImporte";
            this.xrCelRLImporte.StylePriority.UseTextAlignment = false;
            this.xrCelRLImporte.Text = "xrCelRLImporte";
            this.xrCelRLImporte.TextAlignment = TextAlignment.MiddleRight;
            this.xrCelRLImporte.Weight = 0.7500004087175196D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new XRControl[] { this.xrTable9 });
            this.GroupHeader4.HeightF = 25F;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = BorderSide.All;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new XRTableRow[] { this.xrTableRow12 });
            this.xrTable9.SizeF = new SizeF(327F, 25F);
            this.xrTable9.StylePriority.UseBorders = false;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] { this.xrTableCell11 });
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell11.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "xrControlStyleTitulos";
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "IMPUESTOS RETENIDOS LOCALES";
            this.xrTableCell11.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 1D;
            // 
            // DetailConstructora
            // 
            this.DetailConstructora.Bands.AddRange(new Band[] { this.DetailEstimacion, this.DetailAmortizacion, this.GroupHeader5, this.DetailReport1 });
            this.DetailConstructora.Level = 0;
            this.DetailConstructora.Name = "DetailConstructora";
            // 
            // DetailEstimacion
            // 
            this.DetailEstimacion.Controls.AddRange(new XRControl[] { this.xrTable12 });
            this.DetailEstimacion.HeightF = 25F;
            this.DetailEstimacion.Name = "DetailEstimacion";
            // 
            // xrTable12
            // 
            this.xrTable12.Borders = BorderSide.All;
            this.xrTable12.Font = new Font("Arial", 7F);
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable12.Rows.AddRange(new XRTableRow[] { this.xrTableRow15 });
            this.xrTable12.SizeF = new SizeF(326.9998F, 25F);
            this.xrTable12.StylePriority.UseBorders = false;
            this.xrTable12.StylePriority.UseFont = false;
            this.xrTable12.StylePriority.UsePadding = false;
            this.xrTable12.StylePriority.UseTextAlignment = false;
            this.xrTable12.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new XRTableCell[] { this.xrTableCell12, this.xrTableCell14 });
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Estimación (       )";
            this.xrTableCell12.Weight = 1.4999999533370147D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "AddendaDrateLinConstructora.Estimacion") });
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Weight = 0.5000000466629853D;
            // 
            // DetailAmortizacion
            // 
            this.DetailAmortizacion.Bands.AddRange(new Band[] { this.Detail7 });
            this.DetailAmortizacion.Level = 0;
            this.DetailAmortizacion.Name = "DetailAmortizacion";
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new XRControl[] { this.xrTable13 });
            this.Detail7.HeightF = 25F;
            this.Detail7.Name = "Detail7";
            // 
            // xrTable13
            // 
            this.xrTable13.Borders = BorderSide.All;
            this.xrTable13.Font = new Font("Arial", 7F);
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable13.Rows.AddRange(new XRTableRow[] { this.xrTableRow16 });
            this.xrTable13.SizeF = new SizeF(326.9998F, 25F);
            this.xrTable13.StylePriority.UseBorders = false;
            this.xrTable13.StylePriority.UseFont = false;
            this.xrTable13.StylePriority.UsePadding = false;
            this.xrTable13.StylePriority.UseTextAlignment = false;
            this.xrTable13.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new XRTableCell[] { this.xrTableCell7, this.xrTableCell15 });
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Amortización (       )";
            this.xrTableCell7.Weight = 1.4999999533370147D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "AddendaDrateLinConstructora.Amortizacion") });
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 0.5000000466629853D;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new XRControl[] { this.xrTable11 });
            this.GroupHeader5.HeightF = 25F;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // xrTable11
            // 
            this.xrTable11.Borders = BorderSide.All;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new XRTableRow[] { this.xrTableRow14 });
            this.xrTable11.SizeF = new SizeF(326.9998F, 25F);
            this.xrTable11.StylePriority.UseBorders = false;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new XRTableCell[] { this.xrTableCell13 });
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTableCell13.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StyleName = "xrControlStyleTitulos";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "TOTAL";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 1D;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new Band[] { this.Detail9 });
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail9
            // 
            this.Detail9.Controls.AddRange(new XRControl[] { this.xrTable14 });
            this.Detail9.HeightF = 50F;
            this.Detail9.Name = "Detail9";
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = BorderSide.All;
            this.xrTable14.Font = new Font("Arial", 7F);
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0.000222524F, 0F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable14.Rows.AddRange(new XRTableRow[] { this.xrTableRow17, this.xrTableRow18 });
            this.xrTable14.SizeF = new SizeF(326.9998F, 50F);
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UseFont = false;
            this.xrTable14.StylePriority.UsePadding = false;
            this.xrTable14.StylePriority.UseTextAlignment = false;
            this.xrTable14.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new XRTableCell[] { this.xrTableCell16, this.xrTableCell17 });
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "Subtotal";
            this.xrTableCell16.Weight = 1.4999999533370147D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteV33.SubTotal") });
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Weight = 0.5000000466629853D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new XRTableCell[] { this.xrTableCell18, this.xrTableCell19 });
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "Descuento";
            this.xrTableCell18.Weight = 1.4999999533370147D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteV33.Descuento") });
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Weight = 0.5000000466629853D;
            // 
            // DetailConstructoraTotal
            // 
            this.DetailConstructoraTotal.Bands.AddRange(new Band[] { this.Detail6 });
            this.DetailConstructoraTotal.Level = 4;
            this.DetailConstructoraTotal.Name = "DetailConstructoraTotal";
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new XRControl[] { this.xrTable15 });
            this.Detail6.HeightF = 25F;
            this.Detail6.Name = "Detail6";
            // 
            // xrTable15
            // 
            this.xrTable15.Borders = BorderSide.All;
            this.xrTable15.Font = new Font("Arial", 7F);
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(0.0001589457F, 0F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Padding = new PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable15.Rows.AddRange(new XRTableRow[] { this.xrTableRow19 });
            this.xrTable15.SizeF = new SizeF(326.9997F, 25F);
            this.xrTable15.StylePriority.UseBorders = false;
            this.xrTable15.StylePriority.UseFont = false;
            this.xrTable15.StylePriority.UsePadding = false;
            this.xrTable15.StylePriority.UseTextAlignment = false;
            this.xrTable15.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new XRTableCell[] { this.xrTableCell20, this.xrTableCell22 });
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "Total";
            this.xrTableCell20.Weight = 1.5000006532820986D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "AddendaDrateLinConstructora.Total") });
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Weight = 0.49999934671790136D;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(CfdiDescriptor);
            // 
            // xrSubImpuestosv2
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.DetailTrasladados,
                this.DetailRetenidos,
                this.DetailReport,
                this.DetailTrasladadosLocales,
                this.DetailRetenidosLocales,
                this.DetailConstructora,
                this.DetailConstructoraTotal});
            this.DataSource = this.bindingSource1;
            this.Margins = new Margins(0, 0, 10, 11);
            this.PageWidth = 327;
            this.PaperKind = PaperKind.Custom;
            this.StyleSheet.AddRange(new XRControlStyle[] { this.xrControlStyleTitulos });
            this.Version = "15.2";
            this.BeforePrint += new PrintEventHandler(this.xrSubImpuestos_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
