using System;
using System.Windows.Forms;
using eEmpresaPyME.forms.configuraciones;

namespace eEmpresaPyME
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: la distribución se fija antes de leer el archivo de configuración (su llave depende de
        /// ella) y la bienvenida hace lo demás: configuración, conexión, esquema, licencia y acceso.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            global::entities.orm.empresarial.EmpresaSingleton.CurrentDistribucion = global::entities.orm.empresarial.TypeDistribucion.EEmpresaPyme;
            Application.Run(new Bienvenida2());
        }
    }
}
