namespace ZenmeRex.Reports.XtraReports.Cfdi {
    public partial class xrFacturaGralCfdi33Ticket : DevExpress.XtraReports.UI.XtraReport {
			private void InitializeComponentPart14() {

            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StyleName = "xrControlStyleTitulos";
            this.xrTableCell42.Text = "Tipo de cambio";
            this.xrTableCell42.Weight = 1D;

            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StyleName = "xrControlStyleTitulos";
            this.xrTableCell44.Text = "Monto";
            this.xrTableCell44.Weight = 1D;

            this.xrTableCell45.Multiline = true;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StyleName = "xrControlStyleTitulos";
            this.xrTableCell45.Text = "Número de \r\noperación";
            this.xrTableCell45.Weight = 1D;

            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoTipoCambio,
            this.cellPagoMonto,
            this.cellPagoNumOperacion});
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 1D;

            this.cellPagoTipoCambio.Name = "cellPagoTipoCambio";
            this.cellPagoTipoCambio.StyleName = "xrControlStyleContenido";
            this.cellPagoTipoCambio.Weight = 1D;

            this.cellPagoMonto.Name = "cellPagoMonto";
            this.cellPagoMonto.StyleName = "xrControlStyleContenido";
            this.cellPagoMonto.Weight = 1D;

            this.cellPagoNumOperacion.Name = "cellPagoNumOperacion";
            this.cellPagoNumOperacion.StyleName = "xrControlStyleContenido";
            this.cellPagoNumOperacion.Weight = 1D;

            this.DetailPagosDatosExtra.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail73});
            this.DetailPagosDatosExtra.Level = 0;
            this.DetailPagosDatosExtra.Name = "DetailPagosDatosExtra";

            this.Detail73.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePagosDatosExtra});
            this.Detail73.HeightF = 150F;
            this.Detail73.Name = "Detail73";

            this.xrTablePagosDatosExtra.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTablePagosDatosExtra.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTablePagosDatosExtra.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTablePagosDatosExtra.Name = "xrTablePagosDatosExtra";
            this.xrTablePagosDatosExtra.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow300,
            this.xrTableRow301,
            this.xrTableRow302,
            this.xrTableRow303,
            this.xrTableRow297,
            this.xrTableRow304});
            this.xrTablePagosDatosExtra.SizeF = new System.Drawing.SizeF(280.7033F, 150F);
            this.xrTablePagosDatosExtra.StylePriority.UseBorders = false;
            this.xrTablePagosDatosExtra.StylePriority.UseFont = false;
            this.xrTablePagosDatosExtra.StylePriority.UseTextAlignment = false;
            this.xrTablePagosDatosExtra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrTableRow300.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell52,
            this.xrTableCell59,
            this.xrTableCell64});
            this.xrTableRow300.Name = "xrTableRow300";
            this.xrTableRow300.Weight = 1D;

            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StyleName = "xrControlStyleTitulos";
            this.xrTableCell52.Text = "RFC emisor cuenta ordenante";
            this.xrTableCell52.Weight = 1D;

            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.StyleName = "xrControlStyleTitulos";
            this.xrTableCell59.Text = "Nombre banco ordenante extranjero";
            this.xrTableCell59.Weight = 1D;

            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StyleName = "xrControlStyleTitulos";
            this.xrTableCell64.Text = "Cuenta ordenante";
            this.xrTableCell64.Weight = 1D;

            this.xrTableRow301.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoRFCOrdenante,
            this.cellPagoNombreBanco,
            this.cellPagoCuentaOrdenante});
            this.xrTableRow301.Name = "xrTableRow301";
            this.xrTableRow301.Weight = 1D;

            this.cellPagoRFCOrdenante.Name = "cellPagoRFCOrdenante";
            this.cellPagoRFCOrdenante.StyleName = "xrControlStyleContenido";
            this.cellPagoRFCOrdenante.Weight = 1D;

            this.cellPagoNombreBanco.Name = "cellPagoNombreBanco";
            this.cellPagoNombreBanco.StyleName = "xrControlStyleContenido";
            this.cellPagoNombreBanco.Weight = 1D;

            this.cellPagoCuentaOrdenante.Name = "cellPagoCuentaOrdenante";
            this.cellPagoCuentaOrdenante.StyleName = "xrControlStyleContenido";
            this.cellPagoCuentaOrdenante.Weight = 1D;

            this.xrTableRow302.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell100,
            this.xrTableCell110,
            this.xrTableCell130});
            this.xrTableRow302.Name = "xrTableRow302";
            this.xrTableRow302.Weight = 1D;

            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.StyleName = "xrControlStyleTitulos";
            this.xrTableCell100.Text = "RFC emisor cuenta beneficiaria";
            this.xrTableCell100.Weight = 1D;

            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.StyleName = "xrControlStyleTitulos";
            this.xrTableCell110.Text = "Cuenta beneficiario";
            this.xrTableCell110.Weight = 1D;

            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.StyleName = "xrControlStyleTitulos";
            this.xrTableCell130.Text = "Tipo de cadena";
            this.xrTableCell130.Weight = 1D;

            this.xrTableRow303.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoRfcBeneficiario,
            this.cellPagoCuentaBeneficiario,
            this.cellPagoTipoCadena});
            this.xrTableRow303.Name = "xrTableRow303";
            this.xrTableRow303.Weight = 1D;

            this.cellPagoRfcBeneficiario.Name = "cellPagoRfcBeneficiario";
            this.cellPagoRfcBeneficiario.StyleName = "xrControlStyleContenido";
            this.cellPagoRfcBeneficiario.Weight = 1D;

            this.cellPagoCuentaBeneficiario.Name = "cellPagoCuentaBeneficiario";
            this.cellPagoCuentaBeneficiario.StyleName = "xrControlStyleContenido";
            this.cellPagoCuentaBeneficiario.Weight = 1D;

            this.cellPagoTipoCadena.Name = "cellPagoTipoCadena";
            this.cellPagoTipoCadena.StyleName = "xrControlStyleContenido";
            this.cellPagoTipoCadena.Weight = 1D;

            this.xrTableRow297.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell50,
            this.xrTableCell716,
            this.xrTableCell726});
            this.xrTableRow297.Name = "xrTableRow297";
            this.xrTableRow297.Weight = 1D;

            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StyleName = "xrControlStyleTitulos";
            this.xrTableCell50.Text = "Certificado de pago";
            this.xrTableCell50.Weight = 1D;

            this.xrTableCell716.Name = "xrTableCell716";
            this.xrTableCell716.StyleName = "xrControlStyleTitulos";
            this.xrTableCell716.Text = "Cadena de pago";
            this.xrTableCell716.Weight = 1D;

            this.xrTableCell726.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell726.Name = "xrTableCell726";
            this.xrTableCell726.StylePriority.UseBorders = false;
            this.xrTableCell726.Weight = 1D;

            this.xrTableRow304.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPagoCertificado,
            this.cellPagoCadena,
            this.xrTableCell731});
            this.xrTableRow304.Name = "xrTableRow304";
            this.xrTableRow304.Weight = 1D;

            this.cellPagoCertificado.Name = "cellPagoCertificado";
            this.cellPagoCertificado.StyleName = "xrControlStyleContenido";
            this.cellPagoCertificado.Weight = 1D;

            this.cellPagoCadena.Name = "cellPagoCadena";
            this.cellPagoCadena.StyleName = "xrControlStyleContenido";
            this.cellPagoCadena.Weight = 1D;

            this.xrTableCell731.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell731.Name = "xrTableCell731";
            this.xrTableCell731.StyleName = "xrControlStyleContenido";
            this.xrTableCell731.Weight = 1D;

            this.DetailPagosDoctos.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail74,
            this.GroupHeader36});
            this.DetailPagosDoctos.Level = 1;
            this.DetailPagosDoctos.Name = "DetailPagosDoctos";

            this.Detail74.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail74.HeightF = 160F;
            this.Detail74.Name = "Detail74";

            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow38,
            this.xrTableRow305,
            this.xrTableRow308,
            this.xrTableRow326,
            this.xrTableRow327,
            this.xrTableRow328});
            this.xrTable3.SizeF = new System.Drawing.SizeF(280.7033F, 160F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;

            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StyleName = "xrControlStyleTitulos";
            this.xrTableCell14.Text = "UUID";
            this.xrTableCell14.Weight = 12.175598323950727D;

            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDoctoUuid});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;

            this.cellDoctoUuid.Font = new System.Drawing.Font("Arial", 8F);
            this.cellDoctoUuid.Name = "cellDoctoUuid";
            this.cellDoctoUuid.StyleName = "xrControlStyleContenido";
            this.cellDoctoUuid.Weight = 12.175598323950727D;

            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell20});
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 1D;

            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StyleName = "xrControlStyleTitulos";
            this.xrTableCell17.Text = "Serie";
            this.xrTableCell17.Weight = 6.0877991619753632D;

            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StyleName = "xrControlStyleTitulos";
            this.xrTableCell20.Text = "Folio";
            this.xrTableCell20.Weight = 6.0877991619753632D;

            this.xrTableRow305.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDoctoSerie,
            this.cellDoctoFolio});
            this.xrTableRow305.Name = "xrTableRow305";
            this.xrTableRow305.Weight = 1D;

            this.cellDoctoSerie.Font = new System.Drawing.Font("Arial", 8F);
            this.cellDoctoSerie.Name = "cellDoctoSerie";
            this.cellDoctoSerie.StyleName = "xrControlStyleContenido";
            this.cellDoctoSerie.Weight = 6.0877991619753632D;

            this.cellDoctoFolio.Font = new System.Drawing.Font("Arial", 8F);
            this.cellDoctoFolio.Name = "cellDoctoFolio";
            this.cellDoctoFolio.StyleName = "xrControlStyleContenido";
            this.cellDoctoFolio.Weight = 6.0877991619753632D;

            this.xrTableRow308.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCell25});
            this.xrTableRow308.Name = "xrTableRow308";
            this.xrTableRow308.Weight = 1D;

            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StyleName = "xrControlStyleTitulos";
            this.xrTableCell24.Text = "Núm. de parcialidad";
            this.xrTableCell24.Weight = 6.0877991619753632D;

            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StyleName = "xrControlStyleTitulos";
            this.xrTableCell25.Text = "Saldo anterior";
            this.xrTableCell25.Weight = 6.0877991619753632D;

            this.xrTableRow326.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDoctoParcialidad,
            this.cellDoctoSaldoAnterior});
            this.xrTableRow326.Name = "xrTableRow326";
            this.xrTableRow326.Weight = 1D;

            this.cellDoctoParcialidad.Font = new System.Drawing.Font("Arial", 8F);
            this.cellDoctoParcialidad.Name = "cellDoctoParcialidad";
            this.cellDoctoParcialidad.StyleName = "xrControlStyleContenido";
            this.cellDoctoParcialidad.Weight = 6.0877991619753632D;

            this.cellDoctoSaldoAnterior.Font = new System.Drawing.Font("Arial", 8F);
            this.cellDoctoSaldoAnterior.Name = "cellDoctoSaldoAnterior";
            this.cellDoctoSaldoAnterior.StyleName = "xrControlStyleContenido";
            this.cellDoctoSaldoAnterior.Weight = 6.0877991619753632D;

            this.xrTableRow327.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.xrTableCell53});
            this.xrTableRow327.Name = "xrTableRow327";
            this.xrTableRow327.Weight = 1D;

            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StyleName = "xrControlStyleTitulos";
            this.xrTableCell33.Text = "Importe pagado";
            this.xrTableCell33.Weight = 6.0877991619753632D;

            this.xrTableCell53.Multiline = true;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StyleName = "xrControlStyleTitulos";
            this.xrTableCell53.Text = "Saldo insoluto\r\n";
            this.xrTableCell53.Weight = 6.0877991619753632D;

            this.xrTableRow328.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDoctoImporte,
            this.cellDoctoInsoluto});
            this.xrTableRow328.Name = "xrTableRow328";
            this.xrTableRow328.Weight = 1D;

            this.cellDoctoImporte.Font = new System.Drawing.Font("Arial", 8F);
            this.cellDoctoImporte.Name = "cellDoctoImporte";
            this.cellDoctoImporte.StyleName = "xrControlStyleContenido";
            this.cellDoctoImporte.Weight = 6.0877991619753632D;

            this.cellDoctoInsoluto.Font = new System.Drawing.Font("Arial", 8F);
            this.cellDoctoInsoluto.Name = "cellDoctoInsoluto";
            this.cellDoctoInsoluto.StyleName = "xrControlStyleContenido";
            this.cellDoctoInsoluto.Weight = 6.0877991619753632D;

            this.GroupHeader36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable114});
            this.GroupHeader36.HeightF = 34.58334F;
            this.GroupHeader36.Name = "GroupHeader36";

            this.xrTable114.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable114.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable114.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.58333F);
            this.xrTable114.Name = "xrTable114";
            this.xrTable114.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow306});
            this.xrTable114.SizeF = new System.Drawing.SizeF(280.7033F, 20F);
            this.xrTable114.StylePriority.UseBorders = false;
            this.xrTable114.StylePriority.UseFont = false;
            this.xrTable114.StylePriority.UseTextAlignment = false;
            this.xrTable114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrTableRow306.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell747});
            this.xrTableRow306.Name = "xrTableRow306";
            this.xrTableRow306.Weight = 1D;

            this.xrTableCell747.Name = "xrTableCell747";
            this.xrTableCell747.StyleName = "xrControlStyleTitulos";
            this.xrTableCell747.Text = "Documentos relacionados";
            this.xrTableCell747.Weight = 6.0877991619753632D;

            this.xrControlStyleContenido.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrControlStyleContenido.Name = "xrControlStyleContenido";
            this.xrControlStyleContenido.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailDonatariaH,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter,
            this.DetailNomina,
            this.DetailEmpleado,
            this.DetailCliente,
            this.DetailDonatariaV,
            this.GroupFooterV,
            this.ghCabeceraV,
            this.DetailArtSerV,
            this.DetailECC,
            this.DetailDivisas,
            this.DetailLeyendaFiscal,
            this.DetailPfic,
            this.DetailTpe,
            this.DetailSpei,
            this.DetailCFDIRegistroFiscal,
            this.DetailPagoEnEspecie,
            this.DetailValeDespensa,
            this.DetailParcialConstruccion,
            this.DetailAerolinea,
            this.DetailVehiculoUsado,
            this.DetailConsumoCombustible,
            this.DetailNotarioPublico,
            this.DetailPorCuentaTercero,
            this.DetailDetallista,
            this.DetailAdendaADO,
            this.DetailINE,
            this.DetailHorasExtra,
            this.DetailAccionesoTitulos,
            this.DetailIncapacidades,
            this.DetailJubilaciones,
            this.DetailSeparacionIndemnizacion,
            this.DetailSubcontratacion,
            this.DetailSubsidioEmpleo,
            this.DetailCompensacionSaldoFavor,
            this.DetailCFDIRelacionados,
            this.DetailPagos});

            this.DataSource = bindingSource1;

            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 16, 0);
            this.PageWidth = 302;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.RollPaper = true;
            this.ShowPrintMarginsWarning = false;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyleTitulos,
            this.xrControlStyleOdd,
            this.xrControlStyleEven,
            this.xrControlStyle1,
            this.xrControlStyleContenido});
            this.Version = "15.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XrFacturaGralCfdi_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePagosDatosExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    		}
    	}
}
