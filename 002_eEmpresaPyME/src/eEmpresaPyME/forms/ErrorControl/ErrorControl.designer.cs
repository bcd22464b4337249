namespace eEmpresaPyME.forms.ErrorControl
{
    public partial class ErrorControl : DevExpress.XtraEditors.XtraForm
    {
        private bool _enviado;

        public System.Exception Excep { private get; set; }
        public string Error { get; set; }
        public string Tipo { get; set; }

        public ErrorControl()
        {
            InitializeComponent();
            try
            {
                GetScreenShot();
            }
            catch
            {
                // Ignore error
            }
        }
        void ErrorControlLoad(object sender, System.EventArgs e)
        {
            lbNombre.Text = "";
            lbTipo.Text = "Tipo: " + Tipo;
            tbDescripcion.Text = Error;
            var inner = Excep;
            while (inner.InnerException != null)
            {
                inner = inner.InnerException;
                tbDescripcion.Text += "\r\n" + "\r\n" +
                        "=======================================================================" + "\r\n" + "Inner Exception:" + "\r\n" + "\r\n" +
                        inner.Message + "\r\n" + "\r\n"+
                        inner.StackTrace + "\r\n" + "\r\n";
            }
            InicarWorkerEnviaCorreo();
        }

        void SbAceptarClick(object sender, System.EventArgs e)
        {
            Close();
        }

        void SbEnviarClick(object sender, System.EventArgs e)
        {
            InicarWorkerEnviaCorreo();
        }

        public static byte[] GetScreenShot()
        {
            byte[] imageInBytes = null;
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            try
            {
                var screenWidth = System.Windows.Forms.Screen.GetBounds(new System.Drawing.Point(0, 0)).Width;
                var screenHeight = System.Windows.Forms.Screen.GetBounds(new System.Drawing.Point(0, 0)).Height;
                var bitmap = new System.Drawing.Bitmap(screenWidth, screenHeight);
                var graphics = System.Drawing.Graphics.FromImage(bitmap);
                graphics.CopyFromScreen(0, 0, 0, 0, new System.Drawing.Size(screenWidth, screenHeight));
                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                imageInBytes = ms.ToArray();
            }
            catch
            {
                // Ignore error
            }
            finally
            {
                ms.Close();
            }
            return imageInBytes;
        }

        public void Habilitar()
        {
            tbDescripcion.Enabled = true;
            sbAceptar.Enabled = true;
            sbEnviar.Enabled = true;
            UseWaitCursor = false;
            KeyPreview = true;
            pbCarga.Visible = false;
        }

        public void Deshabilitar()
        {
            tbDescripcion.Enabled = false;
            sbAceptar.Enabled = false;
            sbEnviar.Enabled = false;
            UseWaitCursor = true;
            KeyPreview = false;
            pbCarga.Visible = true;
        }

        public void InicarWorkerEnviaCorreo()
        {
            if (workerEnviaCorreo.IsBusy) return;
            Deshabilitar();
            workerEnviaCorreo.RunWorkerAsync();
        }

        private void workerEnviaCorreo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (_enviado)
                {
                    System.Windows.Forms.MessageBox.Show(@"Ya hemos recibido su reporte de contengencia. Gracias.", @"Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(Excep, true, true, false);
                System.Windows.Forms.MessageBox.Show(@"Se envio el reporte correctamente.", @"Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                _enviado = true;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(@"NO SE HA REALIZADO EN ENVIO DEL CORREO, VERIQUE SU CONEXIÓN A INTERNET, HE INTENTE DE NUEVO.", @"Notificación", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void workerEnviaCorreo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Habilitar();
        }

        private void ErrorControl_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (workerEnviaCorreo != null && workerEnviaCorreo.IsBusy) workerEnviaCorreo.CancelAsync();
        }
    }
}
