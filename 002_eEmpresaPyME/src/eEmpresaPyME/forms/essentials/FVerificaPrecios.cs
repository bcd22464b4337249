using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Verificador de precios. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FVerificaPrecios : XtraForm
    {
        public FVerificaPrecios()
        {
            Text = "Verificador de precios";
        }
    }
}
