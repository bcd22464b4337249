using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Speech.Synthesis;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Nodes;
using System.ServiceModel;
using System.Net.NetworkInformation;
using log4net;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using DevExpress.Spreadsheet;
using System.Data.Common;
using DevExpress.XtraReports.UI;
using iCrypto;

namespace eEmpresaPyME
{
    /// <summary>
    /// Kernel del eEmpresaPyME, es el formulario padre MDI
    /// que siempre estará en la parte central
    /// </summary>
    public partial class MdpPrincipal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Styles the menu tiles and wires their click handlers. Every tile field must already be
        /// constructed before this runs, since it only sets properties. Customer to service tiles
        /// share one blue scheme, and the company group and its sub-items share a teal one, so a
        /// new tile should copy its group's colours.
        /// </summary>
        private void InitializeComponentPart4()
		{
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            // 
            // tileBarItemMenuClientes
            // 
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuClientes.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuClientes.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.clientes;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement1.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement1.Text = "Clientes";
            this.tileNavSubItemMenuClientes.Tile.Elements.Add(tileItemElement1);
            this.tileNavSubItemMenuClientes.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuClientes.Tile.Name = "tileBarItemMenuClientes";
			this.tileNavSubItemMenuClientes.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuClientes_ElementClick);
            // 
            // tileNavSubItemMenuProveedores
            // 
            this.tileNavSubItemMenuProveedores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProveedores.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProveedores.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuProveedores.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuProveedores.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuProveedores.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProveedores.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuProveedores.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuProveedores.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuProveedores.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProveedores.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuProveedores.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuProveedores.Caption = "Proveedores";
            this.tileNavSubItemMenuProveedores.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.proveedores;
            this.tileNavSubItemMenuProveedores.Name = "tileNavSubItemMenuProveedores";
            this.tileNavSubItemMenuProveedores.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuProveedores.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuProveedores.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.proveedores;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement2.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement2.Text = "Proveedores";
            this.tileNavSubItemMenuProveedores.Tile.Elements.Add(tileItemElement2);
            this.tileNavSubItemMenuProveedores.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuProveedores.Tile.Name = "tileBarItemMenuProveedores";
			this.tileNavSubItemMenuProveedores.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuProveedores_ElementClick);
            // 
            // tileNavSubItemMenuProductos
            // 
            this.tileNavSubItemMenuProductos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProductos.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProductos.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductos.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductos.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuProductos.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProductos.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductos.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductos.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuProductos.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProductos.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductos.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductos.Caption = "Productos";
            this.tileNavSubItemMenuProductos.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.productos;
            this.tileNavSubItemMenuProductos.Name = "tileNavSubItemMenuProductos";
            this.tileNavSubItemMenuProductos.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuProductos.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductos.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.productos;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement3.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement3.Text = "Productos";
            this.tileNavSubItemMenuProductos.Tile.Elements.Add(tileItemElement3);
            this.tileNavSubItemMenuProductos.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuProductos.Tile.Name = "tileBarItemMenuProductos";
			this.tileNavSubItemMenuProductos.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuProductos_ElementClick);
            // 
            // tileNavSubItemMenuProductosCompuestos
            // 
            this.tileNavSubItemMenuProductosCompuestos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProductosCompuestos.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProductosCompuestos.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductosCompuestos.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductosCompuestos.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuProductosCompuestos.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProductosCompuestos.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductosCompuestos.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductosCompuestos.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuProductosCompuestos.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProductosCompuestos.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductosCompuestos.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductosCompuestos.Caption = "Productos compuestos";
            this.tileNavSubItemMenuProductosCompuestos.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.productoscompuestos;
            this.tileNavSubItemMenuProductosCompuestos.Name = "tileNavSubItemMenuProductosCompuestos";
            this.tileNavSubItemMenuProductosCompuestos.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuProductosCompuestos.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuProductosCompuestos.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.productoscompuestos;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement4.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement4.Text = "Productos compuestos";
            this.tileNavSubItemMenuProductosCompuestos.Tile.Elements.Add(tileItemElement4);
            this.tileNavSubItemMenuProductosCompuestos.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuProductosCompuestos.Tile.Name = "tileBarItemMenuProductosCompuestos";
			this.tileNavSubItemMenuProductosCompuestos.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuProductosCompuestos_ElementClick);
            // 
            // tileNavSubItemMenuServicios
            // 
            this.tileNavSubItemMenuServicios.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuServicios.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuServicios.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuServicios.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuServicios.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuServicios.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuServicios.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuServicios.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(44)))), ((int)(((byte)(90)))));
            this.tileNavSubItemMenuServicios.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuServicios.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuServicios.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuServicios.Caption = "Servicios";
            this.tileNavSubItemMenuServicios.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.servicios;
            this.tileNavSubItemMenuServicios.Name = "tileNavSubItemMenuServicios";
            this.tileNavSubItemMenuServicios.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(68)))), ((int)(((byte)(112)))));
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuServicios.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuServicios.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.servicios;
            tileItemElement5.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement5.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement5.Text = "Servicios";
            this.tileNavSubItemMenuServicios.Tile.Elements.Add(tileItemElement5);
            this.tileNavSubItemMenuServicios.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuServicios.Tile.Name = "tileBarItemMenuServicios";
			this.tileNavSubItemMenuServicios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuServicios_ElementClick);
            // 
            // tileNavItemMenuEmpresa
            // 
            this.tileNavItemMenuEmpresa.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavItemMenuEmpresa.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuEmpresa.Appearance.Options.UseBackColor = true;
            this.tileNavItemMenuEmpresa.Appearance.Options.UseForeColor = true;
            this.tileNavItemMenuEmpresa.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavItemMenuEmpresa.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuEmpresa.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavItemMenuEmpresa.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavItemMenuEmpresa.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavItemMenuEmpresa.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuEmpresa.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavItemMenuEmpresa.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavItemMenuEmpresa.Caption = "Empresa";
            this.tileNavItemMenuEmpresa.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.empresa_2017;
            this.tileNavItemMenuEmpresa.Name = "tileNavItemMenuEmpresa";
            this.tileNavItemMenuEmpresa.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavItemMenuEmpresa.OwnerCollection = this.tileNavPaneGeneral.DefaultCategory.Items;
            this.tileNavItemMenuEmpresa.SubItems.AddRange(new DevExpress.XtraBars.Navigation.TileNavSubItem[] {
            this.tileNavSubItemMenuHotel,
            this.tileNavSubItemMenuMiEmpresa,
            this.tileNavSubItemMenuSucursales,
            this.tileNavSubItemMenuFolios,
            this.tileNavSubItemMenuPuntoDeVenta,
            this.tileNavSubItemMenuIngresoEfectivo,
            this.tileNavSubItemMenuRetiroEfectivo,
            this.tileNavSubItemMenuVerificadorPrecios,
            this.tileNavSubItemMenuPuntoDeEquilibrio,
            this.tileNavSubItemMenuCfdiScan,
            this.tileNavSubItemMenuDescargaMasiva});
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.White;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavItemMenuEmpresa.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavItemMenuEmpresa.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.empresa_2017;
            tileItemElement6.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement6.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement6.Text = "Empresa";
            this.tileNavItemMenuEmpresa.Tile.Elements.Add(tileItemElement6);
            this.tileNavItemMenuEmpresa.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavItemMenuEmpresa.Tile.Name = "tileBarItemMenuEmpresa";
			this.tileNavSubItemMenuHotel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuHotel.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuHotel.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuHotel.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuHotel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuHotel.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuHotel.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuHotel.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuHotel.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuHotel.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuHotel.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuHotel.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuHotel.Caption = "Hotel";
            this.tileNavSubItemMenuHotel.Name = "tileNavSubItemMenuHotel";
            this.tileNavSubItemMenuHotel.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuHotel.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuHotel.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.hospedaje;
            tileItemElement7.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement7.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement7.Text = "Hotel";
            this.tileNavSubItemMenuHotel.Tile.Elements.Add(tileItemElement7);
            this.tileNavSubItemMenuHotel.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuHotel.Tile.Name = "tileBarItemMenuHotel";
            this.tileNavSubItemMenuHotel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuHotel_ElementClick);
            // 
            // tileNavSubItemMenuMiEmpresa
            // 
            this.tileNavSubItemMenuMiEmpresa.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuMiEmpresa.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuMiEmpresa.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiEmpresa.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiEmpresa.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuMiEmpresa.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuMiEmpresa.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiEmpresa.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiEmpresa.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuMiEmpresa.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuMiEmpresa.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiEmpresa.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiEmpresa.Caption = "Mi empresa";
            this.tileNavSubItemMenuMiEmpresa.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.miEmpresa;
            this.tileNavSubItemMenuMiEmpresa.Name = "tileNavSubItemMenuMiEmpresa";
            this.tileNavSubItemMenuMiEmpresa.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuMiEmpresa.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuMiEmpresa.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.miEmpresa;
            tileItemElement8.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement8.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement8.Text = "Mi empresa";
            this.tileNavSubItemMenuMiEmpresa.Tile.Elements.Add(tileItemElement8);
            this.tileNavSubItemMenuMiEmpresa.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuMiEmpresa.Tile.Name = "tileBarItemMenuMiEmpresa";
			this.tileNavSubItemMenuMiEmpresa.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuMiEmpresa_ElementClick);
            // 
            // tileNavSubItemMenuSucursales
            // 
            this.tileNavSubItemMenuSucursales.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuSucursales.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuSucursales.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuSucursales.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuSucursales.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuSucursales.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuSucursales.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuSucursales.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuSucursales.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(82)))), ((int)(((byte)(109)))));
            this.tileNavSubItemMenuSucursales.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavSubItemMenuSucursales.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuSucursales.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuSucursales.Caption = "Sucursales";
            this.tileNavSubItemMenuSucursales.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.sucursal;
            this.tileNavSubItemMenuSucursales.Name = "tileNavSubItemMenuSucursales";
            this.tileNavSubItemMenuSucursales.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Hovered.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuSucursales.Tile.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(131)))), ((int)(((byte)(144)))));
		}
    }
}
