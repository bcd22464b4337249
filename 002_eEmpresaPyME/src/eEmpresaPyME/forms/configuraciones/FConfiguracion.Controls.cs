/*
 * Sets the position, size, caption style and visibility of the DevExpress layout items in this
 * form's groups.
 */
#region
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

#endregion

namespace eEmpresaPyME.forms.configuraciones
{
  public partial class FConfiguracion:DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Every item and control named here must already exist, or these assignments throw a null
    /// reference.
    /// </summary>
    private void InitializeComponentPart3() {


      #region lcgBTPV
      this.layoutControlItem8.Size = new System.Drawing.Size(950, 26);
      this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem8.TextVisible = false;
      this.layoutControlItem9.Control = this.lblNombreImpresoraTickets;

      this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
      this.layoutControlItem9.Location = new System.Drawing.Point(0, 76);
      this.layoutControlItem9.MinSize = new System.Drawing.Size(4, 23);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new System.Drawing.Size(950, 28);
      this.layoutControlItem9.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem9.TextVisible = false;
      this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.layoutControlItem16.Control = this.radioFontSize;

      this.layoutControlItem16.CustomizationFormText = "Tamaño de la letra en la Impresora de Tickets";
      this.layoutControlItem16.Location = new System.Drawing.Point(0, 104);
      this.layoutControlItem16.Name = "layoutControlItem16";
      this.layoutControlItem16.Size = new System.Drawing.Size(950, 153);

      this.layoutControlItem16.Text = "Tamaño de la letra en la Impresora de Tickets";
      this.layoutControlItem16.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem16.TextSize = new System.Drawing.Size(260, 18);
      this.layoutControlItem16.TextToControlDistance = 5;


      this.layoutControlItem26.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem26.Control = this.rgbImprimirTickets;
      this.layoutControlItem26.CustomizationFormText = "¿IMPRIMIR TICKETS?";
      this.layoutControlItem26.Location = new System.Drawing.Point(0, 257);
      this.layoutControlItem26.MaxSize = new System.Drawing.Size(343, 29);
      this.layoutControlItem26.MinSize = new System.Drawing.Size(343, 29);
      this.layoutControlItem26.Name = "layoutControlItem26";
      this.layoutControlItem26.Size = new System.Drawing.Size(343, 29);
      this.layoutControlItem26.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem26.Text = "¿IMPRIMIR TICKETS?";
      this.layoutControlItem26.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem26.TextSize = new System.Drawing.Size(243, 18);
      this.layoutControlItem26.TextToControlDistance = 3;

      this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem15.Control = this.rgbSolicitarCorte;
      this.layoutControlItem15.CustomizationFormText = "¿SOLICITAR CORTE DE CAJA AL CERRAR?";
      this.layoutControlItem15.Location = new System.Drawing.Point(0, 344);
      this.layoutControlItem15.MaxSize = new System.Drawing.Size(343, 29);
      this.layoutControlItem15.MinSize = new System.Drawing.Size(343, 29);
      this.layoutControlItem15.Name = "layoutControlItem15";
      this.layoutControlItem15.Size = new System.Drawing.Size(343, 29);
      this.layoutControlItem15.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem15.Text = "¿SOLICITAR CORTE DE CAJA AL CERRAR?";
      this.layoutControlItem15.TextAlignMode = TextAlignModeItem.AutoSize;

      this.layoutControlItem15.TextSize = new System.Drawing.Size(243, 18);
      this.layoutControlItem15.TextToControlDistance = 3;


      this.layoutControlItem29.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem29.Control = this.rbVersionCortaTickets;
      this.layoutControlItem29.CustomizationFormText = "¿VERSIÓN PEQUEÑA PARA TICKETS?";
      this.layoutControlItem29.Location = new System.Drawing.Point(0, 315);
      this.layoutControlItem29.MaxSize = new System.Drawing.Size(343, 29);
      this.layoutControlItem29.MinSize = new System.Drawing.Size(343, 29);
      this.layoutControlItem29.Name = "layoutControlItem29";
      this.layoutControlItem29.Size = new System.Drawing.Size(343, 29);
      this.layoutControlItem29.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem29.Text = "¿VERSIÓN PEQUEÑA PARA TICKETS?";
      this.layoutControlItem29.TextAlignMode = TextAlignModeItem.CustomSize;

      this.layoutControlItem29.TextSize = new System.Drawing.Size(243, 18);
      this.layoutControlItem29.TextToControlDistance = 3;


      this.emptySpaceItem9.AllowHotTrack = false;
      this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
      this.emptySpaceItem9.Location = new System.Drawing.Point(0, 402);
      this.emptySpaceItem9.Name = "emptySpaceItem9";
      this.emptySpaceItem9.Size = new System.Drawing.Size(950, 135);
      this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
      this.emptySpaceItem3.Location = new System.Drawing.Point(343, 283);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(607, 90);
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

      this.lciBitacora.Control =  this.sbBitacora;
      this.lciBitacora.CustomizationFormText = "lciBitacora";
      this.lciBitacora.Location = new System.Drawing.Point(0, 373);
      this.lciBitacora.Name = "lciBitacora";
      this.lciBitacora.Size = new System.Drawing.Size(950, 29);
      this.lciBitacora.TextSize = new System.Drawing.Size(0, 0);
      this.lciBitacora.TextVisible = false;
      
      #endregion
      #region lgcPanelSuperior
      this.layoutControlItem31.Control = this.lbLicencia;
      this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
      this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem31.MaxSize = new System.Drawing.Size(0, 50);
      this.layoutControlItem31.MinSize = new System.Drawing.Size(80, 50);
      this.layoutControlItem31.Name = "layoutControlItem31";
      this.layoutControlItem31.Size = new System.Drawing.Size(950, 50);
      this.layoutControlItem31.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem31.TextVisible = false;
      #endregion
      #region lcgBConfiguracionSalida
      this.layoutControlItem33.ContentVisible = false;
      this.layoutControlItem33.Control = this.spinMargenIzq;

      this.layoutControlItem33.CustomizationFormText = "Margen Izq.";
      this.layoutControlItem33.Location = new System.Drawing.Point(343, 257);
      this.layoutControlItem33.Name = "layoutControlItem33";
      this.layoutControlItem33.Size = new System.Drawing.Size(304, 26);
      this.layoutControlItem33.Text = "Margen Izq.";
      this.layoutControlItem33.TextAlignMode = TextAlignModeItem.AutoSize;
      this.layoutControlItem33.TextSize = new System.Drawing.Size(69, 18);
      this.layoutControlItem33.TextToControlDistance = 5;

      this.layoutControlItem34.ContentVisible = false;
      this.layoutControlItem34.Control = this.spinMargenSup;

      this.layoutControlItem34.CustomizationFormText = "Margen Sup.";
      this.layoutControlItem34.Location = new System.Drawing.Point(647, 257);
      this.layoutControlItem34.Name = "layoutControlItem34";
      this.layoutControlItem34.Size = new System.Drawing.Size(303, 26);
      this.layoutControlItem34.Text = "Margen Sup.";
      this.layoutControlItem34.TextAlignMode = TextAlignModeItem.AutoSize;
      this.layoutControlItem34.TextSize = new System.Drawing.Size(73, 18);
      this.layoutControlItem34.TextToControlDistance = 5;
      #endregion
      #region lgcPanelReeportes
      this.layoutControlItem36.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem36.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem36.Control = this.rbgImprimirDirEmpresa;
      this.layoutControlItem36.Location = new System.Drawing.Point(0, 286);
      this.layoutControlItem36.MaxSize = new System.Drawing.Size(343, 29);
      this.layoutControlItem36.MinSize = new System.Drawing.Size(343, 29);
      this.layoutControlItem36.Name = "layoutControlItem36";
      this.layoutControlItem36.Size = new System.Drawing.Size(343, 29);
      this.layoutControlItem36.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem36.Text = "¿IMPRIMIR DIRECCIÓN EMPRESA?";
      this.layoutControlItem36.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem36.TextSize = new System.Drawing.Size(243, 18);
      this.layoutControlItem36.TextToControlDistance = 5;

      #endregion
      #region lcgCorreos
      tabCorreos.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tabCorreos.AppearanceItemCaption.Options.UseFont = true;
      tabCorreos.AppearanceItemCaption.Options.UseTextOptions = true;
      tabCorreos.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      tabCorreos.CustomizationFormText = "CORREO (Mailing)";
      this.tabCorreos.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem18,
            this.emptySpaceItem4});
      
      tabCorreos.Location = new System.Drawing.Point(0, 0);
      tabCorreos.Name = "tabCorreos";
      tabCorreos.Size = new System.Drawing.Size(950, 537);
      tabCorreos.Text = "CORREO (Mailing)";
      

      this.emptySpaceItem10.AllowHotTrack = false;
      this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
      this.emptySpaceItem10.Location = new System.Drawing.Point(0, 72);
      this.emptySpaceItem10.Name = "emptySpaceItem10";
      this.emptySpaceItem10.Size = new System.Drawing.Size(950, 465);
      this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
      this.emptySpaceItem11.AllowHotTrack = false;
      this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
      this.emptySpaceItem11.Location = new System.Drawing.Point(425, 0);
      this.emptySpaceItem11.Name = "emptySpaceItem11";
      this.emptySpaceItem11.Size = new System.Drawing.Size(525, 29);
      this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem19.Control = this.teCorreo;
      this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.layoutControlItem19.CustomizationFormText = "Correo remitente por defecto:";
      this.layoutControlItem19.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.layoutControlItem19.Location = new System.Drawing.Point(0, 38);
      this.layoutControlItem19.Name = "layoutControlItem19";
      this.layoutControlItem19.Size = new System.Drawing.Size(770, 34);
      this.layoutControlItem19.Text = "Correo remitente por defecto:";
      this.layoutControlItem19.TextSize = new System.Drawing.Size(322, 18);
      this.layoutControlItem20.Control = this.sbCambiarRemitente;
      this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
      this.layoutControlItem20.Location = new System.Drawing.Point(770, 29);
      this.layoutControlItem20.MaxSize = new System.Drawing.Size(180, 43);
      this.layoutControlItem20.MinSize = new System.Drawing.Size(180, 43);
      this.layoutControlItem20.Name = "layoutControlItem20";
      this.layoutControlItem20.Size = new System.Drawing.Size(180, 43);
      this.layoutControlItem20.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem20.TextVisible = false;
      this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem18.Control = this.rgbEnviarFacCliente;
      this.layoutControlItem18.CustomizationFormText = "¿ENVIAR FACTURAS AUTOMÁTICAMENTE A CLIENTES?";
      this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem18.MaxSize = new System.Drawing.Size(425, 29);
      this.layoutControlItem18.MinSize = new System.Drawing.Size(425, 29);
      this.layoutControlItem18.Name = "layoutControlItem18";
      this.layoutControlItem18.Size = new System.Drawing.Size(425, 29);
      this.layoutControlItem18.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem18.Text = "¿ENVIAR FACTURAS AUTOMÁTICAMENTE A CLIENTES?";
      this.layoutControlItem18.TextSize = new System.Drawing.Size(322, 18);
      this.emptySpaceItem4.AllowHotTrack = false;
      this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
      this.emptySpaceItem4.Location = new System.Drawing.Point(0, 29);
      this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 9);
      this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 9);
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      this.emptySpaceItem4.Size = new System.Drawing.Size(770, 9);
      this.emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
      this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
      #endregion
      #region lcgInventario
      tabInventario.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tabInventario.AppearanceItemCaption.Options.UseFont = true;
      tabInventario.AppearanceItemCaption.Options.UseTextOptions = true;
      tabInventario.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      tabInventario.CustomizationFormText = "INVENTARIO";
      this.tabInventario.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem8,
            this.layoutControlItem10,
            this.layoutControlItem3,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.emptySpaceItem14,
            this.emptySpaceItem16,
            this.layoutControlItem17,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem21});
      
      tabInventario.Location = new System.Drawing.Point(0, 0);
      tabInventario.Name = "tabInventario";
      tabInventario.Size = new System.Drawing.Size(950, 537);
      tabInventario.Text = "INVENTARIO";
      

      this.emptySpaceItem8.AllowHotTrack = false;
      this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
      this.emptySpaceItem8.Location = new System.Drawing.Point(0, 196);
      this.emptySpaceItem8.Name = "emptySpaceItem8";
      this.emptySpaceItem8.Size = new System.Drawing.Size(950, 262);
      this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem10.Control = this.lblNombreImpresoraReportes;
      this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
      this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 20);
      this.layoutControlItem10.MinSize = new System.Drawing.Size(370, 20);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new System.Drawing.Size(950, 20);
      this.layoutControlItem10.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem10.TextVisible = false;
      this.layoutControlItem3.Control = this.sbImportar;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 146);
      this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 50);
      this.layoutControlItem3.MinSize = new System.Drawing.Size(155, 50);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(950, 50);
      this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      this.emptySpaceItem12.AllowHotTrack = false;
      this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
      this.emptySpaceItem12.Location = new System.Drawing.Point(355, 20);
      this.emptySpaceItem12.Name = "emptySpaceItem12";
      this.emptySpaceItem12.Size = new System.Drawing.Size(595, 29);
      this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
      this.emptySpaceItem13.AllowHotTrack = false;
      this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
      this.emptySpaceItem13.Location = new System.Drawing.Point(0, 107);
      this.emptySpaceItem13.Name = "emptySpaceItem13";
      this.emptySpaceItem13.Size = new System.Drawing.Size(950, 39);
      this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
      this.emptySpaceItem14.AllowHotTrack = false;
      this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
      this.emptySpaceItem14.Location = new System.Drawing.Point(0, 458);
      this.emptySpaceItem14.Name = "emptySpaceItem14";
      this.emptySpaceItem14.Size = new System.Drawing.Size(950, 79);
      this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
      this.emptySpaceItem16.AllowHotTrack = false;
      this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem16";
      this.emptySpaceItem16.Location = new System.Drawing.Point(355, 49);
      this.emptySpaceItem16.Name = "emptySpaceItem16";
      this.emptySpaceItem16.Size = new System.Drawing.Size(595, 29);
      this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem17.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem17.Control = this.rgbUtlizarInventarios;
      this.layoutControlItem17.CustomizationFormText = "¿UTILIZAR INVENTARIOS?";
      this.layoutControlItem17.Location = new System.Drawing.Point(0, 20);
      this.layoutControlItem17.MaxSize = new System.Drawing.Size(355, 29);
      this.layoutControlItem17.MinSize = new System.Drawing.Size(355, 29);
      this.layoutControlItem17.Name = "layoutControlItem17";
      this.layoutControlItem17.Size = new System.Drawing.Size(355, 29);
      this.layoutControlItem17.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem17.Text = "¿UTILIZAR INVENTARIOS?";
      this.layoutControlItem17.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem17.TextSize = new System.Drawing.Size(264, 18);
      this.layoutControlItem17.TextToControlDistance = 3;
      this.layoutControlItem13.Control = this.sbCrearOffline;
      this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
      this.layoutControlItem13.Location = new System.Drawing.Point(0, 78);
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Size = new System.Drawing.Size(322, 29);
      this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem13.TextVisible = false;
      this.layoutControlItem13.Visibility = ((DevExpress.XtraLayout.Utils.LayoutVisibility)(DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
      this.layoutControlItem14.Control = this.sbActualizarOffline;
      this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
      this.layoutControlItem14.Location = new System.Drawing.Point(322, 78);
      this.layoutControlItem14.Name = "layoutControlItem14";
      this.layoutControlItem14.Size = new System.Drawing.Size(628, 29);
      this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem14.TextVisible = false;
      this.layoutControlItem14.Visibility = ((DevExpress.XtraLayout.Utils.LayoutVisibility)(DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
      this.layoutControlItem21.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlItem21.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem21.Control = this.rgbGenerarRespaldo;
      this.layoutControlItem21.CustomizationFormText = "¿GENERAR RESPALDO OFF-LINE AL INICAR?:";
      this.layoutControlItem21.Location = new System.Drawing.Point(0, 49);
      this.layoutControlItem21.MaxSize = new System.Drawing.Size(355, 29);
      this.layoutControlItem21.MinSize = new System.Drawing.Size(355, 29);
      this.layoutControlItem21.Name = "layoutControlItem21";
      this.layoutControlItem21.Size = new System.Drawing.Size(355, 29);
      this.layoutControlItem21.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem21.Text = "¿GENERAR RESPALDO OFF-LINE AL INICAR?:";
      this.layoutControlItem21.TextAlignMode = TextAlignModeItem.AutoSize;
      this.layoutControlItem21.TextSize = new System.Drawing.Size(264, 18);
      this.layoutControlItem21.TextToControlDistance = 3;
      #endregion
      #region lcgOrigenDatos
      tabOrigenDatos.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tabOrigenDatos.AppearanceItemCaption.Options.UseFont = true;
      tabOrigenDatos.AppearanceItemCaption.Options.UseTextOptions = true;
      tabOrigenDatos.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      tabOrigenDatos.CustomizationFormText = "layoutControlGroup5";
      this.tabOrigenDatos.Items.AddRange(new BaseLayoutItem[] {
          this.layoutControlItem1,
          this.layoutControlItem2,
          this.emptySpaceItem5,
          this.lciImp,
          this.lciExp,
          this.emptySpaceItem2,
          this.lciCambiarOrigen,
          this.emptySpaceItem1,
          this.layoutControlItem22,
          this.layoutControlItem7,
          this.layoutControlItem4,
          this.layoutControlItem23,
          this.layoutControlItem12,
          this.emptySpaceItem15,
          this.lciReinicar,
      this.emptySpaceItem21});
      
      
      tabOrigenDatos.Location = new System.Drawing.Point(0, 0);
      tabOrigenDatos.Name = "tabOrigenDatos";
      tabOrigenDatos.Size = new System.Drawing.Size(950, 537);
      tabOrigenDatos.Text = "ORIGEN DE DATOS";

      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.txtPath;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 150);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(770, 33);
      this.layoutControlItem1.Text = "Ruta del archivo de configuración:";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(322, 18);
      this.layoutControlItem1.Visibility = ((DevExpress.XtraLayout.Utils.LayoutVisibility)(DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.btnSUbicacion;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(770, 140);
      this.layoutControlItem2.MaxSize = new System.Drawing.Size(180, 43);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(180, 43);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(180, 43);
      this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      this.layoutControlItem2.Visibility = ((DevExpress.XtraLayout.Utils.LayoutVisibility)(DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
      // 
      // emptySpaceItem5
      // 
      this.emptySpaceItem5.AllowHotTrack = false;
      this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
      this.emptySpaceItem5.Location = new System.Drawing.Point(0, 322);
      this.emptySpaceItem5.Name = "emptySpaceItem5";
      this.emptySpaceItem5.Size = new System.Drawing.Size(950, 215);
      this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
      // 
      // lciImp
      // 
      this.lciImp.Control = this.sbImpInfo;
      this.lciImp.CustomizationFormText = "layoutControlItem7";
      this.lciImp.Location = new System.Drawing.Point(590, 236);
      this.lciImp.MaxSize = new System.Drawing.Size(180, 43);
      this.lciImp.MinSize = new System.Drawing.Size(180, 43);
      this.lciImp.Name = "lciImp";
      this.lciImp.Size = new System.Drawing.Size(180, 43);
      this.lciImp.SizeConstraintsType = SizeConstraintsType.Custom;
      this.lciImp.TextSize = new System.Drawing.Size(0, 0);
      this.lciImp.TextVisible = false;
      this.lciImp.Visibility = ((DevExpress.XtraLayout.Utils.LayoutVisibility)(DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
      // 
      // lciExp
      // 
      this.lciExp.Control = this.sbResInfo;
      this.lciExp.CustomizationFormText = "layoutControlItem6";
      this.lciExp.Location = new System.Drawing.Point(770, 236);
      this.lciExp.MaxSize = new System.Drawing.Size(180, 43);
      this.lciExp.MinSize = new System.Drawing.Size(180, 43);
      this.lciExp.Name = "lciExp";
      this.lciExp.Size = new System.Drawing.Size(180, 43);
      this.lciExp.SizeConstraintsType = SizeConstraintsType.Custom;
      this.lciExp.TextSize = new System.Drawing.Size(0, 0);
      this.lciExp.TextVisible = false;
      this.lciExp.Visibility = ((DevExpress.XtraLayout.Utils.LayoutVisibility)(DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 236);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(151, 43);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // lciCambiarOrigen
      // 
      this.lciCambiarOrigen.Control = this.btnModificarConfiguracion;
      this.lciCambiarOrigen.CustomizationFormText = "layoutControlItem11";
      this.lciCambiarOrigen.Location = new System.Drawing.Point(590, 279);
      this.lciCambiarOrigen.MaxSize = new System.Drawing.Size(0, 43);
      this.lciCambiarOrigen.MinSize = new System.Drawing.Size(198, 43);
      this.lciCambiarOrigen.Name = "lciCambiarOrigen";
      this.lciCambiarOrigen.Size = new System.Drawing.Size(360, 43);
      this.lciCambiarOrigen.SizeConstraintsType = SizeConstraintsType.Custom;
      this.lciCambiarOrigen.TextSize = new System.Drawing.Size(0, 0);
      this.lciCambiarOrigen.TextVisible = false;
      this.lciCambiarOrigen.Visibility = ((DevExpress.XtraLayout.Utils.LayoutVisibility)(DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 279);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(590, 43);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem22
      // 
      this.layoutControlItem22.Control = this.teIp;
      this.layoutControlItem22.CustomizationFormText = "IP Servidor:";
      this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem22.Name = "layoutControlItem22";
      this.layoutControlItem22.Size = new System.Drawing.Size(950, 28);
      this.layoutControlItem22.Text = "IP Servidor:";
      this.layoutControlItem22.TextSize = new System.Drawing.Size(322, 18);
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this.teBdName;
      this.layoutControlItem7.CustomizationFormText = "Base de Datos:";
      this.layoutControlItem7.Location = new System.Drawing.Point(0, 28);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(950, 28);
      this.layoutControlItem7.Text = "Base de Datos:";
      this.layoutControlItem7.TextSize = new System.Drawing.Size(322, 18);
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.teRfc;
      this.layoutControlItem4.CustomizationFormText = "RFC:";
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 84);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(950, 28);
      this.layoutControlItem4.Text = "RFC:";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(322, 18);
      // 
      // layoutControlItem23
      // 
      this.layoutControlItem23.Control = this.teRazonSocial;
      this.layoutControlItem23.CustomizationFormText = "Razón Social:";
      this.layoutControlItem23.Location = new System.Drawing.Point(0, 112);
      this.layoutControlItem23.Name = "layoutControlItem23";
      this.layoutControlItem23.Size = new System.Drawing.Size(950, 28);
      this.layoutControlItem23.Text = "Nombre o Razón Social:";
      this.layoutControlItem23.TextSize = new System.Drawing.Size(322, 18);
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.Control = this.tePuerto;
      this.layoutControlItem12.CustomizationFormText = "Puerto:";
      this.layoutControlItem12.Location = new System.Drawing.Point(0, 56);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new System.Drawing.Size(950, 28);
      this.layoutControlItem12.Text = "Puerto:";
      this.layoutControlItem12.TextSize = new System.Drawing.Size(322, 18);
      // 
      // emptySpaceItem15
      // 
      this.emptySpaceItem15.AllowHotTrack = false;
      this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
      this.emptySpaceItem15.Location = new System.Drawing.Point(0, 183);
      this.emptySpaceItem15.Name = "emptySpaceItem15";
      this.emptySpaceItem15.Size = new System.Drawing.Size(950, 53);
      this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
      // 
      // lciReinicar
      // 
      this.lciReinicar.Control = this.simpleButton1;
      this.lciReinicar.CustomizationFormText = "lciReinicar";
      this.lciReinicar.Location = new System.Drawing.Point(151, 236);
      this.lciReinicar.MaxSize = new System.Drawing.Size(0, 43);
      this.lciReinicar.MinSize = new System.Drawing.Size(180, 43);
      this.lciReinicar.Name = "lciReinicar";
      this.lciReinicar.Size = new System.Drawing.Size(439, 43);
      this.lciReinicar.SizeConstraintsType = SizeConstraintsType.Custom;
      this.lciReinicar.TextSize = new System.Drawing.Size(0, 0);
      this.lciReinicar.TextVisible = false;
      this.lciReinicar.Visibility = ((DevExpress.XtraLayout.Utils.LayoutVisibility)(DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
      // 
      // emptySpaceItem21
      // 
      this.emptySpaceItem21.AllowHotTrack = false;
      this.emptySpaceItem21.CustomizationFormText = "emptySpaceItem21";
      this.emptySpaceItem21.Location = new System.Drawing.Point(0, 140);
      this.emptySpaceItem21.MaxSize = new System.Drawing.Size(0, 10);
      this.emptySpaceItem21.MinSize = new System.Drawing.Size(10, 10);
      this.emptySpaceItem21.Name = "emptySpaceItem21";
      this.emptySpaceItem21.Size = new System.Drawing.Size(770, 10);
      this.emptySpaceItem21.SizeConstraintsType = SizeConstraintsType.Custom;
      this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
      #endregion
      #region lgcFacturas
      tabFacturacion.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tabFacturacion.AppearanceItemCaption.Options.UseFont = true;
      tabFacturacion.AppearanceItemCaption.Options.UseTextOptions = true;
      tabFacturacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      tabFacturacion.CustomizationFormText = "FACTURACIÓN";
      this.tabFacturacion.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem7,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.lciMigrar,
            this.emptySpaceItem17,
            this.emptySpaceItem18,
            this.emptySpaceItem19,
            this.emptySpaceItem20,
            this.layoutControlItem25,
            this.layoutControlItem11,
            this.layoutControlItem28,
            this.emptySpaceItem22,
            this.layoutControlItem30,
            this.emptySpaceItem23,
            this.layoutControlItem35,
            this.layoutControlItem38,
            this.layoutControlGroup2
        });
      
      tabFacturacion.Location = new System.Drawing.Point(0, 0);
      tabFacturacion.Name = "tabFacturacion";
      tabFacturacion.Size = new System.Drawing.Size(950, 537);
      tabFacturacion.Text = "TPV / FACTURACIÓN";

      // 
      // emptySpaceItem7
      // 
      this.emptySpaceItem7.AllowHotTrack = false;
      this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
      this.emptySpaceItem7.Location = new System.Drawing.Point(0, 251);
      this.emptySpaceItem7.Name = "emptySpaceItem7";
      this.emptySpaceItem7.Size = new System.Drawing.Size(950, 80);
      this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem5.Control = this.teLugarExp;
      this.layoutControlItem5.CustomizationFormText = "LUGAR DE EXPEDICIÓN:";
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 105);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(770, 28);
      this.layoutControlItem5.Text = "LUGAR DE EXPEDICIÓN FACTURACIÓN:";
      this.layoutControlItem5.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem5.TextSize = new System.Drawing.Size(301, 18);
      this.layoutControlItem5.TextToControlDistance = 3;
      this.layoutControlItem6.Control = this.sbGuardarLugarExp;
      this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
      this.layoutControlItem6.Location = new System.Drawing.Point(770, 105);
      this.layoutControlItem6.MaxSize = new System.Drawing.Size(180, 43);
      this.layoutControlItem6.MinSize = new System.Drawing.Size(180, 43);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(180, 56);
      this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextVisible = false;
      this.lciMigrar.Control = this.sbMigrar;
      this.lciMigrar.CustomizationFormText = "layoutControlItem6";
      this.lciMigrar.Location = new System.Drawing.Point(242, 509);
      this.lciMigrar.MaxSize = new System.Drawing.Size(180, 28);
      this.lciMigrar.MinSize = new System.Drawing.Size(180, 28);
      this.lciMigrar.Name = "lciMigrar";
      this.lciMigrar.Size = new System.Drawing.Size(180, 28);
      this.lciMigrar.SizeConstraintsType = SizeConstraintsType.Custom;
      this.lciMigrar.TextSize = new System.Drawing.Size(0, 0);
      this.lciMigrar.TextVisible = false;
      this.lciMigrar.Visibility = ((DevExpress.XtraLayout.Utils.LayoutVisibility)(DevExpress.XtraLayout.Utils.LayoutVisibility.Never));
      this.emptySpaceItem17.AllowHotTrack = false;
      this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
      this.emptySpaceItem17.Location = new System.Drawing.Point(399, 331);
      this.emptySpaceItem17.Name = "emptySpaceItem17";
      this.emptySpaceItem17.Size = new System.Drawing.Size(551, 29);
      this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
      this.emptySpaceItem18.AllowHotTrack = false;
      this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
      this.emptySpaceItem18.Location = new System.Drawing.Point(0, 509);
      this.emptySpaceItem18.Name = "emptySpaceItem18";
      this.emptySpaceItem18.Size = new System.Drawing.Size(242, 28);
      this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
      this.emptySpaceItem19.AllowHotTrack = false;
      this.emptySpaceItem19.CustomizationFormText = "emptySpaceItem19";
      this.emptySpaceItem19.Location = new System.Drawing.Point(422, 509);
      this.emptySpaceItem19.Name = "emptySpaceItem19";
      this.emptySpaceItem19.Size = new System.Drawing.Size(528, 28);
      this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
      this.emptySpaceItem20.AllowHotTrack = false;
      this.emptySpaceItem20.CustomizationFormText = "emptySpaceItem20";
      this.emptySpaceItem20.Location = new System.Drawing.Point(0, 397);
      this.emptySpaceItem20.Name = "emptySpaceItem20";
      this.emptySpaceItem20.Size = new System.Drawing.Size(950, 112);
      this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem25.Control = this.lbModalidad;
      this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
      this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem25.MaxSize = new System.Drawing.Size(0, 48);
      this.layoutControlItem25.MinSize = new System.Drawing.Size(179, 48);
      this.layoutControlItem25.Name = "layoutControlItem25";
      this.layoutControlItem25.Size = new System.Drawing.Size(950, 48);
      this.layoutControlItem25.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem25.TextVisible = false;
      this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem11.Control = this.rgbSolicitarIngreso;
      this.layoutControlItem11.CustomizationFormText = "¿SOLICITAR INGRESO DE EFECTIVO AL ABRIR TPV?";
      this.layoutControlItem11.Location = new System.Drawing.Point(0, 331);
      this.layoutControlItem11.MaxSize = new System.Drawing.Size(399, 29);
      this.layoutControlItem11.MinSize = new System.Drawing.Size(399, 29);
      this.layoutControlItem11.Name = "layoutControlItem11";
      #endregion
      

    }
  }
}
