/*
 * Reads a 13-character code printed by a scale and checks that it starts with the prefix of the
 * selected scale brand. On a BackgroundWorker it then splits the code into a product code and a
 * weight, opens a database session if needed, and looks up the item. Deshabilita locks the inputs
 * and shows the marquee bar while the worker runs. The completion handler restores them with
 * Habilita and closes the form only when an item was found, leaving ItemSelLite and Peso for the
 * caller.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Torrivia.eEmpresaPyMEKernel.Properties;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.utils;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDbLite;
using Keys = System.Windows.Forms.Keys;

namespace eEmpresaPyME.forms.offline
{
    public class FBasculaOffLine : XtraForm
    {
        /// <summary>
        /// Set on the worker thread from the lookup result and read by the completion handler; null
        /// there means the product was not found.
        /// </summary>
        public ItemLiteXpo ItemSelLite { get;
            set; }

        /// <summary>
        /// Weight taken from characters 7 to 11 of the code and multiplied by 0.001.
        /// </summary>
        public decimal Peso { get; set; }

        public long SucursalId { get; set; }

        private UnitOfWork _session;

        /// <summary>
        /// Expected two-character prefix and brand name, filled by ValidaCodigo from the radio
        /// selection; only index 0 sets them, so with no selection the prefix check fails against
        /// null.
        /// </summary>
        private string _codbas, _tipoBas;

        private LayoutControl layoutControl1;
        private TextEdit teCodigo;
        private RadioGroup rgBasculas;
        private SimpleButton sbAceptar;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private MarqueeProgressBarControl mpbCarga;
        private LayoutControlItem lcpCarga;
        private BackgroundWorker workerInicial;

        private IContainer components = null;

        /// <summary>
        /// The session may be null or disconnected; the worker opens a new one in that case.
        /// </summary>
        public FBasculaOffLine(UnitOfWork session, long idSucursal)
        {
            InitializeComponent();
            _session = session;
            SucursalId = idSucursal;
        }

        private void FBasculaLoad(object sender, EventArgs e)
        {
            teCodigo.Focus();
        }

        private void Habilita()
        {
            lcpCarga.Visibility = LayoutVisibility.Never;
            UseWaitCursor = false;
            rgBasculas.Enabled = true;
            teCodigo.Enabled = true;
            sbAceptar.Enabled = true;
        }

        private void Deshabilita()
        {
            lcpCarga.Visibility = LayoutVisibility.Always;
            UseWaitCursor = true;
            rgBasculas.Enabled = false;
            teCodigo.Enabled = false;
            sbAceptar.Enabled = false;
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            if (!ValidaCodigo()) return;
            IniciaWorker();
        }

        private bool ValidaCodigo()
        {
            switch (rgBasculas.SelectedIndex)
            {
                case 0:
                    _codbas = "20";
                    _tipoBas = "Torrey";
                    break;
            }

            // The length check must come before Remove(2), which would throw on text shorter than
            // two characters.
            if (string.IsNullOrEmpty(teCodigo.Text))
            {
                XtraMessageBox.Show("Ingrese un codigo.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teCodigo.SelectAll();
                return false;
            }
            if (teCodigo.Text.Length != 13)
            {
                XtraMessageBox.Show("El codigo no es valido,ingrese un codigo a 13 digitos.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teCodigo.SelectAll();
                return false;
            }
            // For "2012345006785" the prefix is "20", which matches the value set for index 0.
            if (teCodigo.Text.Remove(2) != _codbas)
            {
                XtraMessageBox.Show("El codigo ingresado no pertenece a la marca de basculas \"" + _tipoBas + "\" , ingrese un codigo valido", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teCodigo.SelectAll();
                return false;
            }
            return true;
        }

        private void IniciaWorker()
        {
            // Enter and the button both reach here, so the IsBusy guard keeps a second press from
            // starting the worker twice.
            if (workerInicial.IsBusy) return;
            Deshabilita();
            workerInicial.RunWorkerAsync();
        }

        private void WorkerInicialDoWork(object sender, DoWorkEventArgs e)
        {
            // For "2012345006785", Remove(7) gives "2012345" and Remove(0,2) gives product code
            // "12345". Substring(7,5) gives "00678", so Peso is 0.678. The last character is not
            // read.
            var codePro = teCodigo.Text.Remove(7);
            var codigo = codePro.Remove(0, 2);
            var pesov = teCodigo.Text.Substring(7, 5);
            // This parse is outside the try, so non-numeric weight digits surface as e.Error in
            // the completion handler.
            Peso = (decimal)(double.Parse(pesov) * 0.001);

            // DoWork runs off the UI thread, so progress text is set through Invoke.
            mpbCarga.Invoke(new Action(() => { mpbCarga.Text = "Conectando con base de datos..."; }));
            if (_session == null || !_session.IsConnected)
            {
                _session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
            }

            try
            {
                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = "Buscando Producto..."; }));
                ItemSelLite = new ItemLiteManagement().ToSelectServicioByCodigoSinInventarios(codigo, _session);
            }
            catch (InvalidOperationException)
            {
                FinalizaWorker();
            }
            catch (Exception ex)
            {
                // Errors caught here are reported directly, so e.Error stays null afterwards.
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Runs on the UI thread; inputs are re-enabled before the result is checked, so the user
        /// can retry after any outcome.
        /// </summary>
        private void WorkerInicialRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilita();
            teCodigo.Focus();
            if (e.Error != null)
            {
                ExceptionUtil.HandleException(e.Error, false);
                return;
            }
            if (ItemSelLite == null)
            {
                XtraMessageBox.Show("No se encontro el Producto", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Close();
            }
        }

        private void FinalizaWorker()
        {
            if (workerInicial != null)
                if (workerInicial.IsBusy) workerInicial.CancelAsync();
        }

        private void TeCodigoKeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the same validation as the Aceptar button.
            if (e.KeyCode != Keys.Enter) return;
            SbAceptarClick(null, null);
        }

        private void FinalizarWorkers()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// teCodigo.MaxLength of 13 matches the length rule, and lcpCarga starts hidden until
        /// Deshabilita shows it.
        /// </summary>
        private void InitializeComponent()
        {
            Icon = Resources.E;
            layoutControl1 = new LayoutControl();
            mpbCarga = new MarqueeProgressBarControl();
            teCodigo = new TextEdit();
            rgBasculas = new RadioGroup();
            sbAceptar = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            emptySpaceItem4 = new EmptySpaceItem();
            lcpCarga = new LayoutControlItem();
            workerInicial = new BackgroundWorker();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)mpbCarga.Properties).BeginInit();
            ((ISupportInitialize)teCodigo.Properties).BeginInit();
            ((ISupportInitialize)rgBasculas.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem4).BeginInit();
            ((ISupportInitialize)lcpCarga).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(mpbCarga);
            layoutControl1.Controls.Add(teCodigo);
            layoutControl1.Controls.Add(rgBasculas);
            layoutControl1.Controls.Add(sbAceptar);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(584, 170);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // mpbCarga
            // 
            mpbCarga.EditValue = "Conectando...";
            mpbCarga.Location = new Point(12, 137);
            mpbCarga.Name = "mpbCarga";
            mpbCarga.Properties.Appearance.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            mpbCarga.Properties.ShowTitle = true;
            mpbCarga.Size = new Size(560, 21);
            mpbCarga.StyleController = layoutControl1;
            mpbCarga.TabIndex = 7;
            // 
            // teCodigo
            // 
            teCodigo.Location = new Point(96, 57);
            teCodigo.Name = "teCodigo";
            teCodigo.Properties.Appearance.Font = new Font("Trebuchet MS", 16F);
            teCodigo.Properties.Appearance.Options.UseFont = true;
            teCodigo.Properties.MaxLength = 13;
            teCodigo.Size = new Size(476, 34);
            teCodigo.StyleController = layoutControl1;
            teCodigo.TabIndex = 5;
            teCodigo.ToolTip = "* Código generado desde báscula";
            teCodigo.KeyDown += TeCodigoKeyDown;
            // 
            // rgBasculas
            // 
            rgBasculas.Location = new Point(12, 12);
            rgBasculas.Name = "rgBasculas";
            rgBasculas.Properties.Items.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "TorRey")
            });
            rgBasculas.Size = new Size(560, 31);
            rgBasculas.StyleController = layoutControl1;
            rgBasculas.TabIndex = 4;
            rgBasculas.TabStop = false;
            rgBasculas.ToolTip = "* Tipo de báscula utilizada";
            // 
            // sbAceptar
            // 
            sbAceptar.Appearance.Font = new Font("Trebuchet MS", 10F);
            sbAceptar.Appearance.Options.UseFont = true;
            sbAceptar.Image = Resources.check;
            sbAceptar.Location = new Point(240, 95);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(109, 38);
            sbAceptar.StyleController = layoutControl1;
            sbAceptar.TabIndex = 6;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem1,
                layoutControlItem2,
                emptySpaceItem2,
                layoutControlItem3,
                emptySpaceItem3,
                emptySpaceItem4,
                lcpCarga
            });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(584, 170);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = rgBasculas;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(564, 35);
            layoutControlItem1.MinSize = new Size(564, 35);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(564, 35);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new Font("Trebuchet MS", 18F);
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = teCodigo;
            layoutControlItem2.CustomizationFormText = "Codigo:";
            layoutControlItem2.Location = new Point(0, 45);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(564, 38);
            layoutControlItem2.Text = "Código:";
            layoutControlItem2.TextSize = new Size(81, 29);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(0, 35);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(564, 10);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = sbAceptar;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new Point(228, 83);
            layoutControlItem3.MaxSize = new Size(0, 42);
            layoutControlItem3.MinSize = new Size(113, 42);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(113, 42);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new Point(0, 83);
            emptySpaceItem3.MinSize = new Size(10, 10);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(228, 42);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new Point(341, 83);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(223, 42);
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // lcpCarga
            // 
            lcpCarga.Control = mpbCarga;
            lcpCarga.CustomizationFormText = "lcpCarga";
            lcpCarga.Location = new Point(0, 125);
            lcpCarga.MaxSize = new Size(0, 25);
            lcpCarga.MinSize = new Size(54, 25);
            lcpCarga.Name = "lcpCarga";
            lcpCarga.Size = new Size(564, 25);
            lcpCarga.SizeConstraintsType = SizeConstraintsType.Custom;
            lcpCarga.Text = "lcpCarga";
            lcpCarga.TextSize = new Size(0, 0);
            lcpCarga.TextToControlDistance = 0;
            lcpCarga.TextVisible = false;
            lcpCarga.Visibility = LayoutVisibility.Never;
            // 
            // workerInicial
            // 
            workerInicial.WorkerSupportsCancellation = true;
            workerInicial.DoWork += WorkerInicialDoWork;
            workerInicial.RunWorkerCompleted += WorkerInicialRunWorkerCompleted;
            // 
            // FBasculaOffLine
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 170);
            Controls.Add(layoutControl1);
            MaximizeBox = false;
            MaximumSize = new Size(600, 209);
            MinimumSize = new Size(600, 209);
            Name = "FBasculaOffLine";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Código desde Báscula Off-Line";
            Load += FBasculaLoad;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)mpbCarga.Properties).EndInit();
            ((ISupportInitialize)teCodigo.Properties).EndInit();
            ((ISupportInitialize)rgBasculas.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem4).EndInit();
            ((ISupportInitialize)lcpCarga).EndInit();
            ResumeLayout(false);
        }
    }
}
