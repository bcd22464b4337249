/*
 * Shows one stock transfer between branches as a read-only detail window and lets the user print
 * it or cancel it. The constructor only stores the record, the shared UnitOfWork and the logged-in
 * user, and the Load handler fills every control from the record. The print and cancel handlers
 * both reuse that same session: the report receives it, and so do the authorization dialog and
 * TraspasoManagementXpo, which performs the actual cancellation. A null origin or destination
 * branch is shown as "BODEGA" in both the header and the confirmation text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.reportes.Facturas;

namespace eEmpresaPyME.forms.bodega
{
    public class FVerTraspaso : XtraForm
    {
        /// <summary>
        /// The record on display. FVerTraspasoLoad writes back to its Observacion property, so
        /// showing the form changes the object tracked by the session.
        /// </summary>
        private TraspasoXpo _tras;
        /// <summary>
        /// Supplied by the caller and never disposed here. It is passed to the report, to FAutoriza
        /// and to TraspasoManagementXpo.
        /// </summary>
        private readonly UnitOfWork _sesion;
        /// <summary>
        /// Its Perfil.Menus.Cancelar flag decides whether a cancellation needs a second user's
        /// authorization. It is always passed to CancelarTraspaso as the user who cancels.
        /// </summary>
        private readonly UsuarioXpo _usuLogeado;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teCreo;
        private DevExpress.XtraEditors.MemoEdit meObservaciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciCreo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton sbCancelar;
        private DevExpress.XtraEditors.SimpleButton sbImprimir;
        private DevExpress.XtraGrid.GridControl gridProductosenviados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductosenviados;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit teRecibio;
        private DevExpress.XtraEditors.TextEdit teEnvio;
        private DevExpress.XtraLayout.LayoutControlItem lciEnvio;
        private DevExpress.XtraLayout.LayoutControlItem lciRecibio;
        private DevExpress.XtraEditors.TextEdit teSucA;
        private DevExpress.XtraEditors.TextEdit teSucDe;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn gvcProducto;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantEnv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gvcCantidadRec;
        private DevExpress.XtraEditors.LabelControl lbCancelo;
        private DevExpress.XtraLayout.LayoutControlItem lciCancelo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nothing is read from the arguments here. The Load handler dereferences tras and sesion,
        /// so neither may be null by the time the form is shown.
        /// </summary>
        public FVerTraspaso(TraspasoXpo tras, UnitOfWork sesion, UsuarioXpo usu)
        {
            InitializeComponent();
            _tras = tras;
            _sesion = sesion;
            _usuLogeado = usu;
        }

        private void FVerTraspasoLoad(object sender, EventArgs e)
        {
            var empresa = EmpresaSingleton.GetInstance(_sesion);
            labelControl1.Text = empresa.RazonSocial;

            // The cancellation label starts hidden and becomes visible further down only when
            // IsCancelado is true.
            lciCancelo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            teSucDe.Text = _tras.SucursalOrigen != null ? _tras.SucursalOrigen.Nombre : "BODEGA";
            teSucA.Text = _tras.SucursalDestino != null ? _tras.SucursalDestino.Nombre : "BODEGA";

            // Turns bare "\n" breaks into Environment.NewLine so the MemoEdit shows separate
            // lines. For example, "a\nb" becomes "a\r\nb" on Windows.
            _tras.Observacion = _tras.Observacion.Replace("\n", Environment.NewLine);
            meObservaciones.Text = _tras.Observacion;

            // Copies the collection into a List of ProductoenviadoXpo. The grid columns bind to
            // its Cantidad, ProductoString, CantidadEnvia and CantidadRecib fields.
            gridProductosenviados.DataSource = _tras.Productoenviados.Cast<ProductoenviadoXpo>().ToList();

            lciCreo.Text = "Autorizó: " + _tras.Fecha.ToString("dd/MM/yyyy HH:mm:ss");
            teCreo.Text = _tras.Usuario.NombreCompleto;
            // The sender user and the send date are read only when Enviado is set. Otherwise the
            // caption says "No Enviada." and the box is left empty.
            if (_tras.Enviado)
            {
                lciEnvio.Text = "Enviado: " + _tras.FechaEnvio.ToString("dd/MM/yyyy HH:mm:ss");
                teEnvio.Text = _tras.UsuarioXpoEnv.NombreCompleto;
            }
            else
            {
                lciEnvio.Text = "No Enviada.";
                teEnvio.Text = string.Empty;
            }
            if (_tras.Recibido)
            {
                lciRecibio.Text = "Recibido: " + _tras.FechaRecibo.ToString("dd/MM/yyyy HH:mm:ss");
                teRecibio.Text = _tras.UsuarioRec.NombreCompleto;
            }
            else
            {
                lciRecibio.Text = "No Recibido.";
                teRecibio.Text = string.Empty;
            }
			// For a cancelled record, the Cancel button is disabled and the label is built from up
			// to three lines: who cancelled, who authorized it (only when that user is set), and
			// the date.
			if(_tras.IsCancelado)
			{
				sbCancelar.Enabled = false;
				lciCancelo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				lbCancelo.Text = "Cancelado por: " + _tras.UsuarioCan.NombreCompleto + Environment.NewLine;
				if (_tras.UsuarioAutorizoCancelacion != null) 
                    lbCancelo.Text += "Autorizo cancelación: "  + _tras.UsuarioAutorizoCancelacion.NombreCompleto + Environment.NewLine;
				lbCancelo.Text += "El día: "+_tras.FechaCan.ToString("dd/MM/yyyy HH:mm:ss");
			}
        }

        /// <summary>
        /// Opens a print preview of xrTraspasoRep bound to this record, using the same session.
        /// </summary>
        private void SbImprimirClick(object sender, EventArgs e)
        {
            var traspasoRep = new xrTraspasoRep(_sesion) {Traspaso = _tras};
            traspasoRep.ShowPreview();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {

            // Blocks a second cancellation even though Load already disables the button for
            // cancelled records.
            if (_tras.IsCancelado)
            {
                XtraMessageBox.Show("Esta transferencia/traspaso ya esta cancelado.", "Notificación",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            UsuarioXpo usuAutorizo = null;
            // A user without the Cancelar permission has to get another user's approval through
            // the modal FAutoriza dialog. If approval is refused, nothing happens; if the user has
            // the permission, usuAutorizo stays null.
            if (!_usuLogeado.Perfil.Menus.Cancelar)
            {
                var f = new FAutoriza(_sesion, "Cancelar traspaso");
                f.ShowDialog();
                if (!f.Autorizo) return;
                usuAutorizo = f.UsuAutorizo;
            }
            
            var traspasoMara = new TraspasoManagementXpo(_sesion);
            // Builds the confirmation summary. The sender and receiver lines appear only when
            // those users are set, which mirrors how far the transfer has progressed.
            string informacion = "Transferencia de la Sucursal: " +
                                (_tras.SucursalOrigen == null ? "BODEGA" : _tras.SucursalOrigen.Nombre) +
                                 " a la Sucursal: " +
                                 (_tras.SucursalDestino == null ? "BODEGA" : _tras.SucursalDestino.Nombre) + "\n";
            informacion += "- Fecha de autorización: " + _tras.Fecha.ToLongDateString() + "\n";
            informacion += "- Autorizó: " + _tras.Usuario.NombreCompleto + "\n";
            if (_tras.UsuarioXpoEnv != null) informacion += "- Envio: " + _tras.UsuarioXpoEnv.NombreCompleto + "\n";
            if (_tras.UsuarioRec != null) informacion += "- Recibio: " + _tras.UsuarioRec.NombreCompleto + "\n";
            if (
                XtraMessageBox.Show("¿Desea cancelar siguiente transferencia?\n" + informacion, "Confirmación",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // The outcome depends entirely on the bool returned by CancelarTraspaso. The controls
            // on this form are not refreshed afterwards.
            if (traspasoMara.CancelarTraspaso(_tras, _usuLogeado, usuAutorizo))
            {
                var depuracion = "Se realizaron los siguientes movimientos:\n";

                // A non-null sender means goods had already left the origin, so the success
                // message adds a note that they were returned to the origin branch.
                if (_tras.UsuarioXpoEnv != null)
                    depuracion += "Se devolvio a la Sucursal: " +
                                  (_tras.SucursalOrigen == null ? "BODEGA" : _tras.SucursalOrigen.Nombre) +
                                  ", los productos correspondientes a este envio." +
                                  "Para ver el detalle de los productos, use la opción Ver Detalles.";

                XtraMessageBox.Show("Transferencia/Traspaso cancelado correctamente. " + depuracion, "Notificación",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                XtraMessageBox.Show("No se pudo realizar la cancelación de la Transferencia/Traspaso. Intentelo más tarde.", "Notificación",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Releases the designer's component container, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. All four grid columns are non-editable and the three quantity
        /// columns use the "n3" format. The Load event is wired near the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbCancelo = new DevExpress.XtraEditors.LabelControl();
            this.teSucA = new DevExpress.XtraEditors.TextEdit();
            this.teSucDe = new DevExpress.XtraEditors.TextEdit();
            this.teRecibio = new DevExpress.XtraEditors.TextEdit();
            this.teEnvio = new DevExpress.XtraEditors.TextEdit();
            this.sbCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.sbImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gridProductosenviados = new DevExpress.XtraGrid.GridControl();
            this.gvProductosenviados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCantEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcCantidadRec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teCreo = new DevExpress.XtraEditors.TextEdit();
            this.meObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCreo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEnvio = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRecibio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCancelo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSucA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSucDe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRecibio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductosenviados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosenviados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEnvio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecibio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancelo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbCancelo);
            this.layoutControl1.Controls.Add(this.teSucA);
            this.layoutControl1.Controls.Add(this.teSucDe);
            this.layoutControl1.Controls.Add(this.teRecibio);
            this.layoutControl1.Controls.Add(this.teEnvio);
            this.layoutControl1.Controls.Add(this.sbCancelar);
            this.layoutControl1.Controls.Add(this.sbImprimir);
            this.layoutControl1.Controls.Add(this.gridProductosenviados);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.teCreo);
            this.layoutControl1.Controls.Add(this.meObservaciones);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbCancelo
            // 
            this.lbCancelo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCancelo.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lbCancelo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbCancelo.Location = new System.Drawing.Point(5, 593);
            this.lbCancelo.Name = "lbCancelo";
            this.lbCancelo.Size = new System.Drawing.Size(774, 56);
            this.lbCancelo.StyleController = this.layoutControl1;
            this.lbCancelo.TabIndex = 14;
            this.lbCancelo.Text = "Datos cancelación";
            // 
            // teSucA
            // 
            this.teSucA.Location = new System.Drawing.Point(98, 93);
            this.teSucA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teSucA.Name = "teSucA";
            this.teSucA.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teSucA.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teSucA.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teSucA.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teSucA.Properties.ReadOnly = true;
            this.teSucA.Size = new System.Drawing.Size(523, 24);
            this.teSucA.StyleController = this.layoutControl1;
            this.teSucA.TabIndex = 5;
            // 
            // teSucDe
            // 
            this.teSucDe.Location = new System.Drawing.Point(98, 65);
            this.teSucDe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teSucDe.Name = "teSucDe";
            this.teSucDe.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teSucDe.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teSucDe.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teSucDe.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teSucDe.Properties.ReadOnly = true;
            this.teSucDe.Size = new System.Drawing.Size(523, 24);
            this.teSucDe.StyleController = this.layoutControl1;
            this.teSucDe.TabIndex = 13;
            // 
            // teRecibio
            // 
            this.teRecibio.Location = new System.Drawing.Point(531, 544);
            this.teRecibio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teRecibio.Name = "teRecibio";
            this.teRecibio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teRecibio.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teRecibio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teRecibio.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teRecibio.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.teRecibio.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teRecibio.Properties.ReadOnly = true;
            this.teRecibio.Size = new System.Drawing.Size(248, 24);
            this.teRecibio.StyleController = this.layoutControl1;
            this.teRecibio.TabIndex = 12;
            // 
            // teEnvio
            // 
            this.teEnvio.Location = new System.Drawing.Point(267, 544);
            this.teEnvio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teEnvio.Name = "teEnvio";
            this.teEnvio.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teEnvio.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teEnvio.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teEnvio.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teEnvio.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.teEnvio.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teEnvio.Properties.ReadOnly = true;
            this.teEnvio.Size = new System.Drawing.Size(260, 24);
            this.teEnvio.StyleController = this.layoutControl1;
            this.teEnvio.TabIndex = 11;
            // 
            // sbCancelar
            // 
            this.sbCancelar.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancelar.Appearance.Options.UseFont = true;
            this.sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            this.sbCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbCancelar.Location = new System.Drawing.Point(675, 168);
            this.sbCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbCancelar.Name = "sbCancelar";
            this.sbCancelar.Size = new System.Drawing.Size(104, 56);
            this.sbCancelar.StyleController = this.layoutControl1;
            this.sbCancelar.TabIndex = 10;
            this.sbCancelar.Text = "Cancelar";
            this.sbCancelar.Click += new System.EventHandler(this.SbCancelarClick);
            // 
            // sbImprimir
            // 
            this.sbImprimir.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbImprimir.Appearance.Options.UseFont = true;
            this.sbImprimir.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.imprimir;
            this.sbImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbImprimir.Location = new System.Drawing.Point(675, 65);
            this.sbImprimir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbImprimir.Name = "sbImprimir";
            this.sbImprimir.Size = new System.Drawing.Size(104, 56);
            this.sbImprimir.StyleController = this.layoutControl1;
            this.sbImprimir.TabIndex = 9;
            this.sbImprimir.Text = "F12 Imprimir";
            this.sbImprimir.Click += new System.EventHandler(this.SbImprimirClick);
            // 
            // gridProductosenviados
            // 
            this.gridProductosenviados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridProductosenviados.Location = new System.Drawing.Point(5, 228);
            this.gridProductosenviados.MainView = this.gvProductosenviados;
            this.gridProductosenviados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridProductosenviados.Name = "gridProductosenviados";
            this.gridProductosenviados.Size = new System.Drawing.Size(774, 312);
            this.gridProductosenviados.TabIndex = 8;
            this.gridProductosenviados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductosenviados});
            // 
            // gvProductosenviados
            // 
            this.gvProductosenviados.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvProductosenviados.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProductosenviados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcCantidad,
            this.gvcProducto,
            this.gvcCantEnv,
            this.gvcCantidadRec});
            this.gvProductosenviados.GridControl = this.gridProductosenviados;
            this.gvProductosenviados.Name = "gvProductosenviados";
            this.gvProductosenviados.OptionsView.ShowGroupPanel = false;
            // 
            // gvcCantidad
            // 
            this.gvcCantidad.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCantidad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcCantidad.Caption = "Cantidad";
            this.gvcCantidad.DisplayFormat.FormatString = "n3";
            this.gvcCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcCantidad.FieldName = "Cantidad";
            this.gvcCantidad.Name = "gvcCantidad";
            this.gvcCantidad.OptionsColumn.AllowEdit = false;
            this.gvcCantidad.Visible = true;
            this.gvcCantidad.VisibleIndex = 0;
            this.gvcCantidad.Width = 87;
            // 
            // gvcProducto
            // 
            this.gvcProducto.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcProducto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvcProducto.Caption = "Producto";
            this.gvcProducto.FieldName = "ProductoString";
            this.gvcProducto.Name = "gvcProducto";
            this.gvcProducto.OptionsColumn.AllowEdit = false;
            this.gvcProducto.Visible = true;
            this.gvcProducto.VisibleIndex = 1;
            this.gvcProducto.Width = 421;
            // 
            // gvcCantEnv
            // 
            this.gvcCantEnv.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCantEnv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcCantEnv.Caption = "Cantidad Env.";
            this.gvcCantEnv.DisplayFormat.FormatString = "n3";
            this.gvcCantEnv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcCantEnv.FieldName = "CantidadEnvia";
            this.gvcCantEnv.Name = "gvcCantEnv";
            this.gvcCantEnv.OptionsColumn.AllowEdit = false;
            this.gvcCantEnv.Visible = true;
            this.gvcCantEnv.VisibleIndex = 2;
            this.gvcCantEnv.Width = 121;
            // 
            // gvcCantidadRec
            // 
            this.gvcCantidadRec.AppearanceCell.Options.UseTextOptions = true;
            this.gvcCantidadRec.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvcCantidadRec.Caption = "Cantidad Rec.";
            this.gvcCantidadRec.DisplayFormat.FormatString = "n3";
            this.gvcCantidadRec.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcCantidadRec.FieldName = "CantidadRecib";
            this.gvcCantidadRec.Name = "gvcCantidadRec";
            this.gvcCantidadRec.OptionsColumn.AllowEdit = false;
            this.gvcCantidadRec.Visible = true;
            this.gvcCantidadRec.VisibleIndex = 3;
            this.gvcCantidadRec.Width = 113;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(5, 5);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(774, 56);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Empresa";
            // 
            // teCreo
            // 
            this.teCreo.Location = new System.Drawing.Point(5, 544);
            this.teCreo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teCreo.Name = "teCreo";
            this.teCreo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCreo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teCreo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCreo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.teCreo.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.teCreo.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teCreo.Properties.ReadOnly = true;
            this.teCreo.Size = new System.Drawing.Size(258, 24);
            this.teCreo.StyleController = this.layoutControl1;
            this.teCreo.TabIndex = 6;
            // 
            // meObservaciones
            // 
            this.meObservaciones.Location = new System.Drawing.Point(98, 121);
            this.meObservaciones.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.meObservaciones.Name = "meObservaciones";
            this.meObservaciones.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.meObservaciones.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meObservaciones.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.meObservaciones.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.meObservaciones.Properties.ReadOnly = true;
            this.meObservaciones.Size = new System.Drawing.Size(523, 103);
            this.meObservaciones.StyleController = this.layoutControl1;
            this.meObservaciones.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.lciCreo,
            this.lciEnvio,
            this.lciRecibio,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.lciCancelo});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 10);
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem2.Control = this.meObservaciones;
            this.layoutControlItem2.CustomizationFormText = "Dirección:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(620, 107);
            this.layoutControlItem2.Text = "Observaciones:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(67, 60);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(778, 60);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridProductosenviados;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(778, 316);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(620, 60);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(50, 163);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbImprimir;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(670, 60);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(108, 60);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(82, 60);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(108, 60);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbCancelar;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(670, 163);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 60);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(108, 60);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(108, 60);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(670, 120);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(108, 43);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCreo
            // 
            this.lciCreo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCreo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciCreo.Control = this.teCreo;
            this.lciCreo.CustomizationFormText = "layoutControlItem3";
            this.lciCreo.Location = new System.Drawing.Point(0, 539);
            this.lciCreo.Name = "lciCreo";
            this.lciCreo.Size = new System.Drawing.Size(262, 49);
            this.lciCreo.Text = "Autorizo";
            this.lciCreo.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.lciCreo.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lciEnvio
            // 
            this.lciEnvio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciEnvio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciEnvio.Control = this.teEnvio;
            this.lciEnvio.CustomizationFormText = "Envio";
            this.lciEnvio.Location = new System.Drawing.Point(262, 539);
            this.lciEnvio.Name = "lciEnvio";
            this.lciEnvio.Size = new System.Drawing.Size(264, 49);
            this.lciEnvio.Text = "Envio";
            this.lciEnvio.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.lciEnvio.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lciRecibio
            // 
            this.lciRecibio.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRecibio.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciRecibio.Control = this.teRecibio;
            this.lciRecibio.CustomizationFormText = "Recibio";
            this.lciRecibio.Location = new System.Drawing.Point(526, 539);
            this.lciRecibio.Name = "lciRecibio";
            this.lciRecibio.Size = new System.Drawing.Size(252, 49);
            this.lciRecibio.Text = "Recibio";
            this.lciRecibio.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.lciRecibio.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teSucDe;
            this.layoutControlItem3.CustomizationFormText = "De la Sucursal:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(620, 28);
            this.layoutControlItem3.Text = "De la Sucursal:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.teSucA;
            this.layoutControlItem8.CustomizationFormText = "A la Sucursal:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(620, 28);
            this.layoutControlItem8.Text = "A la Sucursal:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lciCancelo
            // 
            this.lciCancelo.Control = this.lbCancelo;
            this.lciCancelo.CustomizationFormText = "lciCancelo";
            this.lciCancelo.Location = new System.Drawing.Point(0, 588);
            this.lciCancelo.MaxSize = new System.Drawing.Size(0, 60);
            this.lciCancelo.MinSize = new System.Drawing.Size(67, 60);
            this.lciCancelo.Name = "lciCancelo";
            this.lciCancelo.Size = new System.Drawing.Size(778, 60);
            this.lciCancelo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCancelo.TextSize = new System.Drawing.Size(0, 0);
            this.lciCancelo.TextVisible = false;
            // 
            // FVerTraspaso
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 661);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FVerTraspaso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ver detalles Transferencia/Traspaso";
            this.Load += new System.EventHandler(this.FVerTraspasoLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teSucA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSucDe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRecibio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnvio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductosenviados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductosenviados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEnvio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRecibio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancelo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
