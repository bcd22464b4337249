namespace eEmpresaPyME
{
    /// <summary>
    /// Windows form MdpPrincipal.
    /// </summary>
    public partial class MdpPrincipal
    {
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();

            // 
            // nbAlmacenes
            // 
            this.nbAlmacenes.Appearance.Options.UseFont = true;
            this.nbAlmacenes.CanDrag = false;
            this.nbAlmacenes.Caption = "Almacenes";
            this.nbAlmacenes.Name = "nbAlmacenes";
            // 
            // nbSalir
            // 
            this.nbSalir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbSalir.Appearance.Options.UseFont = true;
            this.nbSalir.CanDrag = false;
            this.nbSalir.Caption = "";
            this.nbSalir.Name = "nbSalir";
            // 
            // nbiRepPedidos
            // 
            this.nbiRepPedidos.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbiRepPedidos.Appearance.Options.UseFont = true;
            this.nbiRepPedidos.Caption = "Rep. Pedidos";
            this.nbiRepPedidos.Name = "nbiRepPedidos";
            this.nbiRepPedidos.Visible = false;
            // 
            // nbiRepCotizacion
            // 
            this.nbiRepCotizacion.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbiRepCotizacion.Appearance.Options.UseFont = true;
            this.nbiRepCotizacion.Caption = "Rep. Cotizaciones";
            this.nbiRepCotizacion.Name = "nbiRepCotizacion";

            // 
            // nbiRenovar
            // 
            this.nbiRenovar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.nbiRenovar.Appearance.Options.UseFont = true;
            this.nbiRenovar.Caption = "";
            this.nbiRenovar.Name = "nbiRenovar";
            this.nbiRenovar.SmallImage = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.renovarLicencia;

            this.nbiRenovar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NviRenovarLinkClicked);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.TimerTick);
            //WorkerOffLine
            // 
            this.WorkerOffLine.WorkerSupportsCancellation = true;
            this.WorkerOffLine.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerOffLineDoWork);
            this.WorkerOffLine.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerOffLineRunWorkerCompleted);
            // 
            // workerTpv
            // 
            this.workerTpv.WorkerSupportsCancellation = true;
            this.workerTpv.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerTpvDoWork);
            this.workerTpv.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerTpvRunWorkerCompleted);
            // 
            // workerRegistraTerminal
            // 
            this.workerRegistraTerminal.WorkerSupportsCancellation = true;
            this.workerRegistraTerminal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerRegistraTerminal_DoWork);
            this.workerRegistraTerminal.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerRegistraTerminal_RunWorkerCompleted); 

            // 
            // tileNavPaneGeneral
            // 
            this.tileNavPaneGeneral.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.tileNavPaneGeneral.Appearance.Options.UseBackColor = true;
            this.tileNavPaneGeneral.ButtonPadding = new System.Windows.Forms.Padding(12);
            this.tileNavPaneGeneral.Buttons.Add(this.navButtonLogo);
            this.tileNavPaneGeneral.Buttons.Add(this.navButtonMenu);
            this.tileNavPaneGeneral.Buttons.Add(this.navButtonSucursal);
            this.tileNavPaneGeneral.Buttons.Add(this.navButtonMinimizar);
            this.tileNavPaneGeneral.Buttons.Add(this.navButtonRestaurar);
            this.tileNavPaneGeneral.Buttons.Add(this.navButtonCerrar);
            this.tileNavPaneGeneral.DefaultCategory.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItemMenuInicio,
            this.tileNavItemMenuCatalogos,
            this.tileNavItemMenuEmpresa,
            this.tileNavItemMenuReportes,
            this.tileNavItemMenuNomina});
            this.tileNavPaneGeneral.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPaneGeneral.DefaultCategory.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPaneGeneral.DefaultCategory.OwnerCollection = null;
            this.tileNavPaneGeneral.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPaneGeneral.DefaultCategory.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileNavPaneGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPaneGeneral.Location = new System.Drawing.Point(115, 0);
            this.tileNavPaneGeneral.Name = "tileNavPaneGeneral";
            this.tileNavPaneGeneral.OptionsPrimaryDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tileNavPaneGeneral.OptionsSecondaryDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPaneGeneral.Size = new System.Drawing.Size(893, 40);
            this.tileNavPaneGeneral.TabIndex = 6;
            this.tileNavPaneGeneral.Text = "tileNavPane1";
            this.tileNavPaneGeneral.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileNavPaneGeneral_MouseDown);
            this.tileNavPaneGeneral.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tileNavPaneGeneral_MouseMove);
            this.tileNavPaneGeneral.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tileNavPaneGeneral_MouseUp);

            // 
            // navButtonLogo
            // 
            this.navButtonLogo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButtonLogo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonLogo.Appearance.Options.UseBackColor = true;
            this.navButtonLogo.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonLogo.AppearanceHovered.Options.UseBackColor = true;
            this.navButtonLogo.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonLogo.AppearanceSelected.Options.UseBackColor = true;
            this.navButtonLogo.Caption = "";
            this.navButtonLogo.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.logocabecera_2017;
            this.navButtonLogo.Name = "navButtonLogo";
            this.navButtonLogo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButtonLogo_ElementClick);
            // 
            // navButtonMenu
            // 
            this.navButtonMenu.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonMenu.Appearance.ForeColor = System.Drawing.Color.White;
            this.navButtonMenu.Appearance.Options.UseBackColor = true;
            this.navButtonMenu.Appearance.Options.UseForeColor = true;
            this.navButtonMenu.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonMenu.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.navButtonMenu.AppearanceHovered.Options.UseBackColor = true;
            this.navButtonMenu.AppearanceHovered.Options.UseForeColor = true;
            this.navButtonMenu.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonMenu.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.navButtonMenu.AppearanceSelected.Options.UseBackColor = true;
            this.navButtonMenu.AppearanceSelected.Options.UseForeColor = true;
            this.navButtonMenu.Caption = "MENÚ";
            this.navButtonMenu.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.menu_hamburger_2017;
            this.navButtonMenu.IsMain = true;
            this.navButtonMenu.Name = "navButtonMenu";
            // 
            // navButtonSucursal
            // 
            this.navButtonSucursal.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButtonSucursal.Caption = "";
            this.navButtonSucursal.Name = "navButtonSucursal";
            // 
            // navButtonMinimizar
            // 
            this.navButtonMinimizar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButtonMinimizar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonMinimizar.Appearance.Options.UseBackColor = true;
            this.navButtonMinimizar.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonMinimizar.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.navButtonMinimizar.AppearanceHovered.Options.UseBackColor = true;
            this.navButtonMinimizar.AppearanceHovered.Options.UseForeColor = true;
            this.navButtonMinimizar.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonMinimizar.AppearanceSelected.Options.UseBackColor = true;
            this.navButtonMinimizar.Caption = "";
            this.navButtonMinimizar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.minimizar_ventana_2017;
            this.navButtonMinimizar.Name = "navButtonMinimizar";
            this.navButtonMinimizar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButtonMinimizar_ElementClick);
            // 
            // navButtonRestaurar
            // 
            this.navButtonRestaurar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButtonRestaurar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonRestaurar.Appearance.Options.UseBackColor = true;
            this.navButtonRestaurar.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonRestaurar.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.navButtonRestaurar.AppearanceHovered.Options.UseBackColor = true;
            this.navButtonRestaurar.AppearanceHovered.Options.UseForeColor = true;
            this.navButtonRestaurar.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonRestaurar.AppearanceSelected.Options.UseBackColor = true;
            this.navButtonRestaurar.Caption = "";
            this.navButtonRestaurar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.expandir_ventana_2017;
            this.navButtonRestaurar.Name = "navButtonRestaurar";
            this.navButtonRestaurar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButtonRestaurar_ElementClick);
            // 
            // navButtonCerrar
            // 
            this.navButtonCerrar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButtonCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonCerrar.Appearance.Options.UseBackColor = true;
            this.navButtonCerrar.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonCerrar.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.navButtonCerrar.AppearanceHovered.Options.UseBackColor = true;
            this.navButtonCerrar.AppearanceHovered.Options.UseForeColor = true;
            this.navButtonCerrar.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(9)))), ((int)(((byte)(57)))));
            this.navButtonCerrar.AppearanceSelected.Options.UseBackColor = true;
            this.navButtonCerrar.Caption = "";
            this.navButtonCerrar.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cerrar_ventana_2017;
            this.navButtonCerrar.Name = "navButtonCerrar";
            this.navButtonCerrar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButtonCerrar_ElementClick);
            // 
            // tileNavItemMenuInicio
            // 
            this.tileNavItemMenuInicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavItemMenuInicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuInicio.Appearance.Options.UseBackColor = true;
            this.tileNavItemMenuInicio.Appearance.Options.UseForeColor = true;
            this.tileNavItemMenuInicio.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavItemMenuInicio.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuInicio.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavItemMenuInicio.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavItemMenuInicio.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavItemMenuInicio.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuInicio.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavItemMenuInicio.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavItemMenuInicio.Caption = "Inicio";
            this.tileNavItemMenuInicio.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.inicio_2017;
            this.tileNavItemMenuInicio.Name = "tileNavItemMenuInicio";
            this.tileNavItemMenuInicio.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavItemMenuInicio.OwnerCollection = this.tileNavPaneGeneral.DefaultCategory.Items;
            this.tileNavItemMenuInicio.SubItems.AddRange(new DevExpress.XtraBars.Navigation.TileNavSubItem[] {
            this.tileNavSubItemMenuMiPerfil,
            this.tileNavSubItemMenuConfiguracion,
            this.tileNavSubItemMenuLog,
            this.tileNavSubItemMenuAsistente,
            this.tileNavSubItemCerrarSesion});
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavItemMenuInicio.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavItemMenuInicio.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.inicio_2017;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement1.Text = "Inicio";
            this.tileNavItemMenuInicio.Tile.Elements.Add(tileItemElement1);
            this.tileNavItemMenuInicio.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileNavItemMenuInicio.Tile.Name = "tileBarItemMenuInicio";
            // 
            // tileNavSubItemMenuMiPerfil
            // 
            this.tileNavSubItemMenuMiPerfil.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuMiPerfil.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuMiPerfil.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiPerfil.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiPerfil.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemMenuMiPerfil.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuMiPerfil.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiPerfil.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiPerfil.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemMenuMiPerfil.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuMiPerfil.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiPerfil.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiPerfil.Caption = "Mi perfil";
            this.tileNavSubItemMenuMiPerfil.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.miPerfil;
            this.tileNavSubItemMenuMiPerfil.Name = "tileNavSubItemMenuMiPerfil";
            this.tileNavSubItemMenuMiPerfil.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuMiPerfil.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiPerfil.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.miPerfil;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement2.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement2.Text = "Mi perfil";
            this.tileNavSubItemMenuMiPerfil.Tile.Elements.Add(tileItemElement2);
            this.tileNavSubItemMenuMiPerfil.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileNavSubItemMenuMiPerfil.Tile.Name = "tileBarItemMenuMiPerfil";
            this.tileNavSubItemMenuMiPerfil.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuMiPerfil_ElementClick);
            // 
            // tileNavSubItemMenuConfiguracion
            // 
            this.tileNavSubItemMenuConfiguracion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuConfiguracion.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuConfiguracion.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuConfiguracion.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuConfiguracion.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemMenuConfiguracion.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuConfiguracion.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuConfiguracion.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuConfiguracion.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemMenuConfiguracion.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuConfiguracion.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuConfiguracion.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuConfiguracion.Caption = "Configuración";
            this.tileNavSubItemMenuConfiguracion.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.configuracion;
            this.tileNavSubItemMenuConfiguracion.Name = "tileNavSubItemMenuConfiguracion";
            this.tileNavSubItemMenuConfiguracion.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuConfiguracion.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuConfiguracion.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.configuracion;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement3.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement3.Text = "Configuración";
            this.tileNavSubItemMenuConfiguracion.Tile.Elements.Add(tileItemElement3);
            this.tileNavSubItemMenuConfiguracion.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileNavSubItemMenuConfiguracion.Tile.Name = "tileBarItemMenuConfiguracion";
            this.tileNavSubItemMenuConfiguracion.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuConfiguracion_ElementClick);
            // 
            // tileNavSubItemMenuLog
            // 
            this.tileNavSubItemMenuLog.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuLog.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuLog.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuLog.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuLog.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemMenuLog.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuLog.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuLog.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuLog.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemMenuLog.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuLog.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuLog.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuLog.Caption = "Log";
            this.tileNavSubItemMenuLog.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.log;
            this.tileNavSubItemMenuLog.Name = "tileNavSubItemMenuLog";
            this.tileNavSubItemMenuLog.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuLog.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuLog.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.log;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement4.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement4.Text = "Log";
            this.tileNavSubItemMenuLog.Tile.Elements.Add(tileItemElement4);
            this.tileNavSubItemMenuLog.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileNavSubItemMenuLog.Tile.Name = "tileBarItemMenuLog";
            this.tileNavSubItemMenuLog.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuLog_ElementClick);
            // 
            // tileNavSubItemMenuAsistente
            // 
            this.tileNavSubItemMenuAsistente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuAsistente.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuAsistente.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuAsistente.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuAsistente.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemMenuAsistente.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuAsistente.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuAsistente.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuAsistente.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemMenuAsistente.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuAsistente.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuAsistente.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuAsistente.Caption = "Asistente de configuración";
            this.tileNavSubItemMenuAsistente.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.asistenteDeConfiguracion;
            this.tileNavSubItemMenuAsistente.Name = "tileNavSubItemMenuAsistente";
            this.tileNavSubItemMenuAsistente.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuAsistente.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuAsistente.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.asistenteDeConfiguracion;
            tileItemElement5.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement5.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement5.Text = "Asistente de configuración";
            this.tileNavSubItemMenuAsistente.Tile.Elements.Add(tileItemElement5);
            this.tileNavSubItemMenuAsistente.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileNavSubItemMenuAsistente.Tile.Name = "tileBarItemAsistente";
            this.tileNavSubItemMenuAsistente.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuAsistente_ElementClick);
            // 
            // tileNavSubItemCerrarSesion
            // 
            this.tileNavSubItemCerrarSesion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemCerrarSesion.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemCerrarSesion.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemCerrarSesion.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemCerrarSesion.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemCerrarSesion.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemCerrarSesion.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemCerrarSesion.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemCerrarSesion.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(81)))), ((int)(((byte)(124)))));
            this.tileNavSubItemCerrarSesion.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemCerrarSesion.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemCerrarSesion.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemCerrarSesion.Caption = "Cerrar sesión";
            this.tileNavSubItemCerrarSesion.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cerrarsesion;
            this.tileNavSubItemCerrarSesion.Name = "tileNavSubItemCerrarSesion";
            this.tileNavSubItemCerrarSesion.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(130)))), ((int)(((byte)(168)))));
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
        }
    }
}
