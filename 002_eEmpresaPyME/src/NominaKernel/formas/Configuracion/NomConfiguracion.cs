using DevExpress.XtraEditors;

namespace NominaKernel.formas.Configuracion
{
    /// <summary>
    /// Configuración de la nómina en la ventana de configuración. Ningún archivo del proyecto la trae: por ahora
    /// es un panel vacío.
    /// </summary>
    public class NomConfiguracion : XtraUserControl
    {
        /// <summary>
        /// La ventana que la contiene se está cerrando.
        /// </summary>
        public void OnClosing()
        {
        }
    }
}
