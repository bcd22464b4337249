using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Migración de CFDI que abre la configuración. Ningún archivo del proyecto la trae: por ahora es la ventana
    /// vacía (la configuración sólo la muestra y oculta su botón).
    /// </summary>
    public class FMigrarCFDI : XtraForm
    {
        public FMigrarCFDI()
        {
            Text = "Migrar CFDI";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
