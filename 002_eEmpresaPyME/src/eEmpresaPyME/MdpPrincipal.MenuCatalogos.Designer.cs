using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars.Navigation;

namespace eEmpresaPyME {    
    partial class MdpPrincipal {
        private void InitializeComponentPart3() {
            // 
            // tileNavSubItemCerrarSesion
            // 
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemCerrarSesion.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemCerrarSesion.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            DevExpress.XtraEditors.TileItemElement tileItemElementCerrarSesion = new DevExpress.XtraEditors.TileItemElement();
            tileItemElementCerrarSesion.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cerrarsesion;
            tileItemElementCerrarSesion.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElementCerrarSesion.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElementCerrarSesion.Text = "Cerrar sesión";
            this.tileNavSubItemCerrarSesion.Tile.Elements.Add(tileItemElementCerrarSesion);
            this.tileNavSubItemCerrarSesion.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemCerrarSesion.Tile.Name = "tileBarItemCerrarSesion";
            this.tileNavSubItemCerrarSesion.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemCerrarSesion_ElementClick);
            // 
            // tileNavItemMenuCatalogos
            // 
            this.tileNavItemMenuCatalogos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavItemMenuCatalogos.Appearance.Options.UseBackColor = true;
            this.tileNavItemMenuCatalogos.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavItemMenuCatalogos.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuCatalogos.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavItemMenuCatalogos.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavItemMenuCatalogos.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavItemMenuCatalogos.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuCatalogos.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavItemMenuCatalogos.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavItemMenuCatalogos.Caption = "Catálogos";
            this.tileNavItemMenuCatalogos.Glyph = Torrivia.eEmpresaPyMEKernel.Properties.Resources.catalogos_2017;
            this.tileNavItemMenuCatalogos.Name = "tileNavItemMenuCatalogos";
            this.tileNavItemMenuCatalogos.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavItemMenuCatalogos.OwnerCollection = this.tileNavPaneGeneral.DefaultCategory.Items;
            this.tileNavItemMenuCatalogos.SubItems.AddRange(new DevExpress.XtraBars.Navigation.TileNavSubItem[] {
                    this.tileNavSubItemMenuLocalizaicion,
                    this.tileNavSubItemMenuUnidadesDeMedida,
                    this.tileNavSubItemMenuImpuestos,
                    this.tileNavSubItemMenuRegimenesTributarios,
                    this.tileNavSubItemMenuPerfiles,
                    this.tileNavSubItemMenuUsuarios,
                    this.tileNavSubItemMenuClientes,
                    this.tileNavSubItemMenuProveedores,
                    this.tileNavSubItemMenuProductos,
                    this.tileNavSubItemMenuProductosCompuestos,
                    this.tileNavSubItemMenuServicios});
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavItemMenuCatalogos.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavItemMenuCatalogos.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            DevExpress.XtraEditors.TileItemElement tileItemElementMenuCatalogos = new DevExpress.XtraEditors.TileItemElement();
            tileItemElementMenuCatalogos.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.catalogos_2017;
            tileItemElementMenuCatalogos.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElementMenuCatalogos.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElementMenuCatalogos.Text = "Catálogos";
            this.tileNavItemMenuCatalogos.Tile.Elements.Add(tileItemElementMenuCatalogos);
            this.tileNavItemMenuCatalogos.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavItemMenuCatalogos.Tile.Name = "tileBarItemMenuCatalogos";
            // 
            // tileNavSubItemMenuLocalizaicion
            // 
            this.tileNavSubItemMenuLocalizaicion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuLocalizaicion.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuLocalizaicion.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuLocalizaicion.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuLocalizaicion.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuLocalizaicion.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuLocalizaicion.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuLocalizaicion.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuLocalizaicion.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuLocalizaicion.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuLocalizaicion.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuLocalizaicion.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuLocalizaicion.Caption = "Localización";
            this.tileNavSubItemMenuLocalizaicion.Glyph = Torrivia.eEmpresaPyMEKernel.Properties.Resources.localizacion;
            this.tileNavSubItemMenuLocalizaicion.Name = "tileNavSubItemMenuLocalizaicion";
            this.tileNavSubItemMenuLocalizaicion.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuLocalizaicion.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuLocalizaicion.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            DevExpress.XtraEditors.TileItemElement tileItemElementMenuLocalizacion = new DevExpress.XtraEditors.TileItemElement();
            tileItemElementMenuLocalizacion.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.localizacion;
            tileItemElementMenuLocalizacion.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElementMenuLocalizacion.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElementMenuLocalizacion.Text = "Localización";
            this.tileNavSubItemMenuLocalizaicion.Tile.Elements.Add(tileItemElementMenuLocalizacion);
            this.tileNavSubItemMenuLocalizaicion.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuLocalizaicion.Tile.Name = "tileBarItemMenuLocalizacion";
            this.tileNavSubItemMenuLocalizaicion.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuLocalizaicion_ElementClick);
            // 
            // tileNavSubItemMenuUnidadesDeMedida
            // 
            this.tileNavSubItemMenuUnidadesDeMedida.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuUnidadesDeMedida.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuUnidadesDeMedida.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuUnidadesDeMedida.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuUnidadesDeMedida.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuUnidadesDeMedida.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuUnidadesDeMedida.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Caption = "Unidades de medida";
            this.tileNavSubItemMenuUnidadesDeMedida.Glyph = Torrivia.eEmpresaPyMEKernel.Properties.Resources.unidadesDeMedida;
            this.tileNavSubItemMenuUnidadesDeMedida.Name = "tileNavSubItemMenuUnidadesDeMedida";
            this.tileNavSubItemMenuUnidadesDeMedida.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            DevExpress.XtraEditors.TileItemElement tileItemElementMenuUnidadesDeMedida = new DevExpress.XtraEditors.TileItemElement();
            tileItemElementMenuUnidadesDeMedida.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.unidadesDeMedida;
            tileItemElementMenuUnidadesDeMedida.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElementMenuUnidadesDeMedida.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElementMenuUnidadesDeMedida.Text = "Unidades de medida";
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.Elements.Add(tileItemElementMenuUnidadesDeMedida);
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuUnidadesDeMedida.Tile.Name = "tileBarItemMenuUnidadesDeMedida";
            this.tileNavSubItemMenuUnidadesDeMedida.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuUnidadesDeMedida_ElementClick);
            // 
            // tileNavSubItemMenuImpuestos
            // 
            this.tileNavSubItemMenuImpuestos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuImpuestos.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuImpuestos.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuImpuestos.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuImpuestos.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuImpuestos.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuImpuestos.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuImpuestos.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuImpuestos.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuImpuestos.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuImpuestos.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuImpuestos.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuImpuestos.Caption = "Impuestos";
            this.tileNavSubItemMenuImpuestos.Glyph = Torrivia.eEmpresaPyMEKernel.Properties.Resources.impuestos;
            this.tileNavSubItemMenuImpuestos.Name = "tileNavSubItemMenuImpuestos";
            this.tileNavSubItemMenuImpuestos.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuImpuestos.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuImpuestos.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            DevExpress.XtraEditors.TileItemElement tileItemElementMenuImpuestos = new DevExpress.XtraEditors.TileItemElement();
            tileItemElementMenuImpuestos.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.impuestos;
            tileItemElementMenuImpuestos.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElementMenuImpuestos.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElementMenuImpuestos.Text = "Impuestos";
            this.tileNavSubItemMenuImpuestos.Tile.Elements.Add(tileItemElementMenuImpuestos);
            this.tileNavSubItemMenuImpuestos.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuImpuestos.Tile.Name = "tileBarItemMenuImpuestos";
            this.tileNavSubItemMenuImpuestos.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuImpuestos_ElementClick);
            // 
            // tileNavSubItemMenuRegimenesTributarios
            // 
            this.tileNavSubItemMenuRegimenesTributarios.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuRegimenesTributarios.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuRegimenesTributarios.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuRegimenesTributarios.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuRegimenesTributarios.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuRegimenesTributarios.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuRegimenesTributarios.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.Caption = "Regimenes tributarios";
            this.tileNavSubItemMenuRegimenesTributarios.Glyph = Torrivia.eEmpresaPyMEKernel.Properties.Resources.regimenesTributarios;
            this.tileNavSubItemMenuRegimenesTributarios.Name = "tileNavSubItemMenuRegimenesTributarios";
            this.tileNavSubItemMenuRegimenesTributarios.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            DevExpress.XtraEditors.TileItemElement tileItemElementMenuRegimenesTributarios = new DevExpress.XtraEditors.TileItemElement();
            tileItemElementMenuRegimenesTributarios.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.regimenesTributarios;
            tileItemElementMenuRegimenesTributarios.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElementMenuRegimenesTributarios.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElementMenuRegimenesTributarios.Text = "Regimenes tributarios";
            this.tileNavSubItemMenuRegimenesTributarios.Tile.Elements.Add(tileItemElementMenuRegimenesTributarios);
            this.tileNavSubItemMenuRegimenesTributarios.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuRegimenesTributarios.Tile.Name = "tileBarItemMenuRegimenesTributarios";
            // 
            // tileNavSubItemMenuPerfiles
            // 
            this.tileNavSubItemMenuPerfiles.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuPerfiles.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPerfiles.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuPerfiles.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuPerfiles.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuPerfiles.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPerfiles.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuPerfiles.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuPerfiles.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuPerfiles.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPerfiles.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuPerfiles.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuPerfiles.Caption = "Perfiles";
            this.tileNavSubItemMenuPerfiles.Glyph = Torrivia.eEmpresaPyMEKernel.Properties.Resources.perfiles;
            this.tileNavSubItemMenuPerfiles.Name = "tileNavSubItemMenuPerfiles";
            this.tileNavSubItemMenuPerfiles.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuPerfiles.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuPerfiles.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            DevExpress.XtraEditors.TileItemElement tileItemElementMenuPerfiles = new DevExpress.XtraEditors.TileItemElement();
            tileItemElementMenuPerfiles.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.perfiles;
            tileItemElementMenuPerfiles.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElementMenuPerfiles.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElementMenuPerfiles.Text = "Perfiles";
            this.tileNavSubItemMenuPerfiles.Tile.Elements.Add(tileItemElementMenuPerfiles);
            this.tileNavSubItemMenuPerfiles.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuPerfiles.Tile.Name = "tileBarItemMenuPerfiles";
            this.tileNavSubItemMenuPerfiles.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuPerfiles_ElementClick);
            // 
            // tileNavSubItemMenuUsuarios
            // 
            this.tileNavSubItemMenuUsuarios.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuUsuarios.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuUsuarios.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuUsuarios.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuUsuarios.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuUsuarios.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuUsuarios.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuUsuarios.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuUsuarios.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuUsuarios.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuUsuarios.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuUsuarios.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuUsuarios.Caption = "Usuarios";
            this.tileNavSubItemMenuUsuarios.Glyph = Torrivia.eEmpresaPyMEKernel.Properties.Resources.usuarios;
            this.tileNavSubItemMenuUsuarios.Name = "tileNavSubItemMenuUsuarios";
            this.tileNavSubItemMenuUsuarios.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuUsuarios.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuUsuarios.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            DevExpress.XtraEditors.TileItemElement tileItemElementMenuUsuarios = new DevExpress.XtraEditors.TileItemElement();
            tileItemElementMenuUsuarios.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.usuarios;
            tileItemElementMenuUsuarios.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElementMenuUsuarios.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElementMenuUsuarios.Text = "Usuarios";
            this.tileNavSubItemMenuUsuarios.Tile.Elements.Add(tileItemElementMenuUsuarios);
            this.tileNavSubItemMenuUsuarios.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuUsuarios.Tile.Name = "tileBarItemMenuUsuarios";
            this.tileNavSubItemMenuUsuarios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuUsuarios_ElementClick);
            // 
            // tileNavSubItemMenuClientes
            // 
            this.tileNavSubItemMenuClientes.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuClientes.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuClientes.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuClientes.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuClientes.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuClientes.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuClientes.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuClientes.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuClientes.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuClientes.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuClientes.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuClientes.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuClientes.Caption = "Clientes";
            this.tileNavSubItemMenuClientes.Glyph = Torrivia.eEmpresaPyMEKernel.Properties.Resources.clientes;
            this.tileNavSubItemMenuClientes.Name = "tileNavSubItemMenuClientes";
            this.tileNavSubItemMenuClientes.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
        }
    }
}
