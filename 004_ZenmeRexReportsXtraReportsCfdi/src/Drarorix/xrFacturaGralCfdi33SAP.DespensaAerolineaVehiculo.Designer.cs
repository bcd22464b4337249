#region

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Printing;
using DevExpress.Printing.Core.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

#endregion

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix {
    public partial class xrFacturaGralCfdi33SAP : XtraReport {
        /// <summary>
        /// Header and value rows share cell weights to keep columns aligned; construction and
        /// used-vehicle sections start hidden.
        /// </summary>
        private void InitializeComponentPart9() {
                xrTableRow114.Cells.AddRange(new XRTableCell[] {
                xrTableCell257,
                xrTableCell258,
                xrTableCell260,
                xrTableCell259});
                xrTableRow114.Name = "xrTableRow114";
                xrTableRow114.Weight = 1;
                xrTableCell257.Name = "xrTableCell257";
                xrTableCell257.StyleName = "xrControlStyleTitulos";
                xrTableCell257.Text = "Tipo de operación";
                xrTableCell257.Weight = 1.8849998878863499;
                xrTableCell258.Name = "xrTableCell258";
                xrTableCell258.StyleName = "xrControlStyleTitulos";
                xrTableCell258.Text = "Registro patronal";
                xrTableCell258.Weight = 1.8849999641803137;
                xrTableCell260.Name = "xrTableCell260";
                xrTableCell260.StyleName = "xrControlStyleTitulos";
                xrTableCell260.Text = "Número de cuenta";
                xrTableCell260.Weight = 1.884999997672794;
                xrTableCell259.Name = "xrTableCell259";
                xrTableCell259.StyleName = "xrControlStyleTitulos";
                xrTableCell259.Text = "Total";
                xrTableCell259.Weight = 1.8850035071941362;
                xrTableRow115.Cells.AddRange(new XRTableCell[] {
                xrTableCell261,
                xrTableCell262,
                xrTableCell263,
                xrTableCell264});
                xrTableRow115.Name = "xrTableRow115";
                xrTableRow115.Weight = 1;
                xrTableCell261.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.tipoOperacion")});
                xrTableCell261.Name = "xrTableCell261";
                xrTableCell261.StylePriority.UseTextAlignment = false;
                xrTableCell261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell261.Weight = 1.8849998878863499;
                xrTableCell262.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.registroPatronal")});
                xrTableCell262.Name = "xrTableCell262";
                xrTableCell262.StylePriority.UseTextAlignment = false;
                xrTableCell262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell262.Weight = 1.8849999641803137;
                xrTableCell263.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.numeroDeCuenta")});
                xrTableCell263.Name = "xrTableCell263";
                xrTableCell263.StylePriority.UseTextAlignment = false;
                xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell263.Weight = 1.884999997672794;
                xrTableCell264.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.total")});
                xrTableCell264.Name = "xrTableCell264";
                xrTableCell264.StylePriority.UseTextAlignment = false;
                xrTableCell264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell264.Weight = 1.8850035071941362;
                this.DetailReport.Bands.AddRange(new Band[] {
                    this.Detail16});
                this.DetailReport.DataSource = this.bindingSource1;
                this.DetailReport.Level = 0;
                this.DetailReport.Name = "DetailReport";
                this.Detail16.Controls.AddRange(new XRControl[] {
                    this.xrTable32});
                this.Detail16.HeightF = 89.58334F;
                this.Detail16.Name = "Detail16";
                this.xrTable32.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTable32.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
                this.xrTable32.Name = "xrTable32";
                this.xrTable32.Rows.AddRange(new XRTableRow[] {
                xrTableRow116,
                xrTableRow117,
                xrTableRow118,
                xrTableRow119});
                this.xrTable32.SizeF = new System.Drawing.SizeF(786.981F, 80F);
                this.xrTable32.StylePriority.UseBorders = false;
                xrTableRow116.Cells.AddRange(new XRTableCell[] {
                xrTableCell265,
                xrTableCell266,
                xrTableCell268,
                xrTableCell267});
                xrTableRow116.Name = "xrTableRow116";
                xrTableRow116.Weight = 1;
                xrTableCell265.Name = "xrTableCell265";
                xrTableCell265.StyleName = "xrControlStyleTitulos";
                xrTableCell265.Text = "Identificador";
                xrTableCell265.Weight = 1.8849963378906252;
                xrTableCell266.Name = "xrTableCell266";
                xrTableCell266.StyleName = "xrControlStyleTitulos";
                xrTableCell266.Text = "Fecha";
                xrTableCell266.Weight = 1.8849998474121092;
                xrTableCell268.Name = "xrTableCell268";
                xrTableCell268.StyleName = "xrControlStyleTitulos";
                xrTableCell268.Text = "R.F.C.";
                xrTableCell268.Weight = 1.8850007629394532;
                xrTableCell267.Name = "xrTableCell267";
                xrTableCell267.StyleName = "xrControlStyleTitulos";
                xrTableCell267.Text = "CURP";
                xrTableCell267.Weight = 1.8850024414062494;
                xrTableRow117.Cells.AddRange(new XRTableCell[] {
                xrTableCell269,
                xrTableCell270,
                xrTableCell271,
                xrTableCell272});
                xrTableRow117.Name = "xrTableRow117";
                xrTableRow117.Weight = 1;
                xrTableCell269.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.identificador")});
                xrTableCell269.Name = "xrTableCell269";
                xrTableCell269.StylePriority.UseTextAlignment = false;
                xrTableCell269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell269.Weight = 1.8849963378906252;
                xrTableCell270.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.fecha", "{0:dd/MM/yyyy}")});
                xrTableCell270.Name = "xrTableCell270";
                xrTableCell270.StylePriority.UseTextAlignment = false;
                xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell270.Weight = 1.8849998474121092;
                xrTableCell271.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.rfc")});
                xrTableCell271.Name = "xrTableCell271";
                xrTableCell271.StylePriority.UseTextAlignment = false;
                xrTableCell271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell271.Weight = 1.8850007629394532;
                xrTableCell272.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.curp")});
                xrTableCell272.Name = "xrTableCell272";
                xrTableCell272.StylePriority.UseTextAlignment = false;
                xrTableCell272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell272.Weight = 1.8850024414062494;
                xrTableRow118.Cells.AddRange(new XRTableCell[] {
                xrTableCell273,
                xrTableCell275,
                xrTableCell276});
                xrTableRow118.Name = "xrTableRow118";
                xrTableRow118.Weight = 1;
                xrTableCell273.Name = "xrTableCell273";
                xrTableCell273.StyleName = "xrControlStyleTitulos";
                xrTableCell273.Text = "Nombre";
                xrTableCell273.Weight = 3.769996337890625;
                xrTableCell275.Name = "xrTableCell275";
                xrTableCell275.StyleName = "xrControlStyleTitulos";
                xrTableCell275.Text = "Número de Seguro Social";
                xrTableCell275.Weight = 1.8850006103515626;
                xrTableCell276.Name = "xrTableCell276";
                xrTableCell276.StyleName = "xrControlStyleTitulos";
                xrTableCell276.Text = "Importe";
                xrTableCell276.Weight = 1.8850024414062494;
                xrTableRow119.Cells.AddRange(new XRTableCell[] {
                xrTableCell277,
                xrTableCell279,
                xrTableCell280});
                xrTableRow119.Name = "xrTableRow119";
                xrTableRow119.Weight = 1;
                xrTableCell277.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.nombre")});
                xrTableCell277.Name = "xrTableCell277";
                xrTableCell277.StylePriority.UseTextAlignment = false;
                xrTableCell277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell277.Weight = 3.769996337890625;
                xrTableCell279.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.numSeguridadSocial")});
                xrTableCell279.Name = "xrTableCell279";
                xrTableCell279.StylePriority.UseTextAlignment = false;
                xrTableCell279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell279.Weight = 1.8850006103515626;
                xrTableCell280.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.Conceptos.importe")});
                xrTableCell280.Name = "xrTableCell280";
                xrTableCell280.StylePriority.UseTextAlignment = false;
                xrTableCell280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell280.Weight = 1.8850024414062494;
                this.GroupHeader7.Controls.AddRange(new XRControl[] {
                    this.xrLabel11});
                this.GroupHeader7.HeightF = 39.66667F;
                this.GroupHeader7.Name = "GroupHeader7";
                this.xrLabel11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
                this.xrLabel11.Multiline = true;
                this.xrLabel11.Name = "xrLabel11";
                this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.xrLabel11.SizeF = new System.Drawing.SizeF(786.9809F, 39.66667F);
                this.xrLabel11.StylePriority.UseFont = false;
                this.xrLabel11.StylePriority.UseTextAlignment = false;
                this.xrLabel11.Text = "Complemento para integrar la información emitida por un prestador de servicios de " +
                    "monedero electrónico de vales de despensa";
                this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.DetailParcialConstruccion.Bands.AddRange(new Band[] {
                    this.Detail17});
                this.DetailParcialConstruccion.DataSource = this.bindingSource1;
                this.DetailParcialConstruccion.Expanded = false;
                this.DetailParcialConstruccion.Level = 23;
                this.DetailParcialConstruccion.Name = "DetailParcialConstruccion";
                this.DetailParcialConstruccion.ReportPrintOptions.PrintOnEmptyDataSource = false;
                this.DetailParcialConstruccion.Visible = false;
                this.Detail17.Controls.AddRange(new XRControl[] {
                    this.xrTable33,
                    this.xrLabel12});
                this.Detail17.HeightF = 183.0002F;
                this.Detail17.Name = "Detail17";
                this.xrTable33.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTable33.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 33.00018F);
                this.xrTable33.Name = "xrTable33";
                this.xrTable33.Rows.AddRange(new XRTableRow[] {
                xrTableRow120,
                xrTableRow121,
                xrTableRow122,
                xrTableRow123,
                xrTableRow124,
                xrTableRow125});
                this.xrTable33.SizeF = new System.Drawing.SizeF(786.981F, 150F);
                this.xrTable33.StylePriority.UseBorders = false;
                xrTableRow120.Cells.AddRange(new XRTableCell[] {
                xrTableCell274,
                xrTableCell278});
                xrTableRow120.Name = "xrTableRow120";
                xrTableRow120.Weight = 1;
                xrTableCell274.Multiline = true;
                xrTableCell274.Name = "xrTableCell274";
                xrTableCell274.StyleName = "xrControlStyleTitulos";
                xrTableCell274.Text = "Número de permiso, licencia o autorización de construcción";
                xrTableCell274.Weight = 3.7700001737347777;
                xrTableCell278.Name = "xrTableCell278";
                xrTableCell278.StyleName = "xrControlStyleTitulos";
                xrTableCell278.Text = "Referencia";
                xrTableCell278.Weight = 3.769998910737878;
                xrTableRow121.Cells.AddRange(new XRTableCell[] {
                xrTableCell281,
                xrTableCell282});
                xrTableRow121.Name = "xrTableRow121";
                xrTableRow121.Weight = 1;
                xrTableCell281.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.NumPerLicoAut")});
                xrTableCell281.Name = "xrTableCell281";
                xrTableCell281.StylePriority.UseTextAlignment = false;
                xrTableCell281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell281.Weight = 3.7700001737347777;
                xrTableCell282.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Referencia")});
                xrTableCell282.Name = "xrTableCell282";
                xrTableCell282.StylePriority.UseTextAlignment = false;
                xrTableCell282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell282.Weight = 3.769998910737878;
                xrTableRow122.Cells.AddRange(new XRTableCell[] {
                xrTableCell285,
                xrTableCell283,
                xrTableCell286,
                xrTableCell284});
                xrTableRow122.Name = "xrTableRow122";
                xrTableRow122.Weight = 1;
                xrTableCell285.Name = "xrTableCell285";
                xrTableCell285.StyleName = "xrControlStyleTitulos";
                xrTableCell285.Text = "Calle";
                xrTableCell285.Weight = 1.8850000868673888;
                xrTableCell283.Name = "xrTableCell283";
                xrTableCell283.StyleName = "xrControlStyleTitulos";
                xrTableCell283.Text = "Número Exterior";
                xrTableCell283.Weight = 1.8850000868673888;
                xrTableCell286.Name = "xrTableCell286";
                xrTableCell286.StyleName = "xrControlStyleTitulos";
                xrTableCell286.Text = "Número Interior";
                xrTableCell286.Weight = 1.884999455368939;
                xrTableCell284.Name = "xrTableCell284";
                xrTableCell284.StyleName = "xrControlStyleTitulos";
                xrTableCell284.Text = "Colonia";
                xrTableCell284.Weight = 1.884999455368939;
                xrTableRow123.Cells.AddRange(new XRTableCell[] {
                xrTableCell287,
                xrTableCell288,
                xrTableCell289,
                xrTableCell290});
                xrTableRow123.Name = "xrTableRow123";
                xrTableRow123.Weight = 1;
                xrTableCell287.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Calle")});
                xrTableCell287.Name = "xrTableCell287";
                xrTableCell287.StylePriority.UseTextAlignment = false;
                xrTableCell287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell287.Weight = 1.8850000868673888;
                xrTableCell288.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.NoExterior")});
                xrTableCell288.Name = "xrTableCell288";
                xrTableCell288.StylePriority.UseTextAlignment = false;
                xrTableCell288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell288.Weight = 1.8850000868673888;
                xrTableCell289.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.NoInterior")});
                xrTableCell289.Name = "xrTableCell289";
                xrTableCell289.StylePriority.UseTextAlignment = false;
                xrTableCell289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell289.Weight = 1.884999455368939;
                xrTableCell290.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Colonia")});
                xrTableCell290.Name = "xrTableCell290";
                xrTableCell290.StylePriority.UseTextAlignment = false;
                xrTableCell290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell290.Weight = 1.884999455368939;
                xrTableRow124.Cells.AddRange(new XRTableCell[] {
                xrTableCell291,
                xrTableCell292,
                xrTableCell293,
                xrTableCell294});
                xrTableRow124.Name = "xrTableRow124";
                xrTableRow124.Weight = 1;
                xrTableCell291.Name = "xrTableCell291";
                xrTableCell291.StyleName = "xrControlStyleTitulos";
                xrTableCell291.Text = "Localidad";
                xrTableCell291.Weight = 1.8850000868673888;
                xrTableCell292.Name = "xrTableCell292";
                xrTableCell292.StyleName = "xrControlStyleTitulos";
                xrTableCell292.Text = "Municipio";
                xrTableCell292.Weight = 1.8850000868673888;
                xrTableCell293.Name = "xrTableCell293";
                xrTableCell293.StyleName = "xrControlStyleTitulos";
                xrTableCell293.Text = "Estado";
                xrTableCell293.Weight = 1.884999455368939;
                xrTableCell294.Name = "xrTableCell294";
                xrTableCell294.StyleName = "xrControlStyleTitulos";
                xrTableCell294.Text = "Código Postal";
                xrTableCell294.Weight = 1.884999455368939;
                xrTableRow125.Cells.AddRange(new XRTableCell[] {
                xrTableCell295,
                xrTableCell296,
                xrTableCell297,
                xrTableCell298});
                xrTableRow125.Name = "xrTableRow125";
                xrTableRow125.Weight = 1;
                xrTableCell295.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Localidad")});
                xrTableCell295.Name = "xrTableCell295";
                xrTableCell295.StylePriority.UseTextAlignment = false;
                xrTableCell295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell295.Weight = 1.8850000868673888;
                xrTableCell296.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.Municipio")});
                xrTableCell296.Name = "xrTableCell296";
                xrTableCell296.StylePriority.UseTextAlignment = false;
                xrTableCell296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell296.Weight = 1.8850000868673888;
                xrTableCell297.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.EstadoString")});
                xrTableCell297.Name = "xrTableCell297";
                xrTableCell297.StylePriority.UseTextAlignment = false;
                xrTableCell297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell297.Weight = 1.884999455368939;
                xrTableCell298.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "ParcialesConstruccion.Inmueble.CodigoPostal")});
                xrTableCell298.Name = "xrTableCell298";
                xrTableCell298.StylePriority.UseTextAlignment = false;
                xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell298.Weight = 1.884999455368939;
                this.xrLabel12.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
                this.xrLabel12.Name = "xrLabel12";
                this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.xrLabel12.SizeF = new System.Drawing.SizeF(786.981F, 23F);
                this.xrLabel12.StylePriority.UseFont = false;
                this.xrLabel12.StylePriority.UseTextAlignment = false;
                this.xrLabel12.Text = "Complemento Servicios Parciales de Construcción";
                this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.DetailAerolinea.Bands.AddRange(new Band[] {
                    this.Detail18,
                    this.DetailReport1});
                this.DetailAerolinea.DataSource = this.bindingSource1;
                this.DetailAerolinea.Expanded = false;
                this.DetailAerolinea.Level = 24;
                this.DetailAerolinea.Name = "DetailAerolinea";
                this.Detail18.Controls.AddRange(new XRControl[] {
                    this.xrTable34,
                    this.xrLabel13});
                this.Detail18.HeightF = 73.00018F;
                this.Detail18.Name = "Detail18";
                this.xrTable34.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTable34.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 33.00018F);
                this.xrTable34.Name = "xrTable34";
                this.xrTable34.Rows.AddRange(new XRTableRow[] {
                xrTableRow126,
                xrTableRow127});
                this.xrTable34.SizeF = new System.Drawing.SizeF(786.981F, 39.99999F);
                this.xrTable34.StylePriority.UseBorders = false;
                xrTableRow126.Cells.AddRange(new XRTableCell[] {
                xrTableCell299,
                xrTableCell301});
                xrTableRow126.Name = "xrTableRow126";
                xrTableRow126.Weight = 1;
                xrTableCell299.Name = "xrTableCell299";
                xrTableCell299.StyleName = "xrControlStyleTitulos";
                xrTableCell299.Text = "Importe del TUA";
                xrTableCell299.Weight = 3.770000016513426;
                xrTableCell301.Name = "xrTableCell301";
                xrTableCell301.StyleName = "xrControlStyleTitulos";
                xrTableCell301.Text = "Total de cargos";
                xrTableCell301.Weight = 3.76921537655298;
                xrTableRow127.Cells.AddRange(new XRTableCell[] {
                xrTableCell300,
                xrTableCell302});
                xrTableRow127.Name = "xrTableRow127";
                xrTableRow127.Weight = 1;
                xrTableCell300.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.TUA")});
                xrTableCell300.Name = "xrTableCell300";
                xrTableCell300.StylePriority.UseTextAlignment = false;
                xrTableCell300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell300.Weight = 3.770000016513426;
                xrTableCell302.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.TotalCargos")});
                xrTableCell302.Name = "xrTableCell302";
                xrTableCell302.StylePriority.UseTextAlignment = false;
                xrTableCell302.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell302.Weight = 3.76921537655298;
                this.xrLabel13.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
                this.xrLabel13.Name = "xrLabel13";
                this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.xrLabel13.SizeF = new System.Drawing.SizeF(786.9809F, 23F);
                this.xrLabel13.StylePriority.UseFont = false;
                this.xrLabel13.StylePriority.UseTextAlignment = false;
                this.xrLabel13.Text = "Complemento Aerolíneas";
                this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.DetailReport1.Bands.AddRange(new Band[] {
                    this.Detail19,
                    this.GroupHeader8});
                this.DetailReport1.DataSource = this.bindingSource1;
                this.DetailReport1.Level = 0;
                this.DetailReport1.Name = "DetailReport1";
                this.Detail19.Controls.AddRange(new XRControl[] {
                    this.xrTable36});
                this.Detail19.HeightF = 25F;
                this.Detail19.Name = "Detail19";
                this.xrTable36.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
                this.xrTable36.Name = "xrTable36";
                this.xrTable36.Rows.AddRange(new XRTableRow[] {
                xrTableRow131});
                this.xrTable36.SizeF = new System.Drawing.SizeF(786.981F, 25F);
                this.xrTable36.StylePriority.UseBorders = false;
                xrTableRow131.Cells.AddRange(new XRTableCell[] {
                xrTableCell309,
                xrTableCell310});
                xrTableRow131.Name = "xrTableRow131";
                xrTableRow131.Weight = 1;
                xrTableCell309.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.Cargo.CodigoCargo")});
                xrTableCell309.Name = "xrTableCell309";
                xrTableCell309.StylePriority.UseTextAlignment = false;
                xrTableCell309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell309.Weight = 3.770000016513426;
                xrTableCell310.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Aerolineas.OtrosCargos.Cargo.Importe")});
                xrTableCell310.Name = "xrTableCell310";
                xrTableCell310.StylePriority.UseTextAlignment = false;
                xrTableCell310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell310.Weight = 3.76921537655298;
                this.GroupHeader8.Controls.AddRange(new XRControl[] {
                    this.xrTable35});
                this.GroupHeader8.HeightF = 35.0001F;
                this.GroupHeader8.Name = "GroupHeader8";
                this.xrTable35.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTable35.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
                this.xrTable35.Name = "xrTable35";
                this.xrTable35.Rows.AddRange(new XRTableRow[] {
                xrTableRow128});
                this.xrTable35.SizeF = new System.Drawing.SizeF(786.9809F, 25F);
                this.xrTable35.StylePriority.UseBorders = false;
                xrTableRow128.Cells.AddRange(new XRTableCell[] {
                xrTableCell303,
                xrTableCell304});
                xrTableRow128.Name = "xrTableRow128";
                xrTableRow128.Weight = 1;
                xrTableCell303.Name = "xrTableCell303";
                xrTableCell303.StyleName = "xrControlStyleTitulos";
                xrTableCell303.Text = "Código del cargo";
                xrTableCell303.Weight = 3.770000016513426;
                xrTableCell304.Name = "xrTableCell304";
                xrTableCell304.StyleName = "xrControlStyleTitulos";
                xrTableCell304.Text = "Importe";
                xrTableCell304.Weight = 3.76921537655298;
                this.DetailVehiculoUsado.Bands.AddRange(new Band[] {
                    this.Detail20,
                    this.DetailReport2});
                this.DetailVehiculoUsado.DataSource = this.bindingSource1;
                this.DetailVehiculoUsado.Expanded = false;
                this.DetailVehiculoUsado.Level = 25;
                this.DetailVehiculoUsado.Name = "DetailVehiculoUsado";
                this.DetailVehiculoUsado.ReportPrintOptions.PrintOnEmptyDataSource = false;
                this.DetailVehiculoUsado.Visible = false;
                this.Detail20.Controls.AddRange(new XRControl[] {
                    this.xrTable37,
                    this.xrLabel15});
                this.Detail20.HeightF = 164.25F;
                this.Detail20.Name = "Detail20";
                this.xrTable37.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTable37.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 33.00018F);
                this.xrTable37.Name = "xrTable37";
                this.xrTable37.Rows.AddRange(new XRTableRow[] {
                xrTableRow129,
                xrTableRow130,
                xrTableRow133,
                xrTableRow134,
                xrTableRow135,
                xrTableRow132});
                this.xrTable37.SizeF = new System.Drawing.SizeF(786.981F, 120F);
                this.xrTable37.StylePriority.UseBorders = false;
                xrTableRow129.Cells.AddRange(new XRTableCell[] {
                xrTableCell305,
                xrTableCell306,
                xrTableCell308,
                xrTableCell307});
                xrTableRow129.Name = "xrTableRow129";
                xrTableRow129.Weight = 1;
                xrTableCell305.Name = "xrTableCell305";
                xrTableCell305.StyleName = "xrControlStyleTitulos";
                xrTableCell305.Text = "Monto de adquisición";
                xrTableCell305.Weight = 1.885;
                xrTableCell306.Name = "xrTableCell306";
                xrTableCell306.StyleName = "xrControlStyleTitulos";
                xrTableCell306.Text = "Monto de enajenación";
                xrTableCell306.Weight = 1.8850000000000002;
                xrTableCell308.Name = "xrTableCell308";
                xrTableCell308.StyleName = "xrControlStyleTitulos";
                xrTableCell308.Text = "Clave vehicular";
                xrTableCell308.Weight = 1.8849999998221332;
                xrTableCell307.Name = "xrTableCell307";
                xrTableCell307.StyleName = "xrControlStyleTitulos";
                xrTableCell307.Text = "Marca";
                xrTableCell307.Weight = 1.8849999991637882;
                xrTableRow130.Cells.AddRange(new XRTableCell[] {
                xrTableCell311,
                xrTableCell312,
                xrTableCell313,
                xrTableCell314});
                xrTableRow130.Name = "xrTableRow130";
                xrTableRow130.Weight = 1;
                xrTableCell311.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.MontoAdquisicion")});
                xrTableCell311.Name = "xrTableCell311";
                xrTableCell311.StylePriority.UseTextAlignment = false;
                xrTableCell311.Text = "xrTableCell311";
                xrTableCell311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell311.Weight = 1.885;
                xrTableCell312.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.MontoEnajenacion")});
                xrTableCell312.Name = "xrTableCell312";
                xrTableCell312.StylePriority.UseTextAlignment = false;
                xrTableCell312.Text = "xrTableCell312";
                xrTableCell312.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell312.Weight = 1.8850000000000002;
                xrTableCell313.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.ClaveVehicular")});
                xrTableCell313.Name = "xrTableCell313";
                xrTableCell313.StylePriority.UseTextAlignment = false;
                xrTableCell313.Text = "xrTableCell313";
                xrTableCell313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell313.Weight = 1.8849999998221332;
                xrTableCell314.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Marca")});
                xrTableCell314.Name = "xrTableCell314";
                xrTableCell314.StylePriority.UseTextAlignment = false;
                xrTableCell314.Text = "xrTableCell314";
                xrTableCell314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell314.Weight = 1.8849999991637882;
                xrTableRow133.Cells.AddRange(new XRTableCell[] {
                xrTableCell319,
                xrTableCell320,
                xrTableCell321,
                xrTableCell322});
                xrTableRow133.Name = "xrTableRow133";
                xrTableRow133.Weight = 1;
                xrTableCell319.Name = "xrTableCell319";
                xrTableCell319.StyleName = "xrControlStyleTitulos";
                xrTableCell319.Text = "Tipo";
                xrTableCell319.Weight = 1.885;
                xrTableCell320.Name = "xrTableCell320";
                xrTableCell320.StyleName = "xrControlStyleTitulos";
                xrTableCell320.Text = "Modelo";
                xrTableCell320.Weight = 1.8850000000000002;
                xrTableCell321.Name = "xrTableCell321";
                xrTableCell321.StyleName = "xrControlStyleTitulos";
                xrTableCell321.Text = "Número de motor";
                xrTableCell321.Weight = 1.8849999998221332;
                xrTableCell322.Name = "xrTableCell322";
                xrTableCell322.StyleName = "xrControlStyleTitulos";
                xrTableCell322.Text = "Número de serie";
                xrTableCell322.Weight = 1.8849999991637882;
                xrTableRow134.Cells.AddRange(new XRTableCell[] {
                xrTableCell323,
                xrTableCell324,
                xrTableCell325,
                xrTableCell326});
                xrTableRow134.Name = "xrTableRow134";
                xrTableRow134.Weight = 1;
                xrTableCell323.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Tipo")});
                xrTableCell323.Name = "xrTableCell323";
                xrTableCell323.StylePriority.UseTextAlignment = false;
                xrTableCell323.Text = "xrTableCell323";
                xrTableCell323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell323.Weight = 1.885;
                xrTableCell324.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Modelo")});
                xrTableCell324.Name = "xrTableCell324";
                xrTableCell324.StylePriority.UseTextAlignment = false;
                xrTableCell324.Text = "xrTableCell324";
                xrTableCell324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell324.Weight = 1.8850000000000002;
                xrTableCell325.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.NumeroMotor")});
                xrTableCell325.Name = "xrTableCell325";
                xrTableCell325.StylePriority.UseTextAlignment = false;
                xrTableCell325.Text = "xrTableCell325";
                xrTableCell325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell325.Weight = 1.8849999998221332;
                xrTableCell326.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.NumeroSerie")});
                xrTableCell326.Name = "xrTableCell326";
                xrTableCell326.StylePriority.UseTextAlignment = false;
                xrTableCell326.Text = "xrTableCell326";
                xrTableCell326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell326.Weight = 1.8849999991637882;
                xrTableRow135.Cells.AddRange(new XRTableCell[] {
                xrTableCell327,
                xrTableCell328,
                xrTableCell329,
                xrTableCell330});
                xrTableRow135.Name = "xrTableRow135";
                xrTableRow135.Weight = 1;
                xrTableCell327.Multiline = true;
                xrTableCell327.Name = "xrTableCell327";
                xrTableCell327.StyleName = "xrControlStyleTitulos";
                xrTableCell327.Text = "Número identificación vehicular\r\nvehicular";
                xrTableCell327.Weight = 1.885;
                xrTableCell328.Name = "xrTableCell328";
                xrTableCell328.StyleName = "xrControlStyleTitulos";
                xrTableCell328.Text = "Valor";
                xrTableCell328.Weight = 1.8850000000000002;
                xrTableCell329.Name = "xrTableCell329";
                xrTableCell329.Weight = 1.8849999998221332;
                xrTableCell330.Name = "xrTableCell330";
                xrTableCell330.Weight = 1.8849999991637882;
                xrTableRow132.Cells.AddRange(new XRTableCell[] {
                xrTableCell315,
                xrTableCell316,
                xrTableCell317,
                xrTableCell318});
                xrTableRow132.Name = "xrTableRow132";
                xrTableRow132.Weight = 1;
                xrTableCell315.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Niv")});
                xrTableCell315.Name = "xrTableCell315";
                xrTableCell315.StylePriority.UseTextAlignment = false;
                xrTableCell315.Text = "xrTableCell315";
                xrTableCell315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell315.Weight = 1.885;
                xrTableCell316.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.Valor")});
                xrTableCell316.Name = "xrTableCell316";
                xrTableCell316.StylePriority.UseTextAlignment = false;
                xrTableCell316.Text = "xrTableCell316";
                xrTableCell316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell316.Weight = 1.8850000000000002;
                xrTableCell317.Name = "xrTableCell317";
                xrTableCell317.Weight = 1.8849999998221332;
                xrTableCell318.Name = "xrTableCell318";
                xrTableCell318.Weight = 1.8849999991637882;
                this.xrLabel15.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
                this.xrLabel15.Name = "xrLabel15";
                this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.xrLabel15.SizeF = new System.Drawing.SizeF(786.981F, 23F);
                this.xrLabel15.StylePriority.UseFont = false;
                this.xrLabel15.StylePriority.UseTextAlignment = false;
                this.xrLabel15.Text = "Complemento Vehículo Usado";
                this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.DetailReport2.Bands.AddRange(new Band[] {
                    this.Detail21,
                    this.GroupHeader9});
                this.DetailReport2.DataSource = this.bindingSource1;
                this.DetailReport2.Level = 0;
                this.DetailReport2.Name = "DetailReport2";
                this.Detail21.Controls.AddRange(new XRControl[] {
                    this.xrTable39});
                this.Detail21.HeightF = 20F;
                this.Detail21.Name = "Detail21";
                this.xrTable39.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTable39.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
                this.xrTable39.Name = "xrTable39";
                this.xrTable39.Rows.AddRange(new XRTableRow[] {
                xrTableRow137});
                this.xrTable39.SizeF = new System.Drawing.SizeF(786.9809F, 20F);
                this.xrTable39.StylePriority.UseBorders = false;
                xrTableRow137.Cells.AddRange(new XRTableCell[] {
                xrTableCell334,
                xrTableCell335,
                xrTableCell336});
                xrTableRow137.Name = "xrTableRow137";
                xrTableRow137.Weight = 1;
                xrTableCell334.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.InformacionAduanera.numero")});
                xrTableCell334.Name = "xrTableCell334";
                xrTableCell334.StylePriority.UseTextAlignment = false;
                xrTableCell334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell334.Weight = 1.5414535876335895;
                xrTableCell335.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.InformacionAduanera.fecha")});
                xrTableCell335.Name = "xrTableCell335";
                xrTableCell335.StylePriority.UseTextAlignment = false;
                xrTableCell335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell335.Weight = 1.5414537750496389;
                xrTableCell336.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VehiculoUsado.InformacionAduanera.aduana")});
                xrTableCell336.Name = "xrTableCell336";
                xrTableCell336.StylePriority.UseTextAlignment = false;
                xrTableCell336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell336.Weight = 1.547594836737819;
                this.GroupHeader9.Controls.AddRange(new XRControl[] {
                    this.xrTable38});
                this.GroupHeader9.HeightF = 25F;
        }
    }
}
