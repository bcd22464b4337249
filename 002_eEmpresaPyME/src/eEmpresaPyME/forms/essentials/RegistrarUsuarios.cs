using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Alta y edición de usuarios. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class RegistrarUsuarios : XtraForm
    {
        public RegistrarUsuarios() : this(FormWindowState.Normal)
        {
        }

        public RegistrarUsuarios(FormWindowState estado)
        {
            Text = "Usuarios";
            WindowState = estado;
        }
    }
}
