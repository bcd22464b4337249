using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Retiro de efectivo de la caja. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FRetirodeEfectivo : XtraForm
    {
        public FRetirodeEfectivo()
        {
            Text = "Retiro de efectivo";
        }
    }
}
