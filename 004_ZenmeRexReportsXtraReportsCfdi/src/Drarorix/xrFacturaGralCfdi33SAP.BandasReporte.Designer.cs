namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    partial class xrFacturaGralCfdi33SAP
    {
        private void InitializeComponentPart17()
        {
            this.xrTableCell838.StylePriority.UseTextAlignment = false;
            this.xrTableCell838.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell838.Weight = 3.943963429838294D;

            this.xrCellDomicilioFiscalEmisor.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrCellDomicilioFiscalEmisor.Name = "xrCellDomicilioFiscalEmisor";
            this.xrCellDomicilioFiscalEmisor.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrCellDomicilioFiscalEmisor.StylePriority.UseFont = false;
            this.xrCellDomicilioFiscalEmisor.StylePriority.UsePadding = false;
            this.xrCellDomicilioFiscalEmisor.StylePriority.UseTextAlignment = false;
            this.xrCellDomicilioFiscalEmisor.Text = "xrCellDomicilioFiscalEmisor";
            this.xrCellDomicilioFiscalEmisor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellDomicilioFiscalEmisor.Weight = 8.289627426113078D;

            this.bindingSource1.DataSource = typeof(LandaNia.Utils.CfdiDescriptor);
            this.xrTableCell774.Font = new System.Drawing.Font("Arial", 7.5F);
            this.xrTableCell774.Name = "xrTableCell774";
            this.xrTableCell774.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.xrTableCell774.StylePriority.UseFont = false;
            this.xrTableCell774.StylePriority.UsePadding = false;
            this.xrTableCell774.StylePriority.UseTextAlignment = false;
            this.xrTableCell774.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell774.Weight = 3.894162583906948D;

            this.xrTableCell10.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.Text = "NO. IDENT.";
            this.xrTableCell10.Weight = 0.5957104373658735D;

            this.xrCellNoIdent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellNoIdent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.NoIdentificacion")});
            this.xrCellNoIdent.Name = "xrCellNoIdent";
            this.xrCellNoIdent.StylePriority.UseBorders = false;
            this.xrCellNoIdent.StylePriority.UseTextAlignment = false;
            this.xrCellNoIdent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellNoIdent.Weight = 0.47899304165151807D;

            this.xrTableCell126.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell126.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell126.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StylePriority.UseBackColor = false;
            this.xrTableCell126.StylePriority.UseBorders = false;
            this.xrTableCell126.StylePriority.UseFont = false;
            this.xrTableCell126.Text = "CUN";
            this.xrTableCell126.Weight = 0.5957104373658735D;

            this.xrCellCun.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellCun.Name = "xrCellCun";
            this.xrCellCun.StylePriority.UseBorders = false;
            this.xrCellCun.StylePriority.UseTextAlignment = false;
            this.xrCellCun.Text = "xrCellCun";
            this.xrCellCun.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellCun.Weight = 0.47899304165151807D;



            // 
            // xrFacturaGralCfdi33SAP
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.DetailDonatariaH,
				this.TopMargin,
				this.BottomMargin,
				this.PageHeader,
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
				this.DetailPagos,
				this.DetailReport37});

            base.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] { this.rfcCalculado });
			this.DataSource = this.bindingSource1;
			this.Font = new System.Drawing.Font("Arial", 8F);
            this.Margins = new System.Drawing.Printing.Margins(26, 23, 16, 9);
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
        this.xrControlStyleTitulos,
        this.xrControlStyleOdd,
        this.xrControlStyleEven,
        this.xrControlStyle1});
            this.Version = "15.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XrFacturaGralCfdi_BeforePrint);

			((System.ComponentModel.ISupportInitialize)(this.xrTable113)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable116)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable115)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable112)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable117)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.xrTablePagosDoctos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable114)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

	}
}
