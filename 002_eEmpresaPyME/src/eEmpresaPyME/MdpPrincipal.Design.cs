/*
 * Styles navigation menu sub-items and their tiles, assigning icons, captions and click handlers.
 */
namespace eEmpresaPyME {
    public partial class MdpPrincipal : DevExpress.XtraEditors.XtraForm {

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponentPart5() {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();

            // 
            // tileBarItemMenuSucursales
            // 
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuSucursales.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.sucursales;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement1.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement1.Text = "Sucursales";
            this.tileNavSubItemMenuSucursales.Tile.Elements.Add(tileItemElement1);
            this.tileNavSubItemMenuSucursales.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuSucursales.Tile.Name = "tileBarItemMenuSucursales";
            this.tileNavSubItemMenuSucursales.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuSucursales_ElementClick);
            // 
            // tileNavSubItemMenuFolios
            // 
            this.tileNavSubItemMenuFolios.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuFolios.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuFolios.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuFolios.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuFolios.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuFolios.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuFolios.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuFolios.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuFolios.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuFolios.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuFolios.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuFolios.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuFolios.Caption = "Folios";
            this.tileNavSubItemMenuFolios.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.folios;
            this.tileNavSubItemMenuFolios.Name = "tileNavSubItemMenuFolios";
            this.tileNavSubItemMenuFolios.OptionsDropDown.BackColor = System.Drawing.Color.Empty;

            // 
            // tileBarItemMenuFolios
            // 
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuFolios.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuFolios.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.folios;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement2.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement2.Text = "Folios";
            this.tileNavSubItemMenuFolios.Tile.Elements.Add(tileItemElement2);
            this.tileNavSubItemMenuFolios.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuFolios.Tile.Name = "tileBarItemMenuFolios";
            this.tileNavSubItemMenuFolios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuFolios_ElementClick);
            // 
            // tileNavSubItemMenuPuntoDeVenta
            // 
            this.tileNavSubItemMenuPuntoDeVenta.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuPuntoDeVenta.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPuntoDeVenta.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuPuntoDeVenta.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPuntoDeVenta.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuPuntoDeVenta.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPuntoDeVenta.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.Caption = "Punto de venta";
            this.tileNavSubItemMenuPuntoDeVenta.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.puntoDeVenta;
            this.tileNavSubItemMenuPuntoDeVenta.Name = "tileNavSubItemMenuPuntoDeVenta";
            this.tileNavSubItemMenuPuntoDeVenta.OptionsDropDown.BackColor = System.Drawing.Color.Empty;

            // 
            // tileBarItemMenuPuntoDeVenta
            // 
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.puntoDeVenta;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement3.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement3.Text = "Punto de venta";
            this.tileNavSubItemMenuPuntoDeVenta.Tile.Elements.Add(tileItemElement3);
            this.tileNavSubItemMenuPuntoDeVenta.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuPuntoDeVenta.Tile.Name = "tileBarItemMenuPuntoDeVenta";
            this.tileNavSubItemMenuPuntoDeVenta.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuPuntoDeVenta_ElementClick);
            // 
            // tileNavSubItemMenuIngresoEfectivo
            // 
            this.tileNavSubItemMenuIngresoEfectivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuIngresoEfectivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuIngresoEfectivo.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuIngresoEfectivo.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuIngresoEfectivo.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuIngresoEfectivo.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuIngresoEfectivo.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.Caption = "Ingreso efectivo";
            this.tileNavSubItemMenuIngresoEfectivo.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.ingresoEfectivo;
            this.tileNavSubItemMenuIngresoEfectivo.Name = "tileNavSubItemMenuIngresoEfectivo";
            this.tileNavSubItemMenuIngresoEfectivo.OptionsDropDown.BackColor = System.Drawing.Color.Empty;

            // 
            // tileBarItemMenuIngresoEfectivo
            // 
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.ingresoEfectivo;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement4.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement4.Text = "Ingresos efectivo";
            this.tileNavSubItemMenuIngresoEfectivo.Tile.Elements.Add(tileItemElement4);
            this.tileNavSubItemMenuIngresoEfectivo.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuIngresoEfectivo.Tile.Name = "tileBarItemMenuIngresoEfectivo";
            this.tileNavSubItemMenuIngresoEfectivo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuIngresoEfectivo_ElementClick);
            // 
            // tileNavSubItemMenuRetiroEfectivo
            // 
            this.tileNavSubItemMenuRetiroEfectivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuRetiroEfectivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuRetiroEfectivo.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuRetiroEfectivo.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuRetiroEfectivo.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuRetiroEfectivo.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuRetiroEfectivo.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.Caption = "Retiro efectivo";
            this.tileNavSubItemMenuRetiroEfectivo.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.retiroEfectivo;
            this.tileNavSubItemMenuRetiroEfectivo.Name = "tileNavSubItemMenuRetiroEfectivo";
            this.tileNavSubItemMenuRetiroEfectivo.OptionsDropDown.BackColor = System.Drawing.Color.Empty;

            // 
            // tileBarItemMenuRetiroEfectivo
            // 
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.retiroEfectivo;
            tileItemElement5.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement5.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement5.Text = "Retiro efectivo";
            this.tileNavSubItemMenuRetiroEfectivo.Tile.Elements.Add(tileItemElement5);
            this.tileNavSubItemMenuRetiroEfectivo.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuRetiroEfectivo.Tile.Name = "tileBarItemMenuRetiroEfectivo";
            this.tileNavSubItemMenuRetiroEfectivo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuRetiroEfectivo_ElementClick);
            // 
            // tileNavSubItemMenuVerificadorPrecios
            // 
            this.tileNavSubItemMenuVerificadorPrecios.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuVerificadorPrecios.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuVerificadorPrecios.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuVerificadorPrecios.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuVerificadorPrecios.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuVerificadorPrecios.AppearanceSelected.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuVerificadorPrecios.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.AppearanceSelected.Options.UseFont = true;
            this.tileNavSubItemMenuVerificadorPrecios.Caption = "Verificador de precios";
            this.tileNavSubItemMenuVerificadorPrecios.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.verificadorDePrecios;
            this.tileNavSubItemMenuVerificadorPrecios.Name = "tileNavSubItemMenuVerificadorPrecios";
            this.tileNavSubItemMenuVerificadorPrecios.OptionsDropDown.BackColor = System.Drawing.Color.Empty;

            // 
            // tileBarItemMenuVerificadorPrecios
            // 
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.verificadorDePrecios;
            tileItemElement6.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement6.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement6.Text = "Verificador de precios";
            this.tileNavSubItemMenuVerificadorPrecios.Tile.Elements.Add(tileItemElement6);
            this.tileNavSubItemMenuVerificadorPrecios.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuVerificadorPrecios.Tile.Name = "tileBarItemMenuVerificadorPrecios";
            this.tileNavSubItemMenuVerificadorPrecios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuVerificadorPrecios_ElementClick);
            // 
            // tileNavSubItemMenuPuntoDeEquilibrio
            // 
            this.tileNavSubItemMenuPuntoDeEquilibrio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuPuntoDeEquilibrio.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuPuntoDeEquilibrio.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPuntoDeEquilibrio.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuPuntoDeEquilibrio.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPuntoDeEquilibrio.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Caption = "Punto de equilibrio";
            this.tileNavSubItemMenuPuntoDeEquilibrio.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.PuntoDeEquilibrio;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Name = "tileNavSubItemMenuPuntoDeEquilibrio";
            this.tileNavSubItemMenuPuntoDeEquilibrio.OptionsDropDown.BackColor = System.Drawing.Color.Empty;

            // 
            // tileBarItemMenuPuntoDeEquilibrio
            // 
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.PuntoDeEquilibrio;
            tileItemElement7.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement7.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement7.Text = "Punto de equilibrio";
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.Elements.Add(tileItemElement7);
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuPuntoDeEquilibrio.Tile.Name = "tileBarItemMenuPuntoDeEquilibrio";
            this.tileNavSubItemMenuPuntoDeEquilibrio.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuPuntoDeEquilibrio_ElementClick);
            // 
            // tileNavSubItemMenuCfdiScan
            // 
            this.tileNavSubItemMenuCfdiScan.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuCfdiScan.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuCfdiScan.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuCfdiScan.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuCfdiScan.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuCfdiScan.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuCfdiScan.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuCfdiScan.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuCfdiScan.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuCfdiScan.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuCfdiScan.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuCfdiScan.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuCfdiScan.Caption = "CfdiScan";
            this.tileNavSubItemMenuCfdiScan.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cfdiscan;
            this.tileNavSubItemMenuCfdiScan.Name = "tileNavSubItemMenuCfdiScan";
            this.tileNavSubItemMenuCfdiScan.OptionsDropDown.BackColor = System.Drawing.Color.Empty;

            // 
            // tileBarItemMenuCfdiScan
            // 
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuCfdiScan.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuCfdiScan.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.cfdiscan;
            tileItemElement8.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement8.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement8.Text = "CfdiScan";
            this.tileNavSubItemMenuCfdiScan.Tile.Elements.Add(tileItemElement8);
            this.tileNavSubItemMenuCfdiScan.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuCfdiScan.Tile.Name = "tileBarItemMenuCfdiScan";
            this.tileNavSubItemMenuCfdiScan.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuCfdiScan_ElementClick);
            // 
            // tileNavSubItemMenuDescargaMasiva
            // 
            this.tileNavSubItemMenuDescargaMasiva.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuDescargaMasiva.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuDescargaMasiva.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuDescargaMasiva.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuDescargaMasiva.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuDescargaMasiva.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuDescargaMasiva.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuDescargaMasiva.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuDescargaMasiva.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuDescargaMasiva.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuDescargaMasiva.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuDescargaMasiva.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuDescargaMasiva.Caption = "Descarga masiva";
            this.tileNavSubItemMenuDescargaMasiva.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.descarga_maisva;
            this.tileNavSubItemMenuDescargaMasiva.Name = "tileNavSubItemMenuDescargaMasiva";
        }

        #endregion
    }
}
