using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MySql.Data.MySqlClient;
using log4net;
using DevExpress.Mvvm.Native;
using DevExpress.XtraGrid.Views.Layout;

namespace eEmpresaPyME.forms.configuraciones {
    public partial class FConfiguracion : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Sets tooltips, layout and event handlers on controls held in fields, so those must exist
        /// first. The opening tab index 3 must match tabOrigenDatos, fourth in TabPages.
        /// </summary>
        private void InitializeComponentPart2() {
                    DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
                    DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
                    toolTipTitleItem1.Text = "¿SOLICITAR INGRESO DE EFECTIVO AL ABRIR TPV?";
                    toolTipItem1.LeftIndent = 6;
                    toolTipItem1.Text = "Active esta casilla si desea que el sistema solicite un \"Ingreso de Efectivo\" al abrir el TPV Básico y TPV Factura.";
                    superToolTip1.Items.Add(toolTipTitleItem1);
                    superToolTip1.Items.Add(toolTipItem1);
                    this.rgbSolicitarIngreso.SuperTip = superToolTip1;
                    this.rgbSolicitarIngreso.TabIndex = 35;
                    this.rgbSolicitarIngreso.SelectedIndexChanged += new System.EventHandler(this.RgbSolicitarIngresoSelectedIndexChanged);
                    // 
                    // rgbGenerarRespaldo
                    // 
                    this.rgbGenerarRespaldo.Location = new System.Drawing.Point(286, 90);
                    this.rgbGenerarRespaldo.Name = "rgbGenerarRespaldo";
                    this.rgbGenerarRespaldo.Properties.Columns = 2;
                    this.rgbGenerarRespaldo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
                    this.rgbGenerarRespaldo.Size = new System.Drawing.Size(84, 25);
                    this.rgbGenerarRespaldo.StyleController = this.layoutControl1;
                    toolTipTitleItem2.Text = "GENERAR RESPALDO OFF-LINE AL INICAR:";
                    toolTipItem2.LeftIndent = 6;
                    toolTipItem2.Text = "Active esta casilla para espicificar si desea que el sistema actualice su respaldo de base de datos para uso Off-Line al iniciar sesión.";
                    superToolTip2.Items.Add(toolTipTitleItem2);
                    superToolTip2.Items.Add(toolTipItem2);
                    this.rgbGenerarRespaldo.SuperTip = superToolTip2;
                    this.rgbGenerarRespaldo.TabIndex = 35;
                    this.rgbGenerarRespaldo.SelectedIndexChanged += new System.EventHandler(this.RgbGenerarRespaldoSelectedIndexChanged);
                    // 
                    // rgbUtlizarInventarios
                    // 
                    this.rgbUtlizarInventarios.Location = new System.Drawing.Point(286, 61);
                    this.rgbUtlizarInventarios.Name = "rgbUtlizarInventarios";
                    this.rgbUtlizarInventarios.Properties.Columns = 2;
                    this.rgbUtlizarInventarios.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
                    this.rgbUtlizarInventarios.Size = new System.Drawing.Size(84, 25);
                    this.rgbUtlizarInventarios.StyleController = this.layoutControl1;
                    toolTipTitleItem3.Text = "¿UTILIZAR INVENTARIOS?";
                    toolTipItem3.LeftIndent = 6;
                    toolTipItem3.Text = "Active esta casilla para espicificar si esta terminal usará el control de inventarios./Desactivar el uso de inventarios puede desajustar algunos reportes.";
                    superToolTip3.Items.Add(toolTipTitleItem3);
                    superToolTip3.Items.Add(toolTipItem3);
                    this.rgbUtlizarInventarios.SuperTip = superToolTip3;
                    this.rgbUtlizarInventarios.TabIndex = 34;
                    this.rgbUtlizarInventarios.SelectedIndexChanged += new System.EventHandler(this.RgbUtlizarInventariosSelectedIndexChanged);
                    // 
                    // rgbEnviarFacCliente
                    // 
                    this.rgbEnviarFacCliente.Location = new System.Drawing.Point(344, 41);
                    this.rgbEnviarFacCliente.Name = "rgbEnviarFacCliente";
                    this.rgbEnviarFacCliente.Properties.Columns = 2;
                    this.rgbEnviarFacCliente.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
                    this.rgbEnviarFacCliente.Size = new System.Drawing.Size(96, 25);
                    this.rgbEnviarFacCliente.StyleController = this.layoutControl1;
                    toolTipTitleItem4.Text = "¿ENVIAR COPIA DE FACTUTURAS A CLIENTES?";
                    toolTipItem4.LeftIndent = 6;
                    toolTipItem4.Text = "Active esta casilla si desea que el sistema envie las facturas generadas a sus clientes.";
                    superToolTip4.Items.Add(toolTipTitleItem4);
                    superToolTip4.Items.Add(toolTipItem4);
                    this.rgbEnviarFacCliente.SuperTip = superToolTip4;
                    this.rgbEnviarFacCliente.TabIndex = 33;
                    this.rgbEnviarFacCliente.SelectedIndexChanged += new System.EventHandler(this.RgbEnviarFacClienteSelectedIndexChanged);
                    // 
                    // rgbSolicitarCorte
                    // 
                    this.rgbSolicitarCorte.Location = new System.Drawing.Point(265, 385);
                    this.rgbSolicitarCorte.Name = "rgbSolicitarCorte";
                    this.rgbSolicitarCorte.Properties.Columns = 2;
                    this.rgbSolicitarCorte.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
                    this.rgbSolicitarCorte.Size = new System.Drawing.Size(93, 25);
                    this.rgbSolicitarCorte.StyleController = this.layoutControl1;
                    toolTipTitleItem5.Text = "¿SOLICITAR CORTE DE CAJA AL CERRAR?";
                    toolTipItem5.LeftIndent = 6;
                    toolTipItem5.Text = "Active esta casilla si desea que el sistema le recuerde hacer un \"Corte de Caja\" al cerrar su sesón o salir del sistema.";
                    superToolTip5.Items.Add(toolTipTitleItem5);
                    superToolTip5.Items.Add(toolTipItem5);
                    this.rgbSolicitarCorte.SuperTip = superToolTip5;
                    this.rgbSolicitarCorte.TabIndex = 33;
                    this.rgbSolicitarCorte.SelectedIndexChanged += new System.EventHandler(this.RgbSolicitarCorteSelectedIndexChanged);
                    // 
                    // rgbImprimirTickets
                    // 
                    this.rgbImprimirTickets.Location = new System.Drawing.Point(265, 298);
                    this.rgbImprimirTickets.Name = "rgbImprimirTickets";
                    this.rgbImprimirTickets.Properties.Columns = 2;
                    this.rgbImprimirTickets.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sí"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
                    this.rgbImprimirTickets.Size = new System.Drawing.Size(93, 25);
                    this.rgbImprimirTickets.StyleController = this.layoutControl1;
                    toolTipTitleItem6.Text = "¿IMPRIMIR TICKETS?";
                    toolTipItem6.LeftIndent = 6;
                    toolTipItem6.Text = "Active esta casilla si desea que la opción imprimir ticket este activada por defecto en el PUNTO DE VENTA.";
                    superToolTip6.Items.Add(toolTipTitleItem6);
                    superToolTip6.Items.Add(toolTipItem6);
                    this.rgbImprimirTickets.SuperTip = superToolTip6;
                    this.rgbImprimirTickets.TabIndex = 32;
                    this.rgbImprimirTickets.SelectedIndexChanged += new System.EventHandler(this.RgbImprimirTicketsSelectedIndexChanged);
                    // 
                    // lbModalidad
                    // 
                    this.lbModalidad.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.lbModalidad.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.lbModalidad.Location = new System.Drawing.Point(19, 41);
                    this.lbModalidad.Name = "lbModalidad";
                    this.lbModalidad.Size = new System.Drawing.Size(946, 44);
                    this.lbModalidad.StyleController = this.layoutControl1;
                    this.lbModalidad.TabIndex = 31;
                    this.lbModalidad.Text = "MODALIDAD DE FACTURACIÓN ACTIVA:\r\n???";
                    // 
                    // sbActualizarOffline
                    // 
                    this.sbActualizarOffline.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.sbActualizarOffline.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.sbActualizarOffline.Appearance.Options.UseFont = true;
                    this.sbActualizarOffline.Appearance.Options.UseForeColor = true;
                    this.sbActualizarOffline.Location = new System.Drawing.Point(341, 119);
                    this.sbActualizarOffline.Name = "sbActualizarOffline";
                    this.sbActualizarOffline.Size = new System.Drawing.Size(624, 25);
                    this.sbActualizarOffline.StyleController = this.layoutControl1;
                    toolTipTitleItem7.Text = "ACTUALIZAR RESPALDO ACTUAL:";
                    toolTipItem7.LeftIndent = 6;
                    toolTipItem7.Text = "Actualiza la información del respaldo de base de datos para uso Off-Line";
                    superToolTip7.Items.Add(toolTipTitleItem7);
                    superToolTip7.Items.Add(toolTipItem7);
                    this.sbActualizarOffline.SuperTip = superToolTip7;
                    this.sbActualizarOffline.TabIndex = 12;
                    this.sbActualizarOffline.Text = "ACTUALIZAR RESPALDO ACTUAL";
                    // 
                    // sbCrearOffline
                    // 
                    this.sbCrearOffline.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.sbCrearOffline.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.sbCrearOffline.Appearance.Options.UseFont = true;
                    this.sbCrearOffline.Appearance.Options.UseForeColor = true;
                    this.sbCrearOffline.Location = new System.Drawing.Point(19, 119);
                    this.sbCrearOffline.Name = "sbCrearOffline";
                    this.sbCrearOffline.Size = new System.Drawing.Size(318, 25);
                    this.sbCrearOffline.StyleController = this.layoutControl1;
                    toolTipTitleItem8.Text = "CREAR NUEVO:";
                    toolTipItem8.LeftIndent = 6;
                    toolTipItem8.Text = "Genera un respaldo de la base de datos para uso Off-Line.";
                    superToolTip8.Items.Add(toolTipTitleItem8);
                    superToolTip8.Items.Add(toolTipItem8);
                    this.sbCrearOffline.SuperTip = superToolTip8;
                    this.sbCrearOffline.TabIndex = 11;
                    this.sbCrearOffline.Text = "CREAR NUEVO";
                    // 
                    // simpleButton1
                    // 
                    this.simpleButton1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.simpleButton1.Appearance.Options.UseFont = true;
                    this.simpleButton1.Enabled = false;
                    this.simpleButton1.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
                    this.simpleButton1.Location = new System.Drawing.Point(170, 277);
                    this.simpleButton1.Name = "simpleButton1";
                    this.simpleButton1.Size = new System.Drawing.Size(435, 39);
                    this.simpleButton1.StyleController = this.layoutControl1;
                    toolTipTitleItem9.Text = "Importar información:";
                    toolTipItem9.LeftIndent = 6;
                    toolTipItem9.Text = "Realizar una importacion de información, eliminando la informacion anterior y sutituyendola por la la nueva.";
                    superToolTip9.Items.Add(toolTipTitleItem9);
                    superToolTip9.Items.Add(toolTipItem9);
                    this.simpleButton1.SuperTip = superToolTip9;
                    this.simpleButton1.TabIndex = 30;
                    this.simpleButton1.Text = "Reiniciar Base de Datos";
                    // 
                    // tePuerto
                    // 
                    this.tePuerto.Location = new System.Drawing.Point(344, 97);
                    this.tePuerto.Name = "tePuerto";
                    this.tePuerto.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.tePuerto.Properties.Appearance.Options.UseFont = true;
                    this.tePuerto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
                    this.tePuerto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                    this.tePuerto.Properties.ReadOnly = true;
                    this.tePuerto.Size = new System.Drawing.Size(621, 24);
                    this.tePuerto.StyleController = this.layoutControl1;
                    this.tePuerto.TabIndex = 29;
                    // 
                    // teRazonSocial
                    // 
                    this.teRazonSocial.Location = new System.Drawing.Point(344, 153);
                    this.teRazonSocial.Name = "teRazonSocial";
                    this.teRazonSocial.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.teRazonSocial.Properties.Appearance.Options.UseFont = true;
                    this.teRazonSocial.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
                    this.teRazonSocial.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                    this.teRazonSocial.Properties.ReadOnly = true;
                    this.teRazonSocial.Size = new System.Drawing.Size(621, 24);
                    this.teRazonSocial.StyleController = this.layoutControl1;
                    this.teRazonSocial.TabIndex = 28;
                    // 
                    // teRfc
                    // 
                    this.teRfc.Location = new System.Drawing.Point(344, 125);
                    this.teRfc.Name = "teRfc";
                    this.teRfc.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.teRfc.Properties.Appearance.Options.UseFont = true;
                    this.teRfc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
                    this.teRfc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                    this.teRfc.Properties.ReadOnly = true;
                    this.teRfc.Size = new System.Drawing.Size(621, 24);
                    this.teRfc.StyleController = this.layoutControl1;
                    this.teRfc.TabIndex = 28;
                    // 
                    // teBdName
                    // 
                    this.teBdName.Location = new System.Drawing.Point(344, 69);
                    this.teBdName.Name = "teBdName";
                    this.teBdName.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.teBdName.Properties.Appearance.Options.UseFont = true;
                    this.teBdName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
                    this.teBdName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                    this.teBdName.Properties.ReadOnly = true;
                    this.teBdName.Size = new System.Drawing.Size(621, 24);
                    this.teBdName.StyleController = this.layoutControl1;
                    this.teBdName.TabIndex = 28;
                    // 
                    // teIp
                    // 
                    this.teIp.Location = new System.Drawing.Point(344, 41);
                    this.teIp.Name = "teIp";
                    this.teIp.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.teIp.Properties.Appearance.Options.UseFont = true;
                    this.teIp.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
                    this.teIp.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                    this.teIp.Properties.ReadOnly = true;
                    this.teIp.Size = new System.Drawing.Size(621, 24);
                    this.teIp.StyleController = this.layoutControl1;
                    this.teIp.TabIndex = 27;
                    // 
                    // sbCambiarRemitente
                    // 
                    this.sbCambiarRemitente.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.sbCambiarRemitente.Appearance.Options.UseFont = true;
                    this.sbCambiarRemitente.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
                    this.sbCambiarRemitente.Location = new System.Drawing.Point(789, 70);
                    this.sbCambiarRemitente.Name = "sbCambiarRemitente";
                    this.sbCambiarRemitente.Size = new System.Drawing.Size(176, 39);
                    this.sbCambiarRemitente.StyleController = this.layoutControl1;
                    toolTipTitleItem10.Text = "Cambiar origen de los datos:";
                    toolTipItem10.LeftIndent = 6;
                    toolTipItem10.Text = "Actualiza los datos de conexión a tu origen de datos. Para conectarte a otro servidor de datos.";
                    toolTipTitleItem11.LeftIndent = 6;
                    toolTipTitleItem11.Text = "CAMBIAR ESTA CONFIGURACIÓN NO ELIMINARÁ NADA DE SU ORIGEN DE DATOS ACTUAL.";
                    superToolTip10.Items.Add(toolTipTitleItem10);
                    superToolTip10.Items.Add(toolTipItem10);
                    superToolTip10.Items.Add(toolTipSeparatorItem1);
                    superToolTip10.Items.Add(toolTipTitleItem11);
                    this.sbCambiarRemitente.SuperTip = superToolTip10;
                    this.sbCambiarRemitente.TabIndex = 15;
                    this.sbCambiarRemitente.Text = "CAMBIAR";
                    this.sbCambiarRemitente.Click += new System.EventHandler(this.SbCambiarRemitenteClick);
                    // 
                    // teCorreo
                    // 
                    this.teCorreo.EditValue = "reply@correo.example";
                    this.teCorreo.Location = new System.Drawing.Point(344, 79);
                    this.teCorreo.Name = "teCorreo";
                    this.teCorreo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.teCorreo.Properties.Appearance.Options.UseFont = true;
                    this.teCorreo.Properties.Mask.EditMask = "[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}";
                    this.teCorreo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    this.teCorreo.Size = new System.Drawing.Size(441, 24);
                    this.teCorreo.StyleController = this.layoutControl1;
                    toolTipTitleItem12.Text = "Correo remitente por defecto:";
                    toolTipItem11.LeftIndent = 6;
                    toolTipItem11.Text = "Es la dirección que se usuara por defecto para especificar el \"Remitente\" en los correos enviado por el sistema.";
                    superToolTip11.Items.Add(toolTipTitleItem12);
                    superToolTip11.Items.Add(toolTipItem11);
                    this.teCorreo.SuperTip = superToolTip11;
                    this.teCorreo.TabIndex = 26;
                    // 
                    // sbGuardarLugarExp
                    // 
                    this.sbGuardarLugarExp.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.sbGuardarLugarExp.Appearance.Options.UseFont = true;
                    this.sbGuardarLugarExp.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.guardar;
                    this.sbGuardarLugarExp.Location = new System.Drawing.Point(789, 146);
                    this.sbGuardarLugarExp.Name = "sbGuardarLugarExp";
                    this.sbGuardarLugarExp.Size = new System.Drawing.Size(176, 39);
                    this.sbGuardarLugarExp.StyleController = this.layoutControl1;
                    toolTipTitleItem13.Text = "Cambiar:";
                    toolTipItem12.LeftIndent = 6;
                    toolTipItem12.Text = "Modifica el lugar de expeción de la facturas.";
                    superToolTip12.Items.Add(toolTipTitleItem13);
                    superToolTip12.Items.Add(toolTipItem12);
                    this.sbGuardarLugarExp.SuperTip = superToolTip12;
                    this.sbGuardarLugarExp.TabIndex = 15;
                    this.sbGuardarLugarExp.Text = "Guardar";
                    this.sbGuardarLugarExp.Click += new System.EventHandler(this.SbGuardarLugarExpClick);
                    // 
                    // teLugarExp
                    // 
                    this.teLugarExp.Location = new System.Drawing.Point(323, 146);
                    this.teLugarExp.Name = "teLugarExp";
                    this.teLugarExp.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.teLugarExp.Properties.Appearance.Options.UseFont = true;
                    this.teLugarExp.Properties.Mask.EditMask = "[0-9]{5}";
                    this.teLugarExp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    this.teLugarExp.Size = new System.Drawing.Size(462, 24);
                    this.teLugarExp.StyleController = this.layoutControl1;
                    toolTipTitleItem14.Text = "Lugar de Expedición:";
                    toolTipItem13.LeftIndent = 6;
                    toolTipItem13.Text = "Atributo requerido para incorporar el lugar de expedición del comprobante.";
                    superToolTip13.Items.Add(toolTipTitleItem14);
                    superToolTip13.Items.Add(toolTipItem13);
                    this.teLugarExp.SuperTip = superToolTip13;
                    this.teLugarExp.TabIndex = 5;
                    // 
                    // sbImportar
                    // 
                    this.sbImportar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.sbImportar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
                    this.sbImportar.Appearance.Options.UseFont = true;
                    this.sbImportar.Appearance.Options.UseForeColor = true;
                    this.sbImportar.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.database;
                    this.sbImportar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
                    this.sbImportar.Location = new System.Drawing.Point(19, 187);
                    this.sbImportar.Name = "sbImportar";
                    this.sbImportar.Size = new System.Drawing.Size(946, 46);
                    this.sbImportar.StyleController = this.layoutControl1;
                    this.sbImportar.TabIndex = 10;
                    this.sbImportar.Text = "IMPORTAR CATALOGOS";
                    this.sbImportar.Click += new System.EventHandler(this.SbImportarClick);
                    // 
                    // sbMigrar
                    // 
                    this.sbMigrar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold);
                    this.sbMigrar.Appearance.ForeColor = System.Drawing.Color.Red;
                    this.sbMigrar.Appearance.Options.UseFont = true;
                    this.sbMigrar.Appearance.Options.UseForeColor = true;
                    this.sbMigrar.Location = new System.Drawing.Point(261, 550);
                    this.sbMigrar.Name = "sbMigrar";
                    this.sbMigrar.Size = new System.Drawing.Size(176, 24);
                    this.sbMigrar.StyleController = this.layoutControl1;
                    toolTipTitleItem15.Text = "MIGRAR A CFDI";
                    toolTipItem14.LeftIndent = 6;
                    toolTipItem14.Text = "Realiza la migracion de sus sistema a modalidad CFDI.";
                    toolTipTitleItem16.LeftIndent = 6;
                    toolTipTitleItem16.Text = "No se eliminará nada de su información actual.";
                    superToolTip14.Items.Add(toolTipTitleItem15);
                    superToolTip14.Items.Add(toolTipItem14);
                    superToolTip14.Items.Add(toolTipSeparatorItem2);
                    superToolTip14.Items.Add(toolTipTitleItem16);
                    this.sbMigrar.SuperTip = superToolTip14;
                    this.sbMigrar.TabIndex = 25;
                    this.sbMigrar.Text = "»» MIGRAR A CFDI ««";
                    this.sbMigrar.Click += new System.EventHandler(this.SbMigrarClick);
                    // 
                    // sbImpInfo
                    // 
                    this.sbImpInfo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.sbImpInfo.Appearance.Options.UseFont = true;
                    this.sbImpInfo.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.respaldarInformacion;
                    this.sbImpInfo.Location = new System.Drawing.Point(609, 277);
                    this.sbImpInfo.Name = "sbImpInfo";
                    this.sbImpInfo.Size = new System.Drawing.Size(176, 39);
                    this.sbImpInfo.StyleController = this.layoutControl1;
                    toolTipTitleItem17.Text = "Importar información:";
                    toolTipItem15.LeftIndent = 6;
                    toolTipItem15.Text = "Realizar una importacion de información, eliminando la informacion anterior y sutituyendola por la la nueva.";
                    superToolTip15.Items.Add(toolTipTitleItem17);
                    superToolTip15.Items.Add(toolTipItem15);
                    this.sbImpInfo.SuperTip = superToolTip15;
                    this.sbImpInfo.TabIndex = 22;
                    this.sbImpInfo.Text = "Importar información";
                    this.sbImpInfo.Click += new System.EventHandler(this.SbImpInfoClick);
                    // 
                    // sbResInfo
                    // 
                    this.sbResInfo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.sbResInfo.Appearance.Options.UseFont = true;
                    this.sbResInfo.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.respaldarInformacion;
                    this.sbResInfo.Location = new System.Drawing.Point(789, 277);
                    this.sbResInfo.Name = "sbResInfo";
                    this.sbResInfo.Size = new System.Drawing.Size(176, 39);
                    this.sbResInfo.StyleController = this.layoutControl1;
                    toolTipTitleItem18.Text = "Respaldar información:";
                    toolTipItem16.LeftIndent = 6;
                    toolTipItem16.Text = "Genera un respaldo \"script sql\" que representa toda la información actual del sistema.";
                    superToolTip16.Items.Add(toolTipTitleItem18);
                    superToolTip16.Items.Add(toolTipItem16);
                    this.sbResInfo.SuperTip = superToolTip16;
                    this.sbResInfo.TabIndex = 20;
                    this.sbResInfo.Text = "Respaldar información";
                    this.sbResInfo.Click += new System.EventHandler(this.SbResInfoClick);
                    // 
                    // radioFontSize
                    // 
                    this.radioFontSize.EditValue = "8";
                    this.radioFontSize.Location = new System.Drawing.Point(19, 168);
                    this.radioFontSize.Name = "radioFontSize";
                    this.radioFontSize.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.radioFontSize.Properties.Appearance.Options.UseFont = true;
                    this.radioFontSize.Properties.Columns = 1;
                    this.radioFontSize.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("6", "Tamaño 6 (58mm)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("7", "Tamaño 7 (58mm)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("8", "Tamaño 8 Recomendado (58mm)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "Tamaño 9 (70mm+)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("10", "Tamaño 10 (70mm+)")});
                    this.radioFontSize.Size = new System.Drawing.Size(946, 126);
                    this.radioFontSize.StyleController = this.layoutControl1;
                    this.radioFontSize.TabIndex = 19;
                    this.radioFontSize.SelectedIndexChanged += new System.EventHandler(this.RadioFontSizeSelectedIndexChanged);
                    // 
                    // pbCarga
                    // 
                    this.pbCarga.EditValue = "Realizando respaldo de información";
                    this.pbCarga.Location = new System.Drawing.Point(7, 633);
                    this.pbCarga.Name = "pbCarga";
                    this.pbCarga.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.pbCarga.Properties.ShowTitle = true;
                    this.pbCarga.Size = new System.Drawing.Size(970, 21);
                    this.pbCarga.StyleController = this.layoutControl1;
                    this.pbCarga.TabIndex = 21;
                    // 
                    // btnModificarConfiguracion
                    // 
                    this.btnModificarConfiguracion.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.btnModificarConfiguracion.Appearance.Options.UseFont = true;
                    this.btnModificarConfiguracion.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
                    this.btnModificarConfiguracion.Location = new System.Drawing.Point(609, 320);
                    this.btnModificarConfiguracion.Name = "btnModificarConfiguracion";
                    this.btnModificarConfiguracion.Size = new System.Drawing.Size(356, 39);
                    this.btnModificarConfiguracion.StyleController = this.layoutControl1;
                    toolTipTitleItem19.Text = "Cambiar origen de los datos:";
                    toolTipItem17.LeftIndent = 6;
                    toolTipItem17.Text = "Actualiza los datos de conexión a tu origen de datos. Para conectarte a otro servidor de datos.";
                    toolTipTitleItem20.LeftIndent = 6;
                    toolTipTitleItem20.Text = "CAMBIAR ESTA CONFIGURACIÓN NO ELIMINARÁ NADA DE SU ORIGEN DE DATOS ACTUAL.";
                    superToolTip17.Items.Add(toolTipTitleItem19);
                    superToolTip17.Items.Add(toolTipItem17);
                    superToolTip17.Items.Add(toolTipSeparatorItem3);
                    superToolTip17.Items.Add(toolTipTitleItem20);
                    this.btnModificarConfiguracion.SuperTip = superToolTip17;
                    this.btnModificarConfiguracion.TabIndex = 14;
                    this.btnModificarConfiguracion.Text = "Cambiar origen de los datos";
                    this.btnModificarConfiguracion.Click += new System.EventHandler(this.BtnModificarConfiguracionClick);
                    // 
                    // lblNombreImpresoraReportes
                    // 
                    this.lblNombreImpresoraReportes.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.lblNombreImpresoraReportes.Location = new System.Drawing.Point(19, 41);
                    this.lblNombreImpresoraReportes.Name = "lblNombreImpresoraReportes";
                    this.lblNombreImpresoraReportes.Size = new System.Drawing.Size(946, 16);
                    this.lblNombreImpresoraReportes.StyleController = this.layoutControl1;
                    this.lblNombreImpresoraReportes.TabIndex = 13;
                    this.lblNombreImpresoraReportes.Text = "¡Desactivar el uso de inventarios puede desajustar algunos reportes!";
                    // 
                    // lblNombreImpresoraTickets
                    // 
                    this.lblNombreImpresoraTickets.Appearance.BackColor = System.Drawing.Color.White;
                    this.lblNombreImpresoraTickets.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.lblNombreImpresoraTickets.Appearance.ForeColor = System.Drawing.Color.Red;
                    this.lblNombreImpresoraTickets.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.lblNombreImpresoraTickets.Cursor = System.Windows.Forms.Cursors.Hand;
                    this.lblNombreImpresoraTickets.Location = new System.Drawing.Point(19, 117);
                    this.lblNombreImpresoraTickets.Name = "lblNombreImpresoraTickets";
                    this.lblNombreImpresoraTickets.Size = new System.Drawing.Size(946, 24);
                    this.lblNombreImpresoraTickets.StyleController = this.layoutControl1;
                    this.lblNombreImpresoraTickets.TabIndex = 12;
                    this.lblNombreImpresoraTickets.ToolTip = "CLIC PARA CAMBIAR LA IMPRESORA PREDENTERMINADA";
                    this.lblNombreImpresoraTickets.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
                    this.lblNombreImpresoraTickets.Click += new System.EventHandler(this.LblNombreImpresoraTickets2Click);
                    // 
                    // lblNombreImpresoraTickets1
                    // 
                    this.lblNombreImpresoraTickets1.Appearance.BackColor = System.Drawing.Color.Gray;
                    this.lblNombreImpresoraTickets1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.lblNombreImpresoraTickets1.Appearance.ForeColor = System.Drawing.Color.White;
                    this.lblNombreImpresoraTickets1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.lblNombreImpresoraTickets1.Cursor = System.Windows.Forms.Cursors.Hand;
                    this.lblNombreImpresoraTickets1.Location = new System.Drawing.Point(19, 91);
                    this.lblNombreImpresoraTickets1.Name = "lblNombreImpresoraTickets1";
                    this.lblNombreImpresoraTickets1.Size = new System.Drawing.Size(946, 22);
                    this.lblNombreImpresoraTickets1.StyleController = this.layoutControl1;
                    this.lblNombreImpresoraTickets1.TabIndex = 11;
                    this.lblNombreImpresoraTickets1.Text = "CLIC AQUÍ PARA CAMBIAR LA IMPRESORA DE TICKETS:";
                    this.lblNombreImpresoraTickets1.ToolTip = "CLIC PARA CAMBIAR LA IMPRESORA PREDENTERMINADA";
                    this.lblNombreImpresoraTickets1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
                    this.lblNombreImpresoraTickets1.Click += new System.EventHandler(this.LblNombreImpresoraTickets1Click);
                    // 
                    // txtPath
                    // 
                    this.txtPath.Location = new System.Drawing.Point(344, 191);
                    this.txtPath.Name = "txtPath";
                    this.txtPath.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.txtPath.Properties.Appearance.Options.UseFont = true;
                    this.txtPath.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
                    this.txtPath.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                    this.txtPath.Properties.ReadOnly = true;
                    this.txtPath.Size = new System.Drawing.Size(441, 24);
                    this.txtPath.StyleController = this.layoutControl1;
                    toolTipTitleItem21.Text = "Ruta del archivo de configuración:";
                    toolTipItem18.LeftIndent = 6;
                    toolTipItem18.Text = "Indica donde quedo el archivo de configuración de e-Empresa que se acaba de exportar.";
                    toolTipTitleItem22.LeftIndent = 6;
                    toolTipTitleItem22.Text = "El archivo sera guardado con extención .eEmpresa";
                    superToolTip18.Items.Add(toolTipTitleItem21);
                    superToolTip18.Items.Add(toolTipItem18);
                    superToolTip18.Items.Add(toolTipSeparatorItem4);
                    superToolTip18.Items.Add(toolTipTitleItem22);
                    this.txtPath.SuperTip = superToolTip18;
                    this.txtPath.TabIndex = 4;
                    // 
                    // btnSUbicacion
                    // 
                    this.btnSUbicacion.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.btnSUbicacion.Appearance.Options.UseFont = true;
                    this.btnSUbicacion.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.respaldarInformacion;
                    this.btnSUbicacion.Location = new System.Drawing.Point(789, 181);
                    this.btnSUbicacion.Name = "btnSUbicacion";
                    this.btnSUbicacion.Size = new System.Drawing.Size(176, 39);
                    this.btnSUbicacion.StyleController = this.layoutControl1;
                    toolTipTitleItem23.Text = "Exportar Archivo:";
                    toolTipItem19.LeftIndent = 6;
                    toolTipItem19.Text = "Genera un archivo de configuración e-Empresa en la carpeta donde se le indique. Este servirá para configurar el sistema como cliente en otros equipo.";
                    superToolTip19.Items.Add(toolTipTitleItem23);
                    superToolTip19.Items.Add(toolTipItem19);
                    this.btnSUbicacion.SuperTip = superToolTip19;
                    this.btnSUbicacion.TabIndex = 5;
                    this.btnSUbicacion.Text = "Exportar";
                    this.btnSUbicacion.Click += new System.EventHandler(this.BtnSUbicacionClick);
                    // 
                    // spinMargenIzq
                    // 
                    this.spinMargenIzq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
                    this.spinMargenIzq.Location = new System.Drawing.Point(436, 298);
                    this.spinMargenIzq.Name = "spinMargenIzq";
                    this.spinMargenIzq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.spinMargenIzq.Properties.Appearance.Options.UseFont = true;
                    this.spinMargenIzq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                    this.spinMargenIzq.Properties.EditValueChangedDelay = 1000;
                    this.spinMargenIzq.Properties.IsFloatValue = false;
                    this.spinMargenIzq.Properties.Mask.EditMask = "f0";
                    this.spinMargenIzq.Properties.Mask.UseMaskAsDisplayFormat = true;
                    this.spinMargenIzq.Properties.MaxLength = 3;
                    this.spinMargenIzq.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
                    this.spinMargenIzq.Size = new System.Drawing.Size(226, 22);
                    this.spinMargenIzq.StyleController = this.layoutControl1;
                    this.spinMargenIzq.TabIndex = 41;
                    this.spinMargenIzq.EditValueChanged += new System.EventHandler(this.spinMargenIzq_EditValueChanged);
                    // 
                    // layoutControlGroup1
                    // 
                    this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
                    this.layoutControlGroup1.CustomizationFormText = "Root";
                    this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
                    this.layoutControlGroup1.GroupBordersVisible = false;
                    this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCarga,
            this.tcgConfiguracion,
            this.layoutControlItem37,
            this.emptySpaceItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciCarga
            // 
            this.lciCarga.Control = this.pbCarga;
            this.lciCarga.CustomizationFormText = "lciCarga";
            this.lciCarga.Location = new System.Drawing.Point(0, 626);
            this.lciCarga.MaxSize = new System.Drawing.Size(0, 25);
            this.lciCarga.MinSize = new System.Drawing.Size(54, 25);
            this.lciCarga.Name = "lciCarga";
            this.lciCarga.Size = new System.Drawing.Size(974, 25);
            this.lciCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCarga.TextSize = new System.Drawing.Size(0, 0);
            this.lciCarga.TextVisible = false;
            this.lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tcgConfiguracion
            // 
            this.tcgConfiguracion.CustomizationFormText = "tcgConfiguracion";
            this.tcgConfiguracion.Location = new System.Drawing.Point(0, 0);
            this.tcgConfiguracion.Name = "tcgConfiguracion";
            this.tcgConfiguracion.SelectedTabPage = this.tabOrigenDatos;
            this.tcgConfiguracion.SelectedTabPageIndex = 3;
            this.tcgConfiguracion.Size = new System.Drawing.Size(974, 583);
            this.tcgConfiguracion.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabAjustes,
            this.tabCorreos,
            this.tabInventario,
            this.tabOrigenDatos,
            this.tabFacturacion,
            this.tabNomina,
            this.layoutControlGroupCompras});
            this.tcgConfiguracion.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tcgConfiguracion_SelectedPageChanged);
            // 
            // tabAjustes
            // 
            this.tabAjustes.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAjustes.AppearanceItemCaption.Options.UseFont = true;
            this.tabAjustes.AppearanceItemCaption.Options.UseTextOptions = true;
            this.tabAjustes.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tabAjustes.CustomizationFormText = "AJUSTES";
            this.tabAjustes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem16,
            this.layoutControlItem26,
            this.layoutControlItem15,
            this.layoutControlItem29,
            this.emptySpaceItem9,
            this.emptySpaceItem3,
            this.lciBitacora,
            this.layoutControlItem31,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem36});
            this.tabAjustes.Location = new System.Drawing.Point(0, 0);
            this.tabAjustes.Name = "tabAjustes";
            this.tabAjustes.Size = new System.Drawing.Size(950, 537);
            this.tabAjustes.Text = "AJUSTES";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem8.Control = this.lblNombreImpresoraTickets1;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(408, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
        }
    }
}
