/*
 * Shows a borderless startup dialog with three choices and records the picked one in Opc as the
 * form closes: 1 to update connection data, 2 to work offline, 3 to exit. Working offline is
 * accepted only when ConfigLite reports a local database for
 * EmpresaSingleton.Configuracion.RfcEmpresa. Otherwise a warning appears and the dialog stays
 * open.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

#endregion

namespace eEmpresaPyME.forms.offline
{
    public class OpcionesInicio : XtraForm
    {
        private SimpleButton btnSalir;
        private SimpleButton btnOffline;
        private SimpleButton btnModificarDatos;
        private SimpleButton simpleButton1;
        private LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        public OpcionesInicio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays 0 until Load runs, which sets it to 1, so closing the form without a button
        /// reports the update-connection choice.
        /// </summary>
        public int Opc { get; set; }

        private void OpcionesInicioLoad(object sender, System.EventArgs e)
        {
            // Here the check only attaches an explanatory tooltip to btnOffline, which stays
            // clickable, so the click handler repeats the check.
            if (!ConfigLite.ExisteBaseLite(EmpresaSingleton.Configuracion
                .RfcEmpresa))
            {
                var supe1 = new DevExpress.Utils.SuperToolTip();
                var args = new DevExpress.Utils.SuperToolTipSetupArgs {
                    Title = {Text = "TRABAJAR SIN CONEXIÓN"},
                    Contents =
                    {
                        Text = "Trabajar sin conexión no esta disponible ya que no existe respaldo local de la base de datos. Consulte los video-tutoriales para saber como crearlo."
                    }
                };
                supe1.Setup(args);
                btnOffline.SuperTip = supe1;
            }
            Opc = 1;
        }

        private void btnModificarDatos_Click(object sender, System.EventArgs e)
        {
            Opc = 1;
            Close();
        }

        private void btnOffline_Click(object sender, System.EventArgs e)
        {
            // Without a local database the dialog stays open and Opc keeps its previous value.
            if (!ConfigLite.ExisteBaseLite(EmpresaSingleton.Configuracion
                .RfcEmpresa))
                XtraMessageBox.Show(
                    "NO EXISTE RESPALDO LOCAL, CONFIGURE SUS SISTEMA PARA QUE REALICE RESPALDOS AL INICIAR PARA USAR ESTA OPCIÓN",
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                Opc = 2;
                Close();
            }
        }

        private void btnSalir_Click(object sender, System.EventArgs e)
        {
            Opc = 3;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// simpleButton1 has no Click handler and only shows the small icon beside the title label.
        /// </summary>
        private void InitializeComponent()
        {
            btnSalir = new SimpleButton();
            btnOffline = new SimpleButton();
            btnModificarDatos = new SimpleButton();
            simpleButton1 = new SimpleButton();
            labelControl1 = new LabelControl();
            SuspendLayout();
            // 
            // btnSalir
            // 
            btnSalir.Appearance.BackColor = Color.Transparent;
            btnSalir.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSalir.Appearance.Options.UseBackColor = true;
            btnSalir.Appearance.Options.UseFont = true;
            btnSalir.ButtonStyle = BorderStyles.UltraFlat;
            btnSalir.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.salir_2017;
            btnSalir.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnSalir.Location = new Point(549, 202);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new Size(232, 64);
            btnSalir.TabIndex = 14;
            btnSalir.Text = "SALIR";
            btnSalir.Click += btnSalir_Click;
            // 
            // btnOffline
            // 
            btnOffline.Appearance.BackColor = Color.Transparent;
            btnOffline.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnOffline.Appearance.Options.UseBackColor = true;
            btnOffline.Appearance.Options.UseFont = true;
            btnOffline.ButtonStyle = BorderStyles.UltraFlat;
            btnOffline.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.trabajarSinConexion_2017;
            btnOffline.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnOffline.Location = new Point(289, 202);
            btnOffline.Name = "btnOffline";
            btnOffline.Size = new Size(256, 64);
            btnOffline.TabIndex = 13;
            btnOffline.Text = "TRABAJAR SIN CONEXIÓN";
            btnOffline.Click += btnOffline_Click;
            // 
            // btnModificarDatos
            // 
            btnModificarDatos.Appearance.BackColor = Color.Transparent;
            btnModificarDatos.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnModificarDatos.Appearance.Options.UseBackColor = true;
            btnModificarDatos.Appearance.Options.UseFont = true;
            btnModificarDatos.ButtonStyle = BorderStyles.UltraFlat;
            btnModificarDatos.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.actualizarDatosConexion_2017;
            btnModificarDatos.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnModificarDatos.Location = new Point(7, 202);
            btnModificarDatos.Name = "btnModificarDatos";
            btnModificarDatos.Size = new Size(278, 64);
            btnModificarDatos.TabIndex = 12;
            btnModificarDatos.Text = "ACTUALIZAR DATOS \r\nDE CONEXIÓN";
            btnModificarDatos.Click += btnModificarDatos_Click;
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.BackColor = Color.Transparent;
            simpleButton1.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton1.Appearance.Options.UseBackColor = true;
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.BackgroundImage = Torrivia.eEmpresaPyMEKernel.Properties.Resources.iconochico;
            simpleButton1.BackgroundImageLayout = ImageLayout.Stretch;
            simpleButton1.ButtonStyle = BorderStyles.UltraFlat;
            simpleButton1.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButton1.Location = new Point(12, 12);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(57, 51);
            simpleButton1.TabIndex = 15;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Location = new Point(75, 25);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(170, 25);
            labelControl1.TabIndex = 16;
            labelControl1.Text = "Opciones de inicio";
            // 
            // OpcionesInicio
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayoutStore = ImageLayout.Stretch;
            BackgroundImageStore = Torrivia.eEmpresaPyMEKernel.Properties.Resources.mensaje_error_2017;
            ClientSize = new Size(784, 286);
            Controls.Add(labelControl1);
            Controls.Add(simpleButton1);
            Controls.Add(btnSalir);
            Controls.Add(btnOffline);
            Controls.Add(btnModificarDatos);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MaximumSize = new Size(800, 325);
            MinimizeBox = false;
            MinimumSize = new Size(784, 286);
            Name = "OpcionesInicio";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Opciones de inicio";
            Load += OpcionesInicioLoad;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
