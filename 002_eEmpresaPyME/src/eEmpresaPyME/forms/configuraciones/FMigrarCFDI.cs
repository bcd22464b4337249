using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Migración del sistema a la modalidad CFDI (TipoSoft 3) desde REPECO, CBB o CFD: la empresa y el archivo de
    /// configuración quedan en CFDI, y al iniciar de nuevo el programa pone al día el esquema de esa modalidad. La
    /// configuración sólo ofrece el botón mientras el sistema no está en CFDI, y lo oculta tras mostrar este diálogo.
    /// </summary>
    public partial class FMigrarCFDI : XtraForm
    {
        public FMigrarCFDI()
        {
            InitializeComponent();
        }

        private void FMigrarCfdiLoad(object sender, EventArgs e)
        {
            var config = EmpresaSingleton.Configuracion;
            string[] modalidades = { "REPECO", "CBB", "CFD", "CFDI" };
            lbModalidad.Text = "Modalidad activa: " + (config.TipoSoft >= 0 && config.TipoSoft < modalidades.Length ? modalidades[config.TipoSoft] : config.TipoSoft.ToString());
            sbMigrar.Enabled = config.TipoSoft != 3;
        }

        private void SbMigrarClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("¿Desea migrar su sistema a la modalidad CFDI? Esta operación no se puede deshacer.", "Confirmación",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            var config = EmpresaSingleton.Configuracion;
            try
            {
                var sesion = Config.ConectarNuevo(config);
                var empresa = EmpresaSingleton.GetInstance(sesion);
                empresa.TipoSoft = 3;
                empresa.TipoFacturacion = 3;
                sesion.CommitChanges();
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("No se pudo realizar la migración a CFDI, intentelo más tarde. Detalles:" + Environment.NewLine + ex.Message,
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var anterior = config.TipoSoft;
            config.TipoSoft = 3;
            if (!LeerEscribirArchivoConfiguracion.WriteFileSerialize(config.PathFile, config))
            {
                config.TipoSoft = anterior;
                XtraMessageBox.Show("No se pudo guardar el archivo de configuración, intentelo más tarde.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraMessageBox.Show("Migración a CFDI realizada correctamente. Inicie de nuevo el sistema para trabajar en la modalidad CFDI.", "Notificación",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
