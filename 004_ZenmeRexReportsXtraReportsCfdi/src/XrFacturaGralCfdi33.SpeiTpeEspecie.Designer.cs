using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
namespace ZenmeRex.Reports.XtraReports.Cfdi
{
  public partial class XrFacturaGralCfdi33 : global::DevExpress.XtraReports.UI.XtraReport
  {
    /// <summary>
    /// Complement sections start hidden and skip empty data; Level (18–21) orders them.
    /// </summary>
    private void InitializeComponentPart6()
    {
      xrTable27.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow86, xrTableRow88, xrTableRow90, xrTableRow87, xrTableRow91, xrTableRow89 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable27).SizeF = new global::System.Drawing.SizeF(786.9809F, 120F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable27).StylePriority.UseBorders = false;
      // 
      // xrTableRow86
      // 
      xrTableRow86.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell183, xrTableCell184 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow86).Name = "xrTableRow86";
      xrTableRow86.Weight = 1D;
      // 
      // xrTableCell183
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell183).Name = "xrTableCell183";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell183).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell183).Text = "Fecha de tránsito";
      xrTableCell183.Weight = 3.7696085261106975D;
      // 
      // xrTableCell184
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell184).Name = "xrTableCell184";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell184).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell184).Text = "Tipo de tránsito";
      xrTableCell184.Weight = 3.7696085261106975D;
      // 
      // xrTableRow88
      // 
      xrTableRow88.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell187, xrTableCell188 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow88).Name = "xrTableRow88";
      xrTableRow88.Weight = 1D;
      // 
      // xrTableCell187
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell187).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.fechadeTransito") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell187).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell187).Name = "xrTableCell187";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell187).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell187).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell187.Weight = 3.7696085261106975D;
      // 
      // xrTableCell188
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell188).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.TipoTransito") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell188).Name = "xrTableCell188";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell188).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell188).Text = "xrTableCell188";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell188).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell188.Weight = 3.7696085261106975D;
      // 
      // xrTableRow90
      // 
      xrTableRow90.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell185, xrTableCell199, xrTableCell200 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow90).Name = "xrTableRow90";
      xrTableRow90.Weight = 1D;
      // 
      // xrTableCell185
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell185).Name = "xrTableCell185";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell185).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell185).Text = "Vía";
      xrTableCell185.Weight = 2.510000450774715D;
      // 
      // xrTableCell199
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell199).Name = "xrTableCell199";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell199).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell199).Text = "Tipo de Id";
      xrTableCell199.Weight = 2.510000450774715D;
      // 
      // xrTableCell200
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell200).Name = "xrTableCell200";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell200).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell200).Text = "Número de Id";
      xrTableCell200.Weight = 2.5192161506719644D;
      // 
      // xrTableRow87
      // 
      xrTableRow87.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell186, xrTableCell189, xrTableCell190 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow87).Name = "xrTableRow87";
      xrTableRow87.Weight = 1D;
      // 
      // xrTableCell186
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell186).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.Via") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell186).Name = "xrTableCell186";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell186).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell186).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell186.Weight = 2.510000450774715D;
      // 
      // xrTableCell189
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell189).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.TipoId") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell189).Name = "xrTableCell189";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell189).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell189).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell189.Weight = 2.510000450774715D;
      // 
      // xrTableCell190
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell190).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.NumeroId") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell190).Name = "xrTableCell190";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell190).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell190).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell190.Weight = 2.5192161506719644D;
      // 
      // xrTableRow91
      // 
      xrTableRow91.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell194, xrTableCell195, xrTableCell196 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow91).Name = "xrTableRow91";
      xrTableRow91.Weight = 1D;
      // 
      // xrTableCell194
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell194).Name = "xrTableCell194";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell194).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell194).Text = "Nacionalidad";
      xrTableCell194.Weight = 2.510000450774715D;
      // 
      // xrTableCell195
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell195).Name = "xrTableCell195";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell195).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell195).Text = "Empresa de transporte";
      xrTableCell195.Weight = 2.510000450774715D;
      // 
      // xrTableCell196
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell196).Name = "xrTableCell196";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell196).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell196).Text = "Id de transporte";
      xrTableCell196.Weight = 2.5192161506719644D;
      // 
      // xrTableRow89
      // 
      xrTableRow89.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell191, xrTableCell192, xrTableCell193 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow89).Name = "xrTableRow89";
      xrTableRow89.Weight = 1D;
      // 
      // xrTableCell191
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell191).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.Nacionalidad") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell191).Name = "xrTableCell191";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell191).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell191).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell191.Weight = 2.510000450774715D;
      // 
      // xrTableCell192
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell192).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.EmpresaTransporte") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell192).Name = "xrTableCell192";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell192).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell192).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell192.Weight = 2.510000450774715D;
      // 
      // xrTableCell193
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell193).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "TuristaPasajeroExtranjero.datosTransito.IdTransporte") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell193).Name = "xrTableCell193";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell193).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell193).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell193.Weight = 2.5192161506719644D;
      // 
      // DetailSpei
      // 
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailSpei).Bands.AddRange(new global::DevExpress.XtraReports.UI.Band[] { Detail12, GroupHeader6 });
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailSpei).DataSource = bindingSource1;
      ((global::DevExpress.XtraReports.UI.Band)DetailSpei).Expanded = false;
      DetailSpei.Level = 18;
      ((global::DevExpress.XtraReports.UI.XRControl)DetailSpei).Name = "DetailSpei";
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailSpei).ReportPrintOptions.PrintOnEmptyDataSource = false;
      ((global::DevExpress.XtraReports.UI.XRControl)DetailSpei).Visible = false;
      // 
      // Detail12
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)Detail12).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[] { xrTable28 });
      ((global::DevExpress.XtraReports.UI.XRControl)Detail12).HeightF = 320F;
      ((global::DevExpress.XtraReports.UI.XRControl)Detail12).Name = "Detail12";
      // 
      // xrTable28
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable28).Borders = global::DevExpress.XtraPrinting.BorderSide.All;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable28).LocationFloat = new global::DevExpress.Utils.PointFloat(6.578509F, 0F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable28).Name = "xrTable28";
      xrTable28.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow92, xrTableRow94, xrTableRow95, xrTableRow93, xrTableRow96, xrTableRow97, xrTableRow99, xrTableRow100, xrTableRow98, xrTableRow101, xrTableRow102, xrTableRow103, xrTableRow104, xrTableRow105, xrTableRow106, xrTableRow107 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable28).SizeF = new global::System.Drawing.SizeF(786.981F, 320F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable28).StylePriority.UseBorders = false;
      // 
      // xrTableRow92
      // 
      xrTableRow92.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell197, xrTableCell198, xrTableCell201 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow92).Name = "xrTableRow92";
      xrTableRow92.Weight = 1D;
      // 
      // xrTableCell197
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell197).Name = "xrTableCell197";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell197).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell197).Text = "Fecha de operación";
      xrTableCell197.Weight = 2.5100002330964264D;
      // 
      // xrTableCell198
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell198).Name = "xrTableCell198";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell198).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell198).Text = "Hora";
      xrTableCell198.Weight = 2.510000078043371D;
      // 
      // xrTableCell201
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell201).Name = "xrTableCell201";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell201).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell201).Text = "Clave Spei";
      xrTableCell201.Weight = 2.519998857857026D;
      // 
      // xrTableRow94
      // 
      xrTableRow94.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell205, xrTableCell206, xrTableCell207 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow94).Name = "xrTableRow94";
      xrTableRow94.Weight = 1D;
      // 
      // xrTableCell205
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell205).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.FechaOperacion") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell205).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell205).Name = "xrTableCell205";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell205).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell205).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell205.Weight = 2.5100002330964264D;
      // 
      // xrTableCell206
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell206).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Hora") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell206).Name = "xrTableCell206";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell206).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell206).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell206.Weight = 2.510000078043371D;
      // 
      // xrTableCell207
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell207).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.ClaveSPEI") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell207).Name = "xrTableCell207";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell207).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell207).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell207.Weight = 2.519998857857026D;
      // 
      // xrTableRow95
      // 
      xrTableRow95.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell208, xrTableCell209, xrTableCell210 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow95).Name = "xrTableRow95";
      xrTableRow95.Weight = 1D;
      // 
      // xrTableCell208
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell208).Name = "xrTableCell208";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell208).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell208).Text = "Sello";
      xrTableCell208.Weight = 2.5100002330964264D;
      // 
      // xrTableCell209
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell209).Name = "xrTableCell209";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell209).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell209).Text = "Número de certificado";
      xrTableCell209.Weight = 2.510000078043371D;
      // 
      // xrTableCell210
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell210).Name = "xrTableCell210";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell210).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell210).Text = "Cadena CDA";
      xrTableCell210.Weight = 2.519998857857026D;
      // 
      // xrTableRow93
      // 
      xrTableRow93.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell202, xrTableCell203, xrTableCell204 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow93).Name = "xrTableRow93";
      xrTableRow93.Weight = 1D;
      // 
      // xrTableCell202
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell202).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.sello") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell202).Name = "xrTableCell202";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell202).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell202).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell202.Weight = 2.5100002330964264D;
      // 
      // xrTableCell203
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell203).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.numeroCertificado") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell203).Name = "xrTableCell203";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell203).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell203).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell203.Weight = 2.510000078043371D;
      // 
      // xrTableCell204
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell204).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.cadenaCDA") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell204).Name = "xrTableCell204";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell204).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell204).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell204.Weight = 2.519998857857026D;
      // 
      // xrTableRow96
      // 
      xrTableRow96.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell213 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow96).Name = "xrTableRow96";
      xrTableRow96.Weight = 1D;
      // 
      // xrTableCell213
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell213).Name = "xrTableCell213";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell213).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell213).Text = "Ordenante";
      xrTableCell213.Weight = 7.5399991689968235D;
      // 
      // xrTableRow97
      // 
      xrTableRow97.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell214, xrTableCell215, xrTableCell216 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow97).Name = "xrTableRow97";
      xrTableRow97.Weight = 1D;
      // 
      // xrTableCell214
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell214).Name = "xrTableCell214";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell214).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell214).Text = "Banco emisor";
      xrTableCell214.Weight = 2.5100002330964264D;
      // 
      // xrTableCell215
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell215).Name = "xrTableCell215";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell215).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell215).Text = "Nombre";
      xrTableCell215.Weight = 2.510000078043371D;
      // 
      // xrTableCell216
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell216).Name = "xrTableCell216";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell216).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell216).Text = "Tipo de Cuenta";
      xrTableCell216.Weight = 2.519998857857026D;
      // 
      // xrTableRow99
      // 
      xrTableRow99.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell218, xrTableCell219, xrTableCell220 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow99).Name = "xrTableRow99";
      xrTableRow99.Weight = 1D;
      // 
      // xrTableCell218
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell218).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.BancoEmisor") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell218).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell218).Name = "xrTableCell218";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell218).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell218).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell218.Weight = 2.5100002330964264D;
      // 
      // xrTableCell219
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell219).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.Nombre") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell219).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell219).Name = "xrTableCell219";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell219).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell219).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell219.Weight = 2.510000078043371D;
      // 
      // xrTableCell220
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell220).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.TipoCuenta") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell220).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell220).Name = "xrTableCell220";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell220).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell220).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell220.Weight = 2.519998857857026D;
      // 
      // xrTableRow100
      // 
      xrTableRow100.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell221, xrTableCell222, xrTableCell223 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow100).Name = "xrTableRow100";
      xrTableRow100.Weight = 1D;
      // 
      // xrTableCell221
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell221).Name = "xrTableCell221";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell221).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell221).Text = "Cuenta";
      xrTableCell221.Weight = 2.5100002330964264D;
      // 
      // xrTableCell222
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell222).Name = "xrTableCell222";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell222).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell222).Text = "R.F.C.";
      xrTableCell222.Weight = 2.510000078043371D;
      // 
      // xrTableCell223
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell223).Name = "xrTableCell223";
      xrTableCell223.Weight = 2.519998857857026D;
      // 
      // xrTableRow98
      // 
      xrTableRow98.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell211, xrTableCell212, xrTableCell217 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow98).Name = "xrTableRow98";
      xrTableRow98.Weight = 1D;
      // 
      // xrTableCell211
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell211).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.Cuenta") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell211).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell211).Name = "xrTableCell211";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell211).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell211).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell211.Weight = 2.5100002330964264D;
      // 
      // xrTableCell212
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell212).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Ordenante.RFC") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell212).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell212).Name = "xrTableCell212";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell212).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell212).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell212.Weight = 2.510000078043371D;
      // 
      // xrTableCell217
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell217).Name = "xrTableCell217";
      xrTableCell217.Weight = 2.519998857857026D;
      // 
      // xrTableRow101
      // 
      xrTableRow101.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell225 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow101).Name = "xrTableRow101";
      xrTableRow101.Weight = 1D;
      // 
      // xrTableCell225
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell225).Name = "xrTableCell225";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell225).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell225).Text = "Beneficiario";
      xrTableCell225.Weight = 7.5399991689968235D;
      // 
      // xrTableRow102
      // 
      xrTableRow102.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell227, xrTableCell228, xrTableCell229 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow102).Name = "xrTableRow102";
      xrTableRow102.Weight = 1D;
      // 
      // xrTableCell227
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell227).Name = "xrTableCell227";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell227).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell227).Text = "Banco receptor";
      xrTableCell227.Weight = 2.5100002330964264D;
      // 
      // xrTableCell228
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell228).Name = "xrTableCell228";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell228).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell228).Text = "Nombre";
      xrTableCell228.Weight = 2.510000078043371D;
      // 
      // xrTableCell229
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell229).Name = "xrTableCell229";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell229).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell229).Text = "Tipo de cuenta";
      xrTableCell229.Weight = 2.519998857857026D;
      // 
      // xrTableRow103
      // 
      xrTableRow103.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell230, xrTableCell231, xrTableCell232 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow103).Name = "xrTableRow103";
      xrTableRow103.Weight = 1D;
      // 
      // xrTableCell230
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell230).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.BancoReceptor") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell230).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell230).Name = "xrTableCell230";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell230).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell230).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell230.Weight = 2.5100002330964264D;
      // 
      // xrTableCell231
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell231).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.Nombre") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell231).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell231).Name = "xrTableCell231";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell231).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell231).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell231.Weight = 2.510000078043371D;
      // 
      // xrTableCell232
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell232).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.TipoCuenta") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell232).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell232).Name = "xrTableCell232";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell232).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell232).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell232.Weight = 2.519998857857026D;
      // 
      // xrTableRow104
      // 
      xrTableRow104.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell224, xrTableCell226, xrTableCell233 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow104).Name = "xrTableRow104";
      xrTableRow104.Weight = 1D;
      // 
      // xrTableCell224
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell224).Name = "xrTableCell224";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell224).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell224).Text = "Cuenta";
      xrTableCell224.Weight = 2.5100002330964264D;
      // 
      // xrTableCell226
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell226).Name = "xrTableCell226";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell226).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell226).Text = "R.F.C.";
      xrTableCell226.Weight = 2.510000078043371D;
      // 
      // xrTableCell233
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell233).Name = "xrTableCell233";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell233).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell233).Text = "Concepto";
      xrTableCell233.Weight = 2.519998857857026D;
      // 
      // xrTableRow105
      // 
      xrTableRow105.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell234, xrTableCell235, xrTableCell236 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow105).Name = "xrTableRow105";
      xrTableRow105.Weight = 1D;
      // 
      // xrTableCell234
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell234).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.Cuenta") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell234).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell234).Name = "xrTableCell234";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell234).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell234).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell234.Weight = 2.5100002330964264D;
      // 
      // xrTableCell235
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell235).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.RFC") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell235).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell235).Name = "xrTableCell235";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell235).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell235).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell235.Weight = 2.510000078043371D;
      // 
      // xrTableCell236
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell236).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.Concepto") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell236).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell236).Name = "xrTableCell236";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell236).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell236).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell236.Weight = 2.519998857857026D;
      // 
      // xrTableRow106
      // 
      xrTableRow106.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell237, xrTableCell238, xrTableCell239 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow106).Name = "xrTableRow106";
      xrTableRow106.Weight = 1D;
      // 
      // xrTableCell237
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell237).Name = "xrTableCell237";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell237).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell237).Text = "IVA";
      xrTableCell237.Weight = 2.5100002330964264D;
      // 
      // xrTableCell238
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell238).Name = "xrTableCell238";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell238).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell238).Text = "Monto";
      xrTableCell238.Weight = 2.510000078043371D;
      // 
      // xrTableCell239
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell239).Name = "xrTableCell239";
      xrTableCell239.Weight = 2.519998857857026D;
      // 
      // xrTableRow107
      // 
      xrTableRow107.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell240, xrTableCell241, xrTableCell242 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow107).Name = "xrTableRow107";
      xrTableRow107.Weight = 1D;
      // 
      // xrTableCell240
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell240).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.IVA") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell240).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell240).Name = "xrTableCell240";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell240).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell240).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell240.Weight = 2.5100002330964264D;
      // 
      // xrTableCell241
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell241).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "Spei.SPEI_Tercero.Beneficiario.MontoPago") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell241).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell241).Name = "xrTableCell241";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell241).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell241).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell241.Weight = 2.510000078043371D;
      // 
      // xrTableCell242
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell242).Name = "xrTableCell242";
      xrTableCell242.Weight = 2.519998857857026D;
      // 
      // GroupHeader6
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)GroupHeader6).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[] { xrLabel8 });
      ((global::DevExpress.XtraReports.UI.XRControl)GroupHeader6).HeightF = 33.0001F;
      ((global::DevExpress.XtraReports.UI.XRControl)GroupHeader6).Name = "GroupHeader6";
      // 
      // xrLabel8
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel8).Font = new global::System.Drawing.Font("Arial", 10F, global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel8).LocationFloat = new global::DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel8).Name = "xrLabel8";
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel8).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel8).SizeF = new global::System.Drawing.SizeF(786.9809F, 23F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel8).StylePriority.UseFont = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel8).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel8).Text = "Complemento para el uso de SPEI Tercero a Tercero";
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel8).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // DetailCFDIRegistroFiscal
      // 
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailCFDIRegistroFiscal).Bands.AddRange(new global::DevExpress.XtraReports.UI.Band[] { Detail13 });
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailCFDIRegistroFiscal).DataSource = bindingSource1;
      ((global::DevExpress.XtraReports.UI.Band)DetailCFDIRegistroFiscal).Expanded = false;
      DetailCFDIRegistroFiscal.Level = 19;
      ((global::DevExpress.XtraReports.UI.XRControl)DetailCFDIRegistroFiscal).Name = "DetailCFDIRegistroFiscal";
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailCFDIRegistroFiscal).ReportPrintOptions.PrintOnEmptyDataSource = false;
      ((global::DevExpress.XtraReports.UI.XRControl)DetailCFDIRegistroFiscal).Visible = false;
      // 
      // Detail13
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)Detail13).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[] { xrTable29, xrLabel9 });
      ((global::DevExpress.XtraReports.UI.XRControl)Detail13).HeightF = 72.99999F;
      ((global::DevExpress.XtraReports.UI.XRControl)Detail13).Name = "Detail13";
      // 
      // xrTable29
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable29).Borders = global::DevExpress.XtraPrinting.BorderSide.All;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable29).LocationFloat = new global::DevExpress.Utils.PointFloat(6.578509F, 32.99993F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable29).Name = "xrTable29";
      xrTable29.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow108, xrTableRow109 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable29).SizeF = new global::System.Drawing.SizeF(786.9809F, 40F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable29).StylePriority.UseBorders = false;
      // 
      // xrTableRow108
      // 
      xrTableRow108.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell243 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow108).Name = "xrTableRow108";
      xrTableRow108.Weight = 1D;
      // 
      // xrTableCell243
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell243).Name = "xrTableCell243";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell243).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell243).Text = "Folio";
      xrTableCell243.Weight = 7.539998779296875D;
      // 
      // xrTableRow109
      // 
      xrTableRow109.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell246 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow109).Name = "xrTableRow109";
      xrTableRow109.Weight = 1D;
      // 
      // xrTableCell246
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell246).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "CfdiRegistroFiscal.Folio") });
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell246).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell246).Name = "xrTableCell246";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell246).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell246).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell246.Weight = 7.539998779296875D;
      // 
      // xrLabel9
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel9).Font = new global::System.Drawing.Font("Arial", 10F, global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel9).LocationFloat = new global::DevExpress.Utils.PointFloat(6.578509F, 10.0001F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel9).Name = "xrLabel9";
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel9).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel9).SizeF = new global::System.Drawing.SizeF(786.9809F, 23F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel9).StylePriority.UseFont = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel9).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel9).Text = "Complemento para incluir los datos de identificación de los CFDIs generados en Regi" +
    "stro Fiscal";
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel9).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // DetailPagoEnEspecie
      // 
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailPagoEnEspecie).Bands.AddRange(new global::DevExpress.XtraReports.UI.Band[] { Detail14 });
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailPagoEnEspecie).DataSource = bindingSource1;
      ((global::DevExpress.XtraReports.UI.Band)DetailPagoEnEspecie).Expanded = false;
      DetailPagoEnEspecie.Level = 20;
      ((global::DevExpress.XtraReports.UI.XRControl)DetailPagoEnEspecie).Name = "DetailPagoEnEspecie";
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailPagoEnEspecie).ReportPrintOptions.PrintOnEmptyDataSource = false;
      ((global::DevExpress.XtraReports.UI.XRControl)DetailPagoEnEspecie).Visible = false;
      // 
      // Detail14
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)Detail14).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[] { xrTable30, xrLabel10 });
      ((global::DevExpress.XtraReports.UI.XRControl)Detail14).HeightF = 128.0001F;
      ((global::DevExpress.XtraReports.UI.XRControl)Detail14).Name = "Detail14";
      // 
      // xrTable30
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable30).Borders = global::DevExpress.XtraPrinting.BorderSide.All;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable30).LocationFloat = new global::DevExpress.Utils.PointFloat(6.578509F, 28.00013F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable30).Name = "xrTable30";
      xrTable30.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow110, xrTableRow111, xrTableRow113, xrTableRow112 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable30).SizeF = new global::System.Drawing.SizeF(786.981F, 99.99999F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable30).StylePriority.UseBorders = false;
      // 
      // xrTableRow110
      // 
      xrTableRow110.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell244, xrTableCell245, xrTableCell247 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow110).Name = "xrTableRow110";
      xrTableRow110.Weight = 1D;
      // 
      // xrTableCell244
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell244).Name = "xrTableCell244";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell244).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell244).Text = "Clave al Padrón de Instituciones Culturales ";
      xrTableCell244.Weight = 0.9986740028136081D;
      // 
      // xrTableCell245
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell245).Name = "xrTableCell245";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell245).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell245).Text = "Número de folio de la solicitud de donación";
      xrTableCell245.Weight = 0.9986740028136081D;
      // 
      // xrTableCell247
      // 
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell247).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell247).Name = "xrTableCell247";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell247).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell247).Text = "Nombre de la pieza de arte\r";
      xrTableCell247.Weight = 1.0026519943727839D;
      // 
      // xrTableRow111
      // 
      xrTableRow111.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell248, xrTableCell249, xrTableCell250 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow111).Name = "xrTableRow111";
      xrTableRow111.Weight = 1D;
      // 
      // xrTableCell248
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell248).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.CvePIC") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell248).Name = "xrTableCell248";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell248).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell248).Text = "xrTableCell248";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell248).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell248.Weight = 0.9986740028136081D;
      // 
      // xrTableCell249
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell249).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.FolioSolDon") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell249).Name = "xrTableCell249";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell249).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell249).Text = "xrTableCell249";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell249).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell249.Weight = 0.9986740028136081D;
      // 
      // xrTableCell250
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell250).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtNombre") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell250).Name = "xrTableCell250";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell250).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell250).Text = "xrTableCell250";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell250).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell250.Weight = 1.0026519943727839D;
      // 
      // xrTableRow113
      // 
      xrTableRow113.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell254, xrTableCell255, xrTableCell256 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow113).Name = "xrTableRow113";
      xrTableRow113.Weight = 1D;
      // 
      // xrTableCell254
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell254).Name = "xrTableCell254";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell254).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell254).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell254).Text = "Técnica de producción de la pieza de arte";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell254).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell254.Weight = 0.9986740028136081D;
      // 
      // xrTableCell255
      // 
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell255).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell255).Name = "xrTableCell255";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell255).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell255).Text = "Año de producción de la pieza de arte\r";
      xrTableCell255.Weight = 0.9986740028136081D;
      // 
      // xrTableCell256
      // 
      ((global::DevExpress.XtraReports.UI.XRLabel)xrTableCell256).Multiline = true;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell256).Name = "xrTableCell256";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell256).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell256).Text = "Dimensiones de la pieza de arte\r";
      xrTableCell256.Weight = 1.0026519943727839D;
      // 
      // xrTableRow112
      // 
      xrTableRow112.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell251, xrTableCell252, xrTableCell253 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow112).Name = "xrTableRow112";
      xrTableRow112.Weight = 1D;
      // 
      // xrTableCell251
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell251).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtTecn") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell251).Name = "xrTableCell251";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell251).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell251).Text = "xrTableCell251";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell251).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell251.Weight = 0.9986740028136081D;
      // 
      // xrTableCell252
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell252).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtAProd") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell252).Name = "xrTableCell252";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell252).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell252).Text = "xrTableCell252";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell252).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell252.Weight = 0.9986740028136081D;
      // 
      // xrTableCell253
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell253).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "PagoEnEspecie.PzaArtDim") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell253).Name = "xrTableCell253";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell253).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell253).Text = "xrTableCell253";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell253).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell253.Weight = 1.0026519943727839D;
      // 
      // xrLabel10
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel10).Font = new global::System.Drawing.Font("Arial", 10F, global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel10).LocationFloat = new global::DevExpress.Utils.PointFloat(6.578509F, 5.000051F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel10).Name = "xrLabel10";
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel10).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel10).SizeF = new global::System.Drawing.SizeF(786.981F, 23F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel10).StylePriority.UseFont = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel10).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel10).Text = "Complemento de comprobantes fiscales por la donación en la facilidad fiscal de Pa" +
    "go en Especie";
      ((global::DevExpress.XtraReports.UI.XRControl)xrLabel10).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // DetailValeDespensa
      // 
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailValeDespensa).Bands.AddRange(new global::DevExpress.XtraReports.UI.Band[] { Detail15, DetailReport, GroupHeader7 });
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailValeDespensa).DataSource = bindingSource1;
      ((global::DevExpress.XtraReports.UI.Band)DetailValeDespensa).Expanded = false;
      DetailValeDespensa.Level = 21;
      ((global::DevExpress.XtraReports.UI.XRControl)DetailValeDespensa).Name = "DetailValeDespensa";
      ((global::DevExpress.XtraReports.UI.XtraReportBase)DetailValeDespensa).ReportPrintOptions.PrintOnEmptyDataSource = false;
      ((global::DevExpress.XtraReports.UI.XRControl)DetailValeDespensa).Visible = false;
      // 
      // Detail15
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)Detail15).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[] { xrTable31 });
      ((global::DevExpress.XtraReports.UI.XRControl)Detail15).HeightF = 40F;
      ((global::DevExpress.XtraReports.UI.XRControl)Detail15).Name = "Detail15";
      // 
      // xrTable31
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable31).Borders = global::DevExpress.XtraPrinting.BorderSide.All;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable31).LocationFloat = new global::DevExpress.Utils.PointFloat(6.578509F, 0F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable31).Name = "xrTable31";
      xrTable31.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow114, xrTableRow115 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable31).SizeF = new global::System.Drawing.SizeF(786.9809F, 40F);
      ((global::DevExpress.XtraReports.UI.XRControl)xrTable31).StylePriority.UseBorders = false;
      // 
      // xrTableRow114
      // 
      xrTableRow114.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell257, xrTableCell258, xrTableCell260, xrTableCell259 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow114).Name = "xrTableRow114";
      xrTableRow114.Weight = 1D;
      // 
      // xrTableCell257
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell257).Name = "xrTableCell257";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell257).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell257).Text = "Tipo de operación";
      xrTableCell257.Weight = 1.8849998878863499D;
      // 
      // xrTableCell258
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell258).Name = "xrTableCell258";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell258).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell258).Text = "Registro patronal";
      xrTableCell258.Weight = 1.8849999641803137D;
      // 
      // xrTableCell260
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell260).Name = "xrTableCell260";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell260).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell260).Text = "Número de cuenta";
      xrTableCell260.Weight = 1.884999997672794D;
      // 
      // xrTableCell259
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell259).Name = "xrTableCell259";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell259).StyleName = "xrControlStyleTitulos";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell259).Text = "Total";
      xrTableCell259.Weight = 1.8850035071941362D;
      // 
      // xrTableRow115
      // 
      xrTableRow115.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell261, xrTableCell262, xrTableCell263, xrTableCell264 });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableRow115).Name = "xrTableRow115";
      xrTableRow115.Weight = 1D;
      // 
      // xrTableCell261
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell261).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.tipoOperacion") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell261).Name = "xrTableCell261";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell261).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell261).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell261.Weight = 1.8849998878863499D;
      // 
      // xrTableCell262
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell262).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.registroPatronal") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell262).Name = "xrTableCell262";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell262).StylePriority.UseTextAlignment = false;
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell262).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell262.Weight = 1.8849999641803137D;
      // 
      // xrTableCell263
      // 
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell263).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[] { new global::DevExpress.XtraReports.UI.XRBinding("Text", null, "ValesDespensa.numeroDeCuenta") });
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell263).Name = "xrTableCell263";
      ((global::DevExpress.XtraReports.UI.XRControl)xrTableCell263).StylePriority.UseTextAlignment = false;
    }
  }
}
