using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Datos del usuario que entró. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class MiPerfil : XtraForm
    {
        public MiPerfil()
        {
            Text = "Mi Perfil";
        }
    }
}
