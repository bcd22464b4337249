using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Third-party band starts hidden and doesn't print on empty data.
        /// </summary>
        private void InitializeComponentPart11()
        {
			this.xrTableRow166.Name = "xrTableRow166";
			this.xrTableRow166.Weight = 1;
			this.xrTableCell428.Name = "xrTableCell428";
			this.xrTableCell428.StyleName = "xrControlStyleTitulos";
			this.xrTableCell428.Text = "Nombre";
			this.xrTableCell428.Weight = 1.1666748305279977;
			this.xrTableCell429.Name = "xrTableCell429";
			this.xrTableCell429.StyleName = "xrControlStyleTitulos";
			this.xrTableCell429.Text = "Apellido paterno";
			this.xrTableCell429.Weight = 1.1666748305279977;
			this.xrTableCell430.Name = "xrTableCell430";
			this.xrTableCell430.StyleName = "xrControlStyleTitulos";
			this.xrTableCell430.Text = "Apellido materno";
			this.xrTableCell430.Weight = 1.1666747675676274;
			this.xrTableCell431.Name = "xrTableCell431";
			this.xrTableCell431.StyleName = "xrControlStyleTitulos";
			this.xrTableCell431.Text = "R.F.C.";
			this.xrTableCell431.Weight = 1.1666777896653953;
			this.xrTableRow167.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell433,
            this.xrTableCell434,
            this.xrTableCell435,
            this.xrTableCell436});
			this.xrTableRow167.Name = "xrTableRow167";
			this.xrTableRow167.Weight = 1;
			this.xrTableCell433.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Nombre")});
			this.xrTableCell433.Name = "xrTableCell433";
			this.xrTableCell433.StylePriority.UseTextAlignment = false;
			this.xrTableCell433.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell433.Weight = 1.1666748305279977;
			this.xrTableCell434.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.ApellidoPaterno")});
			this.xrTableCell434.Name = "xrTableCell434";
			this.xrTableCell434.StylePriority.UseTextAlignment = false;
			this.xrTableCell434.Text = "xrTableCell434";
			this.xrTableCell434.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell434.Weight = 1.1666748305279977;
			this.xrTableCell435.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.ApellidoMaterno")});
			this.xrTableCell435.Name = "xrTableCell435";
			this.xrTableCell435.StylePriority.UseTextAlignment = false;
			this.xrTableCell435.Text = "xrTableCell435";
			this.xrTableCell435.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell435.Weight = 1.1666747675676274;
			this.xrTableCell436.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Rfc")});
			this.xrTableCell436.Name = "xrTableCell436";
			this.xrTableCell436.StylePriority.UseTextAlignment = false;
			this.xrTableCell436.Text = "xrTableCell436";
			this.xrTableCell436.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell436.Weight = 1.1666777896653953;
			this.xrTableRow168.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell437,
            this.xrTableCell438,
            this.xrTableCell439});
			this.xrTableRow168.Name = "xrTableRow168";
			this.xrTableRow168.Weight = 1;
			this.xrTableCell437.Name = "xrTableCell437";
			this.xrTableCell437.StyleName = "xrControlStyleTitulos";
			this.xrTableCell437.Text = "CURP";
			this.xrTableCell437.Weight = 1.1666748305279977;
			this.xrTableCell438.Name = "xrTableCell438";
			this.xrTableCell438.StyleName = "xrControlStyleTitulos";
			this.xrTableCell438.Text = "Porcentaje";
			this.xrTableCell438.Weight = 1.1666748305279977;
			((XRLabel)(this.xrTableCell439)).Multiline = true;
			this.xrTableCell439.Name = "xrTableCell439";
			this.xrTableCell439.StyleName = "xrControlStyleTitulos";
			this.xrTableCell439.Text = "Copropiedad o sociedad conyugal";
			this.xrTableCell439.Weight = 2.333352557233023;
			this.xrTableRow169.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell440,
            this.xrTableCell441,
            this.xrTableCell442});
			this.xrTableRow169.Name = "xrTableRow169";
			this.xrTableRow169.Weight = 1;
			this.xrTableCell440.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Curp")});
			this.xrTableCell440.Name = "xrTableCell440";
			this.xrTableCell440.StylePriority.UseTextAlignment = false;
			this.xrTableCell440.Text = "xrTableCell440";
			this.xrTableCell440.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell440.Weight = 1.1666748305279977;
			this.xrTableCell441.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.Porcentaje")});
			this.xrTableCell441.Name = "xrTableCell441";
			this.xrTableCell441.StylePriority.UseTextAlignment = false;
			this.xrTableCell441.Text = "xrTableCell441";
			this.xrTableCell441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell441.Weight = 1.1666748305279977;
			this.xrTableCell442.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotarioPublico.NotarioPublico_DatosAdquirientesCopSC.CoproSocConyugalE")});
			this.xrTableCell442.Name = "xrTableCell442";
			this.xrTableCell442.StylePriority.UseTextAlignment = false;
			this.xrTableCell442.Text = "xrTableCell442";
			this.xrTableCell442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell442.Weight = 2.333352557233023;
			this.DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail31,
            this.GroupHeader13});
			this.DetailReport10.DataSource = this.bindingSource1;
			this.DetailReport10.Level = 2;
			this.DetailReport10.Name = "DetailReport10";
			this.Detail31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable46});
			this.Detail31.HeightF = 120F;
			this.Detail31.Name = "Detail31";
			this.xrTable46.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable46.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable46.Name = "xrTable46";
			this.xrTable46.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow151,
            this.xrTableRow153,
            this.xrTableRow154,
            this.xrTableRow155,
            this.xrTableRow156,
            this.xrTableRow157});
			this.xrTable46.SizeF = new System.Drawing.SizeF(786.981F, 120F);
			this.xrTable46.StylePriority.UseBorders = false;
			this.xrTableRow151.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell369,
            this.xrTableCell370,
            this.xrTableCell381,
            this.xrTableCell371});
			this.xrTableRow151.Name = "xrTableRow151";
			this.xrTableRow151.Weight = 1;
			this.xrTableCell369.Name = "xrTableCell369";
			this.xrTableCell369.StyleName = "xrControlStyleTitulos";
			this.xrTableCell369.Text = "Tipo de inmueble";
			this.xrTableCell369.Weight = 1.8850000223287444;
			this.xrTableCell370.Name = "xrTableCell370";
			this.xrTableCell370.StyleName = "xrControlStyleTitulos";
			this.xrTableCell370.Text = "Calle";
			this.xrTableCell370.Weight = 1.884999990434399;
			this.xrTableCell381.Name = "xrTableCell381";
			this.xrTableCell381.StyleName = "xrControlStyleTitulos";
			this.xrTableCell381.Text = "Número exterior";
			this.xrTableCell381.Weight = 1.8849999528700478;
			this.xrTableCell371.Name = "xrTableCell371";
			this.xrTableCell371.StyleName = "xrControlStyleTitulos";
			this.xrTableCell371.Text = "Número interior";
			this.xrTableCell371.Weight = 1.8849938493544887;
			this.xrTableRow153.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell382,
            this.xrTableCell383,
            this.xrTableCell384,
            this.xrTableCell386});
			this.xrTableRow153.Name = "xrTableRow153";
			this.xrTableRow153.Weight = 1;
			this.xrTableCell382.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.TipoInmueble")});
			this.xrTableCell382.Name = "xrTableCell382";
			this.xrTableCell382.StylePriority.UseTextAlignment = false;
			this.xrTableCell382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell382.Weight = 1.8850000223287444;
			this.xrTableCell383.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Calle")});
			this.xrTableCell383.Name = "xrTableCell383";
			this.xrTableCell383.StylePriority.UseTextAlignment = false;
			this.xrTableCell383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell383.Weight = 1.884999990434399;
			this.xrTableCell384.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.NoExterior")});
			this.xrTableCell384.Name = "xrTableCell384";
			this.xrTableCell384.StylePriority.UseTextAlignment = false;
			this.xrTableCell384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell384.Weight = 1.8849999528700478;
			this.xrTableCell386.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.NoInterior")});
			this.xrTableCell386.Name = "xrTableCell386";
			this.xrTableCell386.StylePriority.UseTextAlignment = false;
			this.xrTableCell386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell386.Weight = 1.8849938493544887;
			this.xrTableRow154.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell387,
            this.xrTableCell388,
            this.xrTableCell389,
            this.xrTableCell390});
			this.xrTableRow154.Name = "xrTableRow154";
			this.xrTableRow154.Weight = 1;
			this.xrTableCell387.Name = "xrTableCell387";
			this.xrTableCell387.StyleName = "xrControlStyleTitulos";
			this.xrTableCell387.Text = "Colonia";
			this.xrTableCell387.Weight = 1.8850000223287444;
			this.xrTableCell388.Name = "xrTableCell388";
			this.xrTableCell388.StyleName = "xrControlStyleTitulos";
			this.xrTableCell388.Text = "Localidad";
			this.xrTableCell388.Weight = 1.884999990434399;
			this.xrTableCell389.Name = "xrTableCell389";
			this.xrTableCell389.StyleName = "xrControlStyleTitulos";
			this.xrTableCell389.Text = "Referencia";
			this.xrTableCell389.Weight = 1.8849999528700478;
			this.xrTableCell390.Name = "xrTableCell390";
			this.xrTableCell390.StyleName = "xrControlStyleTitulos";
			this.xrTableCell390.Text = "Municipio";
			this.xrTableCell390.Weight = 1.8849938493544887;
			this.xrTableRow155.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell391,
            this.xrTableCell392,
            this.xrTableCell393,
            this.xrTableCell394});
			this.xrTableRow155.Name = "xrTableRow155";
			this.xrTableRow155.Weight = 1;
			this.xrTableCell391.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Colonia")});
			this.xrTableCell391.Name = "xrTableCell391";
			this.xrTableCell391.StylePriority.UseTextAlignment = false;
			this.xrTableCell391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell391.Weight = 1.8850000223287444;
			this.xrTableCell392.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Localidad")});
			this.xrTableCell392.Name = "xrTableCell392";
			this.xrTableCell392.StylePriority.UseTextAlignment = false;
			this.xrTableCell392.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell392.Weight = 1.884999990434399;
			this.xrTableCell393.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Referencia")});
			this.xrTableCell393.Name = "xrTableCell393";
			this.xrTableCell393.StylePriority.UseTextAlignment = false;
			this.xrTableCell393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell393.Weight = 1.8849999528700478;
			this.xrTableCell394.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Municipio")});
			this.xrTableCell394.Name = "xrTableCell394";
			this.xrTableCell394.StylePriority.UseTextAlignment = false;
			this.xrTableCell394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell394.Weight = 1.8849938493544887;
			this.xrTableRow156.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell395,
            this.xrTableCell396,
            this.xrTableCell397,
            this.xrTableCell398});
			this.xrTableRow156.Name = "xrTableRow156";
			this.xrTableRow156.Weight = 1;
			this.xrTableCell395.Name = "xrTableCell395";
			this.xrTableCell395.StyleName = "xrControlStyleTitulos";
			this.xrTableCell395.Text = "Estado";
			this.xrTableCell395.Weight = 1.8850000223287444;
			this.xrTableCell396.Name = "xrTableCell396";
			this.xrTableCell396.StyleName = "xrControlStyleTitulos";
			this.xrTableCell396.Text = "País";
			this.xrTableCell396.Weight = 1.884999990434399;
			this.xrTableCell397.Name = "xrTableCell397";
			this.xrTableCell397.StyleName = "xrControlStyleTitulos";
			this.xrTableCell397.Text = "Código Postal";
			this.xrTableCell397.Weight = 1.8849999528700478;
			this.xrTableCell398.Name = "xrTableCell398";
			this.xrTableCell398.Weight = 1.8849938493544887;
			this.xrTableRow157.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell399,
            this.xrTableCell400,
            this.xrTableCell401,
            this.xrTableCell402});
			this.xrTableRow157.Name = "xrTableRow157";
			this.xrTableRow157.Weight = 1;
			this.xrTableCell399.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Estado")});
			this.xrTableCell399.Name = "xrTableCell399";
			this.xrTableCell399.StylePriority.UseTextAlignment = false;
			this.xrTableCell399.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell399.Weight = 1.8850000223287444;
			this.xrTableCell400.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.Pais")});
			this.xrTableCell400.Name = "xrTableCell400";
			this.xrTableCell400.StylePriority.UseTextAlignment = false;
			this.xrTableCell400.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell400.Weight = 1.884999990434399;
			this.xrTableCell401.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NotariosPublicos.DescInmuebles.CodigoPostal")});
			this.xrTableCell401.Name = "xrTableCell401";
			this.xrTableCell401.StylePriority.UseTextAlignment = false;
			this.xrTableCell401.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell401.Weight = 1.8849999528700478;
			this.xrTableCell402.Name = "xrTableCell402";
			this.xrTableCell402.Weight = 1.8849938493544887;
			this.GroupHeader13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable45});
			this.GroupHeader13.HeightF = 20F;
			this.GroupHeader13.Name = "GroupHeader13";
			this.xrTable45.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable45.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable45.Name = "xrTable45";
			this.xrTable45.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow152});
			this.xrTable45.SizeF = new System.Drawing.SizeF(786.981F, 20F);
			this.xrTable45.StyleName = "xrControlStyleTitulos";
			this.xrTable45.StylePriority.UseBorders = false;
			this.xrTableRow152.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell385});
			this.xrTableRow152.Name = "xrTableRow152";
			this.xrTableRow152.Weight = 1;
			this.xrTableCell385.Name = "xrTableCell385";
			this.xrTableCell385.Text = "Descripción del inmueble";
			this.xrTableCell385.Weight = 7.540000610351562;
			this.xrControlStyle1.Name = "xrControlStyle1";
			this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.DetailPorCuentaTercero.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail27,
            this.DetailReport6,
            this.DetailReport11,
            this.DetailReport12,
            this.DetailReport14,
            this.DetailReport15});
			this.DetailPorCuentaTercero.DataSource = this.bindingSource1;
			this.DetailPorCuentaTercero.Expanded = false;
			this.DetailPorCuentaTercero.Level = 28;
			this.DetailPorCuentaTercero.Name = "DetailPorCuentaTercero";
			this.DetailPorCuentaTercero.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailPorCuentaTercero.Visible = false;
			this.Detail27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable51,
            this.xrLabel18});
			this.Detail27.HeightF = 72.91666F;
			this.Detail27.Name = "Detail27";
			this.xrTable51.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable51.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 23.00008F);
			this.xrTable51.Name = "xrTable51";
			this.xrTable51.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow171,
            this.xrTableRow172});
			this.xrTable51.SizeF = new System.Drawing.SizeF(786.981F, 40F);
			this.xrTable51.StylePriority.UseBorders = false;
			this.xrTableRow171.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell443,
            this.xrTableCell444,
            this.xrTableCell445});
			this.xrTableRow171.Name = "xrTableRow171";
			this.xrTableRow171.Weight = 1;
			this.xrTableCell443.Name = "xrTableCell443";
			this.xrTableCell443.StyleName = "xrControlStyleTitulos";
			this.xrTableCell443.Text = "R.F.C.";
			this.xrTableCell443.Weight = 2.513000030517578;
			this.xrTableCell444.Name = "xrTableCell444";
			this.xrTableCell444.StyleName = "xrControlStyleTitulos";
			this.xrTableCell444.Text = "Nombre";
			this.xrTableCell444.Weight = 2.513000030517578;
			this.xrTableCell445.Name = "xrTableCell445";
			this.xrTableCell445.StyleName = "xrControlStyleTitulos";
			this.xrTableCell445.Text = "Cuenta predial";
			this.xrTableCell445.Weight = 2.514015197753906;
			this.xrTableRow172.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell446,
            this.xrTableCell448,
            this.xrTableCell449});
			this.xrTableRow172.Name = "xrTableRow172";
			this.xrTableRow172.Weight = 1;
			this.xrTableCell446.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.rfc")});
			this.xrTableCell446.Name = "xrTableCell446";
			this.xrTableCell446.StylePriority.UseTextAlignment = false;
			this.xrTableCell446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell446.Weight = 2.513000030517578;
			this.xrTableCell448.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.nombre")});
			this.xrTableCell448.Name = "xrTableCell448";
			this.xrTableCell448.StylePriority.UseTextAlignment = false;
			this.xrTableCell448.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell448.Weight = 2.513000030517578;
			this.xrTableCell449.Name = "xrTableCell449";
			this.xrTableCell449.StylePriority.UseTextAlignment = false;
			this.xrTableCell449.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell449.Weight = 2.514015197753906;
			this.xrLabel18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrLabel18.Name = "xrLabel18";
			this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel18.SizeF = new System.Drawing.SizeF(786.981F, 23F);
			this.xrLabel18.StylePriority.UseFont = false;
			this.xrLabel18.StylePriority.UseTextAlignment = false;
			this.xrLabel18.Text = "Complemento concepto para Facturas Electrónicas por orden y cuenta de terceros.";
			this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail32});
			this.DetailReport6.DataSource = this.bindingSource1;
			this.DetailReport6.Level = 0;
			this.DetailReport6.Name = "DetailReport6";
			this.Detail32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable52});
			this.Detail32.HeightF = 149.375F;
			this.Detail32.Name = "Detail32";
			this.xrTable52.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable52.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable52.Name = "xrTable52";
			this.xrTable52.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow179,
            this.xrTableRow173,
            this.xrTableRow175,
            this.xrTableRow176,
            this.xrTableRow177,
            this.xrTableRow174,
            this.xrTableRow178});
			this.xrTable52.SizeF = new System.Drawing.SizeF(786.9809F, 140F);
			this.xrTable52.StylePriority.UseBorders = false;
			this.xrTableRow179.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell477});
			this.xrTableRow179.Name = "xrTableRow179";
			this.xrTableRow179.Weight = 1;
			this.xrTableCell477.Name = "xrTableCell477";
			this.xrTableCell477.StyleName = "xrControlStyleTitulos";
			this.xrTableCell477.Text = "Información fiscal";
			this.xrTableCell477.Weight = 7.540015517331057;
			this.xrTableRow173.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell450,
            this.xrTableCell451,
            this.xrTableCell453,
            this.xrTableCell452});
			this.xrTableRow173.Name = "xrTableRow173";
			this.xrTableRow173.Weight = 1;
			this.xrTableCell450.Name = "xrTableCell450";
			this.xrTableCell450.StyleName = "xrControlStyleTitulos";
			this.xrTableCell450.Text = "Calle";
			this.xrTableCell450.Weight = 1.8850001332140065;
			this.xrTableCell451.Name = "xrTableCell451";
			this.xrTableCell451.StyleName = "xrControlStyleTitulos";
			this.xrTableCell451.Text = "Número exterior";
			this.xrTableCell451.Weight = 1.8850000303460481;
			this.xrTableCell453.Name = "xrTableCell453";
			this.xrTableCell453.StyleName = "xrControlStyleTitulos";
			this.xrTableCell453.Text = "Número interior";
			this.xrTableCell453.Weight = 1.8850000474907078;
			this.xrTableCell452.Name = "xrTableCell452";
			this.xrTableCell452.StyleName = "xrControlStyleTitulos";
			this.xrTableCell452.Text = "Colonia";
			this.xrTableCell452.Weight = 1.8850153062802935;
			this.xrTableRow175.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell458,
            this.xrTableCell459,
            this.xrTableCell460,
            this.xrTableCell461});
			this.xrTableRow175.Name = "xrTableRow175";
			this.xrTableRow175.Weight = 1;
			this.xrTableCell458.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.calle")});
			this.xrTableCell458.Name = "xrTableCell458";
			this.xrTableCell458.StylePriority.UseTextAlignment = false;
			this.xrTableCell458.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell458.Weight = 1.8850001332140065;
			this.xrTableCell459.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.noExterior")});
			this.xrTableCell459.Name = "xrTableCell459";
			this.xrTableCell459.StylePriority.UseTextAlignment = false;
			this.xrTableCell459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell459.Weight = 1.8850000303460481;
			this.xrTableCell460.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.noInterior")});
			this.xrTableCell460.Name = "xrTableCell460";
			this.xrTableCell460.StylePriority.UseTextAlignment = false;
			this.xrTableCell460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell460.Weight = 1.8850000474907078;
			this.xrTableCell461.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.colonia")});
			this.xrTableCell461.Name = "xrTableCell461";
			this.xrTableCell461.StylePriority.UseTextAlignment = false;
			this.xrTableCell461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell461.Weight = 1.8850153062802935;
			this.xrTableRow176.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell462,
            this.xrTableCell463,
            this.xrTableCell464,
            this.xrTableCell465});
			this.xrTableRow176.Name = "xrTableRow176";
			this.xrTableRow176.Weight = 1;
			this.xrTableCell462.Name = "xrTableCell462";
			this.xrTableCell462.StyleName = "xrControlStyleTitulos";
			this.xrTableCell462.Text = "Localidad";
			this.xrTableCell462.Weight = 1.8850001332140065;
			this.xrTableCell463.Name = "xrTableCell463";
			this.xrTableCell463.StyleName = "xrControlStyleTitulos";
			this.xrTableCell463.Text = "Referencia";
			this.xrTableCell463.Weight = 1.8850000303460481;
			this.xrTableCell464.Name = "xrTableCell464";
			this.xrTableCell464.StyleName = "xrControlStyleTitulos";
			this.xrTableCell464.Text = "Municipio";
			this.xrTableCell464.Weight = 1.8850000474907078;
			this.xrTableCell465.Name = "xrTableCell465";
			this.xrTableCell465.StyleName = "xrControlStyleTitulos";
			this.xrTableCell465.Text = "Estado";
			this.xrTableCell465.Weight = 1.8850153062802935;
			this.xrTableRow177.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell466,
            this.xrTableCell467,
            this.xrTableCell468,
            this.xrTableCell469});
			this.xrTableRow177.Name = "xrTableRow177";
			this.xrTableRow177.Weight = 1;
			this.xrTableCell466.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.localidad")});
			this.xrTableCell466.Name = "xrTableCell466";
			this.xrTableCell466.StylePriority.UseTextAlignment = false;
			this.xrTableCell466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell466.Weight = 1.8850001332140065;
			this.xrTableCell467.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.referencia")});
			this.xrTableCell467.Name = "xrTableCell467";
			this.xrTableCell467.StylePriority.UseTextAlignment = false;
			this.xrTableCell467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell467.Weight = 1.8850000303460481;
			this.xrTableCell468.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.municipio")});
			this.xrTableCell468.Name = "xrTableCell468";
			this.xrTableCell468.StylePriority.UseTextAlignment = false;
			this.xrTableCell468.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell468.Weight = 1.8850000474907078;
			this.xrTableCell469.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.estado")});
			this.xrTableCell469.Name = "xrTableCell469";
			this.xrTableCell469.StylePriority.UseTextAlignment = false;
			this.xrTableCell469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell469.Weight = 1.8850153062802935;
			this.xrTableRow174.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell454,
            this.xrTableCell455,
            this.xrTableCell456,
            this.xrTableCell457});
			this.xrTableRow174.Name = "xrTableRow174";
			this.xrTableRow174.Weight = 1;
			this.xrTableCell454.Name = "xrTableCell454";
			this.xrTableCell454.StyleName = "xrControlStyleTitulos";
			this.xrTableCell454.Text = "País";
			this.xrTableCell454.Weight = 1.8850001332140065;
			this.xrTableCell455.Name = "xrTableCell455";
			this.xrTableCell455.StyleName = "xrControlStyleTitulos";
			this.xrTableCell455.Text = "Código Postal";
			this.xrTableCell455.Weight = 1.8850000303460481;
			this.xrTableCell456.Name = "xrTableCell456";
			this.xrTableCell456.Weight = 1.8850000474907078;
			this.xrTableCell457.Name = "xrTableCell457";
			this.xrTableCell457.Weight = 1.8850153062802935;
			this.xrTableRow178.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell470,
            this.xrTableCell471,
            this.xrTableCell472,
            this.xrTableCell473});
			this.xrTableRow178.Name = "xrTableRow178";
			this.xrTableRow178.Weight = 1;
			this.xrTableCell470.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.pais")});
			this.xrTableCell470.Name = "xrTableCell470";
			this.xrTableCell470.StylePriority.UseTextAlignment = false;
			this.xrTableCell470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell470.Weight = 1.8850001332140065;
			this.xrTableCell471.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentadeTerceros.InformacionFiscalTercero.codigoPostal")});
			this.xrTableCell471.Name = "xrTableCell471";
			this.xrTableCell471.StylePriority.UseTextAlignment = false;
			this.xrTableCell471.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell471.Weight = 1.8850000303460481;
			this.xrTableCell472.Name = "xrTableCell472";
			this.xrTableCell472.Weight = 1.8850000474907078;
			this.xrTableCell473.Name = "xrTableCell473";
			this.xrTableCell473.Weight = 1.8850153062802935;
			this.DetailReport11.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail33});
			this.DetailReport11.DataSource = this.bindingSource1;
			this.DetailReport11.Level = 1;
			this.DetailReport11.Name = "DetailReport11";
			this.Detail33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable53});
			this.Detail33.HeightF = 68.75F;
			this.Detail33.Name = "Detail33";
			this.xrTable53.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable53.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable53.Name = "xrTable53";
			this.xrTable53.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow180,
            this.xrTableRow182,
            this.xrTableRow181});
			this.xrTable53.SizeF = new System.Drawing.SizeF(786.981F, 60F);
			this.xrTable53.StylePriority.UseBorders = false;
			this.xrTableRow180.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell476});
			this.xrTableRow180.Name = "xrTableRow180";
			this.xrTableRow180.Weight = 1;
			this.xrTableCell476.Name = "xrTableCell476";
			this.xrTableCell476.StyleName = "xrControlStyleTitulos";
			this.xrTableCell476.Text = "Información aduanera";
			this.xrTableCell476.Weight = 3;
			this.xrTableRow182.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell481,
            this.xrTableCell482,
            this.xrTableCell483});
			this.xrTableRow182.Name = "xrTableRow182";
			this.xrTableRow182.Weight = 1;
			this.xrTableCell481.Name = "xrTableCell481";
			this.xrTableCell481.StyleName = "xrControlStyleTitulos";
			this.xrTableCell481.Text = "Número";
			this.xrTableCell481.Weight = 0.9998652817705533;
			this.xrTableCell482.Name = "xrTableCell482";
			this.xrTableCell482.StyleName = "xrControlStyleTitulos";
			this.xrTableCell482.StylePriority.UseTextAlignment = false;
			this.xrTableCell482.Text = "Fecha";
			this.xrTableCell482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell482.Weight = 0.9998652817705532;
			this.xrTableCell483.Name = "xrTableCell483";
			this.xrTableCell483.StyleName = "xrControlStyleTitulos";
			this.xrTableCell483.Text = "Aduana";
			this.xrTableCell483.Weight = 1.0002694364588933;
			this.xrTableRow181.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell478,
            this.xrTableCell479,
            this.xrTableCell480});
			this.xrTableRow181.Name = "xrTableRow181";
			this.xrTableRow181.Weight = 1;
			this.xrTableCell478.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros.Numero")});
			this.xrTableCell478.Name = "xrTableCell478";
			this.xrTableCell478.StylePriority.UseTextAlignment = false;
			this.xrTableCell478.Text = "xrTableCell478";
			this.xrTableCell478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell478.Weight = 0.9998652817705533;
			this.xrTableCell479.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros.Fecha")});
			this.xrTableCell479.Name = "xrTableCell479";
			this.xrTableCell479.StylePriority.UseTextAlignment = false;
			this.xrTableCell479.Text = "xrTableCell479";
			this.xrTableCell479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell479.Weight = 0.9998652817705532;
			this.xrTableCell480.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_InformacionAduaneraTerceros.Aduana")});
			this.xrTableCell480.Name = "xrTableCell480";
			this.xrTableCell480.StylePriority.UseTextAlignment = false;
			this.xrTableCell480.Text = "xrTableCell480";
			this.xrTableCell480.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell480.Weight = 1.0002694364588933;
			this.DetailReport12.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail34,
            this.DetailReport13});
			this.DetailReport12.DataSource = this.bindingSource1;
			this.DetailReport12.Level = 2;
			this.DetailReport12.Name = "DetailReport12";
			this.Detail34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable54});
			this.Detail34.HeightF = 100F;
			this.Detail34.Name = "Detail34";
			this.xrTable54.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable54.LocationFloat = new DevExpress.Utils.PointFloat(6.578509F, 0F);
			this.xrTable54.Name = "xrTable54";
			this.xrTable54.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow183,
            this.xrTableRow184,
            this.xrTableRow185,
            this.xrTableRow186,
            this.xrTableRow187});
			this.xrTable54.SizeF = new System.Drawing.SizeF(786.981F, 100F);
			this.xrTable54.StylePriority.UseBorders = false;
			this.xrTableRow183.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell484});
			this.xrTableRow183.Name = "xrTableRow183";
			this.xrTableRow183.Weight = 1;
			this.xrTableCell484.Name = "xrTableCell484";
			this.xrTableCell484.StyleName = "xrControlStyleTitulos";
			this.xrTableCell484.Text = "Información de las parte o componentes";
			this.xrTableCell484.Weight = 7.539993286132812;
			this.xrTableRow184.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell485,
            this.xrTableCell486,
            this.xrTableCell487});
			this.xrTableRow184.Name = "xrTableRow184";
			this.xrTableRow184.Weight = 1;
			this.xrTableCell485.Name = "xrTableCell485";
			this.xrTableCell485.StyleName = "xrControlStyleTitulos";
			this.xrTableCell485.Text = "Cantidad";
			this.xrTableCell485.Weight = 2.5130000305175777;
			this.xrTableCell486.Name = "xrTableCell486";
			this.xrTableCell486.StyleName = "xrControlStyleTitulos";
			this.xrTableCell486.Text = "Unidad";
			this.xrTableCell486.Weight = 2.513000030517578;
			this.xrTableCell487.Name = "xrTableCell487";
			this.xrTableCell487.StyleName = "xrControlStyleTitulos";
			this.xrTableCell487.Text = "Número de identificación";
			this.xrTableCell487.Weight = 2.513993225097656;
			this.xrTableRow185.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell488,
            this.xrTableCell489,
            this.xrTableCell490});
			this.xrTableRow185.Name = "xrTableRow185";
			this.xrTableRow185.Weight = 1;
			this.xrTableCell488.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Cantidad")});
			this.xrTableCell488.Name = "xrTableCell488";
			this.xrTableCell488.StylePriority.UseTextAlignment = false;
			this.xrTableCell488.Text = "xrTableCell488";
			this.xrTableCell488.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell488.Weight = 2.5130000305175777;
			this.xrTableCell489.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Unidad")});
			this.xrTableCell489.Name = "xrTableCell489";
			this.xrTableCell489.StylePriority.UseTextAlignment = false;
			this.xrTableCell489.Text = "xrTableCell489";
			this.xrTableCell489.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell489.Weight = 2.513000030517578;
			this.xrTableCell490.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.NoIdentificacion")});
			this.xrTableCell490.Name = "xrTableCell490";
			this.xrTableCell490.StylePriority.UseTextAlignment = false;
			this.xrTableCell490.Text = "xrTableCell490";
			this.xrTableCell490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell490.Weight = 2.513993225097656;
			this.xrTableRow186.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell474,
            this.xrTableCell475,
            this.xrTableCell491});
			this.xrTableRow186.Name = "xrTableRow186";
			this.xrTableRow186.Weight = 1;
			this.xrTableCell474.Name = "xrTableCell474";
			this.xrTableCell474.StyleName = "xrControlStyleTitulos";
			this.xrTableCell474.Text = "Descripción";
			this.xrTableCell474.Weight = 2.5130000305175777;
			this.xrTableCell475.Name = "xrTableCell475";
			this.xrTableCell475.StyleName = "xrControlStyleTitulos";
			this.xrTableCell475.Text = "Valor unitario";
			this.xrTableCell475.Weight = 2.513000030517578;
			this.xrTableCell491.Name = "xrTableCell491";
			this.xrTableCell491.StyleName = "xrControlStyleTitulos";
			this.xrTableCell491.Text = "Importe";
			this.xrTableCell491.Weight = 2.513993225097656;
			this.xrTableRow187.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell492,
            this.xrTableCell493,
            this.xrTableCell494});
			this.xrTableRow187.Name = "xrTableRow187";
			this.xrTableRow187.Weight = 1;
			this.xrTableCell492.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.Descripcion")});
			this.xrTableCell492.Name = "xrTableCell492";
			this.xrTableCell492.StylePriority.UseTextAlignment = false;
			this.xrTableCell492.Text = "xrTableCell492";
			this.xrTableCell492.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell492.Weight = 2.5130000305175777;
			this.xrTableCell493.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorCuentaTercero.PorCuentaTercero_ParteTercero.ValorUnitario")});
			this.xrTableCell493.Name = "xrTableCell493";
        }
    }
}
