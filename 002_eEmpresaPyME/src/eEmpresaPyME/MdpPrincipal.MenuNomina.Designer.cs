using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME
{
    public partial class MdpPrincipal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resumes layout and ends initialization, so all other form setup must precede it.
        /// </summary>
        private void InitializeComponentPart8()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement47 = new DevExpress.XtraEditors.TileItemElement();
            tileItemElement44.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimirCodigos;
            tileItemElement44.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement44.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement44.Text = "Imprimir códigos";
            this.tileNavSubItemMenuImprimirCodigos.Tile.Elements.Add(tileItemElement44);
            this.tileNavSubItemMenuImprimirCodigos.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuImprimirCodigos.Tile.Name = "tileBarItemMenuImprimirCodigos";
            this.tileNavSubItemMenuImprimirCodigos.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuImprimirCodigos_ElementClick);
            // 
            // tileNavItemMenuNomina
            // 
            this.tileNavItemMenuNomina.Appearance.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavItemMenuNomina.Appearance.ForeColor = Color.White;
            this.tileNavItemMenuNomina.Appearance.Options.UseBackColor = true;
            this.tileNavItemMenuNomina.Appearance.Options.UseForeColor = true;
            this.tileNavItemMenuNomina.AppearanceHovered.BackColor = Color.FromArgb(67, 49, 109);
            this.tileNavItemMenuNomina.AppearanceHovered.Font = new Font("Tahoma", 10F);
            this.tileNavItemMenuNomina.AppearanceHovered.ForeColor = Color.White;
            this.tileNavItemMenuNomina.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavItemMenuNomina.AppearanceHovered.Options.UseFont = true;
            this.tileNavItemMenuNomina.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavItemMenuNomina.AppearanceSelected.BackColor = Color.FromArgb(67, 49, 109);
            this.tileNavItemMenuNomina.AppearanceSelected.Font = new Font("Tahoma", 10F);
            this.tileNavItemMenuNomina.AppearanceSelected.ForeColor = Color.White;
            this.tileNavItemMenuNomina.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavItemMenuNomina.AppearanceSelected.Options.UseFont = true;
            this.tileNavItemMenuNomina.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavItemMenuNomina.Caption = "Nómina";
            this.tileNavItemMenuNomina.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.nomina_2017;
            this.tileNavItemMenuNomina.Name = "tileNavItemMenuNomina";
            this.tileNavItemMenuNomina.OptionsDropDown.BackColor = Color.Empty;
            this.tileNavItemMenuNomina.OwnerCollection = this.tileNavPaneGeneral.DefaultCategory.Items;

            //
            // tileNavSubItemMenuRepNomina
            // 
            this.tileNavSubItemMenuRepNomina.Appearance.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavSubItemMenuRepNomina.Appearance.ForeColor = Color.White;
            this.tileNavSubItemMenuRepNomina.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuRepNomina.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuRepNomina.AppearanceHovered.BackColor = Color.FromArgb(54, 56, 121);
            this.tileNavSubItemMenuRepNomina.AppearanceHovered.ForeColor = Color.White;
            this.tileNavSubItemMenuRepNomina.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuRepNomina.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuRepNomina.AppearanceSelected.BackColor = Color.FromArgb(54, 56, 121);
            this.tileNavSubItemMenuRepNomina.AppearanceSelected.ForeColor = Color.White;
            this.tileNavSubItemMenuRepNomina.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuRepNomina.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuRepNomina.Caption = "Reporte de Nómina";
            this.tileNavSubItemMenuRepNomina.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporteNomina;
            this.tileNavSubItemMenuRepNomina.Name = "tileNavSubItemMenuRepNomina";
            this.tileNavSubItemMenuRepNomina.OptionsDropDown.BackColor = Color.Empty;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Hovered.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Hovered.Font = new Font("Tahoma", 10F);
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Hovered.ForeColor = Color.FromArgb(204, 204, 204);
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Normal.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Normal.Font = new Font("Tahoma", 10F);
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Normal.ForeColor = Color.White;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Pressed.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Pressed.Font = new Font("Tahoma", 10F);
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Pressed.ForeColor = Color.FromArgb(204, 204, 204);
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuRepNomina.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuRepNomina.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement45.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.reporteNomina;
            tileItemElement45.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement45.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement45.Text = "Reporte de nómina";
            this.tileNavSubItemMenuRepNomina.Tile.Elements.Add(tileItemElement45);
            this.tileNavSubItemMenuRepNomina.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuRepNomina.Tile.Name = "tileBarItemMenuRepNomina";
            this.tileNavItemMenuNomina.SubItems.AddRange(new DevExpress.XtraBars.Navigation.TileNavSubItem[] { this.tileNavSubItemMenuEmpleados, this.tileNavSubItemMenuRepNomina });
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Hovered.BackColor = Color.FromArgb(67, 49, 109);
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Hovered.Font = new Font("Tahoma", 10F);
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Hovered.ForeColor = Color.White;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Normal.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Normal.Font = new Font("Tahoma", 10F);
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Normal.ForeColor = Color.White;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Pressed.BackColor = Color.FromArgb(67, 49, 109);
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Pressed.Font = new Font("Tahoma", 10F);
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Pressed.ForeColor = Color.White;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavItemMenuNomina.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavItemMenuNomina.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement46.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.nomina_2017;
            tileItemElement46.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement46.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement46.Text = "Nómina";
            this.tileNavItemMenuNomina.Tile.Elements.Add(tileItemElement46);
            this.tileNavItemMenuNomina.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavItemMenuNomina.Tile.Name = "tileBarItemMenuNomina";
            // 
            // tileNavSubItemMenuEmpleados
            // 
            this.tileNavSubItemMenuEmpleados.Appearance.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavSubItemMenuEmpleados.Appearance.ForeColor = Color.White;
            this.tileNavSubItemMenuEmpleados.Appearance.Options.UseBackColor = true;
            this.tileNavSubItemMenuEmpleados.Appearance.Options.UseForeColor = true;
            this.tileNavSubItemMenuEmpleados.AppearanceHovered.BackColor = Color.FromArgb(54, 56, 121);
            this.tileNavSubItemMenuEmpleados.AppearanceHovered.ForeColor = Color.White;
            this.tileNavSubItemMenuEmpleados.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuEmpleados.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuEmpleados.AppearanceSelected.BackColor = Color.FromArgb(54, 56, 121);
            this.tileNavSubItemMenuEmpleados.AppearanceSelected.ForeColor = Color.White;
            this.tileNavSubItemMenuEmpleados.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavSubItemMenuEmpleados.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavSubItemMenuEmpleados.Caption = "Empleados";
            this.tileNavSubItemMenuEmpleados.Glyph = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.Empleados;
            this.tileNavSubItemMenuEmpleados.Name = "tileNavSubItemMenuEmpleados";
            this.tileNavSubItemMenuEmpleados.OptionsDropDown.BackColor = Color.Empty;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Hovered.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Hovered.Font = new Font("Tahoma", 10F);
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Hovered.ForeColor = Color.FromArgb(204, 204, 204);
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Normal.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Normal.Font = new Font("Tahoma", 10F);
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Normal.ForeColor = Color.White;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Normal.Options.UseFont = true;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Pressed.BackColor = Color.FromArgb(84, 88, 164);
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Pressed.Font = new Font("Tahoma", 10F);
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Pressed.ForeColor = Color.FromArgb(204, 204, 204);
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileNavSubItemMenuEmpleados.Tile.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileNavSubItemMenuEmpleados.Tile.DropDownOptions.BeakColor = Color.Empty;
            tileItemElement47.Image = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.Empleados;
            tileItemElement47.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement47.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement47.Text = "Empleados";
            this.tileNavSubItemMenuEmpleados.Tile.Elements.Add(tileItemElement47);
            this.tileNavSubItemMenuEmpleados.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavSubItemMenuEmpleados.Tile.Name = "tileBarItemMenuEmpleados";
            this.tileNavSubItemMenuEmpleados.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavSubItemMenuEmpleados_ElementClick);

            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            this.Appearance.BackColor = SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(6f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = ImageLayout.Stretch;
            this.BackgroundImageStore = global::Torrivia.eEmpresaPyMEKernel.Properties.Resources.fondo_pyme;
            base.ClientSize = new Size(1008, 729);
            base.ControlBox = false;
            base.Controls.Add(tileNavPaneGeneral);
            base.Controls.Add(this.nvcGeneral);
            base.Controls.Add(this.statusStrip);
            base.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderEffect = FormBorderEffect.Default;
            base.FormBorderStyle = FormBorderStyle.None;
            base.IsMdiContainer = true;
            base.KeyPreview = true;
            base.MainMenuStrip = this.menuStrip1;
            base.Margin = new Padding(3, 4, 3, 4);
            this.MinimumSize = new Size(800, 600);

            base.Name = "MdpPrincipal";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sofi Empresarial";
            base.FormClosing += new FormClosingEventHandler(this.MdpPrincipalFormClosing);
            base.FormClosed += new FormClosedEventHandler(this.MdpPrincipalFormClosed);
            base.Load += new EventHandler(this.MdpPrincipalLoad);
            base.Shown += new EventHandler(this.MdpPrincipalShown);
            this.SizeChanged += new EventHandler(this.MdpPrincipalSizeChanged);
            base.KeyDown += new KeyEventHandler(this.MdpPrincipalKeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((ISupportInitialize)this.amMenuPrincipal).EndInit();
            ((ISupportInitialize)this.nvcGeneral).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }


    }
}
