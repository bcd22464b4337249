using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Bitácora de versiones del programa. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FLogVersion : XtraForm
    {
        public FLogVersion()
        {
            Text = "Log de versiones";
        }
    }
}
