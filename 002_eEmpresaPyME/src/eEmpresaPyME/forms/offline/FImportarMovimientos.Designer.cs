using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWaitForm;

namespace eEmpresaPyME.forms.offline
{
    partial class FImportarMovimientos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.Icon = Resources.E;
            layoutControl1 = new LayoutControl();
            lbTexto = new LabelControl();
            ppProgreso = new ProgressPanel();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            workerOffLine = new BackgroundWorker();
            ((ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem1)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lbTexto);
            layoutControl1.Controls.Add(ppProgreso);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(535, 256);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // lbTexto
            // 
            lbTexto.Appearance.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbTexto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbTexto.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lbTexto.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lbTexto.Location = new Point(12, 108);
            lbTexto.Name = "lbTexto";
            lbTexto.Size = new Size(511, 136);
            lbTexto.StyleController = layoutControl1;
            lbTexto.TabIndex = 5;
            lbTexto.Text = "Procesando ...";
            // 
            // ppProgreso
            // 
            ppProgreso.Appearance.BackColor = Color.Transparent;
            ppProgreso.Appearance.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ppProgreso.Appearance.Options.UseBackColor = true;
            ppProgreso.Appearance.Options.UseFont = true;
            ppProgreso.AppearanceCaption.Font = new Font("Trebuchet MS", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ppProgreso.AppearanceCaption.Options.UseFont = true;
            ppProgreso.AppearanceDescription.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ppProgreso.AppearanceDescription.Options.UseFont = true;
            ppProgreso.Caption = "Espere por favor ...";
            ppProgreso.Description = "Cargando ...";
            ppProgreso.ImageHorzOffset = 100;
            ppProgreso.Location = new Point(12, 48);
            ppProgreso.Name = "ppProgreso";
            ppProgreso.ShowDescription = false;
            ppProgreso.Size = new Size(511, 56);
            ppProgreso.StyleController = layoutControl1;
            ppProgreso.TabIndex = 4;
            ppProgreso.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(535, 256);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = ppProgreso;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 36);
            layoutControlItem1.MinSize = new Size(54, 20);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(515, 60);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lbTexto;
            layoutControlItem2.ControlAlignment = ContentAlignment.TopCenter;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(0, 96);
            layoutControlItem2.MinSize = new Size(67, 17);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(515, 140);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(515, 36);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // workerOffLine
            // 
            workerOffLine.WorkerSupportsCancellation = true;
            workerOffLine.DoWork += new DoWorkEventHandler(WorkerOffLineDoWork);
            workerOffLine.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerOffLineRunWorkerCompleted);
            // 
            // FImportarMovimientos
            // 
            Appearance.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(535, 256);
            Controls.Add(layoutControl1);
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FImportarMovimientos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ajustando movimientos";
            FormClosing += new FormClosingEventHandler(FImportarMovimientosFormClosing);
            Load += new System.EventHandler(FImportarMovimientosLoad);
            ((ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(layoutControlItem1)).EndInit();
            ((ISupportInitialize)(layoutControlItem2)).EndInit();
            ((ISupportInitialize)(emptySpaceItem1)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl lbTexto;
        private ProgressPanel ppProgreso;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private BackgroundWorker workerOffLine;
    }
}
