using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer setup.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrFacturaGralCfdi33POS));
            this.xrCellProdImporte.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Conceptos.Importe")});
            this.xrCellProdImporte.Name = "xrCellProdImporte";
            this.xrCellProdImporte.StylePriority.UseBorders = false;
            this.xrCellProdImporte.StylePriority.UseTextAlignment = false;
            this.xrCellProdImporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellProdImporte.Weight = 0.5588600059258716;
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTable6.BorderWidth = 1.5F;
            this.xrTable6.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(3.289602F, 12.99998F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.xrTable6.SizeF = new System.Drawing.SizeF(792.9257F, 25F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseBorderWidth = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell67,
            this.xrTableCell68,
            this.xrTableCell126,
            this.xrTableCell10,
            this.xrTableCell69,
            this.xrTableCell36,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrTableCell31,
            this.xrTableCell822,
            this.xrTableCell72,
            this.xrTableCell823});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            this.xrTableCell67.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell67.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell67.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell67.Multiline = true;
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StyleName = "xrControlStyleTitulos";
            this.xrTableCell67.StylePriority.UseFont = false;
            this.xrTableCell67.StylePriority.UseTextAlignment = false;
            this.xrTableCell67.Text = "CANT";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell67.Weight = 0.29785520753902783D;
            this.xrTableCell68.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell68.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StyleName = "xrControlStyleTitulos";
            this.xrTableCell68.StylePriority.UseFont = false;
            this.xrTableCell68.Text = "UM";
            this.xrTableCell68.Weight = 0.37231902966667374D;
            this.xrTableCell69.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell69.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StyleName = "xrControlStyleTitulos";
            this.xrTableCell69.StylePriority.UseFont = false;
            this.xrTableCell69.Text = "CLAVE SAT";
            this.xrTableCell69.Weight = 0.5957104373658735D;
            this.xrTableCell36.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell36.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell36.Multiline = true;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StyleName = "xrControlStyleTitulos";
            this.xrTableCell36.StylePriority.UseFont = false;
            this.xrTableCell36.Text = "DESCRIPCIÓN";
            this.xrTableCell36.Weight = 1.560662049890295D;
            this.xrTableCell70.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StyleName = "xrControlStyleTitulos";
            this.xrTableCell70.StylePriority.UseFont = false;
            this.xrTableCell70.Text = "IVA";
            this.xrTableCell70.Weight = 0.37231901500747644D;
            this.xrTableCell71.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell71.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell71.Multiline = true;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StyleName = "xrControlStyleTitulos";
            this.xrTableCell71.StylePriority.UseFont = false;
            this.xrTableCell71.Text = "IEPS";
            this.xrTableCell71.Weight = 0.37231901973149595D;
            this.xrTableCell31.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell31.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StyleName = "xrControlStyleTitulos";
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.Text = "IVA";
            this.xrTableCell31.Weight = 0.5212466310035782D;
            this.xrTableCell822.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell822.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell822.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell822.Name = "xrTableCell822";
            this.xrTableCell822.StyleName = "xrControlStyleTitulos";
            this.xrTableCell822.StylePriority.UseBackColor = false;
            this.xrTableCell822.StylePriority.UseFont = false;
            this.xrTableCell822.Text = "IEPS";
            this.xrTableCell822.Weight = 0.5212466322224628D;
            this.xrTableCell72.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell72.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell72.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StyleName = "xrControlStyleTitulos";
            this.xrTableCell72.StylePriority.UseFont = false;
            this.xrTableCell72.Text = "P. UNITARIO";
            this.xrTableCell72.Weight = 0.5957104153889001D;
            this.xrTableCell823.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell823.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell823.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell823.Name = "xrTableCell823";
            this.xrTableCell823.StyleName = "xrControlStyleTitulos";
            this.xrTableCell823.StylePriority.UseBackColor = false;
            this.xrTableCell823.StylePriority.UseFont = false;
            this.xrTableCell823.Text = "IMPORTE";
            this.xrTableCell823.Weight = 0.6950385038291285D;
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable116,
            this.xrPageInfo3,
            this.xrLabel21,
            this.xrLabel20,
            this.xrLabel14,
            this.xrPageInfo1,
            this.xrLabel5,
            this.xrLabel1,
            this.xrPictureBoxZallalin,
            this.lbTextoV,
            this.xrPageInfoV});
            this.PageFooter.HeightF = 53.54187F;
            this.PageFooter.Name = "PageFooter";
            this.xrTable116.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable116.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable116.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrTable116.LocationFloat = new DevExpress.Utils.PointFloat(552.8763F, 0F);
            this.xrTable116.Name = "xrTable116";
            this.xrTable116.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.xrTable116.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow317});
            this.xrTable116.SizeF = new System.Drawing.SizeF(240.6833F, 17F);
            this.xrTable116.StylePriority.UseBorders = false;
            this.xrTable116.StylePriority.UseFont = false;
            this.xrTable116.StylePriority.UseForeColor = false;
            this.xrTable116.StylePriority.UsePadding = false;
            this.xrTable116.StylePriority.UseTextAlignment = false;
            this.xrTable116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableRow317.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellPieSerieFolio});
            this.xrTableRow317.Name = "xrTableRow317";
            this.xrTableRow317.Weight = 1D;
            this.xrCellPieSerieFolio.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCellPieSerieFolio.Name = "xrCellPieSerieFolio";
            this.xrCellPieSerieFolio.StylePriority.UseFont = false;
            this.xrCellPieSerieFolio.StylePriority.UseTextAlignment = false;
            this.xrCellPieSerieFolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellPieSerieFolio.Weight = 3.0058879264103453D;
            this.xrPageInfo3.Font = new System.Drawing.Font("Trebuchet MS", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(774.4075F, 17.45834F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(19.15173F, 20.00005F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            this.xrPageInfo3.StylePriority.UseForeColor = false;
            this.xrPageInfo3.StylePriority.UseTextAlignment = false;
            this.xrPageInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel21.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(755.0338F, 17.00001F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(19.37372F, 20.00005F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseForeColor = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = " de ";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel20.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(680.0219F, 17.45834F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(55.47943F, 20.00005F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseForeColor = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Página ";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel14.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(562.7892F, 37.5002F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(113.4706F, 15.6251F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseForeColor = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Fecha de impresión: ";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo1.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrPageInfo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrPageInfo1.Format = "{0:dd/MM/yyyy HH:mm:ss}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(676.2598F, 37.5002F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(117.2994F, 16.04167F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseForeColor = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel5.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(6.578573F, 35.5002F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(144.8449F, 15.62511F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "http://invoicing.example";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1.Font = new System.Drawing.Font("Trebuchet MS", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(6.578573F, 19.87495F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(113.4706F, 15.6251F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Facturación Electrónica";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPictureBoxZallalin.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleRight;
            this.xrPictureBoxZallalin.LocationFloat = new DevExpress.Utils.PointFloat(120.049F, 19.45839F);
            this.xrPictureBoxZallalin.Name = "xrPictureBoxZallalin";
            this.xrPictureBoxZallalin.SizeF = new System.Drawing.SizeF(43.9255F, 16.04167F);
            this.xrPictureBoxZallalin.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.lbTextoV.Font = new System.Drawing.Font("Trebuchet MS", 6F, System.Drawing.FontStyle.Bold);
            this.lbTextoV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbTextoV.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 3F);
            this.lbTextoV.Name = "lbTextoV";
            this.lbTextoV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTextoV.SizeF = new System.Drawing.SizeF(298.5734F, 16.04167F);
            this.lbTextoV.StylePriority.UseFont = false;
            this.lbTextoV.StylePriority.UseForeColor = false;
            this.lbTextoV.StylePriority.UseTextAlignment = false;
            this.lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            this.lbTextoV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfoV.Font = new System.Drawing.Font("Trebuchet MS", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfoV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.xrPageInfoV.LocationFloat = new DevExpress.Utils.PointFloat(735.5013F, 17.45834F);
            this.xrPageInfoV.Name = "xrPageInfoV";
            this.xrPageInfoV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoV.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfoV.SizeF = new System.Drawing.SizeF(18.87451F, 20.00008F);
            this.xrPageInfoV.StylePriority.UseFont = false;
            this.xrPageInfoV.StylePriority.UseForeColor = false;
            this.xrPageInfoV.StylePriority.UseTextAlignment = false;
            this.xrPageInfoV.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // DetailNomina
            this.DetailNomina.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailNomina.DataSource = bindingSource1;
            this.DetailNomina.Expanded = false;
            this.DetailNomina.Level = 5;
            this.DetailNomina.Name = "DetailNomina";
            this.DetailNomina.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // Detail3
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubDeduccion,
            this.xrSubPercepcion});
            this.Detail3.HeightF = 23F;
            this.Detail3.Name = "Detail3";
            // xrSubDeduccion
            this.xrSubDeduccion.LocationFloat = new DevExpress.Utils.PointFloat(401.6429F, 0F);
            this.xrSubDeduccion.Name = "xrSubDeduccion";
            this.xrSubDeduccion.SizeF = new System.Drawing.SizeF(391.9165F, 23F);
            // xrSubPercepcion
            this.xrSubPercepcion.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
            this.xrSubPercepcion.Name = "xrSubPercepcion";
            this.xrSubPercepcion.SizeF = new System.Drawing.SizeF(392F, 23F);
            // DetailEmpleado
            this.DetailEmpleado.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailEmpleadoLargo,
            this.DetailEmpleadoCorto});
            this.DetailEmpleado.DataSource = bindingSource1;
            this.DetailEmpleado.Expanded = false;
            this.DetailEmpleado.Level = 2;
            this.DetailEmpleado.Name = "DetailEmpleado";
            // DetailEmpleadoLargo
            this.DetailEmpleadoLargo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.DetailEmpleadoLargo.HeightF = 148.9381F;
            this.DetailEmpleadoLargo.Name = "DetailEmpleadoLargo";
            // xrTable2
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(6.578477F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow34,
            this.xrTableRow21,
            this.xrTableRow24,
            this.xrTableRow25,
            this.xrTableRow26,
            this.xrTableRow37,
            this.xrTableRow38});
            this.xrTable2.SizeF = new System.Drawing.SizeF(786.9808F, 140F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // xrTableRow34
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell121});
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 1;
            // xrTableCell121
            this.xrTableCell121.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.StyleName = "xrControlStyleTitulos";
            this.xrTableCell121.StylePriority.UseBackColor = false;
            this.xrTableCell121.StylePriority.UseFont = false;
            this.xrTableCell121.Text = "RECEPTOR";
            this.xrTableCell121.Weight = 5;
            // xrTableRow21
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell23,
            this.xrTableCell12,
            this.xrTableCell35});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1;
            // xrTableCell11
            this.xrTableCell11.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "xrControlStyleTitulos";
            this.xrTableCell11.StylePriority.UseBackColor = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "Nombre";
            this.xrTableCell11.Weight = 2;
            // xrTableCell23
            this.xrTableCell23.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StyleName = "xrControlStyleTitulos";
            this.xrTableCell23.StylePriority.UseBackColor = false;
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.Text = "RFC";
            this.xrTableCell23.Weight = 1;
            // xrTableCell12
            this.xrTableCell12.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StyleName = "xrControlStyleTitulos";
            this.xrTableCell12.StylePriority.UseBackColor = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.Text = "CURP";
            this.xrTableCell12.Weight = 1;
            // xrTableCell35
            this.xrTableCell35.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StyleName = "xrControlStyleTitulos";
            this.xrTableCell35.StylePriority.UseBackColor = false;
            this.xrTableCell35.StylePriority.UseFont = false;
            this.xrTableCell35.Text = "Núm. de empleado";
            this.xrTableCell35.Weight = 1;
            // xrTableRow24
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell51,
            this.xrTableCell54,
            this.xrTableCell56,
            this.xrTableCell57});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1;
            // xrTableCell51
            this.xrTableCell51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Weight = 2;
            // xrTableCell54
            this.xrTableCell54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReceptorRfc")});
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Weight = 1;
            // xrTableCell56
            this.xrTableCell56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Curp")});
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Weight = 1;
            // xrTableCell57
            this.xrTableCell57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.NumEmpleado")});
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Weight = 1;
            // xrTableRow25
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell73,
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell76,
            this.xrTableCell77});
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1;
            // xrTableCell73
            this.xrTableCell73.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StyleName = "xrControlStyleTitulos";
            this.xrTableCell73.StylePriority.UseBackColor = false;
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.Text = "NSS";
            this.xrTableCell73.Weight = 1;
            // xrTableCell74
            this.xrTableCell74.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StyleName = "xrControlStyleTitulos";
            this.xrTableCell74.StylePriority.UseBackColor = false;
            this.xrTableCell74.StylePriority.UseFont = false;
            this.xrTableCell74.Text = "Puesto";
            this.xrTableCell74.Weight = 1;
            // xrTableCell75
            this.xrTableCell75.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.StyleName = "xrControlStyleTitulos";
            this.xrTableCell75.StylePriority.UseBackColor = false;
            this.xrTableCell75.StylePriority.UseFont = false;
            this.xrTableCell75.Text = "Departamento";
            this.xrTableCell75.Weight = 1;
            // xrTableCell76
            this.xrTableCell76.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StyleName = "xrControlStyleTitulos";
            this.xrTableCell76.StylePriority.UseBackColor = false;
            this.xrTableCell76.StylePriority.UseFont = false;
            this.xrTableCell76.Text = "Tipo de Jornada";
            this.xrTableCell76.Weight = 1;
            // xrTableCell77
            this.xrTableCell77.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StyleName = "xrControlStyleTitulos";
            this.xrTableCell77.StylePriority.UseBackColor = false;
            this.xrTableCell77.StylePriority.UseFont = false;
            this.xrTableCell77.Text = "Tipo de contrato";
            this.xrTableCell77.Weight = 1;
            // xrTableRow26
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell80,
            this.xrTableCell87,
            this.xrTableCell94});
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1;
            // xrTableCell78
            this.xrTableCell78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.NumSeguridadSocial")});
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Weight = 1;
            // xrTableCell79
            this.xrTableCell79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Puesto")});
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Weight = 1;
            // xrTableCell80
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Departamento")});
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Weight = 1;
            // xrTableCell87
            this.xrTableCell87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.TipoJornadaString")});
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Weight = 1;
            // xrTableCell94
            this.xrTableCell94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.TipoContratoString")});
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Weight = 1;
            // xrTableRow37
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell43,
            this.xrTableCell97,
            this.xrTableCell98,
            this.xrTableCell105});
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 1;
            // xrTableCell9
            this.xrTableCell9.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StyleName = "xrControlStyleTitulos";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "Días Pagados";
            this.xrTableCell9.Weight = 1;
            // xrTableCell43
            this.xrTableCell43.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StyleName = "xrControlStyleTitulos";
            this.xrTableCell43.StylePriority.UseBackColor = false;
            this.xrTableCell43.StylePriority.UseFont = false;
            this.xrTableCell43.Text = "Fecha de Pago";
            this.xrTableCell43.Weight = 1;
            // xrTableCell97
            this.xrTableCell97.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.StyleName = "xrControlStyleTitulos";
            this.xrTableCell97.StylePriority.UseBackColor = false;
            this.xrTableCell97.StylePriority.UseFont = false;
            this.xrTableCell97.Text = "Inicio Pago";
            this.xrTableCell97.Weight = 1;
            // xrTableCell98
            this.xrTableCell98.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.StyleName = "xrControlStyleTitulos";
            this.xrTableCell98.StylePriority.UseBackColor = false;
            this.xrTableCell98.StylePriority.UseFont = false;
            this.xrTableCell98.Text = "Fin Pago";
            this.xrTableCell98.Weight = 1;
            // xrTableCell105
            this.xrTableCell105.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell105.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StylePriority.UseBorders = false;
            this.xrTableCell105.StylePriority.UseFont = false;
            this.xrTableCell105.Text = "Cuenta Bancaria";
            this.xrTableCell105.Weight = 1;
            // xrTableRow38
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell106,
            this.xrTableCell107,
            this.xrTableCell108,
            this.xrTableCell120,
            this.xrTableCell128});
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 1;
            // xrTableCell106
            this.xrTableCell106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.NumDiasPagados")});
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Weight = 1;
            // xrTableCell107
            this.xrTableCell107.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaPago", "{0:dd/MM/yyyy}")});
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.Weight = 1;
            // xrTableCell108
            this.xrTableCell108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaInicialPago", "{0:dd/MM/yyyy}")});
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Weight = 1;
            // xrTableCell120
            this.xrTableCell120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.FechaFinalPago", "{0:dd/MM/yyyy}")});
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.Weight = 1;
            // xrTableCell128
            this.xrTableCell128.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell128.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.CuentaBancaria")});
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.StylePriority.UseBorders = false;
            this.xrTableCell128.Weight = 1;
            // DetailEmpleadoCorto
            this.DetailEmpleadoCorto.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailEmpleadoCorto.DataSource = bindingSource1;
            this.DetailEmpleadoCorto.Level = 0;
            this.DetailEmpleadoCorto.Name = "DetailEmpleadoCorto";
            // Detail2
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail2.HeightF = 106.25F;
            this.Detail2.Name = "Detail2";
            // xrTable3
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(6.578477F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9});
            this.xrTable3.SizeF = new System.Drawing.SizeF(786.9808F, 100F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // xrTableRow5
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // xrTableCell13
            this.xrTableCell13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StyleName = "xrControlStyleTitulos";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UseForeColor = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Receptor";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 9;
            // xrTableRow6
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell19});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1;
            // xrTableCell15
            this.xrTableCell15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StyleName = "xrControlStyleTitulos";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UseForeColor = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Nombre";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 3;
            // xrTableCell16
            this.xrTableCell16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StyleName = "xrControlStyleTitulos";
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UseForeColor = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "RFC";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 3;
            // xrTableCell19
            this.xrTableCell19.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StyleName = "xrControlStyleTitulos";
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UseForeColor = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "CURP";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 3;
            // xrTableRow7
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNombreTrabaC,
            this.xrDireccionRC,
            this.xrRFCC});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1;
            // xrNombreTrabaC
            this.xrNombreTrabaC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ComprobanteV33.Receptor.Nombre")});
            this.xrNombreTrabaC.Name = "xrNombreTrabaC";
            this.xrNombreTrabaC.StylePriority.UseTextAlignment = false;
            this.xrNombreTrabaC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNombreTrabaC.Weight = 3;
            // xrDireccionRC
            this.xrDireccionRC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReceptorRfc")});
            this.xrDireccionRC.Name = "xrDireccionRC";
            this.xrDireccionRC.StylePriority.UseTextAlignment = false;
            this.xrDireccionRC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrDireccionRC.Weight = 3;
            // xrRFCC
            this.xrRFCC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nomina12.Receptor.Curp")});
            this.xrRFCC.Name = "xrRFCC";
            this.xrRFCC.StylePriority.UseTextAlignment = false;
            this.xrRFCC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRFCC.Weight = 3;
            // xrTableRow8
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell27});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1;
            // xrTableCell24
            this.xrTableCell24.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StyleName = "xrControlStyleTitulos";
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UseForeColor = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "Fecha de pago";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 3;
            // xrTableCell25
            this.xrTableCell25.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StyleName = "xrControlStyleTitulos";
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UseForeColor = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "Inicio Pago";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell25.Weight = 3;
            // xrTableCell27
            this.xrTableCell27.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StyleName = "xrControlStyleTitulos";
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UseForeColor = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "Fin Pago";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell27.Weight = 3;
        }
    }
}
