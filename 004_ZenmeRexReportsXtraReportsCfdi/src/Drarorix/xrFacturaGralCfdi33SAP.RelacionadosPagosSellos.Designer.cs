using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.Utils;

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport
    {
        //CompensacionSaldosAFavor
        private void InitializeComponentPart16()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator2 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.xrTableRow293.Weight = 1D;
            this.xrTableCell748.Name = "xrTableCell748";
            this.xrTableCell748.StyleName = "xrControlStyleTitulos";
            this.xrTableCell748.Text = "Compensación de saldo a favor";
            this.xrTableCell748.Weight = 3D;
            // 
            // xrTableRow295
            // 
            this.xrTableRow295.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell749,
            this.xrTableCell750,
            this.xrTableCell751});
            this.xrTableRow295.Name = "xrTableRow295";
            this.xrTableRow295.Weight = 1D;
            //
            // xrTableCell749
            //
            this.xrTableCell749.Name = "xrTableCell749";
            this.xrTableCell749.StyleName = "xrControlStyleTitulos";
            this.xrTableCell749.Text = "Saldo a favor";
            this.xrTableCell749.Weight = 1D;
            //
            // xrTableCell750
            //
            this.xrTableCell750.Name = "xrTableCell750";
            this.xrTableCell750.StyleName = "xrControlStyleTitulos";
            this.xrTableCell750.Text = "Año";
            this.xrTableCell750.Weight = 1D;
            //
            // xrTableCell751
            //
            this.xrTableCell751.Name = "xrTableCell751";
            this.xrTableCell751.StyleName = "xrControlStyleTitulos";
            this.xrTableCell751.Text = "Remanente de saldo a favor";
            this.xrTableCell751.Weight = 1D;
            //
            // xrTableRow296
            //
            this.xrTableRow296.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellComSalFavSaldo,
            this.xrCellComSalFavAnio,
            this.xrCellComSalFavRemanente});
            this.xrTableRow296.Name = "xrTableRow296";
            this.xrTableRow296.Weight = 1D;
            //
            // xrCellComSalFavSaldo
            //
            this.xrCellComSalFavSaldo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.CompensacionSaldosAFavor.SaldoAFavor")});
            this.xrCellComSalFavSaldo.Name = "xrCellComSalFavSaldo";
            this.xrCellComSalFavSaldo.StylePriority.UseTextAlignment = false;
            this.xrCellComSalFavSaldo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellComSalFavSaldo.Weight = 1D;
            //
            // xrCellComSalFavAnio
            //
            this.xrCellComSalFavAnio.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.CompensacionSaldosAFavor.Año")});
            this.xrCellComSalFavAnio.Name = "xrCellComSalFavAnio";
            this.xrCellComSalFavAnio.StylePriority.UseTextAlignment = false;
            this.xrCellComSalFavAnio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellComSalFavAnio.Weight = 1D;
            //
            // xrCellComSalFavRemanente
            //
            this.xrCellComSalFavRemanente.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComplementoNomina12.OtrosPagos.CompensacionSaldosAFavor.RemanenteSalFav")});
            this.xrCellComSalFavRemanente.Name = "xrCellComSalFavRemanente";
            this.xrCellComSalFavRemanente.StylePriority.UseTextAlignment = false;
            this.xrCellComSalFavRemanente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellComSalFavRemanente.Weight = 1D;

            // 
            // DetailCFDIRelacionados
            // 
            this.DetailCFDIRelacionados.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail71,
            this.GroupHeader2});
            this.DetailCFDIRelacionados.Expanded = false;
            this.DetailCFDIRelacionados.Level = 32;
            this.DetailCFDIRelacionados.Name = "DetailCFDIRelacionados";
            // 
            // Detail71
            // 
            this.Detail71.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail71.HeightF = 25F;
            this.Detail71.Name = "Detail71";
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow32});
            this.xrTable5.SizeF = new System.Drawing.SizeF(786.9809F, 25F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellUUIDCfdiRelacionado});
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1;
            // 
            // cellUUIDCfdiRelacionado
            // 
            this.cellUUIDCfdiRelacionado.Name = "cellUUIDCfdiRelacionado";
            this.cellUUIDCfdiRelacionado.Weight = 1;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable1 });
            this.GroupHeader2.HeightF = 87.5F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 12.5F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow35,
            this.xrTableRow39,
            this.xrTableRow30});
            this.xrTable1.SizeF = new System.Drawing.SizeF(786.9809F, 75F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32});
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 1;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.Text = "CFDI Relacionados";
            this.xrTableCell32.Weight = 2;
            // 
            // xrTableRow39
            // 
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTipoRelacion});
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 1;
            // 
            // xrTableCellTipoRelacion
            // 
            this.xrTableCellTipoRelacion.Name = "xrTableCellTipoRelacion";
            this.xrTableCellTipoRelacion.Text = "xrTableCellTipoRelacion";
            this.xrTableCellTipoRelacion.Weight = 2;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26});
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.Text = "FOLIO FISCAL";
            this.xrTableCell26.Weight = 2;
            //
            // DetailPagos
            //
            this.DetailPagos.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]{
                this.Detail72,
                this.DetailPagosDatosExtra,
                this.DetailPagosDoctos
            });
            this.DetailPagos.Expanded = false;
            this.DetailPagos.Level = 33;
            this.DetailPagos.Name = "DetailPagos";
            this.DetailPagos.Visible = false;
            //
            // Detail72
            //
            this.Detail72.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                this.xrTablePagos
            });
            this.Detail72.HeightF = 110F;
            this.Detail72.Name = "Detail72";
            // 
            // xrTablePagos
            // 
            this.xrTablePagos.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTablePagos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTablePagos.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 9.999974F);
            this.xrTablePagos.Name = "xrTablePagos";
            this.xrTablePagos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow47,
                this.xrTableRow55,
                this.xrTableRow56,
                this.xrTableRow57,
                this.xrTableRow58
            });
            this.xrTablePagos.SizeF = new System.Drawing.SizeF(786.9811F, 100F);
            this.xrTablePagos.StylePriority.UseBorders = false;
            this.xrTablePagos.StylePriority.UseFont = false;
            this.xrTablePagos.StylePriority.UseTextAlignment = false;
            this.xrTablePagos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow47
            // 
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 1;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Complemento de pagos";
            this.xrTableCell7.Weight = 3;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
                this.xrTableCell38,
                this.xrTableCell39,
                this.xrTableCell40
            });
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1;
            //
            // xrTableCell38
            //
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Text = "Fecha";
            this.xrTableCell38.Weight = 1D;
            //
            // xrTableCell39
            //
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Text = "Forma de pago";
            this.xrTableCell39.Weight = 1D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Text = "Moneda";
            this.xrTableCell40.Weight = 1;
            //
            // xrTableRow56
            //
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
                this.cellPagoFecha,
                this.cellPagoForma,
                this.cellPagoMoneda
            });
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1;
            // 
            // cellPagoFecha
            // 
            this.cellPagoFecha.Name = "cellPagoFecha";
            this.cellPagoFecha.Weight = 1;
            // 
            // cellPagoForma
            // 
            this.cellPagoForma.Name = "cellPagoForma";
            this.cellPagoForma.Weight = 1;
            // 
            // cellPagoMoneda
            // 
            this.cellPagoMoneda.Name = "cellPagoMoneda";
            this.cellPagoMoneda.Weight = 1;
            //
            // xrTableRow57
            //
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
                this.xrTableCell42,
                this.xrTableCell44,
                this.xrTableCell45
            });
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 1;

            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Text = "Tipo de cambio";
            this.xrTableCell42.Weight = 1;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Text = "Monto";
            this.xrTableCell44.Weight = 1;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Text = "Número de operación";
            this.xrTableCell45.Weight = 1;
            //
            // xrTableRow58
            //
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
                this.cellPagoTipoCambio,
                this.cellPagoMonto,
                this.cellPagoNumOperacion
            });
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 1;
            // 
            // cellPagoTipoCambio
            // 
            this.cellPagoTipoCambio.Name = "cellPagoTipoCambio";
            this.cellPagoTipoCambio.Weight = 1;
            // 
            // cellPagoMonto
            // 
            this.cellPagoMonto.Name = "cellPagoMonto";
            this.cellPagoMonto.Weight = 1;
            // 
            // cellPagoNumOperacion
            // 
            this.cellPagoNumOperacion.Name = "cellPagoNumOperacion";
            this.cellPagoNumOperacion.Weight = 1;
            //
            // DetailPagosDatosExtra
            //
            this.DetailPagosDatosExtra.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]{
                this.Detail73
            });
            this.DetailPagosDatosExtra.Level = 0;
            this.DetailPagosDatosExtra.Name = "DetailPagosDatosExtra";
            //
            // Detail73
            //
            this.Detail73.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                this.xrTablePagosDatosExtra
            });
            this.Detail73.HeightF = 120F;
            this.Detail73.Name = "Detail73";
            // 
            // xrTablePagosDatosExtra
            // 
            this.xrTablePagosDatosExtra.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTablePagosDatosExtra.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTablePagosDatosExtra.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrTablePagosDatosExtra.Name = "xrTablePagosDatosExtra";
            this.xrTablePagosDatosExtra.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow300,
            this.xrTableRow301,
            this.xrTableRow302,
            this.xrTableRow303,
            this.xrTableRow297,
            this.xrTableRow304});
            this.xrTablePagosDatosExtra.SizeF = new System.Drawing.SizeF(786.9808F, 120F);
            this.xrTablePagosDatosExtra.StylePriority.UseBorders = false;
            this.xrTablePagosDatosExtra.StylePriority.UseFont = false;
            this.xrTablePagosDatosExtra.StylePriority.UseTextAlignment = false;
            this.xrTablePagosDatosExtra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow300
            // 
            this.xrTableRow300.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell52,
            this.xrTableCell59,
            this.xrTableCell64});
            this.xrTableRow300.Name = "xrTableRow300";
            this.xrTableRow300.Weight = 1;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Text = "RFC emisor cuenta ordenante";
            this.xrTableCell52.Weight = 1;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Text = "Nombre banco ordenante extranjero";
            this.xrTableCell59.Weight = 1;
            //
            // xrTableCell64
            //
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Text = "Cuenta ordenante";
            this.xrTableCell64.Weight = 1D;
            //
            // xrTableRow301
            //
            this.xrTableRow301.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
                this.cellPagoRFCOrdenante,
                this.cellPagoNombreBanco,
                this.cellPagoCuentaOrdenante
            });
            this.xrTableRow301.Name = "xrTableRow301";
            this.xrTableRow301.Weight = 1D;
            // 
            // cellPagoRFCOrdenante
            // 
            this.cellPagoRFCOrdenante.Name = "cellPagoRFCOrdenante";
            this.cellPagoRFCOrdenante.Weight = 1;
            // 
            // cellPagoNombreBanco
            // 
            this.cellPagoNombreBanco.Name = "cellPagoNombreBanco";
            this.cellPagoNombreBanco.Weight = 1;
            //
            // cellPagoCuentaOrdenante
            //
            this.cellPagoCuentaOrdenante.Name = "cellPagoCuentaOrdenante";
            this.cellPagoCuentaOrdenante.Weight = 1D;
            // xrTableRow302
            this.xrTableRow302.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell100,
            this.xrTableCell110,
            this.xrTableCell130});
            this.xrTableRow302.Name = "xrTableRow302";
            this.xrTableRow302.Weight = 1;
            //
            // xrTableCell100
            //
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Text = "RFC emisor cuenta beneficiaria";
            this.xrTableCell100.Weight = 1;
            //
            // xrTableCell110
            //
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Text = "Cuenta beneficiario";
            this.xrTableCell110.Weight = 1;
            //
            // xrTableCell130
            //
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Text = "Tipo de cadena";
            this.xrTableCell130.Weight = 1;
            //
            // xrTableRow303
            //
            this.xrTableRow303.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoRfcBeneficiario,
            this.cellPagoCuentaBeneficiario,
            this.cellPagoTipoCadena});
            this.xrTableRow303.Name = "xrTableRow303";
            this.xrTableRow303.Weight = 1;
            // 
            // cellPagoRfcBeneficiario
            // 
            this.cellPagoRfcBeneficiario.Name = "cellPagoRfcBeneficiario";
            this.cellPagoRfcBeneficiario.Weight = 1;
            // 
            // cellPagoCuentaBeneficiario
            // 
            this.cellPagoCuentaBeneficiario.Name = "cellPagoCuentaBeneficiario";
            this.cellPagoCuentaBeneficiario.Weight = 1;
            // 
            // cellPagoTipoCadena
            // 
            this.cellPagoTipoCadena.Name = "cellPagoTipoCadena";
            this.cellPagoTipoCadena.Weight = 1;
            //
            // xrTableRow297
            //
            this.xrTableRow297.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
                this.xrTableCell50,
                this.xrTableCell716,
                this.xrTableCell726
            });
            this.xrTableRow297.Name = "xrTableRow297";
            this.xrTableRow297.Weight = 1;
            //
            // xrTableCell50
            //
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Text = "Certificado de pago";
            this.xrTableCell50.Weight = 1D;
            //
            // xrTableCell716
            //
            this.xrTableCell716.Name = "xrTableCell716";
            this.xrTableCell716.Text = "Cadena de pago";
            this.xrTableCell716.Weight = 1D;
            //
            // xrTableCell726
            //
            this.xrTableCell726.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell726.Name = "xrTableCell726";
            this.xrTableCell726.StylePriority.UseBorders = false;
            this.xrTableCell726.Weight = 1D;
            //
            // xrTableRow304
            //
            this.xrTableRow304.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoCertificado,
            this.cellPagoCadena,
            this.xrTableCell731});
            this.xrTableRow304.Name = "xrTableRow304";
            this.xrTableRow304.Weight = 1;
            // 
            // cellPagoCertificado
            // 
            this.cellPagoCertificado.Name = "cellPagoCertificado";
            this.cellPagoCertificado.Weight = 1;
            // 
            // cellPagoCadena
            // 
            this.cellPagoCadena.Name = "cellPagoCadena";
            this.cellPagoCadena.Weight = 1;
            // 
            // xrTableCell731
            // 
            this.xrTableCell731.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell731.Name = "xrTableCell731";
            this.xrTableCell731.StylePriority.UseBorders = false;
            this.xrTableCell731.Weight = 1;
            //
            // DetailPagosDoctos
            //
            this.DetailPagosDoctos.Bands.AddRange(new DevExpress.XtraReports.UI.Band[]{
                this.Detail74,
                this.GroupHeader36
            });
            this.DetailPagosDoctos.Level = 1;
            this.DetailPagosDoctos.Name = "DetailPagosDoctos";
            //
            // Detail74
            //
            this.Detail74.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]{
                this.xrTablePagosDoctos
            });
            this.Detail74.HeightF = 20F;
            this.Detail74.Name = "Detail74";
            // 
            // xrTablePagosDoctos
            // 
            this.xrTablePagosDoctos.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTablePagosDoctos.Font = new System.Drawing.Font("Arial", 8F);
            this.xrTablePagosDoctos.LocationFloat = new DevExpress.Utils.PointFloat(6.578477F, 0F);
            this.xrTablePagosDoctos.Name = "xrTablePagosDoctos";
            this.xrTablePagosDoctos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow308
            });
            this.xrTablePagosDoctos.SizeF = new System.Drawing.SizeF(786.9808F, 20F);
            this.xrTablePagosDoctos.StylePriority.UseBorders = false;
            this.xrTablePagosDoctos.StylePriority.UseFont = false;
            this.xrTablePagosDoctos.StylePriority.UseTextAlignment = false;
            this.xrTablePagosDoctos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow308
            // 
            this.xrTableRow308.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDoctoUuid,
            this.cellDoctoSerie,
            this.cellDoctoFolio,
            this.cellDoctoParcialidad,
            this.cellDoctoSaldoAnterior,
            this.cellDoctoImporte,
            this.cellDoctoInsoluto});
            this.xrTableRow308.Name = "xrTableRow308";
            this.xrTableRow308.Weight = 1;
            // 
            // cellDoctoUuid
            // 
            this.cellDoctoUuid.Name = "cellDoctoUuid";
            this.cellDoctoUuid.Weight = 1.9496032928146683;
            // 
            // cellDoctoSerie
            // 
            this.cellDoctoSerie.Name = "cellDoctoSerie";
            this.cellDoctoSerie.Weight = 0.5559466747164721;
            // 
            // cellDoctoFolio
            // 
            this.cellDoctoFolio.Name = "cellDoctoFolio";
            this.cellDoctoFolio.Weight = 0.6222046214048776;
            // 
            // cellDoctoParcialidad
            // 
            this.cellDoctoParcialidad.Name = "cellDoctoParcialidad";
            this.cellDoctoParcialidad.Weight = 1.0494425927064852;
            // 
            // cellDoctoSaldoAnterior
            // 
            this.cellDoctoSaldoAnterior.Name = "cellDoctoSaldoAnterior";
            this.cellDoctoSaldoAnterior.Weight = 0.9409347704374469;
            // 
            // cellDoctoImporte
            // 
            this.cellDoctoImporte.Name = "cellDoctoImporte";
            this.cellDoctoImporte.Weight = 0.940935584776452;
            // 
            // cellDoctoInsoluto
            // 
            this.cellDoctoInsoluto.Name = "cellDoctoInsoluto";
            this.cellDoctoInsoluto.Weight = 0.9409324631435984;

            // 
            // GroupHeader36
            // 
            this.GroupHeader36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable114});
            this.GroupHeader36.HeightF = 54.58333F;
            this.GroupHeader36.Name = "GroupHeader36";
            // 
            // xrTable114
            // 
            this.xrTable114.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable114.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable114.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 14.58333F);
            this.xrTable114.Name = "xrTable114";
            this.xrTable114.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow306,
            this.xrTableRow305});
            this.xrTable114.SizeF = new System.Drawing.SizeF(786.981F, 40F);
            this.xrTable114.StylePriority.UseBorders = false;
            this.xrTable114.StylePriority.UseFont = false;
            this.xrTable114.StylePriority.UseTextAlignment = false;
            this.xrTable114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow306
            // 
            this.xrTableRow306.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell747});
            this.xrTableRow306.Name = "xrTableRow306";
            this.xrTableRow306.Weight = 1;
            // 
            // xrTableCell747
            // 
            this.xrTableCell747.Name = "xrTableCell747";
            this.xrTableCell747.Text = "Documentos relacionados";
            this.xrTableCell747.Weight = 6.087799161975363;
            // 
            // xrTableRow305
            // 
            this.xrTableRow305.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell732,
            this.xrTableCell733,
            this.xrTableCell737,
            this.xrTableCell742,
            this.xrTableCell744,
            this.xrTableCell746,
            this.xrTableCell734});
            this.xrTableRow305.Name = "xrTableRow305";
            this.xrTableRow305.Weight = 1;
            // 
            // xrTableCell732
            // 
            this.xrTableCell732.Name = "xrTableCell732";
            this.xrTableCell732.Text = "UUID";
            this.xrTableCell732.Weight = 1.6955410957342723;
            // 
            // xrTableCell733
            // 
            this.xrTableCell733.Name = "xrTableCell733";
            this.xrTableCell733.Text = "Serie";
            this.xrTableCell733.Weight = 0.4834986587878046;
            // 
            // xrTableCell737
            // 
            this.xrTableCell737.Name = "xrTableCell737";
            this.xrTableCell737.Text = "Folio";
            this.xrTableCell737.Weight = 0.5411222816903479;
            // 
            // xrTableCell742
            // 
            this.xrTableCell742.Name = "xrTableCell742";
            this.xrTableCell742.Text = "Núm. de parcialidad";
            this.xrTableCell742.Weight = 0.9126849441371094;
            // 
            // xrTableCell744
            // 
            this.xrTableCell744.Name = "xrTableCell744";
            this.xrTableCell744.Text = "Saldo anterior";
            this.xrTableCell744.Weight = 0.8183173033931644;
            // 
            // xrTableCell746
            // 
            this.xrTableCell746.Name = "xrTableCell746";
            this.xrTableCell746.Text = "Importe pagado";
            this.xrTableCell746.Weight = 0.8183173033931644;
            // 
            // xrTableCell734
            // 
            this.xrTableCell734.Name = "xrTableCell734";
            this.xrTableCell734.Text = "Saldo insoluto";
            this.xrTableCell734.Weight = 0.8183175748394995;

            // 
            // DetailReport37
            // 
            this.DetailReport37.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail76});
            this.DetailReport37.Expanded = false;
            this.DetailReport37.Level = 0;
            this.DetailReport37.Name = "DetailReport37";
            // 
            // Detail76
            // 
            this.Detail76.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable13,
            this.brQr});
            this.Detail76.HeightF = 146F;
            this.Detail76.Name = "Detail76";
            // 
            // xrTable13
            // 
            this.xrTable13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable13.BorderWidth = 1.5F;
            this.xrTable13.Font = new System.Drawing.Font("Arial", 6F);
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(3.289596F, 2.00001F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow325,
            this.xrTableRow340,
            this.xrTableRow341,
            this.xrTableRow342,
            this.xrTableRow343,
            this.xrTableRow344});
            this.xrTable13.SizeF = new System.Drawing.SizeF(790.27F, 100F);
            this.xrTable13.StylePriority.UseBorders = false;
            this.xrTable13.StylePriority.UseBorderWidth = false;
            this.xrTable13.StylePriority.UseFont = false;
            this.xrTable13.StylePriority.UsePadding = false;
            this.xrTable13.StylePriority.UseTextAlignment = false;
            this.xrTable13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow325
            // 
            this.xrTableRow325.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell123,
            this.cellTituloEmpresa});
            this.xrTableRow325.Name = "xrTableRow325";
            this.xrTableRow325.Weight = 1;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell123.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.StylePriority.UseBorders = false;
            this.xrTableCell123.StylePriority.UseFont = false;
            this.xrTableCell123.StylePriority.UseTextAlignment = false;
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell123.Weight = 1.529205277196533;
            // 
            // cellTituloEmpresa
            // 
            this.cellTituloEmpresa.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            this.cellTituloEmpresa.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellTituloEmpresa.Multiline = true;
            this.cellTituloEmpresa.Name = "cellTituloEmpresa";
            this.cellTituloEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.cellTituloEmpresa.StyleName = "xrControlStyleTitulos";
            this.cellTituloEmpresa.StylePriority.UseBorders = false;
            this.cellTituloEmpresa.StylePriority.UseFont = false;
            this.cellTituloEmpresa.StylePriority.UsePadding = false;
            this.cellTituloEmpresa.StylePriority.UseTextAlignment = false;
            this.cellTituloEmpresa.Text = "SELLO DIGITAL DEL CFDI";
            this.cellTituloEmpresa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellTituloEmpresa.Weight = 5.9916223331529916;
            // 
            // xrTableRow340
            // 
            this.xrTableRow340.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell755,
            this.xrCell});
            this.xrTableRow340.Name = "xrTableRow340";
            this.xrTableRow340.Weight = 1;
            // 
            // xrTableCell755
            // 
            this.xrTableCell755.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell755.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell755.Name = "xrTableCell755";
            this.xrTableCell755.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell755.StylePriority.UseBorders = false;
            this.xrTableCell755.StylePriority.UseFont = false;
            this.xrTableCell755.StylePriority.UsePadding = false;
            this.xrTableCell755.StylePriority.UseTextAlignment = false;
            this.xrTableCell755.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell755.Weight = 1.5292052771965328;
            // 
            // xrCell
            // 
            this.xrCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Sello")});
            this.xrCell.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCell.Multiline = true;
            this.xrCell.Name = "xrCell";
            this.xrCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrCell.StylePriority.UseBorders = false;
            this.xrCell.StylePriority.UseFont = false;
            this.xrCell.StylePriority.UsePadding = false;
            this.xrCell.StylePriority.UseTextAlignment = false;
            this.xrCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrCell.Weight = 5.9916223331529918;
            // 
            // xrTableRow341
            // 
            this.xrTableRow341.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell757,
            this.xrTableCell773});
            this.xrTableRow341.Name = "xrTableRow341";
            this.xrTableRow341.Weight = 1;
            // 
            // xrTableCell757
            // 
            this.xrTableCell757.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell757.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell757.Name = "xrTableCell757";
            this.xrTableCell757.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell757.StylePriority.UseBorders = false;
            this.xrTableCell757.StylePriority.UseFont = false;
            this.xrTableCell757.StylePriority.UsePadding = false;
            this.xrTableCell757.StylePriority.UseTextAlignment = false;
            this.xrTableCell757.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell757.Weight = 1.5292052771965328;
            // 
            // xrTableCell773
            // 
            this.xrTableCell773.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell773.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell773.Name = "xrTableCell773";
            this.xrTableCell773.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell773.StylePriority.UseBorders = false;
            this.xrTableCell773.StylePriority.UseFont = false;
            this.xrTableCell773.StylePriority.UsePadding = false;
            this.xrTableCell773.StylePriority.UseTextAlignment = false;
            this.xrTableCell773.Text = "SELLO DIGITAL DEL SAT";
            this.xrTableCell773.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell773.Weight = 5.991622333152992;
            // 
            // xrTableRow342
            // 
            this.xrTableRow342.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell788,
            this.xrTableCell815});
            this.xrTableRow342.Name = "xrTableRow342";
            this.xrTableRow342.Weight = 1;
            // 
            // xrTableCell788
            // 
            this.xrTableCell788.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell788.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell788.Name = "xrTableCell788";
            this.xrTableCell788.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell788.StylePriority.UseBorders = false;
            this.xrTableCell788.StylePriority.UseFont = false;
            this.xrTableCell788.StylePriority.UsePadding = false;
            this.xrTableCell788.StylePriority.UseTextAlignment = false;
            this.xrTableCell788.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell788.Weight = 1.5292035346216775;
            // 
            // xrTableCell815
            // 
            this.xrTableCell815.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell815.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SelloSat")});
            this.xrTableCell815.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell815.Name = "xrTableCell815";
            this.xrTableCell815.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell815.StylePriority.UseBorders = false;
            this.xrTableCell815.StylePriority.UseFont = false;
            this.xrTableCell815.StylePriority.UsePadding = false;
            this.xrTableCell815.StylePriority.UseTextAlignment = false;
            this.xrTableCell815.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell815.Weight = 5.9916240757278473;
            // 
            // xrTableRow343
            // 
            this.xrTableRow343.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell816,
            this.xrTableCell817});
            this.xrTableRow343.Name = "xrTableRow343";
            this.xrTableRow343.Weight = 1;
            // 
            // xrTableCell816
            // 
            this.xrTableCell816.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell816.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell816.Name = "xrTableCell816";
            this.xrTableCell816.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell816.StylePriority.UseBorders = false;
            this.xrTableCell816.StylePriority.UseFont = false;
            this.xrTableCell816.StylePriority.UsePadding = false;
            this.xrTableCell816.StylePriority.UseTextAlignment = false;
            this.xrTableCell816.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell816.Weight = 1.5292052771965328;
            // 
            // xrTableCell817
            // 
            this.xrTableCell817.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell817.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell817.Name = "xrTableCell817";
            this.xrTableCell817.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell817.StylePriority.UseBorders = false;
            this.xrTableCell817.StylePriority.UseFont = false;
            this.xrTableCell817.StylePriority.UsePadding = false;
            this.xrTableCell817.StylePriority.UseTextAlignment = false;
            this.xrTableCell817.Text = "CADENA ORIGINAL DEL COMPOLEMENTO DE CERTIFICACIÓN DEL SAT";
            this.xrTableCell817.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell817.Weight = 5.9916223331529916;
            // 
            // xrTableRow344
            // 
            this.xrTableRow344.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell818,
            this.cellCadenaOriginal});
            this.xrTableRow344.Name = "xrTableRow344";
            this.xrTableRow344.Weight = 1;
            // 
            // xrTableCell818
            // 
            this.xrTableCell818.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell818.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell818.Name = "xrTableCell818";
            this.xrTableCell818.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell818.StylePriority.UseBorders = false;
            this.xrTableCell818.StylePriority.UseFont = false;
            this.xrTableCell818.StylePriority.UsePadding = false;
            this.xrTableCell818.StylePriority.UseTextAlignment = false;
            this.xrTableCell818.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell818.Weight = 1.5292055676256755;
            // 
            // cellCadenaOriginal
            // 
            this.cellCadenaOriginal.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellCadenaOriginal.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellCadenaOriginal.Name = "cellCadenaOriginal";
            this.cellCadenaOriginal.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.cellCadenaOriginal.StylePriority.UseBorders = false;
            this.cellCadenaOriginal.StylePriority.UseFont = false;
            this.cellCadenaOriginal.StylePriority.UsePadding = false;
            this.cellCadenaOriginal.StylePriority.UseTextAlignment = false;
            this.cellCadenaOriginal.Text = "cellCadenaOriginal";
            this.cellCadenaOriginal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellCadenaOriginal.Weight = 5.9916220427238487;
            // 
            // brQr
            // 
            this.brQr.AutoModule = true;
            this.brQr.LocationFloat = new DevExpress.Utils.PointFloat(18.5F, 16F);
            this.brQr.Module = 3.5F;
            this.brQr.Name = "brQr";
            this.brQr.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.brQr.ShowText = false;
            this.brQr.SizeF = new System.Drawing.SizeF(130F, 130F);
            this.brQr.StylePriority.UsePadding = false;
            this.brQr.StylePriority.UseTextAlignment = false;
            qrCodeGenerator2.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator2.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
            this.brQr.Symbology = qrCodeGenerator2;
            this.brQr.Text = "?re=XAXX010101000&rr=XAXX010101000&tt=1234567890.123456&id=ad662d33-6934-459c-a128" +
    "-BDf0393f0f44";
            this.brQr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow349
            // 
            this.xrTableRow349.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell29,
            this.xrTableCell832,
            this.xrTableCell827});
            this.xrTableRow349.Name = "xrTableRow349";
            this.xrTableRow349.Weight = 1;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UsePadding = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell29.Weight = 3.9439628751484372;
            // 
            // xrTableCell827
            // 
            this.xrTableCell827.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Emisor.Rfc")});
            this.xrTableCell827.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell827.Name = "xrTableCell827";
            this.xrTableCell827.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell827.StylePriority.UseFont = false;
            this.xrTableCell827.StylePriority.UsePadding = false;
            this.xrTableCell827.StylePriority.UseTextAlignment = false;
            this.xrTableCell827.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell827.Weight = 5.025837760643534;
            // 
            // rfcCalculado
            // 
            this.rfcCalculado.Expression = "\'R.F.C. \' + [ComprobanteV33.Emisor.Rfc]";
            this.rfcCalculado.Name = "rfcCalculado";
            //
            // xrTableRow350
            //
            this.xrTableRow350.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
                this.xrTableCell828,
                this.xrTableCell833,
                this.xrCellRegimenFiscalCabecera
            });
            this.xrTableRow350.Name = "xrTableRow350";
            this.xrTableRow350.Weight = 1;
            // 
            // xrTableCell828
            // 
            this.xrTableCell828.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell828.Multiline = true;
            this.xrTableCell828.Name = "xrTableCell828";
            this.xrTableCell828.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell828.StylePriority.UseFont = false;
            this.xrTableCell828.StylePriority.UsePadding = false;
            this.xrTableCell828.StylePriority.UseTextAlignment = false;
            this.xrTableCell828.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell828.Weight = 3.894167257357532;
            // 
            // xrCellRegimenFiscalCabecera
            // 
            this.xrCellRegimenFiscalCabecera.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrCellRegimenFiscalCabecera.Name = "xrCellRegimenFiscalCabecera";
            this.xrCellRegimenFiscalCabecera.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrCellRegimenFiscalCabecera.StylePriority.UseFont = false;
            this.xrCellRegimenFiscalCabecera.StylePriority.UsePadding = false;
            this.xrCellRegimenFiscalCabecera.StylePriority.UseTextAlignment = false;
            this.xrCellRegimenFiscalCabecera.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrCellRegimenFiscalCabecera.Weight = 5.025839528418376;
            //
            // xrTableCell834
            //
            this.xrTableCell834.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell834.Name = "xrTableCell834";
            this.xrTableCell834.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell834.StylePriority.UseFont = false;
            this.xrTableCell834.StylePriority.UsePadding = false;
            this.xrTableCell834.StylePriority.UseTextAlignment = false;
            this.xrTableCell834.Text = "DOMICILIO FISCAL:";
            this.xrTableCell834.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell834.Weight = 8.339423043903984;
            //
            // xrTableCell835
            //
            this.xrTableCell835.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell835.Name = "xrTableCell835";
            this.xrTableCell835.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell835.StylePriority.UseFont = false;
            this.xrTableCell835.StylePriority.UsePadding = false;
            this.xrTableCell835.StylePriority.UseTextAlignment = false;
            this.xrTableCell835.Text = "LUGAR DE EXPEDICIÓN:";
            this.xrTableCell835.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell835.Weight = 3.3135841346646906;
            //
            // xrTableCell833
            //
            this.xrTableCell833.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell833.Name = "xrTableCell833";
            this.xrTableCell833.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell833.StylePriority.UseFont = false;
            this.xrTableCell833.StylePriority.UsePadding = false;
            this.xrTableCell833.StylePriority.UseTextAlignment = false;
            this.xrTableCell833.Text = "REGIMEN FISCAL:";
            this.xrTableCell833.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell833.Weight = 3.3135840701754637;
            //
            // xrTableCell832
            //
            this.xrTableCell832.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell832.Name = "xrTableCell832";
            this.xrTableCell832.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell832.StylePriority.UseFont = false;
            this.xrTableCell832.StylePriority.UsePadding = false;
            this.xrTableCell832.StylePriority.UseTextAlignment = false;
            this.xrTableCell832.Text = "R.F.C.";
            this.xrTableCell832.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell832.Weight = 3.2637902201593993;
            // 
            // xrTableCell837
            // 
            this.xrTableCell837.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold);
            this.xrTableCell837.Multiline = true;
            this.xrTableCell837.Name = "xrTableCell837";
            this.xrTableCell837.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell837.StylePriority.UseFont = false;
            this.xrTableCell837.StylePriority.UsePadding = false;
            this.xrTableCell837.StylePriority.UseTextAlignment = false;
            this.xrTableCell837.Text = "SUCURSAL:\r\n";
            this.xrTableCell837.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell837.Weight = 3.313591239168534;
            //
            // xrTableRow351
            //
            this.xrTableRow351.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
                this.xrTableCell838,
                this.xrCellDomicilioFiscalEmisor
            });
            this.xrTableRow351.Name = "xrTableRow351";
            this.xrTableRow351.Weight = 1;
            // 
            // xrTableCell838
            // 
            this.xrTableCell838.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell838.Name = "xrTableCell838";
            this.xrTableCell838.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell838.StylePriority.UseFont = false;
            this.xrTableCell838.StylePriority.UsePadding = false;
        }
    }
}
