namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public partial class XrFacturaGralCfdi : XtraReport
    {
        #region Designer generated code
        void InitializeComponentPart5()
        {
            xrTableCell729.Text = "Nombre";
            xrTableCell729.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell729.Weight = 3;

            xrTableCell730.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell730.Name = "xrTableCell730";
            xrTableCell730.StyleName = "xrControlStyleTitulos";
            xrTableCell730.StylePriority.UseFont = false;
            xrTableCell730.StylePriority.UseForeColor = false;
            xrTableCell730.StylePriority.UseTextAlignment = false;

            xrTableCell730.Text = "Dirección";
            xrTableCell730.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell730.Weight = 3;


            xrTableCell731.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell731.Name = "xrTableCell731";
            xrTableCell731.StyleName = "xrControlStyleTitulos";
            xrTableCell731.StylePriority.UseFont = false;
            xrTableCell731.StylePriority.UseForeColor = false;
            xrTableCell731.StylePriority.UseTextAlignment = false;

            xrTableCell731.Text = "Núm. de empleado";
            xrTableCell731.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell731.Weight = 3;

            xrTableRow34.Cells.AddRange(new XRTableCell[] { xrNombreTraba, xrDireccionR, xrNumEmpleado });
            xrTableRow34.Name = "xrTableRow34";
            xrTableRow34.Weight = 1;

            xrNombreTraba.Name = "xrNombreTraba";
            xrNombreTraba.StylePriority.UseTextAlignment = false;
            xrNombreTraba.TextAlignment = TextAlignment.MiddleCenter;
            xrNombreTraba.Weight = 3;

            xrDireccionR.Name = "xrDireccionR";
            xrDireccionR.StylePriority.UseTextAlignment = false;
            xrDireccionR.TextAlignment = TextAlignment.MiddleCenter;
            xrDireccionR.Weight = 3;

            xrNumEmpleado.Name = "xrNumEmpleado";
            xrNumEmpleado.StylePriority.UseTextAlignment = false;
            xrNumEmpleado.TextAlignment = TextAlignment.MiddleCenter;
            xrNumEmpleado.Weight = 3;
            // 
            // xrTableRow35
            // 
            xrTableRow35.Cells.AddRange(new XRTableCell[] { xrTableCell110, xrTableCell121, xrTableCell726, xrTableCell716, xrTableCell130, xrTableCell133 });
            xrTableRow35.Name = "xrTableRow35";
            xrTableRow35.Weight = 1;
            // 
            // xrTableCell110
            // 
            xrTableCell110.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell110.Name = "xrTableCell110";
            xrTableCell110.StyleName = "xrControlStyleTitulos";
            xrTableCell110.StylePriority.UseFont = false;
            xrTableCell110.StylePriority.UseForeColor = false;
            xrTableCell110.Text = "RFC";
            xrTableCell110.Weight = 1;
            // 
            // xrTableCell121
            // 
            xrTableCell121.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell121.Name = "xrTableCell121";
            xrTableCell121.StyleName = "xrControlStyleTitulos";
            xrTableCell121.StylePriority.UseFont = false;
            xrTableCell121.StylePriority.UseForeColor = false;
            xrTableCell121.Text = "CURP";
            xrTableCell121.Weight = 1;
            // 
            // xrTableCell726
            // 
            xrTableCell726.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell726.Name = "xrTableCell726";
            xrTableCell726.StyleName = "xrControlStyleTitulos";
            xrTableCell726.StylePriority.UseFont = false;
            xrTableCell726.StylePriority.UseForeColor = false;
            xrTableCell726.Text = "NSS";
            xrTableCell726.Weight = 1;
            // 
            // xrTableCell716
            // 
            xrTableCell716.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell716.Name = "xrTableCell716";
            xrTableCell716.StyleName = "xrControlStyleTitulos";
            xrTableCell716.StylePriority.UseFont = false;
            xrTableCell716.StylePriority.UseForeColor = false;
            xrTableCell716.Text = "Puesto";
            xrTableCell716.Weight = 1;
            // 
            // xrTableCell130
            // 
            xrTableCell130.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell130.Name = "xrTableCell130";
            xrTableCell130.StyleName = "xrControlStyleTitulos";
            xrTableCell130.StylePriority.UseFont = false;
            xrTableCell130.StylePriority.UseForeColor = false;
            xrTableCell130.Text = "Departamento";
            xrTableCell130.Weight = 1;
            // 
            // xrTableCell133
            // 
            xrTableCell133.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell133.Name = "xrTableCell133";
            xrTableCell133.StyleName = "xrControlStyleTitulos";
            xrTableCell133.StylePriority.UseFont = false;
            xrTableCell133.StylePriority.UseForeColor = false;
            xrTableCell133.Text = "Tipo de jornada";
            xrTableCell133.Weight = 1;
            // 
            // xrTableRow47
            // 
            xrTableRow47.Cells.AddRange(new XRTableCell[] { xrRFC, xrCURP, xrNSS, xrPuesto, xrDepartamento, xrJornada });
            xrTableRow47.Name = "xrTableRow47";
            xrTableRow47.Weight = 1;
            // 
            // xrRFC
            // 
            xrRFC.Name = "xrRFC";
            xrRFC.Weight = 1;
            // 
            // xrCURP
            // 
            xrCURP.Name = "xrCURP";
            xrCURP.Weight = 1;
            // 
            // xrNSS
            // 
            xrNSS.Name = "xrNSS";
            xrNSS.Weight = 1;
            // 
            // xrPuesto
            // 
            xrPuesto.Name = "xrPuesto";
            xrPuesto.Weight = 1;
            // 
            // xrDepartamento
            // 
            xrDepartamento.Name = "xrDepartamento";
            xrDepartamento.Weight = 1;
            // 
            // xrJornada
            // 
            xrJornada.Name = "xrJornada";
            xrJornada.Weight = 1;

            xrTableRow56.Cells.AddRange(new XRTableCell[] { xrTableCell732, xrTableCell733, xrTableCell734, xrTableCell737 });
            xrTableRow56.Name = "xrTableRow56";
            xrTableRow56.Weight = 1;
            // 
            // xrTableCell732
            // 
            xrTableCell732.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell732.Name = "xrTableCell732";
            xrTableCell732.StyleName = "xrControlStyleTitulos";
            xrTableCell732.StylePriority.UseFont = false;
            xrTableCell732.StylePriority.UseForeColor = false;
            xrTableCell732.Text = "Tipo de contrato";
            xrTableCell732.Weight = 1;
            // 
            // xrTableCell733
            // 
            xrTableCell733.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell733.Name = "xrTableCell733";
            xrTableCell733.StyleName = "xrControlStyleTitulos";
            xrTableCell733.StylePriority.UseFont = false;
            xrTableCell733.StylePriority.UseForeColor = false;
            xrTableCell733.Text = "Núm. de días pagados";
            xrTableCell733.Weight = 1;
            // 
            // xrTableCell734
            // 
            xrTableCell734.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell734.Name = "xrTableCell734";
            xrTableCell734.StyleName = "xrControlStyleTitulos";
            xrTableCell734.StylePriority.UseFont = false;
            xrTableCell734.StylePriority.UseForeColor = false;
            xrTableCell734.Text = "Fecha de pago";
            xrTableCell734.Weight = 1;
            // 
            // xrTableCell737
            // 
            xrTableCell737.Font = new Font("Arial", 8F, FontStyle.Bold);
            xrTableCell737.Name = "xrTableCell737";
            xrTableCell737.StyleName = "xrControlStyleTitulos";
            xrTableCell737.StylePriority.UseFont = false;
            xrTableCell737.StylePriority.UseForeColor = false;
            xrTableCell737.Text = "Periodo de pago";
            xrTableCell737.Weight = 3;
            // 
            // xrTableRow57
            // 
            xrTableRow57.Cells.AddRange(new XRTableCell[] { xrContrato, xrDiasTrabajados, xrFechaPago, xrPeriodoPago });
            xrTableRow57.Name = "xrTableRow57";
            xrTableRow57.Weight = 1;
            // 
            // xrContrato
            // 
            xrContrato.Name = "xrContrato";
            xrContrato.Weight = 1;
            // 
            // xrDiasTrabajados
            // 
            xrDiasTrabajados.Name = "xrDiasTrabajados";
            xrDiasTrabajados.Weight = 1;
            // 
            // xrFechaPago
            // 
            xrFechaPago.Name = "xrFechaPago";
            xrFechaPago.Weight = 1;
            // 
            // xrPeriodoPago
            // 
            xrPeriodoPago.Name = "xrPeriodoPago";
            xrPeriodoPago.Weight = 3;
            // 
            // DetailEmpleadoCorto
            // 
            this.DetailEmpleadoCorto.Bands.AddRange(new Band[] { this.Detail2 });
            this.DetailEmpleadoCorto.Expanded = false;
            this.DetailEmpleadoCorto.Level = 0;
            this.DetailEmpleadoCorto.Name = "DetailEmpleadoCorto";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new XRControl[] { this.xrTable3 });
            this.Detail2.HeightF = 111.4583F;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(3.289517F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow5, this.xrTableRow6, this.xrTableRow7, this.xrTableRow8, this.xrTableRow9 });
            this.xrTable3.SizeF = new SizeF(753.9998F, 100F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell13 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StyleName = "xrControlStyleTitulos";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UseForeColor = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Receptor";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 9D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell15, this.xrTableCell16, this.xrTableCell19 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StyleName = "xrControlStyleTitulos";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UseForeColor = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Nombre";
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 3D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StyleName = "xrControlStyleTitulos";
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UseForeColor = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Dirección";
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 3D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StyleName = "xrControlStyleTitulos";
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UseForeColor = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "RFC";
            this.xrTableCell19.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 3D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrNombreTrabaC, this.xrDireccionRC, this.xrRFCC });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1;
            // 
            // xrNombreTrabaC
            // 
            this.xrNombreTrabaC.Name = "xrNombreTrabaC";
            this.xrNombreTrabaC.StylePriority.UseTextAlignment = false;
            this.xrNombreTrabaC.TextAlignment = TextAlignment.MiddleCenter;
            this.xrNombreTrabaC.Weight = 3D;
            // 
            // xrDireccionRC
            // 
            this.xrDireccionRC.Name = "xrDireccionRC";
            this.xrDireccionRC.StylePriority.UseTextAlignment = false;
            this.xrDireccionRC.TextAlignment = TextAlignment.MiddleCenter;
            this.xrDireccionRC.Weight = 3D;
            // 
            // xrRFCC
            // 
            this.xrRFCC.Name = "xrRFCC";
            this.xrRFCC.StylePriority.UseTextAlignment = false;
            this.xrRFCC.TextAlignment = TextAlignment.MiddleCenter;
            this.xrRFCC.Weight = 3D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] { this.xrTableCell24, this.xrTableCell25, this.xrTableCell27 });
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StyleName = "xrControlStyleTitulos";
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UseForeColor = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "CURP";
            this.xrTableCell24.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 3D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StyleName = "xrControlStyleTitulos";
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UseForeColor = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "Fecha de pago";
            this.xrTableCell25.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell25.Weight = 3D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StyleName = "xrControlStyleTitulos";
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UseForeColor = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "Periodo de pago";
            this.xrTableCell27.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell27.Weight = 3D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] { this.xrCURPC, this.xrFechaPagoC, this.xrPeriodoPagoC });
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1;
            // 
            // xrCURPC
            // 
            this.xrCURPC.Name = "xrCURPC";
            this.xrCURPC.StylePriority.UseTextAlignment = false;
            this.xrCURPC.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCURPC.Weight = 3D;
            // 
            // xrFechaPagoC
            // 
            this.xrFechaPagoC.Name = "xrFechaPagoC";
            this.xrFechaPagoC.StylePriority.UseTextAlignment = false;
            this.xrFechaPagoC.TextAlignment = TextAlignment.MiddleCenter;
            this.xrFechaPagoC.Weight = 3D;
            // 
            // xrPeriodoPagoC
            // 
            this.xrPeriodoPagoC.Name = "xrPeriodoPagoC";
            this.xrPeriodoPagoC.StylePriority.UseTextAlignment = false;
            this.xrPeriodoPagoC.TextAlignment = TextAlignment.MiddleCenter;
            this.xrPeriodoPagoC.Weight = 3D;
            // 
            // DetailCliente
            // 
            this.DetailCliente.Bands.AddRange(new Band[] { this.Detail1 });
            this.DetailCliente.Expanded = false;
            this.DetailCliente.Level = 2;
            this.DetailCliente.Name = "DetailCliente";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] { this.xrTable4 });
            this.Detail1.HeightF = 59.375F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.Font = new Font("Arial", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(3.288905F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow12, this.xrTableRow13, this.xrTableRow14 });
            this.xrTable4.SizeF = new SizeF(753.9222F, 57.29167F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UsePadding = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] { this.xrTableCell48 });
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.BackColor = Color.Transparent;
            this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell48.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StyleName = "xrControlStyleTitulos";
            this.xrTableCell48.Text = "RECEPTOR";
            this.xrTableCell48.Weight = 3D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] { this.xrTableCell51, this.xrTableCell55, this.xrTableCell54, this.xrTableCell53 });
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.BackColor = Color.White;
            this.xrTableCell51.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell51.Font = new Font("Arial", 6.75F, FontStyle.Bold);
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBackColor = false;
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseFont = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "NOMBRE:";
            this.xrTableCell51.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell51.Weight = 0.3001208871955262;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell55.Controls.AddRange(new XRControl[] { this.lbRazonCte });
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.StylePriority.UseBorders = false;
            this.xrTableCell55.Text = "xrTableCell55";
            this.xrTableCell55.Weight = 1.6641492529607729D;
            // 
            // lbRazonCte
            // 
            this.lbRazonCte.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRazonCte.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbRazonCte.LocationFloat = new DevExpress.Utils.PointFloat(0.9998982F, 4.196167E-05F);
            this.lbRazonCte.Multiline = true;
            this.lbRazonCte.Name = "lbRazonCte";
            this.lbRazonCte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRazonCte.SizeF = new SizeF(413F, 18F);
            this.lbRazonCte.StylePriority.UseBorders = false;
            this.lbRazonCte.StylePriority.UseFont = false;
            this.lbRazonCte.StylePriority.UseTextAlignment = false;
            this.lbRazonCte.Text = "Razon social del cliente";
            this.lbRazonCte.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "RFC:";
            this.xrTableCell54.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell54.Weight = 0.1831938601250066D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell53.Controls.AddRange(new XRControl[] { this.lbRfcCte });
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StylePriority.UseBorders = false;
            this.xrTableCell53.Weight = 0.8525359997186936D;
            // 
            // lbRfcCte
            // 
            this.lbRfcCte.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbRfcCte.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbRfcCte.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.196167E-05F);
            this.lbRfcCte.Multiline = true;
            this.lbRfcCte.Name = "lbRfcCte";
            this.lbRfcCte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRfcCte.SizeF = new SizeF(208.0675F, 18F);
            this.lbRfcCte.StylePriority.UseBorders = false;
            this.lbRfcCte.StylePriority.UseFont = false;
            this.lbRfcCte.StylePriority.UseTextAlignment = false;
            this.lbRfcCte.Text = "RFC";
            this.lbRfcCte.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new XRTableCell[] { this.xrTableCell56, this.xrTableCell57 });
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell56.Font = new Font("Arial", 6.75F, FontStyle.Bold);
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.StylePriority.UseBackColor = false;
            this.xrTableCell56.StylePriority.UseBorders = false;
            this.xrTableCell56.StylePriority.UseFont = false;
            this.xrTableCell56.StylePriority.UseTextAlignment = false;
            this.xrTableCell56.Text = "DIRECCIÓN:";
            this.xrTableCell56.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell56.Weight = 0.30012084987500637D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell57.Controls.AddRange(new XRControl[] { this.lbDireccionCte });
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.StylePriority.UseBorders = false;
            this.xrTableCell57.Weight = 2.6998791501249935D;
            // 
            // lbDireccionCte
            // 
            this.lbDireccionCte.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDireccionCte.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbDireccionCte.LocationFloat = new DevExpress.Utils.PointFloat(0.9996541F, 0F);
            this.lbDireccionCte.Multiline = true;
            this.lbDireccionCte.Name = "lbDireccionCte";
            this.lbDireccionCte.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDireccionCte.SizeF = new SizeF(671.2352F, 18F);
            this.lbDireccionCte.StylePriority.UseBorders = false;
            this.lbDireccionCte.StylePriority.UseFont = false;
            this.lbDireccionCte.StylePriority.UseTextAlignment = false;
            this.lbDireccionCte.Text = "Direccion del cliente";
            this.lbDireccionCte.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // DetailDonatariaV
            // 
            this.DetailDonatariaV.Bands.AddRange(new Band[] { this.Detail4 });
            this.DetailDonatariaV.Expanded = false;
            this.DetailDonatariaV.Level = 0;
            this.DetailDonatariaV.Name = "DetailDonatariaV";
            // 
            // Detail4
            // 
            this.Detail4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Detail4.Controls.AddRange(new XRControl[] { this.xrTable10 });
            this.Detail4.HeightF = 90.6235F;
            this.Detail4.Name = "Detail4";
            this.Detail4.StylePriority.UseBorders = false;
            // 
            // xrTable10
            // 
            this.xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(3.000243F, 3.000005F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable10.Rows.AddRange(new XRTableRow[] { this.xrTableRow36, this.xrTableRow41, this.xrTableRow42, this.xrTableRow43 });
            this.xrTable10.SizeF = new SizeF(754.2107F, 82.83183F);
            this.xrTable10.StylePriority.UseBorders = false;
            this.xrTable10.StylePriority.UsePadding = false;
            // 
            // xrTableRow36
            // 
            this.xrTableRow36.Cells.AddRange(new XRTableCell[] { this.xrTableCell112, this.xrTableCell114 });
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.Weight = 1;
            // 
            // xrTableCell112
            // 
            this.xrTableCell112.BackColor = Color.Transparent;
            this.xrTableCell112.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell112.StyleName = "xrControlStyleTitulos";
            this.xrTableCell112.Text = "FECHA DE AUTORIZACIÓN";
            this.xrTableCell112.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell112.Weight = 3.8536181640625D;
            // 
            // xrTableCell114
            // 
            this.xrTableCell114.BackColor = Color.Transparent;
            this.xrTableCell114.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.StyleName = "xrControlStyleTitulos";
            this.xrTableCell114.Text = "NO. DE AUTORIZACIÓN";
            this.xrTableCell114.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell114.Weight = 3.688489074707031D;
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new XRTableCell[] { this.xrTableCell113, this.xrTableCell115 });
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1;
            // 
            // xrTableCell113
            // 
            this.xrTableCell113.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteGeneral.FechaAutorizacionDonataria") });
            this.xrTableCell113.Font = new Font("Arial", 7F);
            this.xrTableCell113.Multiline = true;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.StylePriority.UseFont = false;
            this.xrTableCell113.StylePriority.UseTextAlignment = false;
            this.xrTableCell113.Text = "xrTableCell113";
            this.xrTableCell113.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell113.Weight = 3.8536181640625D;
            // 
            // xrTableCell115
            // 
            this.xrTableCell115.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteGeneral.NumAutorizacionDonataria") });
            this.xrTableCell115.Font = new Font("Arial", 7F);
            this.xrTableCell115.Multiline = true;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.StylePriority.UseFont = false;
            this.xrTableCell115.StylePriority.UseTextAlignment = false;
            this.xrTableCell115.Text = "xrTableCell115";
            this.xrTableCell115.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell115.Weight = 3.688489074707031D;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.Cells.AddRange(new XRTableCell[] { this.xrTableCell117 });
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1;
            // 
            // xrTableCell117
            // 
            this.xrTableCell117.BackColor = Color.Transparent;
            this.xrTableCell117.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.StyleName = "xrControlStyleTitulos";
            this.xrTableCell117.Text = "LEYENDA";
            this.xrTableCell117.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell117.Weight = 7.542107238769531D;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new XRTableCell[] { this.xrTableCell119 });
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteGeneral.LeyendaDonataria") });
            this.xrTableCell119.Font = new Font("Arial", 7F);
            this.xrTableCell119.Multiline = true;
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.StylePriority.UseFont = false;
            this.xrTableCell119.StylePriority.UseTextAlignment = false;
            this.xrTableCell119.Text = "xrTableCell119";
            this.xrTableCell119.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell119.Weight = 7.542107238769531D;
            // 
            // GroupFooterV
            // 
            this.GroupFooterV.Controls.AddRange(new XRControl[] { xrTable8, lbTextoCompV, brQrV, xrLabel14, tablaTotalesV });
            this.GroupFooterV.HeightF = 252.2919F;
            this.GroupFooterV.KeepTogether = true;
            this.GroupFooterV.Level = 1;
            this.GroupFooterV.Name = "GroupFooterV";
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(3.288913F, 9.999974F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable8.Rows.AddRange(new XRTableRow[] { this.xrTableRow27, this.xrTableRow28, this.xrTableRow29, this.xrTableRow31, this.xrTableRow33, this.xrTableRow32, this.xrTableRow30 });
            this.xrTable8.SizeF = new SizeF(512.7444F, 175.0001F);
            this.xrTable8.StylePriority.UseBorders = false;
            this.xrTable8.StylePriority.UsePadding = false;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new XRTableCell[] { this.xrTableCell95 });
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.BackColor = Color.Transparent;
            this.xrTableCell95.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.StyleName = "xrControlStyleTitulos";
            this.xrTableCell95.Text = "TOTAL CON LETRA";
            this.xrTableCell95.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell95.Weight = 3D;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new XRTableCell[] { this.xrTableCell96 });
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell96.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteGeneral.FormaDePago") });
            this.xrTableCell96.Font = new Font("Arial", 7F);
            this.xrTableCell96.Multiline = true;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StylePriority.UseBorders = false;
            this.xrTableCell96.StylePriority.UseFont = false;
            this.xrTableCell96.StylePriority.UseTextAlignment = false;
            this.xrTableCell96.Text = "xrTableCell87";
            this.xrTableCell96.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell96.Weight = 3D;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new XRTableCell[] { this.xrTableCell97 });
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell97.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteGeneral.TotalPagarLetra") });
            this.xrTableCell97.Font = new Font("Arial", 7F);
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.StylePriority.UseBorders = false;
            this.xrTableCell97.StylePriority.UseFont = false;
            this.xrTableCell97.StylePriority.UseTextAlignment = false;
            this.xrTableCell97.Text = "xrTableCell23";
            this.xrTableCell97.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell97.Weight = 3D;
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new XRTableCell[] { this.xrTableCell99 });
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.BackColor = Color.Transparent;
            this.xrTableCell99.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.StyleName = "xrControlStyleTitulos";
            this.xrTableCell99.Text = "METODO DE PAGO";
            this.xrTableCell99.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell99.Weight = 3D;
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new XRTableCell[] { this.xrTableCell101 });
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 1;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteGeneral.MetodoDePago") });
            this.xrTableCell101.Font = new Font("Arial", 7F);
            this.xrTableCell101.Multiline = true;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.StylePriority.UseFont = false;
            this.xrTableCell101.StylePriority.UseTextAlignment = false;
            this.xrTableCell101.Text = "xrTableCell101";
            this.xrTableCell101.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell101.Weight = 3D;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new XRTableCell[] { this.xrTableCell100 });
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1;
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.BackColor = Color.Transparent;
            this.xrTableCell100.BorderColor = Color.Black;
            this.xrTableCell100.Font = new Font("Arial", 8.5F, FontStyle.Bold);
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.StyleName = "xrControlStyleTitulos";
            this.xrTableCell100.Text = "Cadena original del complemento de certificación digital del SAT";
            this.xrTableCell100.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell100.Weight = 3D;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new XRTableCell[] { this.xrTableCell98 });
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ComprobanteGeneral.CadenaOriginal") });
            this.xrTableCell98.Font = new Font("Arial", 7F);
            this.xrTableCell98.Multiline = true;
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.StylePriority.UseFont = false;
            this.xrTableCell98.StylePriority.UseTextAlignment = false;
            this.xrTableCell98.Text = "xrTableCell98";
            this.xrTableCell98.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell98.Weight = 3D;
            // 
            // lbTextoCompV
            // 
            this.lbTextoCompV.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbTextoCompV.Font = new Font("Arial", 6.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTextoCompV.LocationFloat = new DevExpress.Utils.PointFloat(3.288913F, 188.4583F);
            this.lbTextoCompV.Multiline = true;
            this.lbTextoCompV.Name = "lbTextoCompV";
            this.lbTextoCompV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lbTextoCompV.SizeF = new SizeF(514.3332F, 17.20837F);
            this.lbTextoCompV.StylePriority.UseBorders = false;
            this.lbTextoCompV.StylePriority.UseFont = false;
            this.lbTextoCompV.StylePriority.UsePadding = false;
            this.lbTextoCompV.StylePriority.UseTextAlignment = false;
            this.lbTextoCompV.Text = "DescripcionComprobante";
            this.lbTextoCompV.TextAlignment = TextAlignment.TopJustify;
            // 
            // brQrV
            // 
            this.brQrV.AutoModule = true;
            this.brQrV.LocationFloat = new DevExpress.Utils.PointFloat(545.503F, 42.08322F);
            this.brQrV.Module = 3.5F;
            this.brQrV.Name = "brQrV";
            this.brQrV.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.brQrV.ShowText = false;
            this.brQrV.SizeF = new SizeF(210.7083F, 210F);
            this.brQrV.StylePriority.UsePadding = false;
            this.brQrV.StylePriority.UseTextAlignment = false;
            this.brQrV.Symbology = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator
            {
                CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte,
                Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5
            };
            this.brQrV.Text = "?re=XAXX010101000&rr=XAXX010101000&tt=1234567890.123456&id=ad662d33-6934-459c-a128" +
                "-BDf0393f0f44";
            this.brQrV.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.BackColor = Color.Transparent;
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel14.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(532.4999F, 9.999974F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new SizeF(224.7112F, 11.54167F);
            this.xrLabel14.StyleName = "xrControlStyleTitulos";
            this.xrLabel14.Text = "TOTAL";
            this.xrLabel14.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tablaTotalesV
            // 
            this.tablaTotalesV.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tablaTotalesV.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tablaTotalesV.LocationFloat = new DevExpress.Utils.PointFloat(532.4999F, 21.54164F);
            this.tablaTotalesV.Name = "tablaTotalesV";
            this.tablaTotalesV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tablaTotalesV.Rows.AddRange(new XRTableRow[] { this.xrTableRow21 });
            this.tablaTotalesV.SizeF = new SizeF(224.7112F, 19F);
            this.tablaTotalesV.StylePriority.UseBorders = false;
        }
        #endregion
    }
}
